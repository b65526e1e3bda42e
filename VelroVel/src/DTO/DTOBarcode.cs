using System;

namespace VelroVel.DTO
{
    public class DTOBarcode
    {
        public int Id { get; set; }

        public int? IdArticolo { get; set; }

        public int? IdArticoloVariante { get; set; }

        public string Barcode { get; set; }

        public double Quantita { get; set; }

        public DateTime? DataAgg { get; set; }

        /// <summary>Filled by the lookups: the article of the barcode.</summary>
        public string CodiceArticolo { get; set; }

        public string DescrizioneArticolo { get; set; }

        /// <summary>The variant of the article; InsertWithArticoliVarianti creates it when the article has none of this name.</summary>
        public string Variante { get; set; }
    }
}
