/*
 * Covers the supplier side of picking with the same controller pattern as customer orders. It
 * tests supplier and open-order search, locking orders for a user, validating reads and evasion
 * into goods-receipt documents. Evasion loads the goods into each order's destination warehouse.
 * When quantities are only partly received, the orders stay open.
 */
using System.Collections.Generic;
using System.IO;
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
    public class OrdineFornitoreControllerTests : DatiOrdini
    {
        /// <summary>
        /// Locks supplier orders for picking in the name of utente and returns the articles the
        /// lock hands back.
        /// </summary>
        private static List<DTOArticolo> Blocca(string utente, params int[] ordini)
        {
            return Ok<List<DTOArticolo>>(Controller<OrdineFornitoreController>().LockOrdiniFornitorePicking(new DTOLockOrdineFornitore { IdOrdiniFornitore = ordini.ToList(), Utente = utente }));
        }

        [Fact]
        public void Ricerca_FornitoriEOrdiniAperti()
        {
            var c = Controller<OrdineFornitoreController>();
            Assert.Equal("Verdi Forniture", Assert.Single(Ok<List<DTOFornitore>>(c.PostGetFornitoriOrdiniApertiByDTOSearch(new DTOSearchOrdineFornitore()))).RagioneSociale1);
            // Supplier 3 with a DataConsegnaA bound leaves only order 201, returned with both of
            // its rows. Get by id then returns order 2 with its single row for article 2.
            var ordini = Ok<List<DTOOrdineFornitore>>(c.PostOrdiniApertiByDTOSearch(new DTOSearchOrdineFornitore { IdFornitore = 3, DataConsegnaA = new System.DateTime(2026, 5, 3) }));
            Assert.Equal(201, Assert.Single(ordini).NumeroOrdine);
            Assert.Equal(2, ordini[0].Dettagli.Count);
            Assert.Equal(2, Ok<DTOOrdineFornitore>(c.Get(2)).Dettagli.Single().IdArticolo);
        }

        [Fact]
        public void LockValidazioniESospensione()
        {
            Assert.Equal(new[] { "A001", "A003" }, Blocca("luca", 1).Select(x => x.CodiceArticolo).OrderBy(x => x));
            var c = Controller<OrdineFornitoreController>();
            // Reading 8006 with quantity 2 covers its row of order 1 and leaves 0 due.
            var r = Ok<DTOValidaBarcodePickingResponse>(c.ValidaBarcodePicking(new DTOValidaBarcodePicking { IdOrdini = { 1 }, Barcode = "8006", Quantita = 2, Utente = "luca" }));
            Assert.True(r.Valido);
            Assert.Equal(0, r.QuantitaResidua);
            // ValidaBarcode shows 3 still due for barcode 8003 on order 1. That is the figure the
            // weighted barcode below is measured against.
            Assert.Equal(3, Assert.Single(Ok<DTOListaAcquisibili>(c.ValidaBarcode(new DTOValidaBarcode { IdTestata = 1, Barcode = "8003" })).Acquisibili).QuantitaResidua);
            // The weighted barcode is read as 1.25 of article 3, which leaves 3 - 1.25 = 1.75
            // still due.
            r = Ok<DTOValidaBarcodePickingResponse>(c.ValidaBarcodePicking(new DTOValidaBarcodePicking { IdOrdini = { 1 }, Barcode = "2100003012505", Utente = "luca" }));
            Assert.Equal(new object[] { true, 3, 1.25m, 1.75m }, new object[] { r.Valido, r.IdArticolo, r.QuantitaPrelevata, r.QuantitaResidua });
            // Suspending returns a bare OkResult and sets order 1 to state 2.
            Assert.IsType<OkResult>(c.SospendiOrdiniFornitore(new List<int> { 1 }));
            Assert.Equal(2, Valore<long>("SELECT idStatoOrdine FROM tabTestateOrdiniFornitore WHERE IdOrdine = 1"));
        }

        [Fact]
        public void EvasioneConStampa_CaricoInMagazzino()
        {
            Blocca("luca", 1, 2);
            var c = Controller<OrdineFornitoreController>();
            // Before a second warehouse exists, CAR is the only book offered for evasion.
            Assert.Equal(new[] { "CAR" }, Ok<DTOInfoDocumentiEvasioneOrdineFornitore>(c.GetInfoDocumentiPerEvasione()).Bollettari);
            // Order 2 of the same supplier arrives at another warehouse, with its own book.
            Esegui(@"INSERT INTO tabMagazzini (IdMagazzino, Magazzino) VALUES (2, 'Nord');
INSERT INTO tabBollettari (ID, Bollettario) VALUES (3, 'CAN');
INSERT INTO tabBollettarioMagazzinoCausale (IdBollettario, IdMagazzino, IdCausale) VALUES (3, 2, 6);
UPDATE tabTestateOrdiniFornitore SET idMagazzino = 2 WHERE IdOrdine = 2;");
            // Barcode 8003 is read once against the 3 due, so afterwards Quantita - Arrivato for
            // article 3 is 2.
            var letti = new List<DTOBarcodePicking> { new DTOBarcodePicking { Barcode = "8006", Quantita = 2 }, new DTOBarcodePicking { Barcode = "8003", Quantita = 1 }, new DTOBarcodePicking { Barcode = "8002", Quantita = 1 } };
            var documenti = Ok<List<DTOEvadiBarcodePickingResponse>>(c.OrdineFornitoreEvasioneDaPickingConStampa(new DTOEvadiBarcodePicking { IdOrdini = { 1, 2 }, BarcodePrelevati = letti, Utente = "luca", Stampante = "Ricevimento" }));
            // One document is made per warehouse, both for supplier 3. CAR 1 covers order 1 into
            // warehouse 1 with total 18.5, and CAN 1 covers order 2 into warehouse 2 with total 5.
            Assert.Equal(2, documenti.Count);
            Assert.Equal(new object[] { "CAR", 1, 3, 18.5m }, new object[] { documenti[0].Bollettario, documenti[0].NumeroDocumento, documenti[0].IdFornitore, documenti[0].Totale });
            Assert.Equal(new object[] { "CAN", 1, 3, 5m }, new object[] { documenti[1].Bollettario, documenti[1].NumeroDocumento, documenti[1].IdFornitore, documenti[1].Totale });
            // Neither order is fully received, so no order is listed as evaded and both stay at
            // state 0. The warehouse is stored as IdMagazzinoDestinazione, not as a departure.
            Assert.All(documenti, x => Assert.Empty(x.IdOrdiniEvasi));
            Assert.Equal("1,2", Valore<long>("SELECT IdMagazzinoDestinazione FROM tabTestateMagazzino WHERE IdTestata = " + documenti[0].IdDocumento) + "," + Valore<long>("SELECT IdMagazzinoDestinazione FROM tabTestateMagazzino WHERE IdTestata = " + documenti[1].IdDocumento));
            Assert.Equal("0,0", Valore<long>("SELECT idStatoOrdine FROM tabTestateOrdiniFornitore WHERE IdOrdine = 1") + "," + Valore<long>("SELECT idStatoOrdine FROM tabTestateOrdiniFornitore WHERE IdOrdine = 2"));
            Assert.Equal(2, Valore<double>("SELECT Quantita - Arrivato FROM tabDettaglioOrdiniFornitore WHERE idArticolo = 3"));
            // Each spool file name starts with the Stampante value passed to the evasion.
            Assert.All(Directory.GetFiles(Spool), f => Assert.StartsWith("Ricevimento", Path.GetFileName(f)));
        }
    }
}
