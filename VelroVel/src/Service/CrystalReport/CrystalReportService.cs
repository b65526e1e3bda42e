/*
 * Loads a Crystal Reports file, points each of its tables at the configured database, and applies
 * the record selection and optional margins. It then either sends the report to a printer or
 * exports it to PDF. LoadReport is the shared step that both output methods call on a
 * ReportDocument, which they dispose of afterwards.
 */
using System;
using System.IO;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using VelroVel.ORM;

namespace VelroVel.Service.CrystalReport
{
    /// <summary>
    /// Loads the suite's reports (a name without folder is looked up in Reports beside the
    /// program), logs their tables on to the database and prints them.
    /// </summary>
    public class CrystalReportService
    {
        private readonly DTOConnToken _connessione;

        public CrystalReportService() : this(null)
        {
        }

        public CrystalReportService(DTOConnToken connessione)
        {
            // Without an explicit connection the back-office connection from GlobalSettings is
            // used; if that is null too, the report keeps its stored logon.
            _connessione = connessione ?? GlobalSettings.ConnStringBackoffice;
        }

        public void PrintReportDirect(PrintReportParameter parametri)
        {
            using (var report = new ReportDocument())
            {
                LoadReport(parametri, report);
                report.PrintOptions.PrinterName = parametri.PrinterName ?? "";
                // At least one copy is printed even when NumberOfCopies is 0 or negative; copies
                // are collated, and pages 0 to 0 print the whole report.
                report.PrintToPrinter(Math.Max(1, parametri.NumberOfCopies), true, 0, 0);
            }
        }

        /// <summary>Writes the report as a PDF file.</summary>
        public void ExportReportToPdf(PrintReportParameter parametri, string pdfName)
        {
            using (var report = new ReportDocument())
            {
                LoadReport(parametri, report);
                report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                report.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                report.ExportOptions.DestinationOptions = new DiskFileDestinationOptions { DiskFileName = pdfName };
                report.Export();
            }
        }

        public void LoadReport(PrintReportParameter parametri, ReportDocument report)
        {
            string file = parametri.ReportName ?? "";
            if (!Path.IsPathRooted(file))
            {
                // Relative names resolve under Reports in the program folder, so Conto.rpt becomes
                // BaseDirectory\Reports\Conto.rpt.
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", file);
            }
            report.Load(file);
            if (_connessione != null)
            {
                foreach (Table tabella in report.Database.Tables)
                {
                    var logOn = tabella.LogOnInfo;
                    logOn.ConnectionInfo.ServerName = _connessione.ServerName;
                    logOn.ConnectionInfo.DatabaseName = _connessione.DatabaseName;
                    logOn.ConnectionInfo.UserID = _connessione.UserName;
                    logOn.ConnectionInfo.Password = _connessione.Password;
                    // The edited logon takes effect only once it is applied back to the table.
                    tabella.ApplyLogOnInfo(logOn);
                }
            }
            // An empty formula keeps the selection saved in the report.
            if (!string.IsNullOrEmpty(parametri.RecordSelectionFormula))
            {
                report.RecordSelectionFormula = parametri.RecordSelectionFormula;
            }
            // Margins are applied only when one is above zero, so all zeros keep the report's own.
            if (parametri.Margins != null && parametri.Margins.Any(m => m > 0))
            {
                report.PrintOptions.ApplyPageMargins(new PageMargins
                {
                    topMargin = Twips(parametri.Margins, 0),
                    bottomMargin = Twips(parametri.Margins, 1),
                    leftMargin = Twips(parametri.Margins, 2),
                    rightMargin = Twips(parametri.Margins, 3),
                });
            }
        }

        private static int Twips(double[] margini, int i)
        {
            // Converts millimetres to twips (1440 per inch, 25.4 mm per inch) and rounds: 10 mm
            // gives 566.9, so 567, and a missing entry counts as 0.
            return margini.Length > i ? (int)Math.Round(margini[i] * 1440 / 25.4) : 0;
        }
    }
}
