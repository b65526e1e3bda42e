/*
 * Checks the retail price controllers: active promotions per article, the price-list listings and
 * the computed sale, purchase and line amounts returned as Importo. Sale prices depend on
 * customer, list and promotion, purchase prices on the supplier, and CalcolaImporto applies
 * cascading discounts before handling VAT.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using VelroVel.Service;
using VelroVel.Service.Importo;
using Xunit;

namespace Program.Tests.WebServices.Retail
{
    public class PrezziTests : DatiRetail
    {
        [Fact]
        public void OffertaPromozione_AttivePerArticolo()
        {
            var c = Controller<OffertaPromozioneController>();
            // Only article 2 has an active promotion; article 3 has none and gets an empty list
            // rather than an error.
            Assert.Equal(new[] { "Olio -20%" }, Contenuto<List<DTOOffertaPromozione>>(c.Get(idArticolo: 2)).Select(x => x.Descrizione));
            Assert.Empty(Contenuto<List<DTOOffertaPromozione>>(c.Get(idArticolo: 3)));
        }

        [Fact]
        public void ListiniEPrezzi_Elenco()
        {
            Assert.Equal(new[] { "Base", "Ingrosso" }, Contenuto<List<DTOListinoVenditaRetail>>(Controller<ListinoVenditaRetailController>().Get()).Select(x => x.NomeListino));
            Assert.Equal(2, Contenuto<List<DTOPrezzoVenditaRetail>>(Controller<PrezzoVenditaRetailController>().Get()).Count);
            Assert.Equal(1.0, Assert.Single(Contenuto<List<DTOPrezzoAcquistoRetail>>(Controller<PrezzoAcquistoRetailController>().Get())).Prezzo);
        }

        /// <summary>The customer's list, the default list with a fixed-price promotion, a percent promotion, an unknown article.</summary>
        [Fact]
        public void CalcolaPrezzoVendita_ListinoClientePredefinitoEPromozioni()
        {
            var c = Controller<PrezzoVenditaRetailController>();
            Importo cliente = Contenuto<Importo>(c.CalcolaPrezzoVendita(new DTOCalcolaPrezzoVendita { IdArticolo = 1, IdCliente = 1, Quantita = 2 }));
            // With customer 1, quantity 2 gives a gross 4.00, a taxable 3.60 after a 10%
            // reduction, VAT 0.36 at 10% and a total of 3.96.
            Assert.Equal((4.00m, 3.60m, 0.36m, 3.96m), (cliente.Lordo, cliente.Imponibile, cliente.Iva, cliente.Totale));

            Importo promo = Contenuto<Importo>(c.CalcolaPrezzoVendita(new DTOCalcolaPrezzoVendita { IdArticolo = 1, Quantita = 3 }));
            // Without a customer the promotional unit price 1.8 applies: 3 × 1.8 = 5.40 VAT
            // included, so the taxable is 5.40 / 1.10 ≈ 4.91 and the VAT is the 0.49 remainder.
            Assert.Equal((1.8m, 5.40m, 4.91m, 0.49m), (promo.Prezzo, promo.Totale, promo.Imponibile, promo.Iva));

            Importo olio = Contenuto<Importo>(c.CalcolaPrezzoVendita(new DTOCalcolaPrezzoVendita { IdArticolo = 2, IdListino = 1, Quantita = 1 }));
            // On list 1 the article costs 6.40 VAT included, and 6.40 / 1.22 ≈ 5.25 taxable.
            Assert.Equal((6.40m, 5.25m), (olio.Totale, olio.Imponibile));

            // Article 99 fails with FwkException rather than yielding a zero amount.
            Assert.IsType<FwkException>(Errore(c.CalcolaPrezzoVendita(new DTOCalcolaPrezzoVendita { IdArticolo = 99, Quantita = 1 })));
        }

        [Fact]
        public void CalcolaPrezzoAcquisto_DelFornitoreOdellArticolo()
        {
            var c = Controller<PrezzoAcquistoRetailController>();
            Importo fornitore = Contenuto<Importo>(c.CalcolaPrezzoAcquisto(new DTOCalcolaPrezzoAcquisto { IdArticolo = 1, IdFornitore = 3, Quantita = 10 }));
            // Supplier 3 gives a taxable 8.55 for 10 pieces; 10% VAT adds 0.855 ≈ 0.86 for a total
            // of 9.41.
            Assert.Equal((8.55m, 0.86m, 9.41m), (fornitore.Imponibile, fornitore.Iva, fornitore.Totale));
            // Supplier 4 yields a different taxable, 12.00, for the same article and quantity.
            Assert.Equal(12.00m, Contenuto<Importo>(c.CalcolaPrezzoAcquisto(new DTOCalcolaPrezzoAcquisto { IdArticolo = 1, IdFornitore = 4, Quantita = 10 })).Imponibile);
        }

        /// <summary>Cascading discounts, VAT added to a net price or separated from a gross one.</summary>
        [Fact]
        public void CalcolaImporto_ScontiInCascataEIva()
        {
            var netto = Contenuto<Importo>(Controller<PrezzoAcquistoRetailController>().CalcolaImporto(new DTOImporto { Quantita = 3, Prezzo = 9.99m, Sconto1 = 10, Sconto2 = 5, AliquotaIva = 22 }));
            // 3 × 9.99 = 29.97; less 10% is 26.973, less a further 5% is 25.62; the discount is
            // 29.97 − 25.62 = 4.35; 22% VAT of 5.6364 rounds to 5.64, for a total of 31.26.
            Assert.Equal((29.97m, 4.35m, 25.62m, 5.64m, 31.26m), (netto.Lordo, netto.Sconto, netto.Imponibile, netto.Iva, netto.Totale));
            var ivato = Contenuto<Importo>(Controller<PrezzoVenditaRetailController>().CalcolaImporto(new DTOImporto { Quantita = 3, Prezzo = 9.99m, Sconto1 = 10, Sconto2 = 5, AliquotaIva = 22, PrezzoIvato = true }));
            // With PrezzoIvato the discounted 25.62 is the total: 25.62 / 1.22 = 21.00 taxable and
            // 4.62 VAT.
            Assert.Equal((25.62m, 21.00m, 4.62m), (ivato.Totale, ivato.Imponibile, ivato.Iva));
            // A null request yields an error result carrying an ArgumentNullException.
            Assert.IsType<ArgumentNullException>(Errore(Controller<PrezzoVenditaRetailController>().CalcolaImporto(null)));
        }
    }
}
