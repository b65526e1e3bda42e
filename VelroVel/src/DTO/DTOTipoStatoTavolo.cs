/*
 * A table state type; DTOTavolo.IdTipoStatoTavolo holds such an Id.
 */
namespace VelroVel.DTO
{
    public class DTOTipoStatoTavolo
    {
        public int Id { get; set; }

        public string Descrizione { get; set; }
    }
}
