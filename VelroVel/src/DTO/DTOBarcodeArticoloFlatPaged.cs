using System.Collections.Generic;

namespace VelroVel.DTO
{
    /// <summary>One page of the flat barcode-article list.</summary>
    public class DTOBarcodeArticoloFlatPaged
    {
        /// <summary>The page asked (1 is the first); null when the whole list was asked.</summary>
        public int? Page { get; set; }

        public int? TakeCount { get; set; }

        /// <summary>The rows of the whole list, all pages together.</summary>
        public int TotalCount { get; set; }

        public List<DTOBarcodeArticoloFlat> Items { get; set; } = new List<DTOBarcodeArticoloFlat>();
    }
}
