/*
 * Builds the price rule answer shared by the purchase and sale lookups: it keeps the price and its
 * three discounts as given and derives from them the net price.
 */
using VelroVel.DTO;

namespace VelroVel.Service
{
    /// <summary>The answer of the price rule lookups, with the price net of its discounts.</summary>
    internal static class RegolaPrezzo
    {
        internal static DTOOutputGetRegolaPrezzo Crea(string regola, string descrizione, int? idListino, int? idPrezzo,
            double prezzo, double sconto1, double sconto2, double sconto3, bool prezzoIvato)
        {
            // The discounts cascade, one on the rest of the other, rather than add up: price 100
            // with 10 and 5 gives 100 × 0.9 × 0.95 = 85.5, not 85. The result is then rounded to
            // four decimals in PrezzoNetto.
            decimal netto = (decimal)prezzo * (1 - (decimal)sconto1 / 100) * (1 - (decimal)sconto2 / 100) * (1 - (decimal)sconto3 / 100);
            return new DTOOutputGetRegolaPrezzo
            {
                Regola = regola,
                Descrizione = descrizione,
                IdListino = idListino,
                IdPrezzo = idPrezzo,
                Prezzo = (decimal)prezzo,
                Sconto1 = (decimal)sconto1,
                Sconto2 = (decimal)sconto2,
                Sconto3 = (decimal)sconto3,
                PrezzoNetto = decimal.Round(netto, 4),
                PrezzoIvato = prezzoIvato,
            };
        }
    }
}
