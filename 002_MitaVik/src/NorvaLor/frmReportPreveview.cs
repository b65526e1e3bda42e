/*
 * Windows Forms window that fills itself with a Crystal Reports viewer, displays the report passed
 * to its constructor, and brings itself to the front when loaded.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace NorvaLor
{
    /// <summary>
    /// Summary description for frmReportPreveview.
    /// </summary>
    public class frmReportPreveview : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public frmReportPreveview()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.FrmReportPreveview_Load);
        }

        private void FrmReportPreveview_Load(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the viewer exists before its source is
        /// set and refreshed.
        /// </summary>
        public frmReportPreveview(ReportDocument report) : this()
        {
            this.crystalReportViewer1.ReportSource = report;
            this.crystalReportViewer1.RefreshReport();
        }


        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1008, 729);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // frmReportPreveview
            // 



            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmReportPreveview";

            this.ResumeLayout(false);
        }
    }
}
