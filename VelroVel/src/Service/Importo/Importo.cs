using System;
using VelroVel.DTO;

namespace VelroVel.Service.Importo
{
    /// <summary>
    /// The amount of a row: quantity times price, less the discounts one after the other, split
    /// into taxable amount and VAT (scorporo when the price includes VAT), to the cent.
    /// </summary>
    public class Importo
    {
        public Importo(DTOImporto dato)
        {
            if (dato == null)
            {
                throw new ArgumentNullException(nameof(dato));
            }
            Quantita = dato.Quantita;
            Prezzo = dato.Prezzo;
            AliquotaIva = dato.AliquotaIva;
            PrezzoIvato = dato.PrezzoIvato;
            decimal fattoreSconto = (1 - dato.Sconto1 / 100m) * (1 - dato.Sconto2 / 100m) * (1 - dato.Sconto3 / 100m);
            PrezzoNetto = Math.Round(dato.Prezzo * fattoreSconto, 4, MidpointRounding.AwayFromZero);
            Lordo = Centesimi(dato.Quantita * dato.Prezzo);
            decimal netto = Centesimi(dato.Quantita * dato.Prezzo * fattoreSconto);
            Sconto = Lordo - netto;
            if (dato.PrezzoIvato)
            {
                Totale = netto;
                Imponibile = Centesimi(netto * 100m / (100m + dato.AliquotaIva));
                Iva = Totale - Imponibile;
            }
            else
            {
                Imponibile = netto;
                Iva = Centesimi(netto * dato.AliquotaIva / 100m);
                Totale = Imponibile + Iva;
            }
        }

        public decimal Quantita { get; }

        public decimal Prezzo { get; }

        /// <summary>The unit price after the discounts.</summary>
        public decimal PrezzoNetto { get; }

        public decimal AliquotaIva { get; }

        public bool PrezzoIvato { get; }

        /// <summary>Quantity times price, before the discounts.</summary>
        public decimal Lordo { get; }

        public decimal Sconto { get; }

        public decimal Imponibile { get; }

        public decimal Iva { get; }

        public decimal Totale { get; }

        private static decimal Centesimi(decimal valore)
        {
            return Math.Round(valore, 2, MidpointRounding.AwayFromZero);
        }
    }
}
