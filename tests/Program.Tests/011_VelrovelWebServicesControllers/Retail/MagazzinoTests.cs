/*
 * Exercises the warehouse controllers on the retail fixture inherited from DatiRetail: stock
 * listing, counted inventory lines, barcode validation for stock movements, movement locking and
 * line amounts. Each test builds a controller with Controller<T>, calls one action, reads the
 * result with Contenuto (or Errore for failing calls) and checks the figures the fixture data
 * should produce.
 */
using System.Collections.Generic;
using System.Linq;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using VelroVel.DTO.Documento;
using VelroVel.DTO.MovimentoMagazzino;
using VelroVel.Service;
using Xunit;

namespace Program.Tests.WebServices.Retail
{
    public class MagazzinoTests : DatiRetail
    {
        [Fact]
        public void Giacenze_Elenco()
        {
            var giacenze = Contenuto<List<DTOGiacenzaLight>>(Controller<GiacenzaLightController>().Get());
            // Stock comes back as (article id, quantity) pairs in this order: article 1 holds 50
            // and article 2 holds 7.
            Assert.Equal(new[] { (1, 50.0), (2, 7.0) }, giacenze.Select(x => (x.IdArticolo.Value, x.Giacenza)));
        }

        [Fact]
        public void Inventario_InserisceOAggiornaLeRigheContate()
        {
            var c = Controller<InventarioController>();
            // Lines may name an article by barcode or by id; the returned list holds one id per
            // line, in the same order as Righe.
            var ids = Contenuto<List<int?>>(c.InsertOrUpdate(new DTOInventarioLight
            {
                IdMagazzino = 1,
                Utente = "marco",
                Righe = new List<DTOInventarioLightRiga> { new DTOInventarioLightRiga { Barcode = "8001", Quantita = 5 }, new DTOInventarioLightRiga { IdArticolo = 2, Quantita = 3 }, new DTOInventarioLightRiga { Barcode = "999", Quantita = 1 } },
            }));
            // Barcode 999 matches no article, so its slot holds null and no row is stored for it.
            Assert.Null(ids[2]);
            // Counting barcode 8001 again in warehouse 1 must reuse the row created above rather
            // than insert a new one.
            var ancora = Contenuto<List<int?>>(c.InsertOrUpdate(new DTOInventarioLight { IdMagazzino = 1, Righe = new List<DTOInventarioLightRiga> { new DTOInventarioLightRiga { Barcode = "8001", Quantita = 7 } } }));
            Assert.Equal(ids[0], ancora.Single());
            DTOInventario riga = Contenuto<DTOInventario>(c.Get(ids[0].Value));
            // The new count replaces the old one: the quantity is 7, not 5 + 7 = 12, and barcode
            // 8001 resolves to article 1.
            Assert.Equal((1, 7.0), (riga.IdArticolo.Value, riga.Quantita));
            // Only two rows exist: the updated 8001 line and the article 2 line.
            Assert.Equal(2, new InventarioService().GetAll().Count);
        }

        [Fact]
        public void MovimentoMagazzino_ValidaBarcode()
        {
            var c = Controller<MovimentoMagazzinoController>();
            var confezione = Contenuto<DTOListaAcquisibili>(c.PostValidaBarcode(new DTOValidaBarcode { IdTestata = 1, Barcode = "8006", Quantita = 2, Utente = "marco" }));
            DTOAcquisibile a = Assert.Single(confezione.Acquisibili);
            Assert.True(confezione.Valido);
            Assert.Equal((1, "A001", 12m, (int?)1), (a.IdArticolo, a.Codice, a.Quantita, a.IdRiga));

            // This barcode resolves to article 3 with quantity 1.25; with no existing line for
            // that article, IdRiga stays null.
            var peso = Contenuto<DTOListaAcquisibili>(c.PostValidaBarcode(new DTOValidaBarcode { IdTestata = 1, Barcode = "2100123012505", Quantita = 1 }));
            Assert.Equal((3, 1.25m, (int?)null), (peso.Acquisibili[0].IdArticolo, peso.Acquisibili[0].Quantita, peso.Acquisibili[0].IdRiga));

            // An unknown barcode marks the response invalid instead of producing an error result.
            Assert.False(Contenuto<DTOListaAcquisibili>(c.PostValidaBarcode(new DTOValidaBarcode { IdTestata = 1, Barcode = "999", Quantita = 1 })).Valido);
            // Movement 2 is held by another user, so validation for marco fails and the message
            // names the holder, anna.
            var bloccato = Contenuto<DTOListaAcquisibili>(c.PostValidaBarcode(new DTOValidaBarcode { IdTestata = 2, Barcode = "8001", Quantita = 1, Utente = "marco" }));
            Assert.False(bloccato.Valido);
            Assert.Contains("anna", bloccato.Messaggio);
        }

        [Fact]
        public void MovimentoMagazzino_BloccoESblocco()
        {
            var c = Controller<MovimentoMagazzinoController>();
            // marco takes the lock on movement 1; the Locked field then reports the holder's name.
            c.LockMovimentoMagazzino(new DTOLockMovimentoMagazzino { IdTestata = 1, Utente = "marco" });
            Assert.Equal("marco", Contenuto<DTOMovimentoMagazzino>(c.Get(1)).Locked);
            // A second user cannot take a lock already held, and the failure carries a
            // FwkException.
            Assert.IsType<FwkException>(Errore(c.LockMovimentoMagazzino(new DTOLockMovimentoMagazzino { IdTestata = 1, Utente = "anna" })));
            // Unlocking clears Locked.
            c.UnLockMovimentoMagazzino(1);
            Assert.Null(Contenuto<DTOMovimentoMagazzino>(c.Get(1)).Locked);
            // Unlocking an unknown movement id such as 99 fails instead of doing nothing.
            Assert.IsType<FwkException>(Errore(c.UnLockMovimentoMagazzino(99)));
        }

        [Fact]
        public void MovimentoMagazzinoDettaglio_RigaConImportoCalcolato()
        {
            var c = Controller<MovimentoMagazzinoDettaglioController>();
            // The amount is derived on the server: 2 × 5 = 10, less the 10% Sconto1 gives 9.0,
            // with the 22% VAT not included in Importo.
            c.Post(new DTOMovimentoMagazzinoDettaglio { IdTestata = 1, IdArticolo = 2, Quantita = 2, Prezzo = 5, Sconto1 = 10, AliquotaIva = 22 });
            // The new line is found through the service by its article, since Post returns no id
            // here.
            DTOMovimentoMagazzinoDettaglio riga = new MovimentoMagazzinoDettaglioService().GetAll().Single(x => x.IdArticolo == 2);
            Assert.Equal(9.0, Contenuto<DTOMovimentoMagazzinoDettaglio>(c.Get(riga.Id)).Importo);
        }
    }
}
