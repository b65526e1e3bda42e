/*
 * Loads a Crystal Reports document for the named report, then either shows it in a window, prints
 * it or exports it to PDF. Carica does the work shared by all three public methods: it builds the
 * connection token and print parameters, parses the margins, has CrystalReportService load the
 * report into a new ReportDocument, and then sets the formula fields. ShowReport hands the
 * document to a viewer window that disposes it on close, while PrintReport and ExportReport
 * dispose it when done. Any exception inside them is logged through GlobalSettings.Log and turned
 * into false.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using VelroVel.ORM;
using VelroVel.Service.CrystalReport;

namespace Due_Report
{
    /// <summary>
    /// The desktop programs' report front: shows, prints and exports a report on the back office
    /// through CrystalReportService. formule are "Nome=Valore" pairs separated by ';' for the report's
    /// formula fields; margins are "top;bottom;left;right" in millimetres (0 = the report's own).
    /// Each call logs a failure and answers false.
    /// </summary>
    public class Due_ReportProcess
    {
        private ReportDocument Carica(string report, string server, string username, string password, string database, string whereValue, string formule, string marginiCommaSeparated)
        {
            var connessione = new DTOConnToken() { DatabaseName = database, Password = password, UserName = username, ServerName = server };
            // Margins starts as four zeros, so any margin the string leaves out, or that fails to
            // parse, stays 0.
            var parametri = new PrintReportParameter() { ReportName = report, RecordSelectionFormula = whereValue, Margins = new double[4] };
            // Example: "10;12" gives Margins {10, 12, 0, 0}, and "x;5" gives {0, 5, 0, 0} because
            // a failed TryParse writes 0. A null string throws here, and each caller catches that.
            string[] numeri = marginiCommaSeparated.Split(';');
            for (int i = 0; i < 4 && i < numeri.Length; i++)
            {
                double.TryParse(numeri[i], out parametri.Margins[i]);
            }
            var documento = new ReportDocument();
            new CrystalReportService(connessione).LoadReport(parametri, documento);
            // Example: "Titolo=Ordini;;Anno=2024" yields two pairs, with the empty entry dropped.
            // A null formule sets nothing.
            foreach (string coppia in (formule ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int uguale = coppia.IndexOf('=');
                // uguale > 0 needs a name before '=', so "=x" and pairs without '=' are skipped.
                // The name is trimmed, but the text after the first '=' is kept as is, so
                // "Nota=a=b" sets the text a=b.
                FormulaFieldDefinition formula = uguale > 0 ? documento.DataDefinition.FormulaFields[coppia.Substring(0, uguale).Trim()] : null;
                if (formula != null)
                {
                    formula.Text = coppia.Substring(uguale + 1);
                }
            }
            return documento;
        }

        /// <summary>Opens the preview window; true means it was opened.</summary>
        public bool ShowReport(string report, string server, string username, string password, string database, string whereValue, string formule, string marginiCommaSeparated)
        {
            try
            {
                ReportDocument documento = Carica(report, server, username, password, database, whereValue, formule, marginiCommaSeparated);
                var form = new Form { Text = documento.Name, Width = 800, Height = 600 };
                form.Controls.Add(new CrystalReportViewer { ReportSource = documento });
                // ShowReport returns while the window stays open, so the document has to live
                // until the window closes and is disposed here.
                form.Closed += (sender, e) =>
                {
                    documento.Dispose();
                    form.Dispose();
                };
                form.Show();
                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }

        /// <summary>cassettoCarta: the paper source number, empty for the report's own.</summary>
        public bool PrintReport(string report, string server, string username, string password, string database, string whereValue, string formule, string cassettoCarta, string marginiCommaSeparated, string printerName, int numCopie)
        {
            try
            {
                using (ReportDocument documento = Carica(report, server, username, password, database, whereValue, formule, marginiCommaSeparated))
                {
                    documento.PrintOptions.PrinterName = printerName ?? "";
                    // An empty or non-numeric cassettoCarta leaves the report's own paper source.
                    // A number is cast straight to PaperSource.
                    if (int.TryParse(cassettoCarta, out int cassetto))
                    {
                        documento.PrintOptions.PaperSource = (PaperSource)cassetto;
                    }
                    // Zero or negative copies print one copy. Copies are collated, and the start
                    // and end page are both passed as 0.
                    documento.PrintToPrinter(numCopie <= 0 ? 1 : numCopie, true, 0, 0);
                }
                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }

        public bool ExportReport(string report, string server, string username, string password, string database, string whereValue, string formule, string marginiCommaSeparated, string pdfFullName)
        {
            try
            {
                using (ReportDocument documento = Carica(report, server, username, password, database, whereValue, formule, marginiCommaSeparated))
                {
                    documento.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    documento.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    documento.ExportOptions.DestinationOptions = new DiskFileDestinationOptions { DiskFileName = pdfFullName };
                    documento.Export();
                }
                return true;
            }
            catch (Exception ex)
            {
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }
    }
}
