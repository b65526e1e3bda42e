/*
 * A sale price of an article within a price list, with two discounts and whether the price
 * includes VAT.
 */
namespace VelroVel.DTO
{
    public class DTOPrezzoVenditaRetail
    {
        public int Id { get; set; }

        public int? IdListino { get; set; }

        public int? IdArticolo { get; set; }

        public double Prezzo { get; set; }

        public double Sconto1 { get; set; }

        public double Sconto2 { get; set; }

        public bool PrezzoIvato { get; set; }
    }
}
