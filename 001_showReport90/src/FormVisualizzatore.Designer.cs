namespace showReport90
{
    public partial class FormVisualizzatore
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #region Vb.NET Converted Code 
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) 
        {
            if (disposing && this.components != null) 
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing) Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
        }

        [System.Diagnostics.DebuggerStepThrough] 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVisualizzatore));
            this.myCrystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.TimerKill = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // myCrystalReportViewer
            // 
            this.myCrystalReportViewer.ActiveViewIndex = -1;
            this.myCrystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myCrystalReportViewer.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.myCrystalReportViewer, "myCrystalReportViewer");
            this.myCrystalReportViewer.Name = "myCrystalReportViewer";
            this.myCrystalReportViewer.SelectionFormula = "";
            this.myCrystalReportViewer.ViewTimeSelectionFormula = "";
            // 
            // TimerKill
            // 
            this.TimerKill.Enabled = true;
            this.TimerKill.Interval = 2000;
            // 
            // FormVisualizzatore
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.myCrystalReportViewer);
            this.Name = "FormVisualizzatore";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        
        #endregion 
        
        internal virtual System.Windows.Forms.Timer TimerKill
        {
            get
            {
                return this._TimerKill;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                System.EventHandler eventHandler = this.TimerKill_Tick;
                if ((this._TimerKill != null))
                {
                    this._TimerKill.Tick -= eventHandler;
                }
                this._TimerKill = value;
                if ((this._TimerKill != null))
                {
                    this._TimerKill.Tick += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Timer _TimerKill;
        
        private CrystalDecisions.Windows.Forms.CrystalReportViewer myCrystalReportViewer
        {
            get
            {
                return this._myCrystalReportViewer;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                System.EventHandler eventHandler = this.myCrystalReportViewer_Load;
                if ((this._myCrystalReportViewer != null))
                {
                    this._myCrystalReportViewer.Load -= eventHandler;
                }
                this._myCrystalReportViewer = value;
                if ((this._myCrystalReportViewer != null))
                {
                    this._myCrystalReportViewer.Load += eventHandler;
                }
            }
        }
        private CrystalDecisions.Windows.Forms.CrystalReportViewer _myCrystalReportViewer;
    }
}
