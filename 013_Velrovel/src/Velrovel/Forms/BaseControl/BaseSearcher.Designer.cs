using System.Drawing;
using System.Windows.Forms;

namespace Velrovel.Forms.BaseControl
{
    public abstract partial class BaseSearcher
    {
        private System.ComponentModel.IContainer components;
        protected DueButton pickDate;
        protected DueButton btnCanc;
        protected MaskedTextBox txtValore;
        protected Label lblCaption;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pickDate = new DueButton();
            this.btnCanc = new DueButton();
            this.txtValore = new MaskedTextBox();
            this.lblCaption = new Label();
            this.SuspendLayout();
            // 
            // pickDate
            // 
            this.pickDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pickDate.Caption = null;
            this.pickDate.Icon = Due_FrmExtend.iconeDue.icoDue_Ricerca;
            this.pickDate.Location = new Point(277, 1);
            this.pickDate.Margin = new Padding(4, 5, 4, 5);
            this.pickDate.Name = "pickDate";
            this.pickDate.Size = new Size(22, 20);
            this.pickDate.TabIndex = 7;
            // 
            // btnCanc
            // 
            this.btnCanc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCanc.Caption = null;
            this.btnCanc.Icon = Due_FrmExtend.iconeDue.icoDue_PulisciCampi;
            this.btnCanc.Location = new Point(298, 1);
            this.btnCanc.Margin = new Padding(4, 5, 4, 5);
            this.btnCanc.Name = "btnCanc";
            this.btnCanc.Size = new Size(23, 20);
            this.btnCanc.TabIndex = 6;
            this.btnCanc.Click += this.btnCanc_Click;
            // 
            // txtValore
            // 
            this.txtValore.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtValore.BackColor = Color.White;
            this.txtValore.Location = new Point(58, 1);
            this.txtValore.Name = "txtValore";
            this.txtValore.Size = new Size(219, 20);
            this.txtValore.TabIndex = 5;
            this.txtValore.ValidatingType = typeof(System.DateTime);
            // 
            // lblCaption
            // 
            this.lblCaption.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCaption.Location = new Point(6, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(47, 15);
            this.lblCaption.TabIndex = 4;
            this.lblCaption.Text = "label1";
            this.lblCaption.TextAlign = ContentAlignment.MiddleRight;
            // 
            // BaseSearcher
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pickDate);
            this.Controls.Add(this.btnCanc);
            this.Controls.Add(this.txtValore);
            this.Controls.Add(this.lblCaption);
            this.Name = "BaseSearcher";
            this.Size = new Size(324, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
