/*
 * Seeds rows straight into SQL Server through Esegui, then sends requests through
 * WebApiConfig.Register on an in-memory server and checks the answers. The constructor points the
 * DUE_DATA variable and GlobalSettings.ConnStringBackoffice at a temporary folder and a local
 * BackOffice database. Dispose clears both, together with REPORT_SPOOL, and deletes the folder.
 * These settings are shared by the whole process, and the class belongs to the 'Database'
 * collection, whose tests xUnit runs one at a time.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Principal;
using System.Text;
using System.Web.Http;
using System.Web.Http.Controllers;
using Newtonsoft.Json.Linq;
using SqlServer;
using Velrovel.WebServices;
using VelroVel.ORM;
using Xunit;

namespace Program.Tests.WebServices
{
    /// <summary>
    /// The open routes and the licence check of 011, through WebApiConfig.Register on an in-memory
    /// server, on a database of their own.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class WebApiTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named folder.
        /// </summary>
        private readonly string _data = Path.Combine(Path.GetTempPath(), "due-ws-" + Guid.NewGuid().ToString("N"));

        public WebApiTests()
        {
            Directory.CreateDirectory(_data);
            Environment.SetEnvironmentVariable("DUE_DATA", _data);
            // Esegui opens every connection from this token.
            GlobalSettings.ConnStringBackoffice = new DTOConnToken { ServerName = "127.0.0.1", DatabaseName = "BackOffice" };
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            Environment.SetEnvironmentVariable("REPORT_SPOOL", null);
            GlobalSettings.ConnStringBackoffice = null;
            // The delete swallows an IOException, so a file still held open cannot make the test
            // fail at clean-up.
            try { Directory.Delete(_data, true); } catch (IOException) { }
        }

        /// <summary>Sends one request to the service as WebApiConfig configures it.</summary>
        internal static HttpResponseMessage Invia(HttpMethod metodo, string url, string json = null, IPrincipal utente = null)
        {
            // Each call builds and registers its own configuration, so no HttpConfiguration is
            // shared between calls.
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var client = new HttpClient(new HttpServer(config)))
            {
                var richiesta = new HttpRequestMessage(metodo, "http://localhost/" + url);
                if (json != null)
                {
                    richiesta.Content = new StringContent(json, Encoding.UTF8, "application/json");
                }
                // A request with no principal stays anonymous, and RottaConLicenza relies on that
                // to get its 401.
                if (utente != null)
                {
                    richiesta.SetRequestContext(new HttpRequestContext { Principal = utente });
                }
                return client.SendAsync(richiesta).Result;
            }
        }

        private void Esegui(string sql, object parametro = null)
        {
            using (var conn = SqlServerDb.Open(GlobalSettings.ConnStringBackoffice.ConnectionString))
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@p", parametro);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Checks for 200 before parsing, so an error answer fails on its status rather than as a
        /// JSON parse error.
        /// </summary>
        private static JObject Json(HttpResponseMessage risposta)
        {
            Assert.Equal(HttpStatusCode.OK, risposta.StatusCode);
            return JObject.Parse(risposta.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void Image_PerNome_DallaCartellaDelSito_ENomeFuoriCartella_Rifiutato()
        {
            // This folder lies under the test's base directory, not under _data, so the test
            // removes its own file in finally.
            string cartella = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileRepository", "Image");
            Directory.CreateDirectory(cartella);
            string nome = Guid.NewGuid().ToString("N") + ".png";
            File.WriteAllBytes(Path.Combine(cartella, nome), new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            try
            {
                var risposta = Invia(HttpMethod.Get, "api/Image?imageName=" + nome);
                Assert.Equal(HttpStatusCode.OK, risposta.StatusCode);
                Assert.Equal("image/png", risposta.Content.Headers.ContentType.MediaType);
                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, risposta.Content.ReadAsByteArrayAsync().Result);

                // The name climbs two folders up in URL-encoded form, and the service answers 400
                // with 'Nome immagine non valido'.
                var fuori = Invia(HttpMethod.Get, "api/Image?imageName=..%2F..%2F" + nome);
                Assert.Equal(HttpStatusCode.BadRequest, fuori.StatusCode);
                Assert.Contains("Nome immagine non valido", fuori.Content.ReadAsStringAsync().Result);
            }
            finally
            {
                File.Delete(Path.Combine(cartella, nome));
            }
        }

        [Fact]
        public void PietanzaImage_DallaCartellaDellOpzionePathImgPietanze()
        {
            string cartella = Path.Combine(_data, "pietanze");
            Directory.CreateDirectory(cartella);
            File.WriteAllBytes(Path.Combine(cartella, "7.jpg"), new byte[] { 0xFF, 0xD8, 0xFF });
            // The PathImgPietanze option, bound through @p, points at the folder where the image
            // for pietanza 7 is saved as 7.jpg.
            Esegui("INSERT INTO tabImpostazioni (idImpostazione, descrizione, Valore) VALUES (1, 'PathImgPietanze', @p)", cartella);

            var risposta = Invia(HttpMethod.Get, "api/PietanzaImage?pietanzaId=7");
            Assert.Equal(HttpStatusCode.OK, risposta.StatusCode);
            Assert.Equal("image/jpeg", risposta.Content.Headers.ContentType.MediaType);
            // There is no file for pietanza 8, and the answer is 500.
            Assert.Equal(HttpStatusCode.InternalServerError, Invia(HttpMethod.Get, "api/PietanzaImage?pietanzaId=8").StatusCode);
        }

        [Fact]
        public void PrintReport_StampaNelloSpoolConStampanteECopie()
        {
            string spool = Path.Combine(_data, "spool");
            // REPORT_SPOOL sends printed output under _data, so Dispose removes it. The spool
            // folder itself is not created here.
            Environment.SetEnvironmentVariable("REPORT_SPOOL", spool);
            string report = Path.Combine(_data, "etichetta.rpt");
            File.WriteAllText(report, "Table tabArticoli\nText Titolo = Etichetta\n");
            string json = new JObject { ["ReportName"] = report, ["PrinterName"] = "Banco", ["NumberOfCopies"] = 2, ["RecordSelectionFormula"] = "{tabArticoli.IdArticolo} = 3" }.ToString();

            Assert.Equal(HttpStatusCode.OK, Invia(HttpMethod.Post, "api/PrintReport", json).StatusCode);

            // Exactly one PDF named after printer 'Banco' must appear, and its text carries the
            // copy count and the selection formula.
            string pdf = File.ReadAllText(Assert.Single(Directory.GetFiles(spool, "Banco-*.pdf")));
            Assert.Contains("copy 2 of 2", pdf);
            Assert.Contains("{tabArticoli.IdArticolo} = 3", pdf);
            // A report file that does not exist gives 500.
            Assert.Equal(HttpStatusCode.InternalServerError, Invia(HttpMethod.Post, "api/PrintReport", "{\"ReportName\":\"manca.rpt\"}").StatusCode);
        }

        [Fact]
        public void RegolaPrezzoVendita_ListinoClienteValido_PoiPredefinito_PoiPrezzoArticolo()
        {
            // Customer 1 uses list 2, valid from 2026-01-01 to 2026-06-30, which prices article 1
            // at 2.2 with a 10% Sconto1. On 2026-03-01 the rule is therefore ListinoCliente and
            // the net price is 2.2 × 0.9 = 1.98.
            Esegui(@"INSERT INTO tabArticoli (IdArticolo, Descrizione, PrezzoVenditaPredefinito) VALUES (1, 'Pasta', 2), (2, 'Olio', 9);
                     INSERT INTO TabTipoListini (IdListino, NomeListino, predefinito, DataInizioVal, DataFineVal) VALUES (1, 'Base', 1, NULL, NULL), (2, 'Rivenditori', 0, '2026-01-01', '2026-06-30');
                     INSERT INTO tabPrezziVendita (IdListino, IdArticolo, PrezzoVendita, Sconto1, Sconto2) VALUES (1, 1, 2.5, 0, 0), (2, 1, 2.2, 10, 0);
                     INSERT INTO tabClienti (IdCliente, RagioneSociale1, IdListino, Cliente, Fornitore, Contatto) VALUES (1, 'Bar Roma', 2, 1, 0, 0);");

            JObject cliente = Json(Invia(HttpMethod.Post, "api/GetRegolaPrezzoVendita", "{\"IdArticolo\":1,\"IdCliente\":1,\"Data\":\"2026-03-01\"}"));
            Assert.Equal("ListinoCliente", (string)cliente["Regola"]);
            Assert.Equal(1.98m, (decimal)cliente["PrezzoNetto"]);
            // By 2026-07-01 list 2 has expired, so the price falls back to default list 1
            // (predefinito = 1) at 2.5.
            JObject scaduto = Json(Invia(HttpMethod.Post, "api/GetRegolaPrezzoVendita", "{\"IdArticolo\":1,\"IdCliente\":1,\"Data\":\"2026-07-01\"}"));
            Assert.Equal("ListinoPredefinito", (string)scaduto["Regola"]);
            Assert.Equal(2.5m, (decimal)scaduto["Prezzo"]);
            // Article 2 has no list price, so its own PrezzoVenditaPredefinito of 9 applies. An
            // unknown article gives 500.
            JObject articolo = Json(Invia(HttpMethod.Post, "api/GetRegolaPrezzoVendita", "{\"IdArticolo\":2,\"IdCliente\":1}"));
            Assert.Equal("PrezzoArticolo", (string)articolo["Regola"]);
            Assert.Equal(9m, (decimal)articolo["Prezzo"]);
            Assert.Equal(HttpStatusCode.InternalServerError, Invia(HttpMethod.Post, "api/GetRegolaPrezzoVendita", "{\"IdArticolo\":99}").StatusCode);
        }

        [Fact]
        public void RegolaPrezzoAcquisto_PrezzoFornitore_PoiPrezzoGenerico_PoiPrezzoArticolo()
        {
            // Article 1 has three purchase rows. Supplier 2 pays 1.2 less 5%, a row with no
            // supplier pays 1.4, and supplier 3 pays 0.9 until 2020-12-31.
            Esegui(@"INSERT INTO tabArticoli (IdArticolo, Descrizione, PrezzoAcquistoPredefinito) VALUES (1, 'Pasta', 1), (2, 'Olio', 5);
                     INSERT INTO tabPrezziAcquisto (IdArticolo, IdFornitore, Prezzo, Sconto1, DataFineVal) VALUES (1, 2, 1.2, 5, NULL), (1, NULL, 1.4, 0, NULL), (1, 3, 0.9, 0, '2020-12-31');");

            // Supplier 2's own row wins, at 1.2 × 0.95 = 1.14 net.
            JObject fornitore = Json(Invia(HttpMethod.Post, "api/GetRegolaPrezzoAcquisto", "{\"IdArticolo\":1,\"IdFornitore\":2}"));
            Assert.Equal("PrezzoFornitore", (string)fornitore["Regola"]);
            Assert.Equal(1.14m, (decimal)fornitore["PrezzoNetto"]);
            // Supplier 3's row has expired, so the row with no supplier applies at 1.4, under the
            // rule name PrezzoAcquisto.
            JObject scaduto = Json(Invia(HttpMethod.Post, "api/GetRegolaPrezzoAcquisto", "{\"IdArticolo\":1,\"IdFornitore\":3}"));
            Assert.Equal("PrezzoAcquisto", (string)scaduto["Regola"]);
            Assert.Equal(1.4m, (decimal)scaduto["Prezzo"]);
            // Article 2 has no purchase rows, so its PrezzoAcquistoPredefinito of 5 applies.
            JObject articolo = Json(Invia(HttpMethod.Post, "api/GetRegolaPrezzoAcquisto", "{\"IdArticolo\":2,\"IdFornitore\":2}"));
            Assert.Equal("PrezzoArticolo", (string)articolo["Regola"]);
            Assert.Equal(5m, (decimal)articolo["Prezzo"]);
        }

        [Fact]
        public void CheckCompatibility_SoloIClientDellOpzioneClientCompatibili()
        {
            // The option lists the accepted client ids separated by '; '.
            Esegui("INSERT INTO tabImpostazioni (idImpostazione, descrizione, Valore) VALUES (1, 'ClientCompatibili', 'VelroVelApp.3; VelroVelTablet.3')");

            // 'velrovelTablet.3' is accepted even though its case differs from the listed id. A
            // version not in the list is refused, and the body is a bare true or false.
            Assert.Equal("true", Invia(HttpMethod.Get, "api/CheckCompatibility?clientId=velrovelTablet.3").Content.ReadAsStringAsync().Result);
            Assert.Equal("false", Invia(HttpMethod.Get, "api/CheckCompatibility?clientId=VelroVelApp.2").Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void RottaConLicenza_RifiutataAncheAdUnUtenteAutenticato()
        {
            Esegui("INSERT INTO tabMagazzini (Magazzino) VALUES ('Centrale')");

            // An anonymous request gets 401. With an authenticated principal the same route gets
            // 403 and the licence message, and so do the POST and the DELETE, even though a
            // warehouse row exists.
            Assert.Equal(HttpStatusCode.Unauthorized, Invia(HttpMethod.Get, "api/Magazzino").StatusCode);
            var utente = new GenericPrincipal(new GenericIdentity("mario"), null);
            var risposta = Invia(HttpMethod.Get, "api/Magazzino", utente: utente);
            Assert.Equal(HttpStatusCode.Forbidden, risposta.StatusCode);
            Assert.Contains("Licenza non valida", risposta.Content.ReadAsStringAsync().Result);
            Assert.Equal(HttpStatusCode.Forbidden, Invia(HttpMethod.Post, "api/Magazzino", "{\"Magazzino\":\"Nuovo\"}", utente).StatusCode);
            Assert.Equal(HttpStatusCode.Forbidden, Invia(HttpMethod.Delete, "api/Magazzino/1", utente: utente).StatusCode);
        }
    }
}
