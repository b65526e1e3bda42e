using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// Fulfils the locked orders IdOrdini with the barcodes picked; Stampante and NumeroCopie, when given, replace
    /// the configured printer and copies.
    /// </summary>
    public class DTOEvadiBarcodePicking
    {
        public List<int> IdOrdini { get; set; } = new List<int>();

        public List<DTOBarcodePicking> BarcodePrelevati { get; set; } = new List<DTOBarcodePicking>();

        public string Utente { get; set; }

        public string Stampante { get; set; }

        public int NumeroCopie { get; set; }
    }
}
