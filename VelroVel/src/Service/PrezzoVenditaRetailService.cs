using System;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The sale prices of the articles in each price list (tabPrezziVendita) and the sale price of
    /// an article for a quantity.
    /// </summary>
    public class PrezzoVenditaRetailService : BaseService<tabPrezziVendita, DTOPrezzoVenditaRetail>
    {
        public PrezzoVenditaRetailService() : base(nameof(tabPrezziVendita.IdPrezzoVendita), nameof(DTOPrezzoVenditaRetail.Id))
        {
        }

        /// <summary>
        /// The amount of the quantity of the article: the price of the list asked (else the
        /// article's own sale price), or without a list the price rule of the customer
        /// (RegolaPrezzoVenditaService); an active promotion of the article for that quantity then
        /// applies (percent: a further discount, fixed: the promotion's price).
        /// </summary>
        public Importo.Importo CalcolaPrezzoVendita(DTOCalcolaPrezzoVendita dato)
        {
            if (dato == null)
            {
                throw new FwkException("Richiesta vuota", -400);
            }
            using (var db = Contesto())
            {
                tabArticoli articolo = db.tabArticoli.Find(dato.IdArticolo) ?? throw new FwkException($"Articolo {dato.IdArticolo} non trovato", -404);
                DTOImporto importo;
                if (dato.IdListino.HasValue)
                {
                    importo = PrezzoListino(db, articolo, dato.IdListino);
                }
                else
                {
                    DTOOutputGetRegolaPrezzo regola = new RegolaPrezzoVenditaService().GetRegolaPrezzo(new DTOInputGetRegolaPrezzoVendita { IdArticolo = dato.IdArticolo, IdCliente = dato.IdCliente });
                    importo = new DTOImporto { Prezzo = regola.Prezzo, Sconto1 = regola.Sconto1, Sconto2 = regola.Sconto2, Sconto3 = regola.Sconto3, PrezzoIvato = regola.PrezzoIvato, AliquotaIva = (decimal)(articolo.AliquotaIva ?? 0) };
                }
                importo.Quantita = dato.Quantita;
                ApplicaPromozione(db, articolo.IdArticolo, importo);
                return new Importo.Importo(importo);
            }
        }

        /// <summary>Price, discounts and VAT of the article in the list (quantity 1).</summary>
        internal static DTOImporto PrezzoListino(VelroVelModelContext db, tabArticoli articolo, int? idListino)
        {
            var importo = new DTOImporto { Quantita = 1, AliquotaIva = (decimal)(articolo.AliquotaIva ?? 0), PrezzoIvato = true };
            tabPrezziVendita prezzo = idListino == null ? null : PrezzoArticolo(db, idListino.Value, articolo.IdArticolo);
            if (prezzo != null)
            {
                importo.Prezzo = (decimal)prezzo.Prezzo;
                importo.Sconto1 = (decimal)(prezzo.Sconto1 ?? 0);
                importo.Sconto2 = (decimal)(prezzo.Sconto2 ?? 0);
                importo.Sconto3 = (decimal)(prezzo.Sconto3 ?? 0);
                importo.PrezzoIvato = prezzo.PrezzoIvato;
            }
            else
            {
                importo.Prezzo = (decimal)(articolo.PrezzoVenditaPredefinito ?? 0);
            }
            return importo;
        }

        /// <summary>The price row of the article itself (no variant) in the list, or null.</summary>
        internal static tabPrezziVendita PrezzoArticolo(VelroVelModelContext db, int idListino, int idArticolo)
        {
            return db.tabPrezziVendita.FirstOrDefault(x => x.IdListino == idListino && x.IdArticolo == idArticolo
                                                           && x.idVariante1 == 0 && x.idVariante2 == 0 && x.idVariante3 == 0);
        }

        /// <summary>The DTO's price is stored as the price with VAT or net of VAT, as its PrezzoIvato says.</summary>
        public override int? Insert(DTOPrezzoVenditaRetail dato)
        {
            using (var db = Contesto())
            {
                tabPrezziVendita prezzo = ToEntity(dato, new tabPrezziVendita());
                prezzo.ImpostaPrezzo(dato.Prezzo, dato.PrezzoIvato);
                db.tabPrezziVendita.Add(prezzo);
                db.SaveChanges();
                return prezzo.IdPrezzoVendita;
            }
        }

        public override void Update(DTOPrezzoVenditaRetail dato)
        {
            using (var db = Contesto())
            {
                tabPrezziVendita prezzo = db.tabPrezziVendita.Find(dato.Id) ?? throw new FwkException($"{nameof(tabPrezziVendita)} {dato.Id} non trovato", -404);
                ToEntity(dato, prezzo).ImpostaPrezzo(dato.Prezzo, dato.PrezzoIvato);
                db.SaveChanges();
            }
        }

        private static void ApplicaPromozione(VelroVelModelContext db, int idArticolo, DTOImporto importo)
        {
            DateTime oggi = DateTime.Today;
            double quantita = (double)importo.Quantita;
            var promozione = (from p in db.tabOffertePromozioni
                              join d in db.tabOffertePromozioniDettaglio on p.IdOffertaPromozione equals d.IdOffertaPromozione
                              where d.IdArticolo == idArticolo && p.Attiva && p.QuantitaMinima <= quantita
                                    && (p.DataInizio == null || p.DataInizio <= oggi) && (p.DataFine == null || p.DataFine >= oggi)
                              orderby p.IdOffertaPromozione descending
                              select new { p.TipoPromozione, p.Valore, d.PrezzoPromo }).FirstOrDefault();
            if (promozione == null)
            {
                return;
            }
            if (promozione.TipoPromozione == 1)
            {
                importo.Sconto3 = (decimal)promozione.Valore;
            }
            else if (promozione.TipoPromozione == 2)
            {
                importo.Prezzo = (decimal)(promozione.PrezzoPromo ?? promozione.Valore);
                importo.Sconto1 = importo.Sconto2 = 0;
            }
        }
    }
}
