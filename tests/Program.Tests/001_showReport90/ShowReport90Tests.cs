/*
 * Runs ShowReport90.exe as a separate mono process on a private copy of its build folder and
 * checks only what it leaves behind: exported PDFs, the INI file beside the exe, jobs in the spool
 * folder, the lock file and a SQLite database. xUnit builds the class anew for each test, so every
 * test gets its own temporary folder from the constructor, starts without an INI, and loses that
 * folder in Dispose. Avvia builds the command line and environment, Esegui waits for the exit with
 * a time limit and requires code 0, and TestoPdf pulls the text lines out of a PDF for the
 * assertions.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Program.Tests.ShowReport90
{
    /// <summary>
    /// ShowReport90.exe started as the suite's programs start it (mono, MONO_IOMAP=all), from a copy of
    /// its output folder, on fattura.rpt and dati.xml beside these tests.
    /// </summary>
    public class ShowReport90Tests : IDisposable
    {
        /// <summary>
        /// The wrong-key test passes these same characters in lower case and expects nothing
        /// written, so the program must compare the key case-sensitively.
        /// </summary>
        private const string Chiave = "12386AB87532";
        private readonly string _cartella = Path.Combine(Path.GetTempPath(), "sr90-" + Guid.NewGuid().ToString("N"));
        private readonly string _bin;

        public ShowReport90Tests()
        {
            string radice = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test output folder to the one holding Program.sln. TrimEnd('/') is
            // needed because BaseDirectory ends with a separator and GetDirectoryName("/a/b/")
            // gives "/a/b", so without it the loop would never move up; only '/' is trimmed, as in
            // the mono runs.
            while (!File.Exists(Path.Combine(radice, "Program.sln")))
                radice = Path.GetDirectoryName(radice.TrimEnd('/'));
            _bin = Path.Combine(_cartella, "bin");
            string origine = Path.Combine(radice, "001_showReport90", "bin", "Debug");
            // Copies the build folder except ShowReport90.* files other than the .exe and .config:
            // ShowReport90.exe and ShowReport90.exe.config come across, while a ShowReport90.ini
            // or ShowReport90.sem left there by a run does not, so no test inherits settings or a
            // lock file.
            foreach (string file in Directory.GetFiles(origine).Where(f => !Path.GetFileName(f).StartsWith("ShowReport90.", StringComparison.Ordinal) || f.EndsWith(".exe") || f.EndsWith(".config")))
                Copia(file, Path.Combine(_bin, Path.GetFileName(file)));
            foreach (string file in new[] { "fattura.rpt", "dati.xml" })
                Copia(Path.Combine(radice, "tests", "Program.Tests", "001_showReport90", file), Path.Combine(_cartella, file));
        }

        public void Dispose()
        {
            try { Directory.Delete(_cartella, true); } catch (IOException) { }
        }

        private static void Copia(string da, string a)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(a));
            File.Copy(da, a);
        }

        private string Rpt => Path.Combine(_cartella, "fattura.rpt");
        private string Xml => Path.Combine(_cartella, "dati.xml");
        private string Db => Path.Combine(_cartella, "dati.mdb");
        private string Ini => Path.Combine(_bin, "ShowReport90.ini");
        private string Spool => Path.Combine(_cartella, "spool");

        private Process Avvia(params string[] argomenti)
        {
            // Quotes each argument so paths and the empty printer name of the view test stay
            // separate arguments; the tests pass key, report, XML, database, export file or NULL,
            // printer or NULL, copies, top, bottom, left and right margins, then the optional
            // !DEMO!.
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(_bin, "ShowReport90.exe") + "\" " + string.Join(" ", argomenti.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                WorkingDirectory = _cartella
            };
            // MONO_IOMAP=all lets mono resolve backslash paths and case differences, which the
            // print test relies on; REPORT_SPOOL and DUE_DATA keep the spool and data folders
            // inside this test's folder.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            info.EnvironmentVariables["REPORT_SPOOL"] = Spool;
            info.EnvironmentVariables["DUE_DATA"] = Path.Combine(_cartella, "data");
            return Process.Start(info);
        }

        /// <summary>Runs to the end; fails when the process is still there after the seconds given.</summary>
        private void Esegui(int secondi, params string[] argomenti)
        {
            using (Process p = Avvia(argomenti))
            {
                // WaitForExit takes milliseconds, so 20 seconds is 20000; on timeout the process
                // is killed before Assert.Fail throws, so a hung run does not outlive the test and
                // ExitCode is never read.
                if (!p.WaitForExit(secondi * 1000))
                {
                    p.Kill();
                    Assert.Fail("ShowReport90 still running after " + secondi + " s");
                }
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>The text lines of a PDF the report stand-in wrote.</summary>
        private static string TestoPdf(string file)
        {
            // ISO-8859-1 maps each byte to one character, so the binary parts of the PDF decode
            // without error and the text operators can be searched as a string.
            string pdf = Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(file));
            Assert.StartsWith("%PDF-", pdf);
            // Finds each literal string shown with Tj, allowing backslash escapes inside the
            // parentheses, then drops the backslashes: (Rossi \(X\)) Tj gives Rossi (X). Only text
            // in uncompressed content streams is found, since the raw bytes are searched; lines
            // are joined with \n so an assertion can pin a line end.
            return string.Join("\n", Regex.Matches(pdf, @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>().Select(m => Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1")));
        }

        [Fact]
        public void Export_WritesPdfWithXmlValuesFormulasMarginsAndNoHiddenField_AndEndsPromptly()
        {
            string pdf = Path.Combine(_cartella, "fattura.pdf");
            Esegui(20, Chiave, Rpt, Xml, Db, pdf, "NULL", "1", "10", "12.5", "15", "20", "!DEMO!");

            string testo = TestoPdf(pdf);
            Assert.Contains("Report: fattura.rpt", testo);
            Assert.Contains("Selection formula: {Clienti.Id} > 0", testo);
            // The trailing \n makes 20 the end of the line, so a right margin of 200 would not
            // pass; the order top, bottom, left, right matches the arguments 10, 12.5, 15, 20.
            Assert.Contains("Margins (mm): top 10, bottom 12.5, left 15, right 20\n", testo);
            Assert.Contains("Cliente: Rossi & Figli S.r.l.", testo);
            Assert.Contains("Cliente_1_: Rossi & Figli S.r.l.", testo);
            Assert.Contains("@Note: Consegna l'indomani", testo);
            Assert.Contains("entro le 12", testo);
            Assert.DoesNotContain("Riservato", testo);
            Assert.DoesNotContain("non si vede", testo);
        }

        [Fact]
        public void Print_CreatesIniSectionFromReportNameAndPrinter_AndSpoolsAllCopies()
        {
            // A Windows-style path: the INI section is the part after the last backslash.
            Esegui(20, Chiave, _cartella + "\\fattura.rpt", Xml, Db, "NULL", "lp1", "2", "10", "10", "10", "10", "!DEMO!");

            // The printer name is upper-cased in the section, lp1 becoming LP1, and these are the
            // values expected when no INI existed before the run.
            Assert.Equal(new[] { "[fattura.rptLP1]", "PaperSource=7", "Collate=0", "PrintOnePageAtTime=0" }, File.ReadAllLines(Ini));
            string job = TestoPdf(Directory.GetFiles(Spool).Single());
            Assert.Contains("Printer: lp1 - copy 1 of 2, not collated - page 1 of 1 - paper source Auto", job);
            Assert.Contains("Printer: lp1 - copy 2 of 2, not collated - page 1 of 1", job);
            Assert.Contains("Cliente: Rossi & Figli S.r.l.", job);
        }

        [Fact]
        public void Print_OnePageAtTime_PrintsEachCopyOfEachPageAlone_AndNormalisesCollate()
        {
            File.WriteAllLines(Ini, new[] { "[PrintOptions:LP1]", "PaperSource=4", "Collate=yes", "PrintOnePageAtTime=1" });
            // 120 mm top and bottom margins leave room for 11 lines: two pages.
            Esegui(20, Chiave, Rpt, Xml, Db, "NULL", "lp1", "2", "120", "120", "10", "10", "!DEMO!");

            Assert.Equal(new[] { "[PrintOptions:LP1]", "PaperSource=4", "Collate=0", "PrintOnePageAtTime=1" }, File.ReadAllLines(Ini));
            string[] jobs = Directory.GetFiles(Spool).Select(TestoPdf).ToArray();
            // With PrintOnePageAtTime=1, two copies of two pages give 2 × 2 = 4 jobs, each a
            // single copy of one page, two for each page number.
            Assert.Equal(4, jobs.Length);
            Assert.All(jobs, j => Assert.Contains("copy 1 of 1, not collated", j));
            Assert.All(jobs, j => Assert.Contains("paper source Manual", j));
            Assert.Equal(2, jobs.Count(j => j.Contains("page 1 of 2")));
            Assert.Equal(2, jobs.Count(j => j.Contains("page 2 of 2")));
        }

        [Fact]
        public void View_WaitsOnLockFileDelaysFromIni_AndKeepsTheWindowOpen()
        {
            string sem = Path.Combine(_bin, "ShowReport90.sem");
            File.WriteAllText(sem, "");
            File.WriteAllLines(Ini, new[] { "[Delay Semaforo ms Before]", "Value=500", "[Delay Semaforo ms Later]", "Value=300" });
            var tempo = Stopwatch.StartNew();
            using (Process p = Avvia(Chiave, Rpt, Xml, Db, "NULL", "", "1", "10", "10", "10", "10", "!DEMO!"))
            {
                try
                {
                    // Polls every 50 ms until the lock file is gone, the process exits or 30
                    // seconds pass, so a failure shows in the assertions instead of a hang; the
                    // watch starts before the process, so 1700 ms is only a lower bound.
                    while (File.Exists(sem) && tempo.Elapsed.TotalSeconds < 30 && !p.HasExited)
                        Thread.Sleep(50);
                    Assert.False(File.Exists(sem));
                    // The "Before" delay has a floor of 1400 ms (written back), then 300 ms "Later".
                    Assert.True(tempo.ElapsedMilliseconds >= 1700, "lock file deleted after " + tempo.ElapsedMilliseconds + " ms");
                    Assert.Contains("Value=1400", File.ReadAllLines(Ini));
                    Thread.Sleep(1500);
                    Assert.False(p.HasExited, "the window closed by itself");
                }
                finally
                {
                    if (!p.HasExited)
                        p.Kill();
                }
            }
        }

        [Fact]
        public void Preload_LoadsBlankReportHiddenAndEnds_KillEnds()
        {
            // Without vuoto.rpt the hidden window would never hide and the process would stay.
            Esegui(20, Chiave, "PRELOAD");
            Esegui(10, Chiave, "KILL");
        }

        [Fact]
        public void WrongKeyOrFewerThanSixArguments_EndWithZeroAndDoNothing()
        {
            string pdf = Path.Combine(_cartella, "x.pdf");
            Esegui(10, "12386ab87532", Rpt, Xml, Db, pdf, "NULL", "1", "10", "10", "10", "10", "!DEMO!");
            // Correct key but only five arguments; after both runs neither the PDF nor the INI may
            // exist.
            Esegui(10, Chiave, Rpt, Xml, Db, pdf);
            Assert.False(File.Exists(pdf));
            Assert.False(File.Exists(Ini));
        }

        [Fact]
        [Trait("Category", "Database")]
        public void WithoutDemoFlag_TheReportTablesTextIsOverwrittenWithDemo()
        {
            string data = Path.Combine(_cartella, "data");
            Directory.CreateDirectory(data);
            using (var cn = new SQLiteConnection("Data Source=" + Path.Combine(data, "dati.sqlite")))
            {
                cn.Open();
                using (var cmd = new SQLiteCommand("CREATE TABLE Clienti (Id INTEGER, Nome TEXT, Fido REAL); INSERT INTO Clienti VALUES (1, 'Rossi', 10.5);" +
                    "CREATE TABLE Righe (Id INTEGER, Descrizione VARCHAR(50)); INSERT INTO Righe VALUES (7, 'Vite M4');", cn))
                    cmd.ExecuteNonQuery();
            }
            string pdf = Path.Combine(_cartella, "demo.pdf");
            Esegui(30, Chiave, Rpt, Xml, Db, pdf, "NULL", "1", "10", "10", "10", "10");

            Assert.True(File.Exists(pdf));
            using (var cn = new SQLiteConnection("Data Source=" + Path.Combine(data, "dati.sqlite")))
            {
                cn.Open();
                // SQLite's || turns each row into one string, so 1,DEMO,10.5 shows that only the
                // text columns, TEXT and VARCHAR(50) alike, became DEMO while the INTEGER and REAL
                // values stayed.
                using (var cmd = new SQLiteCommand("SELECT Id || ',' || Nome || ',' || Fido FROM Clienti UNION ALL SELECT Id || ',' || Descrizione FROM Righe", cn))
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("1,DEMO,10.5", r.GetString(0));
                    Assert.True(r.Read());
                    Assert.Equal("7,DEMO", r.GetString(0));
                }
            }
        }
    }
}
