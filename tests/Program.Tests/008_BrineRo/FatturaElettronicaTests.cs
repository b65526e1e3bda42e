/*
 * Runs the invoice export on a database filled from fatture.sql, then checks three outcomes: the
 * XML files it writes (one unsigned, one signed), the version it records, and the false return
 * with a log entry when the invoice or the database cannot be reached. Each test instance gets its
 * own temp folder, named in DUE_DATA, and the Italian culture on the test thread. The constructor
 * sets both and starts a background thread that closes message boxes every 200 ms until Dispose
 * raises the stop flag. Failures are read from just the log text written after construction.
 * OrdineAcquistoTests reuses Popola and Connessione.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Program.Tests.BrineRo
{
    /// <summary>
    /// The back-office program's call EsportaFilesFatture on invoices put in a fresh database (fatture.sql),
    /// under the Italian culture the code assumes. The message boxes it shows are closed, as the back-office
    /// user would close them.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class FatturaElettronicaTests : IDisposable
    {
        /// <summary>
        /// Internal so that OrdineAcquistoTests seeds and reads the same database through Popola.
        /// </summary>
        internal const string Connessione = "Provider=SQLOLEDB;Data Source=127.0.0.1;Initial Catalog=Due;User ID=sa;Password=x";

        /// <summary>
        /// Unique per instance: the "N" format writes the Guid as 32 hex digits without hyphens, so
        /// tests never share a folder.
        /// </summary>
        private readonly string _cartella = Path.Combine(Path.GetTempPath(), "due-008-" + Guid.NewGuid().ToString("N"));
        // The log file of 004 is shared by the whole process (its test swaps it), so only what is added is read.
        private readonly long _logPrima = File.Exists(global::Log.save_Log._pathLog) ? new FileInfo(global::Log.save_Log._pathLog).Length : 0;
        /// <summary>
        /// Captured during field initialization, before the constructor switches to it-IT, so
        /// Dispose can put it back.
        /// </summary>
        private readonly CultureInfo _culturaPrima = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Volatile so that the closer thread sees the flag that Dispose sets on the test thread.
        /// </summary>
        private volatile bool _fine;
        private readonly Thread _utente;

        public FatturaElettronicaTests()
        {
            Directory.CreateDirectory(_cartella);
            // Points at a subfolder of this instance's folder; the unreachable-database test moves
            // it again.
            Environment.SetEnvironmentVariable("DUE_DATA", Path.Combine(_cartella, "data"));
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            // Background, so the process can exit even while this thread is still sleeping in its
            // loop.
            _utente = new Thread(ChiudiMessaggi) { IsBackground = true };
            _utente.Start();
        }

        public void Dispose()
        {
            _fine = true;
            Thread.CurrentThread.CurrentCulture = _culturaPrima;
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            // Errors from files still held open are swallowed, so cleanup never fails a test.
            try { Directory.Delete(_cartella, true); } catch (IOException) { }
        }

        private void ChiudiMessaggi()
        {
            while (!_fine)
            {
                Thread.Sleep(200);
                try
                {
                    // Message boxes are picked out by runtime type name; ToList takes a snapshot,
                    // so OpenForms is not enumerated while forms are being closed.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // BeginInvoke runs Close on the thread that owns the form, as WinForms
                        // requires.
                        f.BeginInvoke(new Action(f.Close));
                    }
                }
                catch (Exception) { }
            }
        }

        private string LogAggiunto()
        {
            // FileShare.ReadWrite lets the file open while the logger may still hold it for
            // writing.
            using (var f = new FileStream(global::Log.save_Log._pathLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Skips what was there before this test. For example, with a 4,000-byte log at
                // construction, reading starts at byte 4000, so only this test's entries are
                // searched.
                f.Seek(_logPrima, SeekOrigin.Begin);
                return new StreamReader(f).ReadToEnd();
            }
        }

        internal static void Popola(string connessione, string sql)
        {
            // The whole script goes in as one command, so a batch of statements runs in a single
            // ExecuteNonQuery.
            using (var cn = global::SqlServer.SqlServerDb.Open(connessione))
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        private static string Valore(XDocument doc, string elemento)
        {
            // The name carries no namespace, so only unqualified elements match. Returns null when
            // none exists, which is how the private-customer test asserts that DatiOrdineAcquisto
            // is absent.
            return doc.Descendants(elemento).Select(e => e.Value).FirstOrDefault();
        }

        [Fact]
        public void EsportaFilesFatture_AziendaEPrivato_UnFilePerFatturaEVersioneScritta()
        {
            Popola(Connessione, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "008_BrineRo", "fatture.sql")));
            string uscita = Path.Combine(_cartella, "out");

            // "1;2" lists two invoice ids separated by a semicolon. The empty last argument means
            // no signing key, unlike the key name passed in the signing test.
            Assert.True(new global::fatturaPA.FatturaElettronica().EsportaFilesFatture(Connessione, "1;2", uscita, ""));

            // The code joins folder and name with a backslash: the same text finds the file with or without MONO_IOMAP.
            var azienda = XDocument.Parse(File.ReadAllText(uscita + "\\IT01234567897_00045.xml"));
            var privato = XDocument.Parse(File.ReadAllText(uscita + "\\IT01234567897_00046.xml"));
            // The root name in "{namespace}local" form: only the root is namespaced, while Valore
            // finds the other elements unqualified.
            Assert.Equal("{http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2}FatturaElettronica", azienda.Root.Name.ToString());
            Assert.Equal("FPA12", azienda.Root.Attribute("versione").Value);
            Assert.Equal("A-26-45", Valore(azienda, "ProgressivoInvio"));
            Assert.Equal("M5UXCR1", Valore(azienda, "CodiceDestinatario"));
            var cessionario = azienda.Descendants("CessionarioCommittente").Single();
            Assert.Equal("09876543210", cessionario.Descendants("IdCodice").Single().Value);
            Assert.Equal("FERRAMENTA ROSSI S.P.A.", cessionario.Descendants("Denominazione").Single().Value);
            Assert.Equal("Z1A2B3C4D5", Valore(azienda, "CodiceCIG"));
            // Line numbers start again from 1 within each invoice.
            Assert.Equal(new[] { "1", "2" }, azienda.Descendants("NumeroLinea").Select(e => e.Value));
            Assert.Equal("N4", Valore(azienda, "Natura"));
            // Sorted because the order of the summary blocks is not asserted: one block has zero
            // tax (the N4 line) and one has 22.00.
            Assert.Equal(new[] { "0.00", "22.00" }, azienda.Descendants("DatiRiepilogo").Select(e => e.Element("Imposta").Value).OrderBy(v => v));
            Assert.Equal("TP01", Valore(azienda, "CondizioniPagamento"));
            Assert.Equal("IT60X0542811101000000123456", Valore(azienda, "IBAN"));
            Assert.Equal("152.00", Valore(azienda, "ImportoTotaleDocumento"));

            var privatoCessionario = privato.Descendants("CessionarioCommittente").Single();
            // A private customer has no VAT id, only a fiscal code, and gets the all-zeros
            // destination code.
            Assert.Empty(privatoCessionario.Descendants("IdFiscaleIVA"));
            Assert.Equal("BNCMRA80A41H501X", Valore(privato, "CodiceFiscale"));
            Assert.Equal("0000000", Valore(privato, "CodiceDestinatario"));
            Assert.Equal("1.23", Valore(privato, "Imposta"));
            Assert.Equal("TP02", Valore(privato, "CondizioniPagamento"));
            Assert.Null(Valore(privato, "DatiOrdineAcquisto"));

            using (var cn = global::SqlServer.SqlServerDb.Open(Connessione))
            using (var cmd = cn.CreateCommand())
            {
                // Besides the files, the export stores the format version it wrote in
                // tabImpostazioni.
                cmd.CommandText = "select Valore from tabImpostazioni where descrizione = 'FatturaPAVersion'";
                Assert.Equal("1.2", cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void EsportaFilesFatture_ConChiave_FileFirmato()
        {
            Popola(Connessione, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "008_BrineRo", "fatture.sql")));
            string uscita = Path.Combine(_cartella, "out");

            // A non-empty key name makes the export sign the file.
            Assert.True(new global::fatturaPA.FatturaElettronica().EsportaFilesFatture(Connessione, "1", uscita, "due-008-firma"));

            // The signature is a direct child of the root, in the XML-DSig namespace.
            var firma = XDocument.Load(uscita + "\\IT01234567897_00045.xml").Root.Element("{http://www.w3.org/2000/09/xmldsig#}Signature");
            Assert.NotEmpty(firma.Element("{http://www.w3.org/2000/09/xmldsig#}SignatureValue").Value);
        }

        [Fact]
        public void EsportaFilesFatture_FatturaSconosciuta_FalseELog()
        {
            Popola(Connessione, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "008_BrineRo", "fatture.sql")));

            // Id 99 does not exist in fatture.sql.
            Assert.False(new global::fatturaPA.FatturaElettronica().EsportaFilesFatture(Connessione, "99", Path.Combine(_cartella, "out"), ""));

            Assert.Contains("Errore in EsportaFilesFatture", LogAggiunto());
            // Searches the whole temp folder, so no file, partial or complete, may be left for the
            // missing invoice.
            Assert.Empty(Directory.GetFiles(_cartella, "*.xml", SearchOption.AllDirectories));
        }

        [Fact]
        public void EsportaFilesFatture_DatabaseIrraggiungibile_FalseELog()
        {
            // The data folder lies under a plain file, so no database can be reached there.
            File.WriteAllText(Path.Combine(_cartella, "file"), "");
            // A folder cannot be created under a plain file, so the data path fails before any
            // query runs.
            Environment.SetEnvironmentVariable("DUE_DATA", Path.Combine(_cartella, "file", "data"));

            Assert.False(new global::fatturaPA.FatturaElettronica().EsportaFilesFatture(Connessione, "1", Path.Combine(_cartella, "out"), ""));

            string log = LogAggiunto();
            // The failure is logged from setVersion together with the connection error text.
            Assert.Contains("Errore in setVersion", log);
            Assert.Contains("Errore di connessione", log);
        }
    }
}
