using System;

namespace VelroVel.DTO
{
    public class DTOBarcode
    {
        public int Id { get; set; }

        public int? IdArticolo { get; set; }

        public string Barcode { get; set; }

        public double Quantita { get; set; }

        public DateTime? DataAgg { get; set; }

        /// <summary>Filled by the lookups: the article of the barcode.</summary>
        public string CodiceArticolo { get; set; }

        public string DescrizioneArticolo { get; set; }

        /// <summary>The barcode's variants (tabAnagraficaVarianti), null where it has none.</summary>
        public int? IdVariante1 { get; set; }

        public int? IdVariante2 { get; set; }

        public int? IdVariante3 { get; set; }

        /// <summary>Filled by the lookups: the descriptions of the barcode's variants.</summary>
        public string Variante { get; set; }
    }
}
