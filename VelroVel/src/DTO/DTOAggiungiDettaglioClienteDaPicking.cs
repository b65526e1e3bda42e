namespace VelroVel.DTO
{
    /// <summary>
    /// A row added to a customer order being picked, from a barcode read.
    /// </summary>
    public class DTOAggiungiDettaglioClienteDaPicking
    {
        public int IdOrdineCliente { get; set; }

        public string Barcode { get; set; }

        public decimal Quantita { get; set; }

        public string Utente { get; set; }
    }
}
