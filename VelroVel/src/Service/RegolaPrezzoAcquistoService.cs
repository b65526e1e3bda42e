using System;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// Which purchase price applies to an article from a supplier on a date: the supplier's price,
    /// else the article's price for any supplier (each only when valid on the date; the latest
    /// valid one wins), else the article's own purchase price. Purchase prices exclude VAT.
    /// </summary>
    public class RegolaPrezzoAcquistoService : BaseDALService
    {
        public DTOOutputGetRegolaPrezzo GetRegolaPrezzo(DTOInputGetRegolaPrezzoAcquisto dato)
        {
            if (dato == null)
            {
                throw new FwkException("Richiesta vuota", -400);
            }
            DateTime data = (dato.Data ?? DateTime.Today).Date;
            using (var db = GetVelroVelModelContext(null))
            {
                tabArticoli articolo = db.tabArticoli.Find(dato.IdArticolo) ?? throw new FwkException($"Articolo {dato.IdArticolo} non trovato", -404);
                var prezzi = db.tabPrezziAcquisto
                    .Where(p => p.IdArticolo == articolo.IdArticolo && (p.IdFornitore == null || p.IdFornitore == dato.IdFornitore)
                                && (p.DataInizioVal == null || p.DataInizioVal <= data) && (p.DataFineVal == null || p.DataFineVal >= data))
                    .ToList()
                    .OrderBy(p => p.IdFornitore == null ? 1 : 0)
                    .ThenByDescending(p => p.DataInizioVal ?? DateTime.MinValue);
                tabPrezziAcquisto prezzo = prezzi.FirstOrDefault();
                if (prezzo != null)
                {
                    return RegolaPrezzo.Crea(prezzo.IdFornitore == null ? "PrezzoAcquisto" : "PrezzoFornitore", articolo.Descrizione, null, prezzo.IdPrezzoAcquisto,
                        prezzo.Prezzo, prezzo.Sconto1, prezzo.Sconto2, prezzo.Sconto3, false);
                }
                return RegolaPrezzo.Crea("PrezzoArticolo", articolo.Descrizione, null, null, articolo.PrezzoAcquistoPredefinito ?? 0, 0, 0, 0, false);
            }
        }
    }
}
