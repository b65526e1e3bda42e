using System;

namespace VelroVel.DTO
{
    public class DTOBarcodeArticoloFlat
    {
        public int IdBarcode { get; set; }

        public string Barcode { get; set; }

        public double QuantitaBarcode { get; set; }

        public int IdArticolo { get; set; }

        public string CodiceArticolo { get; set; }

        public string Descrizione { get; set; }

        public string UM { get; set; }

        public string Variante { get; set; }

        public double? AliquotaIva { get; set; }

        public double? PrezzoVendita { get; set; }

        /// <summary>The later of the barcode's and the article's last change.</summary>
        public DateTime? DataAgg { get; set; }
    }
}
