namespace Velrovel.Forms
{
    partial class DueStampaControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpRadio = new System.Windows.Forms.GroupBox();
            this.btnConfiguraMail = new System.Windows.Forms.Button();
            this.radioMail = new System.Windows.Forms.RadioButton();
            this.radioPdf = new System.Windows.Forms.RadioButton();
            this.radioAnteprima = new System.Windows.Forms.RadioButton();
            this.radioStampa = new System.Windows.Forms.RadioButton();
            this.cbbreport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCopie = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbprinter = new System.Windows.Forms.ComboBox();
            this.btnStampa = new DueButton();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.btnConfiguraMail2 = new DueButton();
            this.btnInviaMail = new DueButton();
            this.cmdPdf = new DueButton();
            this.cmdMostraAnteprima = new DueButton();
            this.cmdStampa = new DueButton();
            this.grpRadio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCopie)).BeginInit();
            this.grpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRadio
            // 
            this.grpRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRadio.Controls.Add(this.btnConfiguraMail);
            this.grpRadio.Controls.Add(this.radioMail);
            this.grpRadio.Controls.Add(this.radioPdf);
            this.grpRadio.Controls.Add(this.radioAnteprima);
            this.grpRadio.Controls.Add(this.radioStampa);
            this.grpRadio.Location = new System.Drawing.Point(13, 34);
            this.grpRadio.Name = "grpRadio";
            this.grpRadio.Size = new System.Drawing.Size(278, 89);
            this.grpRadio.TabIndex = 0;
            this.grpRadio.TabStop = false;
            // 
            // btnConfiguraMail
            // 
            this.btnConfiguraMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfiguraMail.Location = new System.Drawing.Point(237, 62);
            this.btnConfiguraMail.Name = "btnConfiguraMail";
            this.btnConfiguraMail.Size = new System.Drawing.Size(33, 22);
            this.btnConfiguraMail.TabIndex = 4;
            this.btnConfiguraMail.Text = "...";
            this.btnConfiguraMail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConfiguraMail.UseVisualStyleBackColor = true;
            this.btnConfiguraMail.Click += new System.EventHandler(this.btnConfiguraMail_Click);
            // 
            // radioMail
            // 
            this.radioMail.AutoSize = true;
            this.radioMail.Location = new System.Drawing.Point(7, 65);
            this.radioMail.Name = "radioMail";
            this.radioMail.Size = new System.Drawing.Size(70, 17);
            this.radioMail.TabIndex = 3;
            this.radioMail.Text = "Invia Mail";
            this.radioMail.UseVisualStyleBackColor = true;
            // 
            // radioPdf
            // 
            this.radioPdf.AutoSize = true;
            this.radioPdf.Location = new System.Drawing.Point(7, 46);
            this.radioPdf.Name = "radioPdf";
            this.radioPdf.Size = new System.Drawing.Size(96, 17);
            this.radioPdf.TabIndex = 2;
            this.radioPdf.Text = "Esporta in PDF";
            this.radioPdf.UseVisualStyleBackColor = true;
            // 
            // radioAnteprima
            // 
            this.radioAnteprima.AutoSize = true;
            this.radioAnteprima.Location = new System.Drawing.Point(7, 27);
            this.radioAnteprima.Name = "radioAnteprima";
            this.radioAnteprima.Size = new System.Drawing.Size(107, 17);
            this.radioAnteprima.TabIndex = 1;
            this.radioAnteprima.Text = "Mostra Anteprima";
            this.radioAnteprima.UseVisualStyleBackColor = true;
            // 
            // radioStampa
            // 
            this.radioStampa.AutoSize = true;
            this.radioStampa.Checked = true;
            this.radioStampa.Location = new System.Drawing.Point(7, 9);
            this.radioStampa.Name = "radioStampa";
            this.radioStampa.Size = new System.Drawing.Size(61, 17);
            this.radioStampa.TabIndex = 0;
            this.radioStampa.TabStop = true;
            this.radioStampa.Text = "Stampa";
            this.radioStampa.UseVisualStyleBackColor = true;
            // 
            // cbbreport
            // 
            this.cbbreport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbreport.FormattingEnabled = true;
            this.cbbreport.Location = new System.Drawing.Point(13, 141);
            this.cbbreport.Name = "cbbreport";
            this.cbbreport.Size = new System.Drawing.Size(231, 21);
            this.cbbreport.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Report:";
            // 
            // txtCopie
            // 
            this.txtCopie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCopie.Location = new System.Drawing.Point(250, 142);
            this.txtCopie.Name = "txtCopie";
            this.txtCopie.Size = new System.Drawing.Size(41, 20);
            this.txtCopie.TabIndex = 4;
            this.txtCopie.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(247, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Copie:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Stampante:";
            // 
            // cbbprinter
            // 
            this.cbbprinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbprinter.FormattingEnabled = true;
            this.cbbprinter.Location = new System.Drawing.Point(13, 179);
            this.cbbprinter.Name = "cbbprinter";
            this.cbbprinter.Size = new System.Drawing.Size(278, 21);
            this.cbbprinter.TabIndex = 6;
            // 
            // btnStampa
            // 
            this.btnStampa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStampa.Caption = "Stampa";
            this.btnStampa.Icon = Due_FrmExtend.iconeDue.icoDue_ModificaDoc;
            this.btnStampa.Location = new System.Drawing.Point(13, 4);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(279, 33);
            this.btnStampa.TabIndex = 8;
            // 
            // grpButtons
            // 
            this.grpButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpButtons.Controls.Add(this.btnConfiguraMail2);
            this.grpButtons.Controls.Add(this.btnInviaMail);
            this.grpButtons.Controls.Add(this.cmdPdf);
            this.grpButtons.Controls.Add(this.cmdMostraAnteprima);
            this.grpButtons.Controls.Add(this.cmdStampa);
            this.grpButtons.Location = new System.Drawing.Point(13, 4);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(278, 118);
            this.grpButtons.TabIndex = 9;
            this.grpButtons.TabStop = false;
            // 
            // btnConfiguraMail2
            // 
            this.btnConfiguraMail2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfiguraMail2.Caption = "...";
            this.btnConfiguraMail2.Icon = Due_FrmExtend.iconeDue.icoDue_Nessuna;
            this.btnConfiguraMail2.Location = new System.Drawing.Point(247, 88);
            this.btnConfiguraMail2.Name = "btnConfiguraMail2";
            this.btnConfiguraMail2.Size = new System.Drawing.Size(27, 24);
            this.btnConfiguraMail2.TabIndex = 4;
            this.btnConfiguraMail2.Click += new ButtonClick(this.btnConfiguraMail2_Click);
            // 
            // btnInviaMail
            // 
            this.btnInviaMail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInviaMail.Caption = "Invia mail";
            this.btnInviaMail.Icon = Due_FrmExtend.iconeDue.icoDue_Mail;
            this.btnInviaMail.Location = new System.Drawing.Point(6, 88);
            this.btnInviaMail.Name = "btnInviaMail";
            this.btnInviaMail.Size = new System.Drawing.Size(236, 24);
            this.btnInviaMail.TabIndex = 3;
            this.btnInviaMail.Click += new ButtonClick(this.btnInviaMail_Click);
            // 
            // cmdPdf
            // 
            this.cmdPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPdf.Caption = "Esporta in pdf";
            this.cmdPdf.Icon = Due_FrmExtend.iconeDue.icoDue_Adobe;
            this.cmdPdf.Location = new System.Drawing.Point(6, 62);
            this.cmdPdf.Name = "cmdPdf";
            this.cmdPdf.Size = new System.Drawing.Size(268, 24);
            this.cmdPdf.TabIndex = 2;
            this.cmdPdf.Click += new ButtonClick(this.cmdPdf_Click);
            // 
            // cmdMostraAnteprima
            // 
            this.cmdMostraAnteprima.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMostraAnteprima.Caption = "Mostra Anteprima";
            this.cmdMostraAnteprima.Icon = Due_FrmExtend.iconeDue.icoDue_AnteprimaStampa;
            this.cmdMostraAnteprima.Location = new System.Drawing.Point(6, 35);
            this.cmdMostraAnteprima.Name = "cmdMostraAnteprima";
            this.cmdMostraAnteprima.Size = new System.Drawing.Size(268, 24);
            this.cmdMostraAnteprima.TabIndex = 1;
            this.cmdMostraAnteprima.Click += new ButtonClick(this.cmdMostraAnteprima_Click);
            // 
            // cmdStampa
            // 
            this.cmdStampa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStampa.Caption = "Stampa";
            this.cmdStampa.Icon = Due_FrmExtend.iconeDue.icoDue_ModificaDoc;
            this.cmdStampa.Location = new System.Drawing.Point(6, 9);
            this.cmdStampa.Name = "cmdStampa";
            this.cmdStampa.Size = new System.Drawing.Size(268, 24);
            this.cmdStampa.TabIndex = 0;
            this.cmdStampa.Click += new ButtonClick(this.cmdStampa_Click);
            // 
            // DueStampaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnStampa);
            this.Controls.Add(this.cbbreport);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbbprinter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCopie);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpRadio);
            this.Controls.Add(this.grpButtons);
            this.Name = "DueStampaControl";
            this.Size = new System.Drawing.Size(302, 211);
            this.grpRadio.ResumeLayout(false);
            this.grpRadio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCopie)).EndInit();
            this.grpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.GroupBox grpRadio;
        protected System.Windows.Forms.RadioButton radioPdf;
        protected System.Windows.Forms.RadioButton radioAnteprima;
        protected System.Windows.Forms.RadioButton radioStampa;
        protected System.Windows.Forms.ComboBox cbbreport;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.NumericUpDown txtCopie;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.ComboBox cbbprinter;
        protected System.Windows.Forms.Button btnConfiguraMail;
        protected System.Windows.Forms.RadioButton radioMail;
        protected DueButton btnStampa;
        protected System.Windows.Forms.GroupBox grpButtons;
        protected DueButton btnConfiguraMail2;
        protected DueButton btnInviaMail;
        protected DueButton cmdPdf;
        protected DueButton cmdMostraAnteprima;
        protected DueButton cmdStampa;
    }
}
