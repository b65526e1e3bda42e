/*
 * Runs Crystal Reports jobs through CrystalReportService. Direct printing and PDF export each take
 * one call. Preview loads the report into a ReportDocument and shows it in a non-modal window.
 */
using System.Runtime.InteropServices;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.DTO.Puntocassa;
using VelroVel.ORM;
using VelroVel.Service;
using VelroVel.Service.CrystalReport;

namespace NorvaLor
{
    /// <summary>
    /// Not exposed to COM; COM clients reach it through BribeRel.
    /// </summary>
    [ComVisible(false)]
    public class PrintReport
    {
        public void StampaReport(DTOConnToken connection, PrintReportParameter parametri)
        {
            // Each method builds a fresh CrystalReportService for the given connection.
            var c = new CrystalReportService(connection);
            c.PrintReportDirect(parametri);
        }

        public void EsportaReport(DTOConnToken connection, PrintReportParameter parametri, string pdfName)
        {
            var c = new CrystalReportService(connection);
            c.ExportReportToPdf(parametri, pdfName);
        }

        public void PreviewReport(DTOConnToken connection, PrintReportParameter parametri)
        {
            var V = new CrystalReportService(connection);
            var report = new ReportDocument();
            V.LoadReport(parametri, report);

            frmReportPreveview form = new frmReportPreveview(report);

            // From here the window owns the report. Both are disposed only when the window closes,
            // because Show returns at once and PreviewReport exits while the preview is still
            // open.
            form.Closed += (sender, e) =>
            {
                report.Dispose();
                form.Dispose();
            };

            form.Show();
        }
    }



}
