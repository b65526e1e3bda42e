/*
 * A row of a warehouse movement, tied to its header by IdTestata. It holds the article by id and
 * barcode, a description, the quantity, a unit price, two discounts and a VAT rate. All of these
 * are doubles, unlike the decimal rows of the orders.
 */
namespace VelroVel.DTO
{
    public class DTOMovimentoMagazzinoDettaglio
    {
        public int Id { get; set; }

        public int? IdTestata { get; set; }

        public int? IdArticolo { get; set; }

        public string Barcode { get; set; }

        public string Descrizione { get; set; }

        public double Quantita { get; set; }

        public double Prezzo { get; set; }

        public double Sconto1 { get; set; }

        public double Sconto2 { get; set; }

        public double AliquotaIva { get; set; }

        /// <summary>Computed on insert and update from quantity, price, discounts and VAT.</summary>
        public double Importo { get; set; }
    }
}
