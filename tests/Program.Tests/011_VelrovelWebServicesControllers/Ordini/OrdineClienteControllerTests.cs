/*
 * Drives the customer-order picking controllers against a seeded database: searching open orders,
 * locking orders for a user, validating barcode reads and evading orders into delivery documents
 * with printing. The calls follow the order a terminal would use. Blocca first puts the orders
 * under a user's lock. Later calls confirm, suspend, validate, evade or add rows on those locked
 * orders. ValidaBarcodePicking checks each new read against the running list of reads already
 * picked. After each call, lock owners, order states and delivered quantities are read back with
 * SQL, so the assertions check the database and not only the returned DTOs.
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
    public class OrdineClienteControllerTests : DatiOrdini
    {
        /// <summary>
        /// Locks the given customer orders for picking in the name of utente and returns the
        /// articles the lock hands back. Tests that pick, confirm, evade or add rows call it first
        /// to put their orders under a lock.
        /// </summary>
        private static List<DTOArticolo> Blocca(string utente, params int[] ordini)
        {
            return Ok<List<DTOArticolo>>(Controller<OrdineClienteController>().LockOrdiniClientePicking(new DTOLockOrdineCliente { IdOrdiniCliente = ordini.ToList(), Utente = utente }));
        }

        [Fact]
        public void Ricerca_OrdiniApertiEClientiConDestinazioni()
        {
            var c = Controller<OrdineClienteController>();
            // An empty search DTO applies no filter and returns orders 101 and 102. The customer
            // name, destination and article rows are filled in from the related tables.
            var ordini = Ok<List<DTOOrdineCliente>>(c.PostOrdiniApertiByDTOSearch(new DTOSearchOrdineCliente()));
            Assert.Equal(new int?[] { 101, 102 }, ordini.Select(x => x.NumeroOrdine));
            Assert.Equal("Rossi Srl", ordini[0].Cliente);
            Assert.Equal("Sede Milano", ordini[0].Destinazione);
            Assert.Equal(new[] { "A001", "A002" }, ordini[0].Dettagli.Select(x => x.Codice));

            // The customer filter matches the lowercase fragment "ross" against the customer's
            // name, and the destination id narrows the two orders down to 102.
            var filtrati = Ok<List<DTOOrdineCliente>>(c.PostOrdiniApertiByDTOSearch(new DTOSearchOrdineCliente { Cliente = "ross", IdDestinazione = 2 }));
            Assert.Equal(102, Assert.Single(filtrati).NumeroOrdine);

            // Customers come back once per destination that has open orders. The same customer
            // therefore appears twice, with Negozio Roma before Sede Milano.
            var clienti = Ok<List<DTOCliente>>(c.PostGetClientiDestinazioniOrdiniApertiByDTOSearch(new DTOSearchOrdineCliente()));
            Assert.Equal(new[] { "Rossi Srl Negozio Roma", "Rossi Srl Sede Milano" }, clienti.Select(x => x.RagioneSociale1 + " " + x.Destinazione));
        }

        [Fact]
        public void Lock_ArticoliDaPrelevare_EUnOrdineDiUnAltroUtenteFermaTutto()
        {
            // Locking order 1 returns its two articles and writes the user name into the Locked
            // column of that order header.
            Assert.Equal(new[] { "A001", "A002" }, Blocca("mario", 1).Select(x => x.CodiceArticolo).OrderBy(x => x));
            Assert.Equal("mario", Valore<string>("SELECT Locked FROM tabTestateOrdiniCliente WHERE IdOrdine = 1"));

            // Anna asks for orders 2 and 1 while mario holds order 1. The call fails with a
            // message naming mario, and order 2 is left unlocked even though it was listed first,
            // so no partial lock is written.
            var e = Errore(Controller<OrdineClienteController>().LockOrdiniClientePicking(new DTOLockOrdineCliente { IdOrdiniCliente = new List<int> { 2, 1 }, Utente = "anna" }));
            Assert.Contains("mario", e.Message);
            Assert.Null(Valore<string>("SELECT Locked FROM tabTestateOrdiniCliente WHERE IdOrdine = 2"));
            Errore(Controller<OrdineClienteController>().LockOrdiniClientePicking(new DTOLockOrdineCliente { IdOrdiniCliente = new List<int> { 4 }, Utente = "anna" }));
        }

        [Fact]
        public void ConfermaESospendi_RilascianoIlLock_SoloSeInPicking()
        {
            var c = Controller<OrdineClienteController>();
            Blocca("mario", 1, 2);
            // Confirming order 1 moves it to state 3 and suspending order 2 moves it to state 2.
            // Both calls also clear the lock, so no header keeps a Locked value.
            Assert.IsType<OkResult>(c.ConfermaOrdiniCliente(new List<int> { 1 }));
            Assert.IsType<OkResult>(c.SospendiOrdiniCliente(new List<int> { 2 }));
            Assert.Equal(3, Valore<long>("SELECT idStatoOrdine FROM tabTestateOrdiniCliente WHERE IdOrdine = 1"));
            Assert.Equal(2, Valore<long>("SELECT idStatoOrdine FROM tabTestateOrdiniCliente WHERE IdOrdine = 2"));
            Assert.Equal(0, Valore<long>("SELECT COUNT(*) FROM tabTestateOrdiniCliente WHERE Locked IS NOT NULL"));
            // Order 1 is no longer in picking after its confirmation, so suspending it is
            // rejected. Confirming an empty id list is rejected as well.
            Errore(c.SospendiOrdiniCliente(new List<int> { 1 }));
            Errore(c.ConfermaOrdiniCliente(new List<int>()));
        }

        [Fact]
        public void ValidaBarcodePicking_ConfezioniResiduiEdErrori()
        {
            Blocca("mario", 1, 2);
            var c = Controller<OrdineClienteController>();
            var prelevati = new List<DTOBarcodePicking> { new DTOBarcodePicking { Barcode = "8001", Quantita = 4 } };
            // Four units of 8001 were already read, and one read of 8006 adds its pack of six.
            // That gives 14 ordered, 10 picked and 4 left, and the read is attributed to order 1.
            var r = Ok<DTOValidaBarcodePickingResponse>(c.ValidaBarcodePicking(new DTOValidaBarcodePicking { IdOrdini = { 1, 2 }, Barcode = "8006", Utente = "mario", BarcodePrelevati = prelevati }));
            Assert.True(r.Valido);
            Assert.Equal(new decimal[] { 14, 10, 4 }, new[] { r.QuantitaOrdinata, r.QuantitaPrelevata, r.QuantitaResidua });
            Assert.Equal(1, r.IdOrdine);

            prelevati.Add(new DTOBarcodePicking { Barcode = "8006", Quantita = 1 });
            // With the pack added to the reads, 10 units are picked, and one more unit of 8001
            // still fits within the 14. This time the read is attributed to order 2.
            r = Ok<DTOValidaBarcodePickingResponse>(c.ValidaBarcodePicking(new DTOValidaBarcodePicking { IdOrdini = { 1, 2 }, Barcode = "8001", Quantita = 1, Utente = "mario", BarcodePrelevati = prelevati }));
            Assert.True(r.Valido);
            Assert.Equal(2, r.IdOrdine);
            // Five more units would make 15 against 14 ordered. The response comes back with
            // Valido false instead of an error result.
            Assert.False(Ok<DTOValidaBarcodePickingResponse>(c.ValidaBarcodePicking(new DTOValidaBarcodePicking { IdOrdini = { 1, 2 }, Barcode = "8001", Quantita = 5, Utente = "mario", BarcodePrelevati = prelevati })).Valido);
            // An unknown barcode also yields Valido false. An article that is known but has no row
            // in order 1 gets a "non presente" message.
            Assert.False(Ok<DTOValidaBarcodePickingResponse>(c.ValidaBarcodePicking(new DTOValidaBarcodePicking { IdOrdini = { 1 }, Barcode = "9999", Utente = "mario" })).Valido);
            Assert.Contains("non presente", Ok<DTOValidaBarcodePickingResponse>(c.ValidaBarcodePicking(new DTOValidaBarcodePicking { IdOrdini = { 1 }, Barcode = "8003", Utente = "mario" })).Messaggio);
            // A user other than the one holding the lock gets an error result instead of a
            // validation response.
            Errore(c.ValidaBarcodePicking(new DTOValidaBarcodePicking { IdOrdini = { 1 }, Barcode = "8001", Utente = "anna" }));
        }

        [Fact]
        public void ValidaBarcode_RigheDellOrdineCheIlBarcodeRiempie()
        {
            var c = Controller<OrdineClienteController>();
            // ValidaBarcode works on a single order header, and this test takes no lock. Barcode
            // 8006 matches one row, counted as a pack of 6 against the 10 still due.
            var lista = Ok<DTOListaAcquisibili>(c.ValidaBarcode(new DTOValidaBarcode { IdTestata = 1, Barcode = "8006" }));
            var riga = Assert.Single(lista.Acquisibili);
            Assert.Equal(6, riga.Quantita);
            Assert.Equal(10, riga.QuantitaResidua);
            // Barcode 8003 has no row in order 1, so the list is returned marked as not valid.
            Assert.False(Ok<DTOListaAcquisibili>(c.ValidaBarcode(new DTOValidaBarcode { IdTestata = 1, Barcode = "8003" })).Valido);
        }

        [Fact]
        public void EvasioneConStampa_UnDocumentoPerDestinazione_QuantitaEStampa()
        {
            Blocca("mario", 1, 2);
            var c = Controller<OrdineClienteController>();
            // The evasion info reports reason 5, the DDT book and the two orders currently locked
            // for picking.
            var info = Ok<DTOInfoDocumentiEvasioneOrdineCliente>(c.GetInfoDocumentiPerEvasione());
            Assert.Equal(5, info.IdCausale);
            Assert.Equal(new[] { "DDT" }, info.Bollettari);
            Assert.Equal(2, info.OrdiniInPicking);
            // Order 5 goes to order 1's customer and destination from another warehouse, with its own book.
            Esegui(@"INSERT INTO tabMagazzini (IdMagazzino, Magazzino) VALUES (2, 'Nord');
INSERT INTO tabBollettari (ID, Bollettario) VALUES (3, 'DDN');
INSERT INTO tabBollettarioMagazzinoCausale (IdBollettario, IdMagazzino, IdCausale) VALUES (3, 2, 5);
INSERT INTO tabTestateOrdiniCliente (IdOrdine, IdCliente, idDestinazione, idMagazzino, NumeroDocumento, DataConsegna, idStatoOrdine) VALUES (5, 1, 1, 2, 105, '2026-05-02', 0);
INSERT INTO tabDettaglioOrdiniCliente (idOrdine, idArticolo, DescrizioneArticolo, Quantita, Consegnato, Prezzo) VALUES (5, 3, 'Sale', 2, 0, 1);");
            // Order 5 joins the lock so it can be evaded in the same call as orders 1 and 2.
            Blocca("mario", 5);

            var letti = new List<DTOBarcodePicking> { new DTOBarcodePicking { Barcode = "8006", Quantita = 2 }, new DTOBarcodePicking { Barcode = "8002", Quantita = 2 }, new DTOBarcodePicking { Barcode = "8003", Quantita = 2 } };
            // One call evades the three locked orders from a single list of reads, splits them
            // into documents and prints each one.
            var documenti = Ok<List<DTOEvadiBarcodePickingResponse>>(c.OrdineClienteEvasioneDaPickingConStampa(new DTOEvadiBarcodePicking { IdOrdini = { 1, 2, 5 }, BarcodePrelevati = letti, Utente = "mario" }));

            // Numbering runs per book: orders 1 and 2 get DDT 1 and DDT 2. Order 5 shares order
            // 1's customer and destination, yet it gets its own document, DDN 1, because it leaves
            // from warehouse 2.
            Assert.Equal(new[] { "DDT 1", "DDT 2", "DDN 1" }, documenti.Select(x => x.Bollettario + " " + x.NumeroDocumento));
            Assert.Equal(new[] { 5 }, documenti[2].IdOrdiniEvasi);
            Assert.Equal(2, Valore<long>("SELECT IdMagazzinoPartenza FROM tabTestateMagazzino WHERE IdTestata = " + documenti[2].IdDocumento));
            // Order 1 is fully served, so its document lists it as evaded, with a total of 41, and
            // its header moves to state 4. Order 2 only receives 2 units, so its document evades
            // nothing and its header stays at state 0.
            Assert.Equal(41m, documenti[0].Totale);
            Assert.Equal(new[] { 1 }, documenti[0].IdOrdiniEvasi);
            Assert.Empty(documenti[1].IdOrdiniEvasi);
            Assert.All(documenti, x => Assert.True(x.Stampato));
            Assert.Equal(2, Valore<double>("SELECT Consegnato FROM tabDettaglioOrdiniCliente WHERE idOrdine = 2"));
            Assert.Equal("4,0", Valore<long>("SELECT idStatoOrdine FROM tabTestateOrdiniCliente WHERE IdOrdine = 1") + "," + Valore<long>("SELECT idStatoOrdine FROM tabTestateOrdiniCliente WHERE IdOrdine = 2"));
            Assert.Equal(2, Valore<double>("SELECT Quantita FROM tabDettaglioMagazzino WHERE IdTestata = " + documenti[1].IdDocumento));

            // Three spool files are written for the three documents. One of them carries the
            // second DDT's header id together with the second of two warehouse copies.
            string[] stampe = Directory.GetFiles(Spool);
            Assert.Equal(3, stampe.Length);
            Assert.Contains(stampe, f => File.ReadAllText(f).Contains("IdTestata} = " + documenti[1].IdDocumento) && File.ReadAllText(f).Contains("Magazzino - copy 2 of 2"));
        }

        [Fact]
        public void EvasioneConStampa_BarcodeSconosciuto_NonScriveNulla()
        {
            // A single unknown barcode among the reads makes the whole evasion fail before
            // anything is stored. No warehouse header is created, mario still holds the lock and
            // no spool folder is created.
            Blocca("mario", 1);
            var letti = new List<DTOBarcodePicking> { new DTOBarcodePicking { Barcode = "8001", Quantita = 1 }, new DTOBarcodePicking { Barcode = "9999", Quantita = 1 } };
            Errore(Controller<OrdineClienteController>().OrdineClienteEvasioneDaPickingConStampa(new DTOEvadiBarcodePicking { IdOrdini = { 1 }, BarcodePrelevati = letti, Utente = "mario" }));
            Assert.Equal(0, Valore<long>("SELECT COUNT(*) FROM tabTestateMagazzino"));
            Assert.Equal("mario", Valore<string>("SELECT Locked FROM tabTestateOrdiniCliente WHERE IdOrdine = 1"));
            Assert.False(Directory.Exists(Spool));
        }

        [Fact]
        public void AggiungiDettaglioDaPicking_RigaAlPrezzoDelCliente()
        {
            Blocca("mario", 1);
            var c = Controller<OrdineClienteDettaglioController>();
            // Adding 2 units of barcode 8003 to order 1 creates a row for article 3 ("Sale") at
            // price 1. This brings order 1 to three rows.
            var riga = Ok<DTOOrdineClienteDettaglio>(c.AggiungiDettaglioClienteDaPicking(new DTOAggiungiDettaglioClienteDaPicking { IdOrdineCliente = 1, Barcode = "8003", Quantita = 2, Utente = "mario" }));
            Assert.Equal(new object[] { 1, 3, "Sale", 2m, 1m }, new object[] { riga.IdOrdineCliente, riga.IdArticolo, riga.Descrizione, riga.Quantita, riga.Prezzo });
            Assert.Equal(3, Valore<long>("SELECT COUNT(*) FROM tabDettaglioOrdiniCliente WHERE idOrdine = 1"));
            // Order 2 is never locked in this test, so the same request on it ends in an error
            // result.
            Errore(c.AggiungiDettaglioClienteDaPicking(new DTOAggiungiDettaglioClienteDaPicking { IdOrdineCliente = 2, Barcode = "8003", Utente = "mario" }));
        }
    }
}
