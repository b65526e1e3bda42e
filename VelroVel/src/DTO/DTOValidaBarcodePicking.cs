using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>
    /// A barcode read while picking the locked orders IdOrdini; BarcodePrelevati are the ones already read.
    /// </summary>
    public class DTOValidaBarcodePicking
    {
        public List<int> IdOrdini { get; set; } = new List<int>();

        public string Barcode { get; set; }

        public decimal Quantita { get; set; }

        public string Utente { get; set; }

        public List<DTOBarcodePicking> BarcodePrelevati { get; set; } = new List<DTOBarcodePicking>();
    }
}
