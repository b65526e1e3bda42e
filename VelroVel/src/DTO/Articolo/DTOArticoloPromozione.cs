namespace VelroVel.DTO.Articolo
{
    /// <summary>
    /// An article of a promotion, with its list price and its promotion price (none while the
    /// promotion is not valid).
    /// </summary>
    public class DTOArticoloPromozione
    {
        public int IdArticolo { get; set; }

        public double Prezzo { get; set; }

        public double? PrezzoPromo { get; set; }
    }
}
