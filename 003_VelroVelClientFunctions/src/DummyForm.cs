/*
 * Hosts a single report-grid ActiveX control on an otherwise empty form. The designer method
 * creates the control, restores its saved control state from the form's resources and adds it to
 * the form. These steps run between BeginInit/EndInit and between SuspendLayout/ResumeLayout.
 */
using AxXtremeReportControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelroVel.ClientFunctions
{
    public class DummyForm : Form
    {


        private IContainer components;
        private AxReportControl axReportControl1;

        public DummyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes designer components only when disposing is true, meaning an explicit Dispose
        /// rather than finalization, then lets the base form release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DummyForm));
            this.axReportControl1 = new AxXtremeReportControl.AxReportControl();
            ((System.ComponentModel.ISupportInitialize)(this.axReportControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // axReportControl1
            // 
            this.axReportControl1.Location = new System.Drawing.Point(1, 13);
            this.axReportControl1.Name = "axReportControl1";
            this.axReportControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axReportControl1.OcxState")));
            this.axReportControl1.Size = new System.Drawing.Size(100, 50);
            this.axReportControl1.TabIndex = 0;
            // 
            // DummyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.axReportControl1);
            this.Name = "DummyForm";
            this.Text = "DummyForm";
            ((System.ComponentModel.ISupportInitialize)(this.axReportControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
