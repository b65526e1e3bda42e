using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO.Articolo;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.DTO.Promozioni;
using VelroVel.DTO.Puntocassa;
using VelroVel.MotoreDocumenti.Factories;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The promotions: kept in memory and applied to the till's receipts (till database), their
    /// promotion prices brought up to date and copied from the back office to the till.
    /// </summary>
    public class OffertaPromozioneDettaglioService : BaseDALService
    {
        private List<DTOPromozione> _promozioni;

        public event StepEvent Step;

        /// <summary>
        /// The promotions loaded by the last LoadData (loaded now if none was).
        /// </summary>
        public List<DTOPromozione> Promozioni
        {
            get
            {
                if (_promozioni == null)
                {
                    LoadData();
                }
                return _promozioni;
            }
        }

        /// <summary>
        /// Loads the till's promotions and their articles into memory.
        /// </summary>
        public void LoadData()
        {
            using (var db = GetVelroVelModelContext(GlobalSettings.ConnStringPuntoCassa))
            {
                var articoli = db.tabOffertePromozioniDettaglio.AsNoTracking().ToList().ToLookup(x => x.IdOffertaPromozione, x => new DTOArticoloPromozione { IdArticolo = x.IdArticolo, Prezzo = x.Prezzo, PrezzoPromo = x.PrezzoPromo });
                _promozioni = db.tabOffertePromozioni.AsNoTracking().ToList().Select(x => new DTOPromozione
                {
                    IdOffertaPromozione = x.IdOffertaPromozione,
                    Descrizione = x.Descrizione,
                    DataInizio = x.DataInizio,
                    DataFine = x.DataFine,
                    TipoPromozione = (TipoPromozione)x.TipoPromozione,
                    Valore = x.Valore,
                    QuantitaMinima = x.QuantitaMinima,
                    Attiva = x.Attiva,
                    Articoli = articoli[x.IdOffertaPromozione].ToList(),
                }).ToList();
            }
        }

        /// <summary>
        /// Applies the promotions valid today to the rows of receipt idTestata, afresh: the promotions
        /// already on it are removed first. A promotion takes the rows of its articles that no earlier
        /// promotion took, when their quantity reaches its minimum.
        /// </summary>
        public void ApplicaPromo(int idTestata)
        {
            var valide = Promozioni.Where(x => x.IsValida(DateTime.Now)).ToList();
            using (var db = GetVelroVelModelContext(GlobalSettings.ConnStringPuntoCassa))
            {
                DocumentFactory.GetServiceDettagli(db, TipoRigaDocumento.Dettaglio).RimuoviPromozioniByCondition(x => x.IdTestata == idTestata, false);
                var righe = db.tabDettaglioScontrini.Where(x => x.IdTestata == idTestata).ToList();
                int passo = 0;
                foreach (var promo in valide)
                {
                    OnStep(++passo, valide.Count, promo.Descrizione);
                    var prese = righe.Where(x => x.idPromoAttivata == null && promo.Articoli.Any(a => a.IdArticolo == x.IdArticolo)).ToList();
                    if (prese.Count == 0 || prese.Sum(x => x.Quantita) < promo.QuantitaMinima)
                    {
                        continue;
                    }
                    foreach (var riga in prese)
                    {
                        riga.PrezzoOriginale = riga.PrezzoUnitario;
                        riga.PrezzoUnitario = promo.PrezzoPromo(riga.PrezzoUnitario);
                        riga.ScontoPromo = Math.Round((riga.PrezzoOriginale.Value - riga.PrezzoUnitario) * riga.Quantita, 2);
                        riga.idPromoAttivata = promo.IdOffertaPromozione;
                    }
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// True when the back office's promotions differ from the till's: one more or less, or one
        /// updated at another time.
        /// </summary>
        public bool EsistonoPromoAggiornate()
        {
            using (var dbB = GetVelroVelModelContext(GlobalSettings.ConnStringBackoffice))
            using (var dbP = GetVelroVelModelContext(GlobalSettings.ConnStringPuntoCassa))
            {
                var backoffice = dbB.tabOffertePromozioni.AsNoTracking().ToList();
                var puntoCassa = dbP.tabOffertePromozioni.AsNoTracking().ToDictionary(x => x.IdOffertaPromozione, x => x.DataAggiornamento);
                return backoffice.Count != puntoCassa.Count
                    || backoffice.Any(x => !puntoCassa.TryGetValue(x.IdOffertaPromozione, out DateTime? data) || data != x.DataAggiornamento);
            }
        }

        /// <summary>
        /// Brings the promotion prices up to date, then replaces the till's promotions with the back
        /// office's, ids kept; the in-memory promotions are reloaded on next use.
        /// </summary>
        public void SincronizzaPromo()
        {
            AggiornaListinoPromo();
            using (var dbB = GetVelroVelModelContext(GlobalSettings.ConnStringBackoffice))
            using (var dbP = GetVelroVelModelContext(GlobalSettings.ConnStringPuntoCassa))
            using (var transazione = dbP.Database.BeginTransaction())
            {
                var promozioni = dbB.tabOffertePromozioni.AsNoTracking().ToList();
                var dettagli = dbB.tabOffertePromozioniDettaglio.AsNoTracking().ToList();
                dbP.Database.ExecuteSqlCommand("DELETE FROM tabOffertePromozioniDettaglio");
                dbP.Database.ExecuteSqlCommand("DELETE FROM tabOffertePromozioni");
                int passo = 0;
                foreach (var p in promozioni)
                {
                    OnStep(++passo, promozioni.Count, p.Descrizione);
                    dbP.Database.ExecuteSqlCommand("INSERT INTO tabOffertePromozioni (IdOffertaPromozione, Descrizione, DataInizio, DataFine, TipoPromozione, Valore, QuantitaMinima, Attiva, DataAggiornamento) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                        p.IdOffertaPromozione, p.Descrizione, p.DataInizio, p.DataFine, p.TipoPromozione, p.Valore, p.QuantitaMinima, p.Attiva, p.DataAggiornamento);
                }
                foreach (var d in dettagli)
                {
                    dbP.Database.ExecuteSqlCommand("INSERT INTO tabOffertePromozioniDettaglio (IdOffertaPromozioneDettaglio, IdOffertaPromozione, IdArticolo, Prezzo, PrezzoPromo) VALUES (@p0, @p1, @p2, @p3, @p4)",
                        d.IdOffertaPromozioneDettaglio, d.IdOffertaPromozione, d.IdArticolo, d.Prezzo, d.PrezzoPromo);
                }
                transazione.Commit();
            }
            _promozioni = null;
        }

        /// <summary>
        /// In the back office, gives each article of a promotion valid today its promotion price, and
        /// takes it away from the articles of the others; a promotion whose prices change gets a new
        /// update time, so the next sync copies it.
        /// </summary>
        public void AggiornaListinoPromo()
        {
            using (var db = GetVelroVelModelContext(GlobalSettings.ConnStringBackoffice))
            {
                var promozioni = db.tabOffertePromozioni.ToList();
                int passo = 0;
                foreach (var p in promozioni)
                {
                    OnStep(++passo, promozioni.Count, p.Descrizione);
                    var promo = new DTOPromozione { Attiva = p.Attiva, DataInizio = p.DataInizio, DataFine = p.DataFine, TipoPromozione = (TipoPromozione)p.TipoPromozione, Valore = p.Valore };
                    bool valida = promo.IsValida(DateTime.Now);
                    bool cambiata = false;
                    foreach (var d in db.tabOffertePromozioniDettaglio.Where(x => x.IdOffertaPromozione == p.IdOffertaPromozione).ToList())
                    {
                        double? prezzoPromo = valida ? promo.PrezzoPromo(d.Prezzo) : (double?)null;
                        if (d.PrezzoPromo != prezzoPromo)
                        {
                            d.PrezzoPromo = prezzoPromo;
                            cambiata = true;
                        }
                    }
                    if (cambiata)
                    {
                        p.DataAggiornamento = DateTime.Now;
                    }
                }
                db.SaveChanges();
            }
        }

        protected virtual void OnStep(int numStep, int maxStep, string description)
        {
            Step?.Invoke(numStep, maxStep, description);
        }
    }
}
