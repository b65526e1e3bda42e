/*
 * Exercises the form helper class against three kinds of storage. It saves a form's placement to
 * the current user's registry and reads it back. It writes a grid's column order, widths,
 * visibility and font size to an INI file next to the test binary, then loads and deletes them. It
 * exports a grid to an xlsx file in the temp folder. Each test sets up state, calls the save or
 * export method, reads the result back through a fresh form, grid or file, and removes what it
 * wrote in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxXtremeReportControl;
using Microsoft.Win32;
using NPOI.XSSF.UserModel;
using VelroVel.ClientFunctions;
using Xunit;

namespace Program.Tests.ClientFunctions
{
    /// <summary>
    /// Joins the Registro003 collection so it never runs at the same time as the other tests that
    /// change the same registry options.
    /// </summary>
    [Collection("Registro003")]
    public class FunzioniFormTests
    {
        /// <summary>
        /// The grid test reads the INI file from this path, which is the base directory plus the
        /// app domain's friendly name plus "Grid.ini", and deletes the file at the end.
        /// </summary>
        static string FileGriglie => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.FriendlyName + "Grid.ini");

        /// <summary>The grid of a DummyForm, with three columns and two rows in its underlying grid.</summary>
        static AxReportControl Griglia(DummyForm frm)
        {
            // Single throws unless the form holds exactly one report control, so each DummyForm is
            // expected to carry one.
            var griglia = frm.Controls.OfType<AxReportControl>().Single();
            // The cast assumes GetOcx hands back a DataGridView, so columns and rows are added
            // straight to it. Every call builds the same three columns, which lets a saved layout
            // line up column by column with a reloaded grid.
            var dgv = (DataGridView)griglia.GetOcx();
            dgv.Columns.Add("Codice", "Codice");
            dgv.Columns.Add("Descrizione", "Descrizione");
            dgv.Columns.Add("Prezzo", "Prezzo");
            // Prices are decimals, so the export test can read 1.5 back as a numeric cell.
            dgv.Rows.Add("A1", "Caffè", 1.2m);
            dgv.Rows.Add("B2", "Cornetto", 1.5m);
            return griglia;
        }

        [Fact]
        public void FormPlacement_IsSavedAndRestored()
        {
            using (var salvato = new Form { Name = "frmTest003", StartPosition = FormStartPosition.Manual })
            using (var nuovo = new Form { Name = "frmTest003" })
            {
                try
                {
                    // SetBounds takes left, top, width and height, so the assertion, which lists
                    // top before left, expects 30 then 40.
                    salvato.SetBounds(40, 30, 500, 320);
                    salvato.WindowState = FormWindowState.Maximized;
                    new FunzioniForm().SetinfoLoadForm(salvato);

                    // A different Form instance that only shares the Name reads the values, so the
                    // lookup must go by form name alone.
                    InfoCaricamentoForm info = new FunzioniForm().getInfoLoadForm(nuovo);
                    Assert.Equal(new[] { 30, 40, 500, 320 }, new[] { info.Top, info.Left, info.Width, info.Height });
                    Assert.Equal(FormWindowState.Maximized, info.State);
                }
                finally
                {
                    // The five values are named after the form plus a dash and a suffix. Passing
                    // false means a missing value doesn't throw, and k? covers a key that doesn't
                    // exist.
                    using (var k = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\2BIT\DUE\WindowsOptions", true))
                    {
                        foreach (var v in new[] { "TOP", "LEFT", "WIDTH", "HEIGHT", "WSTATE" })
                            k?.DeleteValue("frmTest003-" + v, false);
                    }
                }
            }
        }

        [Fact]
        public void GridLayoutAndFontSize_AreSavedLoadedAndDeletedInTheGridIni()
        {
            // Pins the multi-company option to "0" for this test, and Dispose puts back whatever
            // value was there before.
            using (var opzioni = new OpzioniRegistro("kPersonal_ChiaviRegistroMultiAzienda"))
            using (var frm1 = new DummyForm())
            using (var frm2 = new DummyForm())
            {
                opzioni.Imposta("kPersonal_ChiaviRegistroMultiAzienda", "0");
                var funzioni = new FunzioniForm();
                try
                {
                    var griglia = Griglia(frm1);
                    var dgv = (DataGridView)griglia.GetOcx();
                    // Setting DisplayIndex shifts the other columns, so Prezzo 0, Codice 1,
                    // Descrizione 2. The order is captured after the move rather than written out
                    // by hand.
                    dgv.Columns["Prezzo"].DisplayIndex = 0;
                    var ordine = dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.DisplayIndex).ToArray();
                    dgv.Columns["Descrizione"].Width = 210;
                    dgv.Columns["Codice"].Visible = false;
                    griglia.PaintManager.TextFont.Size = 11;
                    funzioni.SaveGridSettigs(griglia);

                    // A second form with a fresh grid reloads the settings, so the values asserted
                    // next can only come from the INI file.
                    var ricaricata = Griglia(frm2);
                    var dgv2 = (DataGridView)ricaricata.GetOcx();
                    funzioni.GetgridSettings(ricaricata);
                    Assert.Equal(ordine, dgv2.Columns.Cast<DataGridViewColumn>().Select(c => c.DisplayIndex).ToArray());
                    Assert.Equal(210, dgv2.Columns["Descrizione"].Width);
                    Assert.False(dgv2.Columns["Codice"].Visible);
                    Assert.Equal(11m, ricaricata.PaintManager.TextFont.Size);

                    funzioni.DeleteGridSettings(ricaricata);
                    var ini = new Inireader(FileGriglie);
                    // After the delete, the entry keyed axReportControl1_ plus the friendly name
                    // is expected to read as an empty string.
                    Assert.Equal("", ini.ReadIni("", "axReportControl1_" + AppDomain.CurrentDomain.FriendlyName));
                    funzioni.GetgridSettings(ricaricata);
                    // With nothing stored, loading is expected to fall back to font size 8.
                    Assert.Equal(8m, ricaricata.PaintManager.TextFont.Size);
                }
                finally
                {
                    // Deleted even when an assertion fails, so a stale layout can't reach later
                    // runs.
                    File.Delete(FileGriglie);
                }
            }
        }

        [Fact]
        public void Exportgrid_WritesAnXlsxWithTheVisibleColumnsAndTheRows()
        {
            using (var frm = new DummyForm())
            {
                var griglia = Griglia(frm);
                ((DataGridView)griglia.GetOcx()).Columns["Codice"].Visible = false;
                // Takes a snapshot of the existing Export_*.xlsx files, so the new file is found
                // by set difference. Single then fails if the export wrote no file or more than
                // one.
                var prima = Directory.GetFiles(Path.GetTempPath(), "Export_*.xlsx");

                new FunzioniForm().Exportgrid(griglia);

                string file = Directory.GetFiles(Path.GetTempPath(), "Export_*.xlsx").Except(prima).Single();
                try
                {
                    using (var fs = File.OpenRead(file))
                    {
                        var foglio = new XSSFWorkbook(fs).GetSheetAt(0);
                        // LastRowNum is zero-based, so a header row plus two data rows gives 2.
                        Assert.Equal(2, foglio.LastRowNum);
                        // Codice is hidden, so the first exported column is expected to be
                        // Descrizione.
                        Assert.Equal("Descrizione", foglio.GetRow(0).GetCell(0).StringCellValue);
                        Assert.Equal("Prezzo", foglio.GetRow(0).GetCell(1).StringCellValue);
                        Assert.Equal("Caffè", foglio.GetRow(1).GetCell(0).StringCellValue);
                        // Row 2, column 1 is the Cornetto price, expected as a numeric cell rather
                        // than text.
                        Assert.Equal(1.5, foglio.GetRow(2).GetCell(1).NumericCellValue);
                    }
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }
    }
}
