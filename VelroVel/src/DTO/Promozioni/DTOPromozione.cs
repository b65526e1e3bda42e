using System;
using System.Collections.Generic;
using VelroVel.DTO.Articolo;
using VelroVel.DTO.Puntocassa;

namespace VelroVel.DTO.Promozioni
{
    /// <summary>
    /// A promotion with the articles it applies to, as the till keeps it in memory.
    /// </summary>
    public class DTOPromozione
    {
        public int IdOffertaPromozione { get; set; }

        public string Descrizione { get; set; }

        public DateTime? DataInizio { get; set; }

        public DateTime? DataFine { get; set; }

        public TipoPromozione TipoPromozione { get; set; }

        public double Valore { get; set; }

        public double QuantitaMinima { get; set; }

        public bool Attiva { get; set; }

        public List<DTOArticoloPromozione> Articoli { get; set; } = new List<DTOArticoloPromozione>();

        /// <summary>
        /// Active, and the day falls between its first and last day (an empty date does not limit).
        /// </summary>
        public bool IsValida(DateTime giorno)
        {
            return Attiva && (DataInizio == null || DataInizio.Value.Date <= giorno.Date) && (DataFine == null || DataFine.Value.Date >= giorno.Date);
        }

        /// <summary>
        /// The unit price the promotion gives to a row priced prezzo: never more than prezzo.
        /// </summary>
        public double PrezzoPromo(double prezzo)
        {
            double nuovo = TipoPromozione == TipoPromozione.PrezzoFisso ? Valore : Math.Round(prezzo * (1 - Valore / 100), 2);
            return Math.Min(nuovo, prezzo);
        }
    }
}
