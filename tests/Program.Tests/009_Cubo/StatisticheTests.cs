/*
 * Opens the statistics window on a database seeded from Cubo_dati.sql and "presses" its buttons by
 * invoking their private handlers through reflection. It then checks the cube grids, message texts
 * and Excel workbook that result. A background thread polls every 200 ms for modal forms. On each
 * form's own thread it records the form's text and grid rows into a queue and closes it, taking
 * only forms that run on the test thread stored in _prova. Premi invokes a handler, pumps messages
 * and takes one recorded window. Settings the window reads are injected into the test host's
 * configuration and removed in Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Program.Tests.Cubo
{
    /// <summary>
    /// The statistics window (Cubo.Statistiche) on the rows of Cubo_dati.sql, under the Italian culture the
    /// program runs in. Its buttons are pressed through their handlers; the cube windows and message boxes
    /// they show modally are read and closed, as the user would.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class StatisticheTests : IDisposable
    {
        /// <summary>
        /// Used for seeding, as the connString setting, and as the tail of the expected database
        /// error message.
        /// </summary>
        private const string Connessione = "Data Source=127.0.0.1;Initial Catalog=Easypos;Integrated Security=True";

        private readonly string _cartella = Path.Combine(Path.GetTempPath(), "due-009-" + Guid.NewGuid().ToString("N"));
        private readonly CultureInfo _culturaPrima = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Filled by BeginInvoke callbacks on the form's thread and drained by Premi on the test
        /// thread, hence a concurrent queue.
        /// </summary>
        private readonly ConcurrentQueue<Finestra> _finestre = new ConcurrentQueue<Finestra>();
        private volatile bool _fine;
        private readonly Thread _utente;
        /// <summary>
        /// Set by Apri; modal forms owned by any other thread are left untouched.
        /// </summary>
        private Thread _prova;
        private readonly Dictionary<string, string> _impostazioni;
        private global::Cubo.Statistiche _statistiche;

        /// <summary>
        /// What a closed window showed: its title or message text, plus its grid cells as strings;
        /// Righe is null when the form has no DataGridView.
        /// </summary>
        private class Finestra
        {
            public string Testo;
            public List<string[]> Righe;
        }

        public StatisticheTests()
        {
            Directory.CreateDirectory(_cartella);
            Environment.SetEnvironmentVariable("DUE_DATA", Path.Combine(_cartella, "data"));
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            // The dictionary is kept so that Dispose removes the same keys. The custom button's
            // query, filtered on Categoria 'Cucina', is the one BottonePersonalizzato runs.
            Impostazioni(_impostazioni = new Dictionary<string, string>
            {
                { "connString", Connessione },
                { "persButtonvendite1_Visible", "true" },
                { "persButtonvendite1_Caption", "Vendite reparto Cucina" },
                { "persButtonvendite1_ViewName", "SELECT * FROM due_Easypos.BI_Vendite WITH (NOLOCK) WHERE Categoria = 'Cucina' AND CAST(Data AS DATETIME) BETWEEN '{dal}' AND '{al} 23:59.59'" },
                { "bIncassiPeriodoExcel_TemplateExcel", "ConfrontoIncassi.xlsx" },
            });
            _utente = new Thread(ChiudiFinestre) { IsBackground = true };
            _utente.Start();
        }

        public void Dispose()
        {
            _fine = true;
            // Waits for the poll loop to end before the window is disposed; the loop checks the
            // flag again after each sleep.
            _utente.Join();
            _statistiche?.Dispose();
            // Maps every key to null, which Impostazioni treats as removal.
            Impostazioni(_impostazioni.ToDictionary(v => v.Key, v => (string)null));
            Thread.CurrentThread.CurrentCulture = _culturaPrima;
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            try { Directory.Delete(_cartella, true); } catch (IOException) { }
        }

        // The program reads its settings from its own config file; here they go into the test host's
        // (Mono builds AppSettings anew on each read from the configuration it keeps).
        private static void Impostazioni(Dictionary<string, string> valori)
        {
            // A null value removes the setting.
            object sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Reaches the private Configuration behind ConfigurationManager; its AppSettings are
            // changed only in memory, since nothing is saved.
            var configurazione = (Configuration)sistema.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sistema);
            foreach (var v in valori)
            {
                // Removing first leaves the key with exactly the given value.
                configurazione.AppSettings.Settings.Remove(v.Key);
                if (v.Value != null)
                {
                    configurazione.AppSettings.Settings.Add(v.Key, v.Value);
                }
            }
        }

        // Reads and closes each modal window (cube or message box) the window under test opens; windows of
        // other tests, on other threads, are left alone.
        private void ChiudiFinestre()
        {
            while (!_fine)
            {
                Thread.Sleep(200);
                // Checked again after sleeping, so no callback is posted once Dispose has raised
                // the flag.
                if (_fine)
                {
                    break;
                }
                try
                {
                    // ToList takes a snapshot of the modal forms before any of them is closed.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        f.BeginInvoke(new Action(() =>
                        {
                            // This check runs on the form's own thread: a window belonging to
                            // another test's thread is skipped and stays open.
                            if (Thread.CurrentThread != _prova)
                            {
                                return;
                            }
                            var grid = f.Controls.OfType<DataGridView>().FirstOrDefault();
                            // Message box forms keep their text in a private field; other forms
                            // fall back to their title.
                            var messaggio = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            _finestre.Enqueue(new Finestra
                            {
                                Testo = messaggio != null ? (string)messaggio.GetValue(f) : f.Text,
                                Righe = grid?.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToList(),
                            });
                            // Closing ends the modal loop, so the handler call in Premi can
                            // return.
                            f.Close();
                        }));
                    }
                }
                catch (Exception) { }
            }
        }

        private void Apri(bool popola = true)
        {
            // Marks this thread as the one whose modal windows are read and closed.
            _prova = Thread.CurrentThread;
            if (popola)
            {
                using (var cn = global::SqlServer.SqlServerDb.Open(Connessione))
                using (var cmd = cn.CreateCommand())
                {
                    // The whole script runs as one command.
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "009_Cubo", "Cubo_dati.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            _statistiche = new global::Cubo.Statistiche();
            // Show, then DoEvents, lets the form's startup code fill the filters. With an
            // unreadable database, its message box appears and is queued at this point.
            _statistiche.Show();
            Application.DoEvents();
            // The period covers today and the three days before it.
            Campo<DateTimePicker>("dtp1").Value = DateTime.Today.AddDays(-3);
            Campo<DateTimePicker>("dtp2").Value = DateTime.Today;
        }

        private T Campo<T>(string nome)
        {
            // The window's controls are private fields, read by name.
            return (T)typeof(global::Cubo.Statistiche).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_statistiche);
        }

        private Finestra Premi(string gestore)
        {
            // Called with a null sender and empty arguments. It returns only after the closer has
            // shut the modal window, and DoEvents then processes the posted callbacks.
            typeof(global::Cubo.Statistiche).GetMethod(gestore, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_statistiche, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
            Finestra finestra;
            // Takes one window and fails with the handler's name when none was recorded.
            Assert.True(_finestre.TryDequeue(out finestra), gestore + " non ha aperto finestre");
            return finestra;
        }

        private static string[] Totale(Finestra cubo)
        {
            Assert.NotNull(cubo.Righe);
            // The last grid row is the totals row.
            return cubo.Righe.Last();
        }

        [Fact]
        public void Apertura_CaricaIFiltri()
        {
            Apri();

            Assert.Equal(new[] { "Sede", "Deposito", " " }, Campo<ComboBox>("cbMagazzino").Items.Cast<DataRowView>().Select(r => (string)r["Magazzino"]));
            Assert.Equal(-1, Campo<ComboBox>("cbMagazzino").SelectedValue);
            // Tills -1 and -2 follow the real ones; the Excel theory selects each of them alone.
            Assert.Equal(new object[] { 1, 2, -1, -2 }, Campo<ListBox>("lbCasse").Items.Cast<DataRowView>().Select(r => r["idCassa"]));
            Assert.Equal(new[] { "Carbonara", "Diavola", "Margherita" }, Campo<ListBox>("lbPietanze").Items.Cast<DataRowView>().Take(3).Select(r => (string)r["Descrizione"]));
            // The custom tab is present because persButtonvendite1_Visible is "true".
            Assert.Contains(Campo<TabPage>("tabPagePersonalizzate"), Campo<TabControl>("tabStatistiche").TabPages.Cast<TabPage>());
            Assert.Equal("Vendite reparto Cucina", Campo<Button>("cmdPersonalizzatoVendite1").Text);
        }

        [Fact]
        public void Vendite_CuboDelPeriodoPerData()
        {
            Apri();

            Finestra cubo = Premi("cmdShowVendite");

            Assert.Equal("Easypos_Venduto_CM", cubo.Testo);
            Assert.Equal(4, cubo.Righe.Count);
            // Expected texts are built under it-IT, as the grid formats them: 11.0 gives "11,00"
            // and 82.96 gives "€82,96".
            Assert.Equal(new[] { "Totale", 11.0.ToString("#,##0.00"), 82.96.ToString("€0.00") }, Totale(cubo).Take(3));
        }

        [Fact]
        public void Incassi_CuboDelPeriodo()
        {
            Apri();

            Finestra cubo = Premi("cmdShowIncassi");

            Assert.Equal("Easypos_Incassato_CM", cubo.Testo);
            Assert.Equal(new[] { "Totale", 82.96.ToString("€0.00") }, Totale(cubo));
        }

        [Fact]
        public void Consumi_SoloLePietanzeScelte()
        {
            Apri();
            ListBox pietanze = Campo<ListBox>("lbPietanze");
            pietanze.ClearSelected();
            for (int i = 0; i < pietanze.Items.Count; i++)
            {
                // Selects exactly the rows whose Codice is P01 or P02 and clears all others.
                pietanze.SetSelected(i, new[] { "P01", "P02" }.Contains(((DataRowView)pietanze.Items[i])["Codice"] as string));
            }

            Finestra cubo = Premi("button4_Click");

            Assert.Equal("TabellaConsumi", cubo.Testo);
            // The total quantity is shown with five decimals.
            Assert.Equal(new[] { "Totale", 0.53.ToString("0.00000"), "5" }, Totale(cubo));

            // The blank row at the end of the list, chosen as well, changes nothing.
            pietanze.SetSelected(pietanze.Items.Count - 1, true);
            Assert.Equal(new[] { "Totale", 0.53.ToString("0.00000"), "5" }, Totale(Premi("button4_Click")));
        }

        [Fact]
        public void BottonePersonalizzato_EsegueLaSuaQuery()
        {
            Apri();

            Finestra cubo = Premi("cmdPersonalizzatoVendite1_Click");

            Assert.Equal(new[] { "Totale", 4.0.ToString("#,##0.00"), 39.04.ToString("€0.00") }, Totale(cubo).Take(3));
        }

        [Theory]
        [InlineData("-1", new[] { 19.52, 58.68, 9.76 })]
        [InlineData("-2", new[] { 0, 5.0, 0 })]
        public void Excel_PeriodoEAnnoPrecedente(string cassa, double[] giorni)
        {
            Apri();
            ListBox casse = Campo<ListBox>("lbCasse");
            // The chosen till first: on Mono a list left with no selection selects its first row.
            int scelta = casse.Items.Cast<DataRowView>().ToList().FindIndex(r => r["idCassa"].Equals(int.Parse(cassa)));
            // Selecting the chosen row before clearing the rest means the list is never left
            // without a selection.
            casse.SetSelected(scelta, true);
            for (int i = 0; i < casse.Items.Count; i++)
            {
                casse.SetSelected(i, i == scelta);
            }
            Assert.Equal(new[] { cassa }, casse.SelectedItems.Cast<DataRowView>().Select(r => r["idCassa"].ToString()));
            // Workbooks already present are listed first, so the new one is found by difference.
            var prima = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.xlsx");

            // Opening the file (Process.Start) fails here and ends in the code's message; the file stays.
            Assert.Equal("Problemi nel caricamento della statistica. Verificare il file di log.", Premi("bIncassiPeriodoExcel_Click").Testo);

            // Single: the click must write exactly one new workbook.
            string file = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.xlsx").Except(prima).Single();
            XSSFWorkbook wb;
            using (var fs = File.OpenRead(file))
            {
                // The workbook is read fully into memory, so the file can be deleted right after.
                wb = new XSSFWorkbook(fs);
            }
            File.Delete(file);
            ISheet sh = wb.GetSheet("Statistica");
            // Row index 3 holds last year in column C and this year in D.
            Assert.Equal(DateTime.Today.Year - 1, sh.GetRow(3).GetCell(2).NumericCellValue);
            Assert.Equal(DateTime.Today.Year, sh.GetRow(3).GetCell(3).NumericCellValue);
            // Selected days sit in D with their date in F, beside last year's same weekday (A, C).
            var scelto = Enumerable.Range(4, 12).Select(sh.GetRow).Where(r => r?.GetCell(5) != null)
                .ToDictionary(r => r.GetCell(5).DateCellValue.Date, r => r.GetCell(3).CellType == CellType.Numeric ? r.GetCell(3).NumericCellValue : 0);
            // Scans row indices 4 to 15; an empty or non-numeric D cell counts as 0, and amounts
            // are rounded to two decimals before comparing.
            Assert.Equal(giorni, new[] { -2, -1, 0 }.Select(g => Math.Round(scelto[DateTime.Today.AddDays(g)], 2)));
            if (cassa == "-1")
            {
                var precedente = Enumerable.Range(4, 12).Select(sh.GetRow).Where(r => r?.GetCell(0) != null)
                    .ToDictionary(r => r.GetCell(0).DateCellValue.Date, r => r.GetCell(2).CellType == CellType.Numeric ? r.GetCell(2).NumericCellValue : 0);
                // Last year's amounts are checked only for till -1.
                Assert.Equal(new[] { 10.0, 20.0, 30.0 }, new[] { -2, -1, 0 }.Select(g => precedente[DateTime.Today.AddDays(g).AddYears(-1)]));
            }
        }

        [Fact]
        public void DatabaseIllegibile_MessaggioDelCodice()
        {
            Directory.CreateDirectory(Path.Combine(_cartella, "data"));
            // A file that is not a database, placed where DUE_DATA leads the program to look.
            File.WriteAllText(Path.Combine(_cartella, "data", "Easypos.sqlite"), "non è un database");

            // Nothing is seeded; opening the window alone raises the error.
            Apri(false);

            Finestra messaggio;
            // The message box shown at startup was queued during the DoEvents in Apri.
            Assert.True(_finestre.TryDequeue(out messaggio));
            // The message ends with the connection string that the window was given.
            Assert.Equal("Problemi nel caricamento dei campi di filtro. Verificare il file di log. [DATABASE]: " + Connessione, messaggio.Testo);
        }
    }
}
