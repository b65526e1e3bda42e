/*
 * Maps a purchase price for an article from a supplier, with three discount columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabPrezziAcquisto
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdPrezzoAcquisto { get; set; }

        public int? IdArticolo { get; set; }

        public int? IdFornitore { get; set; }

        public double Prezzo { get; set; }

        public double Sconto1 { get; set; }

        public double Sconto2 { get; set; }

        public double Sconto3 { get; set; }

        /// <summary>
        /// DataInizioVal and DataFineVal are nullable, so a row may have no start date and no end
        /// date.
        /// </summary>
        public System.DateTime? DataInizioVal { get; set; }

        public System.DateTime? DataFineVal { get; set; }
    }
}
