namespace VelroVel.DTO
{
    /// <summary>
    /// The answer to a barcode read while picking: the order row it goes into and, counting it, the quantity
    /// picked and still left on the orders for that article.
    /// </summary>
    public class DTOValidaBarcodePickingResponse
    {
        public bool Valido { get; set; }

        public string Messaggio { get; set; }

        public string Barcode { get; set; }

        public int? IdArticolo { get; set; }

        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public int? IdOrdine { get; set; }

        public int? IdRiga { get; set; }

        public decimal QuantitaOrdinata { get; set; }

        public decimal QuantitaPrelevata { get; set; }

        public decimal QuantitaResidua { get; set; }
    }
}
