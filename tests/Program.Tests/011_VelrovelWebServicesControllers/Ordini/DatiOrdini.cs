/*
 * Base fixture for the order web-service tests. Each instance makes a temp folder, points DUE_DATA
 * and REPORT_SPOOL into it, sets the back-office connection and seeds the database. It also writes
 * a minimal report file whose path becomes the report setting for both customer and supplier
 * fulfilment. Helpers run SQL or read one value through a new model context each time, unwrap Ok
 * and exception results, and build controllers that are ready to call. Dispose clears the
 * variables and the connection and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Results;
using VelroVel.ORM;
using VelroVel.Service;
using Xunit;

namespace Program.Tests.WebServices.Ordini
{
    /// <summary>
    /// A fresh back-office database with two customers (the first with two destinations), a supplier,
    /// three articles (barcode 8006 is a pack of six of the first, the third is sold by weight with scale
    /// barcodes 21 + PLU + grams), receipt books for the fulfilment
    /// reasons, and customer and supplier orders; the report and the spool in the same temp folder.
    /// </summary>
    public abstract class DatiOrdini : IDisposable
    {
        protected readonly string Cartella = Path.Combine(Path.GetTempPath(), "due-ordini-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Computed on each read and never created here.
        /// </summary>
        protected string Spool => Path.Combine(Cartella, "spool");

        protected DatiOrdini()
        {
            Directory.CreateDirectory(Cartella);
            Environment.SetEnvironmentVariable("DUE_DATA", Cartella);
            Environment.SetEnvironmentVariable("REPORT_SPOOL", Spool);
            // A static global, so it is set per instance and cleared in Dispose.
            GlobalSettings.ConnStringBackoffice = new DTOConnToken { ServerName = ".", DatabaseName = "BackOffice" };
            string report = Path.Combine(Cartella, "Documento.rpt");
            // A two-line report text; its path is bound to @p0 in the seed script.
            File.WriteAllText(report, "Table tabTestateMagazzino\nText Titolo = Documento di evasione\n");
            // Order 3's only line is already fully delivered (Consegnato 5 of 5) and order 4 has
            // state 4. Each receipt book links warehouse 1 to reason 5 or 6, the same ids set as
            // the customer and supplier fulfilment reasons.
            Esegui(@"
INSERT INTO tabMagazzini (IdMagazzino, Magazzino) VALUES (1, 'Centrale');
INSERT INTO tabClienti (IdCliente, RagioneSociale1, Cliente, Fornitore) VALUES (1, 'Rossi Srl', 1, 0), (2, 'Bianchi Spa', 1, 0), (3, 'Verdi Forniture', 0, 1);
INSERT INTO tabDestinazioni (idDestinazione, idCliente, Destinazione) VALUES (1, 1, 'Sede Milano'), (2, 1, 'Negozio Roma');
INSERT INTO tabArticoli (IdArticolo, CodiceArticolo, Descrizione, PrezzoVenditaPredefinito, AliquotaIva, CodicePluBilancia) VALUES (1, 'A001', 'Pasta', 2.5, 10, NULL), (2, 'A002', 'Olio', 8, 22, NULL), (3, 'A003', 'Sale', 1, 10, '3');
INSERT INTO tabBarcodePesoStruct (Descrizione, TipoBarcode, Prefisso) VALUES ('Peso', 0, '21');
INSERT INTO tabBarcode (IdArticolo, Barcode, Quantita) VALUES (1, '8001', 1), (1, '8006', 6), (2, '8002', 1), (3, '8003', 1);
INSERT INTO tabBollettari (ID, Bollettario) VALUES (1, 'DDT'), (2, 'CAR');
INSERT INTO tabBollettarioMagazzinoCausale (IdBollettario, IdMagazzino, IdCausale) VALUES (1, 1, 5), (2, 1, 6);
INSERT INTO tabImpostazioni (idImpostazione, descrizione, Valore) VALUES
 (1, 'EvasioneOrdiniClienti_IdCausale', '5'), (2, 'EvasioneOrdiniClienti_Report', @p0),
 (3, 'EvasioneOrdiniClienti_Stampante', 'Magazzino'), (4, 'EvasioneOrdiniClienti_NumeroCopie', '2'),
 (5, 'EvasioneOrdiniFornitori_IdCausale', '6'), (6, 'EvasioneOrdiniFornitori_Report', @p0);
INSERT INTO tabTestateOrdiniCliente (IdOrdine, IdCliente, idDestinazione, idMagazzino, NumeroDocumento, DataConsegna, idStatoOrdine) VALUES
 (1, 1, 1, 1, 101, '2026-05-02', 0), (2, 1, 2, 1, 102, '2026-05-03', 0), (3, 2, NULL, 1, 103, '2026-05-04', 0), (4, 2, NULL, 1, 104, '2026-05-01', 4);
INSERT INTO tabDettaglioOrdiniCliente (idOrdine, idArticolo, DescrizioneArticolo, Quantita, Consegnato, Prezzo) VALUES
 (1, 1, 'Pasta', 10, 0, 2.5), (1, 2, 'Olio', 2, 0, 8), (2, 1, 'Pasta', 4, 0, 2.5), (3, 3, 'Sale', 5, 5, 1), (4, 2, 'Olio', 1, 0, 8);
INSERT INTO tabTestateOrdiniFornitore (IdOrdine, IdFornitore, idMagazzino, NumeroDocumento, DataConsegna, idStatoOrdine) VALUES (1, 3, 1, 201, '2026-05-02', 0), (2, 3, 1, 202, '2026-05-05', 0);
INSERT INTO tabDettaglioOrdiniFornitore (idOrdine, idArticolo, DescrizioneArticolo, Quantita, Arrivato, Prezzo) VALUES
 (1, 1, 'Pasta', 12, 0, 1.5), (1, 3, 'Sale', 3, 0, 0.5), (2, 2, 'Olio', 6, 0, 5);", report);
        }

        protected static void Esegui(string sql, params object[] valori)
        {
            using (var db = GlobalSettings.GetVelroVelModelContext(null))
            {
                // Extra values bind by position to @p0, @p1 and so on.
                db.Database.ExecuteSqlCommand(sql, valori);
            }
        }

        protected static T Valore<T>(string sql)
        {
            using (var db = GlobalSettings.GetVelroVelModelContext(null))
            {
                // Returns default(T) when the query gives no row.
                return db.Database.SqlQuery<T>(sql).FirstOrDefault();
            }
        }

        protected static T Ok<T>(IHttpActionResult risultato)
        {
            // IsType checks the exact type and returns the content.
            return Assert.IsType<OkNegotiatedContentResult<T>>(risultato).Content;
        }

        /// <summary>The service's error that the action answered as HTTP 500.</summary>
        protected static FwkException Errore(IHttpActionResult risultato)
        {
            // Unwraps two levels: the action must answer an ExceptionResult, and its exception
            // must be an FwkException.
            return Assert.IsType<FwkException>(Assert.IsType<ExceptionResult>(risultato).Exception);
        }

        /// <summary>The controller as Web API builds it, its actions called directly (behind the licence check).</summary>
        protected static T Controller<T>() where T : ApiController, new()
        {
            // Setting Request and Configuration lets the actions build their results without Web
            // API routing.
            return new T { Request = new HttpRequestMessage(), Configuration = new HttpConfiguration() };
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            Environment.SetEnvironmentVariable("REPORT_SPOOL", null);
            GlobalSettings.ConnStringBackoffice = null;
            // Swallows errors from files still held open, so cleanup never fails a test.
            try { Directory.Delete(Cartella, true); } catch (IOException) { }
        }
    }
}
