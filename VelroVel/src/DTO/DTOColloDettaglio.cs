namespace VelroVel.DTO
{
    /// <summary>
    /// A row of a parcel: Prezzo is the unit price.
    /// </summary>
    public class DTOColloDettaglio
    {
        public int Id { get; set; }

        public int? IdCollo { get; set; }

        public int? IdArticolo { get; set; }

        public string Descrizione { get; set; }

        public decimal Quantita { get; set; }

        public decimal Prezzo { get; set; }
    }
}
