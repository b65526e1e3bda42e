/*
 * One barcode and its article joined in a flat row: the barcode's id, text and quantity, and the
 * article's id, code, description, unit, VAT rate and sale price. It also carries up to three
 * variant ids, each null when absent, plus their descriptions together in Variante.
 */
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

        public int? IdVariante1 { get; set; }

        public int? IdVariante2 { get; set; }

        public int? IdVariante3 { get; set; }

        /// <summary>The descriptions of the barcode's variants.</summary>
        public string Variante { get; set; }

        public double? AliquotaIva { get; set; }

        public double? PrezzoVendita { get; set; }

        /// <summary>The later of the barcode's and the article's last change.</summary>
        public DateTime? DataAgg { get; set; }
    }
}
