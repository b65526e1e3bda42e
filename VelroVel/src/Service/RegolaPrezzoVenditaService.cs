/*
 * Picks the sale price rule of an article for a customer on a date. It loads the price lists valid
 * on that date, tries the customer's list first and then each valid default list, and takes the
 * first that holds a price row for the article itself. The row's price and discounts go through
 * RegolaPrezzo.Crea. With no such row the article's own sale price is used.
 */
using System;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// Which sale price applies to an article for a customer on a date: the customer's price list,
    /// else the default price list (each only when valid on the date and holding the article), else
    /// the article's own sale price.
    /// </summary>
    public class RegolaPrezzoVenditaService : BaseDALService
    {
        public DTOOutputGetRegolaPrezzo GetRegolaPrezzo(DTOInputGetRegolaPrezzoVendita dato)
        {
            if (dato == null)
            {
                throw new FwkException("Richiesta vuota", -400);
            }
            // Only the day counts: the time is dropped, and with no date today is used.
            DateTime data = (dato.Data ?? DateTime.Today).Date;
            using (var db = GetVelroVelModelContext(null))
            {
                tabArticoli articolo = db.tabArticoli.Find(dato.IdArticolo) ?? throw new FwkException($"Articolo {dato.IdArticolo} non trovato", -404);
                // The validity filter runs in the database; the lists are then held in memory, so
                // both candidate sets below come from this one query.
                var listiniValidi = db.TabTipoListini
                    .Where(l => (l.DataInizioVal == null || l.DataInizioVal <= data) && (l.DataFineVal == null || l.DataFineVal >= data))
                    .ToList();
                // With no customer, or a customer with no list, this is null and no list matches
                // it, so only the default lists are tried.
                int? listinoCliente = dato.IdCliente.HasValue
                    ? db.tabClienti.Where(c => c.IdCliente == dato.IdCliente.Value).Select(c => c.IdListino).FirstOrDefault()
                    : null;
                // The customer's list comes first, then every valid default list in the order
                // loaded; the loop stops at the first list with a price for the article.
                var candidati = listiniValidi.Where(l => l.IdListino == listinoCliente).Select(l => new { Listino = l, Regola = "ListinoCliente" })
                    .Concat(listiniValidi.Where(l => l.predefinito).Select(l => new { Listino = l, Regola = "ListinoPredefinito" }));
                foreach (var candidato in candidati)
                {
                    int idListino = candidato.Listino.IdListino;
                    tabPrezziVendita prezzo = PrezzoVenditaRetailService.PrezzoArticolo(db, idListino, articolo.IdArticolo);
                    if (prezzo != null)
                    {
                        return RegolaPrezzo.Crea(candidato.Regola, candidato.Listino.NomeListino, idListino, prezzo.IdPrezzoVendita,
                            prezzo.Prezzo, prezzo.Sconto1 ?? 0, prezzo.Sconto2 ?? 0, prezzo.Sconto3 ?? 0, prezzo.PrezzoIvato);
                    }
                }
                // Fallback with no list, no price row, no discounts and the price taken as
                // including VAT.
                return RegolaPrezzo.Crea("PrezzoArticolo", articolo.Descrizione, null, null, articolo.PrezzoVenditaPredefinito ?? 0, 0, 0, 0, true);
            }
        }
    }
}
