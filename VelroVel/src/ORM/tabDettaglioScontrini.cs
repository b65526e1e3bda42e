/*
 * Maps one Scontrini line, with a required IdTestata and IdArticolo, a quantity, and a unit price.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabDettaglioScontrini
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idDettaglio { get; set; }

        public int IdTestata { get; set; }

        public int IdArticolo { get; set; }

        public string Descrizione { get; set; }

        public double Quantita { get; set; }

        public double PrezzoUnitario { get; set; }

        /// <summary>
        /// PrezzoOriginale and idPromoAttivata are nullable, so a line may have no original price
        /// and no promotion id, while ScontoPromo is always stored.
        /// </summary>
        public double? PrezzoOriginale { get; set; }

        public double ScontoPromo { get; set; }

        public int? idPromoAttivata { get; set; }
    }
}
