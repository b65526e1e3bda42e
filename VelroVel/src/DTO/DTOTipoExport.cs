/*
 * Pairs a TipoExport value with the description shown for it.
 */
using VelroVel.DTO.EnumeratoriDTO;

namespace VelroVel.DTO
{
    public class DTOTipoExport
    {
        public TipoExport TipoExport { get; set; }

        public string Descrizione { get; set; }
    }
}
