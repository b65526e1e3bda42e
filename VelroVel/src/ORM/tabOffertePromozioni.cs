/*
 * Maps a promotion header; its articles and prices are in tabOffertePromozioniDettaglio rows that
 * share IdOffertaPromozione.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelroVel.ORM
{
    public class tabOffertePromozioni
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IdOffertaPromozione { get; set; }

        public string Descrizione { get; set; }

        public DateTime? DataInizio { get; set; }

        public DateTime? DataFine { get; set; }

        /// <summary>1 sconto percentuale (Valore %), 2 prezzo fisso (Valore).</summary>
        public int TipoPromozione { get; set; }

        /// <summary>
        /// Read according to TipoPromozione. With type 1, a Valore of 10 means 10% off. With type
        /// 2, a Valore of 10 is the fixed price itself.
        /// </summary>
        public double Valore { get; set; }

        public double QuantitaMinima { get; set; }

        public bool Attiva { get; set; }

        public DateTime? DataAggiornamento { get; set; }
    }
}
