namespace VelroVel.DTO
{
    /// <summary>
    /// Figures of the parcels in the database.
    /// </summary>
    public class DTOInfoColli
    {
        public int NumeroColli { get; set; }

        public int ColliBloccati { get; set; }

        public int ColliLiberi { get; set; }

        public decimal QuantitaTotale { get; set; }

        public decimal PesoTotale { get; set; }
    }
}
