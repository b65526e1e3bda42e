/*
 * A purchase price of an article from a supplier, with three discounts, all held as doubles.
 */
namespace VelroVel.DTO
{
    public class DTOPrezzoAcquistoRetail
    {
        public int Id { get; set; }

        public int? IdArticolo { get; set; }

        public int? IdFornitore { get; set; }

        public double Prezzo { get; set; }

        public double Sconto1 { get; set; }

        public double Sconto2 { get; set; }

        public double Sconto3 { get; set; }
    }
}
