/*
 * Base for the shop tests. Before each test it gives the test its own data folder, points the
 * back-office connection at a local BackOffice database and fills that database with reference
 * rows. Dispose clears the environment variable and the connection again and deletes the folder.
 * Derived tests build controllers with Controller and read results with Contenuto or Errore, each
 * of which fails the test when the action returns the other kind of result.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Results;
using VelroVel.ORM;
using Xunit;

namespace Program.Tests.WebServices.Retail
{
    /// <summary>
    /// A fresh back-office database for the shop's controllers: three articles (Prosciutto sold by
    /// weight with scale code 123), barcodes (8006 a pack of six), variants (size, packaging), two
    /// scale barcode structures (21: weight, 22: price), chained reasons (VEN -> SCA -> CAR, LOOPA <->
    /// LOOPB), customers and suppliers, two price lists, prices, promotions, stock, movements, users.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public abstract class DatiRetail : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's folder apart from others and from leftovers;
        /// the N format drops the hyphens.
        /// </summary>
        private readonly string _cartella = Path.Combine(Path.GetTempPath(), "due-retail-" + Guid.NewGuid().ToString("N"));

        protected DatiRetail()
        {
            Directory.CreateDirectory(_cartella);
            // DUE_DATA is set for the whole process, so every test using this class sees it. The
            // Database collection keeps such tests from running at the same time.
            Environment.SetEnvironmentVariable("DUE_DATA", _cartella);
            // The server name "." refers to the local default SQL Server instance.
            GlobalSettings.ConnStringBackoffice = new DTOConnToken { ServerName = ".", DatabaseName = "BackOffice" };
            using (var db = GlobalSettings.GetVelroVelModelContext(null))
            {
                // A single batch with explicit ids, so the tests can refer to rows by number.
                // Scale structure 1 takes 13-digit barcodes starting with 21, with a 5-digit code
                // at position 3 and a 5-digit weight at position 8 with 3 decimals. Structure 2
                // reads a price with 2 decimals in the same places. Warehouse header 2 starts out
                // locked by anna.
                db.Database.ExecuteSqlCommand(@"
INSERT INTO tabMagazzini (IdMagazzino, Magazzino) VALUES (1, 'Centrale'), (2, 'Negozio');
INSERT INTO tabArticoli (IdArticolo, CodiceArticolo, Descrizione, UM, AliquotaIva, PrezzoVenditaPredefinito, PrezzoAcquistoPredefinito, CodicePluBilancia, DataAgg) VALUES
 (1, 'A001', 'Pasta di semola', 'PZ', 10, 2.5, 1.2, NULL, '2026-01-01'), (2, 'A002', 'Olio extravergine', 'PZ', 22, 8, 5, NULL, '2026-03-01'),
 (3, 'P0123', 'Prosciutto crudo', 'KG', 10, 20, 12, '123', '2026-01-01');
INSERT INTO tabBarcode (IdArticolo, Barcode, Quantita, DataAgg) VALUES (1, '8001', 1, '2026-01-01'), (1, '8006', 6, '2026-01-01'), (2, '8002', 1, '2026-03-05');
INSERT INTO tabAnagraficaGruppiVarianti (ID, descrizione) VALUES (1, 'Formato'), (2, 'Confezione');
INSERT INTO tabAnagraficaVarianti (ID, idGruppo, descrizione) VALUES (1, 1, '1 litro'), (2, 1, '5 litri'), (3, 2, 'Vetro'), (4, 2, 'Latta');
INSERT INTO tabBarcodePesoStruct (idRiga, Descrizione, TipoBarcode, Prefisso, LunghezzaBarcode, InizioCodice, LunghezzaCodice, InizioValore, LunghezzaValore, Decimali) VALUES
 (1, 'Peso', 0, '21', 13, 3, 5, 8, 5, 3), (2, 'Prezzo', 1, '22', 13, 3, 5, 8, 5, 2);
INSERT INTO tabCausali (IdCausale, Codice, TipoCausale, Ddt, Fatture, IdCausaleCollegata) VALUES
 (1, 'VEN', 'Vendita', 1, 1, 2), (2, 'SCA', 'Scarico', 1, 0, 3), (3, 'CAR', 'Carico', 0, 0, NULL), (4, 'LOOPA', 'A', 0, 0, 5), (5, 'LOOPB', 'B', 0, 0, 4);
INSERT INTO tabClienti (IdCliente, RagioneSociale1, Paese, PartitaIva, IdListino, Cliente, Fornitore) VALUES
 (1, 'Rossi Srl', 'Milano', '01234567890', 2, 1, 0), (2, 'Bianchi Spa', 'Roma', NULL, NULL, 1, 0), (3, 'Verdi Forniture', 'Torino', NULL, NULL, 0, 1), (4, 'Neri Import', 'Roma', NULL, NULL, 0, 1);
INSERT INTO TabTipoListini (IdListino, NomeListino, predefinito) VALUES (1, 'Base', 1), (2, 'Ingrosso', 0);
INSERT INTO tabPrezziVendita (IdListino, IdArticolo, PrezzoVendita, Imponibile, Sconto1, Sconto2) VALUES (1, 1, 3, NULL, 0, 0), (2, 1, NULL, 2, 10, 0);
INSERT INTO tabPrezziAcquisto (IdArticolo, IdFornitore, Prezzo, Sconto1, Sconto2, Sconto3) VALUES (1, 3, 1, 10, 5, 0);
INSERT INTO tabOffertePromozioni (IdOffertaPromozione, Descrizione, DataInizio, DataFine, TipoPromozione, Valore, QuantitaMinima, Attiva) VALUES
 (1, 'Olio -20%', NULL, NULL, 1, 20, 0, 1), (2, 'Olio scaduta', '2020-01-01', '2020-02-01', 2, 1, 0, 1), (3, 'Pasta 3 a 1,80', NULL, NULL, 2, 0, 3, 1);
INSERT INTO tabOffertePromozioniDettaglio (IdOffertaPromozione, IdArticolo, PrezzoPromo) VALUES (1, 2, NULL), (2, 2, 1), (3, 1, 1.8);
INSERT INTO tabGiacenze (IdArticolo, IdMagazzino, Giacenza) VALUES (1, 1, 50), (2, 1, 7);
INSERT INTO tabTestateMagazzino (IdTestata, IdCausale, IdMagazzinoPartenza, Locked) VALUES (1, 3, 1, NULL), (2, 3, 1, 'anna');
INSERT INTO tabDettaglioMagazzino (IdDettaglio, IdTestata, IdArticolo, Quantita, PrezzoVenditaNettoIva) VALUES (1, 1, 1, 10, 1);
INSERT INTO tabLicenze (Modulo, Descrizione, NumeroPostazioni) VALUES ('Palmari', 'Terminali di magazzino', 5), ('Ristorazione', 'Comande', 2);
INSERT INTO tabGruppi (IDGruppo, NomeGruppo) VALUES (1, 'Amministratori'), (2, 'Cassieri');
INSERT INTO tabUtenti (IDUtente, Nome, Gruppo) VALUES (1, 'admin', 1), (2, 'anna', 2);
INSERT INTO tabPermessi (IDGruppo, CodiceOperazione, Abilita) VALUES (1, 100, 1), (2, 100, 0);");
            }
        }

        public void Dispose()
        {
            // Reverses the constructor's process-wide settings so a later test does not pick up
            // this folder or connection.
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            GlobalSettings.ConnStringBackoffice = null;
            // The folder is deleted with its contents. An IOException, such as one caused by a
            // file still in use, is swallowed so that cleanup cannot fail the test.
            try { Directory.Delete(_cartella, true); } catch (IOException) { }
        }

        /// <summary>The controller as the host builds it, called behind its licence filter.</summary>
        protected static T Controller<T>() where T : ApiController, new()
        {
            // No Web API host runs here, so Request and Configuration are set by hand and the
            // action is then called as a plain method.
            return new T { Request = new HttpRequestMessage(), Configuration = new HttpConfiguration() };
        }

        protected static T Contenuto<T>(IHttpActionResult risultato)
        {
            // Assert.IsType demands the exact type, so T must be the declared content type, for
            // example int? and not int. Any other result, such as an ExceptionResult, fails the
            // test.
            return Assert.IsType<OkNegotiatedContentResult<T>>(risultato).Content;
        }

        protected static Exception Errore(IHttpActionResult risultato)
        {
            // Returns the exception carried by the ExceptionResult so the caller can check its
            // type or message. A success result fails the test instead.
            return Assert.IsType<ExceptionResult>(risultato).Exception;
        }
    }
}
