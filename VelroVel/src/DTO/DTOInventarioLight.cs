using System.Collections.Generic;

namespace VelroVel.DTO
{
    public class DTOInventarioLight
    {
        public int IdMagazzino { get; set; }

        public string Utente { get; set; }

        /// <summary>The counted rows; a row names its article by IdArticolo or by Barcode.</summary>
        public List<DTOInventarioLightRiga> Righe { get; set; }
    }
}
