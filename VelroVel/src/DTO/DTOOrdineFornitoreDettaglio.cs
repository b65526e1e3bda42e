namespace VelroVel.DTO
{
    /// <summary>
    /// A row of a supplier order: Quantita ordered, QuantitaEvasa already received.
    /// </summary>
    public class DTOOrdineFornitoreDettaglio
    {
        public int Id { get; set; }

        public int? IdOrdineFornitore { get; set; }

        public int? IdArticolo { get; set; }

        public string Codice { get; set; }

        public string Descrizione { get; set; }

        public decimal Quantita { get; set; }

        public decimal QuantitaEvasa { get; set; }

        public decimal Prezzo { get; set; }
    }
}
