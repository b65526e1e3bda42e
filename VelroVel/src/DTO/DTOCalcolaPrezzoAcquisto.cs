/*
 * Input for an article's purchase price: the article, an optional supplier and the quantity.
 */
namespace VelroVel.DTO
{
    public class DTOCalcolaPrezzoAcquisto
    {
        public int IdArticolo { get; set; }

        public int? IdFornitore { get; set; }

        public decimal Quantita { get; set; }
    }
}
