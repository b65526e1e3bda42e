// Stand-in for the report renderer's viewer control (CrystalDecisions.Windows.Forms): shows the
// report's lines (as Export writes them) in a read-only text box filling the control.
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox page;
        private object reportSource;

        public CrystalReportViewer()
        {
            page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = Color.White };
            Controls.Add(page);
            // The designer's layout comes from resources; without them the viewer fills its parent.
            Dock = DockStyle.Fill;
        }

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; } = "";
        public string ViewTimeSelectionFormula { get; set; } = "";
        public bool ShowRefreshButton { get; set; } = true;

        public object ReportSource
        {
            get => reportSource;
            set
            {
                reportSource = value;
                ShowPage(value as ReportDocument);
            }
        }

        public void RefreshReport()
        {
            ShowPage(reportSource as ReportDocument);
        }

        private void ShowPage(ReportDocument report)
        {
            page.Text = report == null || !report.IsLoaded ? "" : string.Join(Environment.NewLine, ReportPages.Lines(report, SelectionFormula));
            page.Select(0, 0);
        }
    }
}
