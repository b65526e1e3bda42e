/*
 * Maps one article of a promotion, joined to tabOffertePromozioni by IdOffertaPromozione. Prezzo
 * is always stored, while PrezzoPromo is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabOffertePromozioniDettaglio
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdOffertaPromozioneDettaglio { get; set; }

        public int IdOffertaPromozione { get; set; }

        public int IdArticolo { get; set; }

        public double Prezzo { get; set; }

        public double? PrezzoPromo { get; set; }
    }
}
