namespace VelroVel.DTO
{
    /// <summary>
    /// A row of a customer order: Quantita ordered, QuantitaEvasa already fulfilled.
    /// </summary>
    public class DTOOrdineClienteDettaglio
    {
        public int Id { get; set; }

        public int? IdOrdineCliente { get; set; }

        public int? IdArticolo { get; set; }

        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public decimal Quantita { get; set; }

        public decimal QuantitaEvasa { get; set; }

        public decimal Prezzo { get; set; }
    }
}
