/*
 * Tests ColloController on packages and their detail rows: insert and update, listing by customer
 * identifier, locks held by users, prices for the customer and barcode validation. They use the
 * helpers of DatiOrdini to build controllers, unwrap results and check error results, and they
 * rely on the articles, prices and barcodes that base class provides.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Results;
using Velrovel.WebServices.Controllers;
using VelroVel.DTO;
using VelroVel.DTO.Documento;
using Xunit;

namespace Program.Tests.WebServices.Ordini
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class ColloControllerTests : DatiOrdini
    {
        /// <summary>
        /// Builds a package of weight 3 with one detail row for each (article, quantity) pair,
        /// saves it through InsertOrUpdate and returns the id it gets.
        /// </summary>
        private static int Nuovo(string identificativo, int? idCliente, params (int articolo, decimal quantita)[] righe)
        {
            var collo = new DTOCollo { IdentificativoCliente = identificativo, IdCliente = idCliente, Peso = 3 };
            collo.Dettagli.AddRange(righe.Select(r => new DTOColloDettaglio { IdArticolo = r.articolo, Quantita = r.quantita }));
            return Ok<int?>(Controller<ColloController>().InsertOrUpdate(collo)).Value;
        }

        [Fact]
        public void InserisciAggiornaELeggi_ConLeRighe()
        {
            var c = Controller<ColloController>();
            // This package has a different identifier, so the later listing for "C-1" counts only
            // the two packages created below.
            Ok<int?>(c.Post(new DTOCollo { IdentificativoCliente = "C-9" }));
            int id = Nuovo("C-1", 1, (1, 2), (2, 1));
            Nuovo("C-1", 1, (3, 4));

            DTOCollo collo = Ok<DTOCollo>(c.Get(id));
            Assert.Equal(new int?[] { 1, 2 }, collo.Dettagli.Select(x => x.IdArticolo));
            collo.Descrizione = "Fragile";
            collo.Dettagli.RemoveAt(0);
            // The package now carries its id, so InsertOrUpdate updates it and returns the same id
            // instead of inserting a new one.
            Assert.Equal(id, Ok<int?>(c.InsertOrUpdate(collo)));
            Assert.IsType<OkResult>(c.Put(collo));

            var colli = Ok<List<DTOCollo>>(c.GetByIdentificativoCliente("C-1"));
            Assert.Equal(2, colli.Count);
            // The test expects the updated package to come first, with only the row for article 2
            // left after the first row was removed.
            Assert.Equal("Fragile", colli[0].Descrizione);
            Assert.Equal(2, Assert.Single(colli[0].Dettagli).IdArticolo);
            Errore(c.GetByIdentificativoCliente(""));
        }

        [Fact]
        public void LockEUnlock_UnColloDiUnAltroUtenteFermaTutto()
        {
            int a = Nuovo("C-1", 1), b = Nuovo("C-1", 1);
            var c = Controller<ColloController>();
            Assert.IsType<OkResult>(c.LockColli(new DTOLockCollo { IdColli = { a }, Utente = "mario" }));
            // Package a is held by "mario", so "anna" fails; the 2/1/1 counts below show that b
            // was not locked either.
            Errore(c.LockColli(new DTOLockCollo { IdColli = { b, a }, Utente = "anna" }));
            var info = Ok<DTOInfoColli>(c.GetInfoColli());
            Assert.Equal(new[] { 2, 1, 1 }, new[] { info.NumeroColli, info.ColliBloccati, info.ColliLiberi });
            // Anna's barcode check on a package locked by mario gives a message that names mario.
            Assert.Contains("mario", Ok<DTOListaAcquisibili>(c.ValidaBarcode(new DTOValidaBarcode { IdTestata = a, Barcode = "8001", Utente = "anna" })).Messaggio);

            Assert.IsType<OkResult>(c.UnLockColli(new List<int> { a }));
            Assert.IsType<OkResult>(c.LockColli(new DTOLockCollo { IdColli = { b, a }, Utente = "anna" }));
            // An empty list of ids is an error.
            Errore(c.UnLockColli(new List<int>()));
        }

        [Fact]
        public void Prezzi_AlPrezzoDiVenditaDelCliente_EListaVuota()
        {
            int id = Nuovo("C-1", 1, (1, 2), (2, 1));
            var c = Controller<ColloController>();
            var prezzi = Ok<List<DTOCollo>>(c.GetPrezzi(new List<DTOCollo> { new DTOCollo { Id = id, IdCliente = 1 }, new DTOCollo { IdCliente = 1, Dettagli = { new DTOColloDettaglio { IdArticolo = 3, Quantita = 3 } } } }));
            Assert.Equal(new[] { 13m, 3m }, prezzi.Select(x => x.Prezzo));
            // The row prices 2.5 and 8 for quantities 2 and 1 give the package total 2×2.5 + 1×8 =
            // 13 expected above.
            Assert.Equal(new[] { 2.5m, 8m }, prezzi[0].Dettagli.Select(x => x.Prezzo));
            // An empty list of packages is an error, not an empty result.
            Errore(c.GetPrezzi(new List<DTOCollo>()));
        }

        [Fact]
        public void ValidaBarcode_ArticoloERigaDelCollo()
        {
            int id = Nuovo("C-1", 1, (1, 2));
            var c = Controller<ColloController>();
            var lista = Ok<DTOListaAcquisibili>(c.ValidaBarcode(new DTOValidaBarcode { IdTestata = id, Barcode = "8006" }));
            var riga = Assert.Single(lista.Acquisibili);
            // Barcode "8006" matches a row of the package, so it comes back with that row's id and
            // a quantity of 6.
            Assert.Equal(6, riga.Quantita);
            Assert.NotNull(riga.IdRiga);
            // Barcode "8002" gives an acquirable item that has no package row id, and the unknown
            // barcode "9999" is reported as not valid.
            Assert.Null(Assert.Single(Ok<DTOListaAcquisibili>(c.ValidaBarcode(new DTOValidaBarcode { IdTestata = id, Barcode = "8002" })).Acquisibili).IdRiga);
            Assert.False(Ok<DTOListaAcquisibili>(c.ValidaBarcode(new DTOValidaBarcode { IdTestata = id, Barcode = "9999" })).Valido);
        }
    }
}
