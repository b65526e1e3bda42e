namespace GestioneAccontiCliente
{
    partial class frmRicercaCliente
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            VelroVel.DTO.DTORicercaCliente dtoRicercaCliente1 = new VelroVel.DTO.DTORicercaCliente();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRicercaCliente));
            this.dueSplitContainer1 = new Velrovel.Forms.DueSplitContainer();
            this.btnNuovoCliente = new Velrovel.Forms.DueButton();
            this.btnElimina = new Velrovel.Forms.DueButton();
            this.btnModifica = new Velrovel.Forms.DueButton();
            this.ricercaCliente1 = new Velrovel.Forms.ExtendedControls.RicercaCliente();
            this.rptCli = new Velrovel.Forms.DueReportControl();
            ((System.ComponentModel.ISupportInitialize)(this.pctIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dueSplitContainer1)).BeginInit();
            this.dueSplitContainer1.Panel1.SuspendLayout();
            this.dueSplitContainer1.Panel2.SuspendLayout();
            this.dueSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rptCli)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConferma
            // 
            this.btnConferma.Location = new System.Drawing.Point(587, 465);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(5, 465);
            // 
            // lblCaption
            // 
            this.lblCaption.Size = new System.Drawing.Size(91, 13);
            this.lblCaption.Text = "Ricerca Cliente";
            // 
            // lblDivider
            // 
            this.lblDivider.Size = new System.Drawing.Size(693, 2);
            // 
            // dueSplitContainer1
            // 
            this.dueSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dueSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.dueSplitContainer1.IsSplitterFixed = true;
            this.dueSplitContainer1.Location = new System.Drawing.Point(5, 67);
            this.dueSplitContainer1.Name = "dueSplitContainer1";
            // 
            // dueSplitContainer1.Panel1
            // 
            this.dueSplitContainer1.Panel1.Controls.Add(this.btnNuovoCliente);
            this.dueSplitContainer1.Panel1.Controls.Add(this.btnElimina);
            this.dueSplitContainer1.Panel1.Controls.Add(this.btnModifica);
            this.dueSplitContainer1.Panel1.Controls.Add(this.ricercaCliente1);
            // 
            // dueSplitContainer1.Panel2
            // 
            this.dueSplitContainer1.Panel2.Controls.Add(this.rptCli);
            this.dueSplitContainer1.Size = new System.Drawing.Size(686, 392);
            this.dueSplitContainer1.SplitterDistance = 241;
            this.dueSplitContainer1.TabIndex = 7;
            // 
            // btnNuovoCliente
            // 
            this.btnNuovoCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNuovoCliente.Caption = "Nuovo";
            this.btnNuovoCliente.Icon = Due_FrmExtend.iconeDue.icoDue_Nuovo;
            this.btnNuovoCliente.Location = new System.Drawing.Point(5, 327);
            this.btnNuovoCliente.Name = "btnNuovoCliente";
            this.btnNuovoCliente.Size = new System.Drawing.Size(110, 23);
            this.btnNuovoCliente.TabIndex = 3;
            // 
            // btnElimina
            // 
            this.btnElimina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnElimina.Caption = "Elimina";
            this.btnElimina.Icon = Due_FrmExtend.iconeDue.icoDue_Elimina;
            this.btnElimina.Location = new System.Drawing.Point(123, 356);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(112, 23);
            this.btnElimina.TabIndex = 2;
            this.btnElimina.Click += new Velrovel.Forms.ButtonClick(this.btnElimina_Click);
            // 
            // btnModifica
            // 
            this.btnModifica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModifica.Caption = "Modifica";
            this.btnModifica.Icon = Due_FrmExtend.iconeDue.icoDue_Modifica;
            this.btnModifica.Location = new System.Drawing.Point(123, 327);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new System.Drawing.Size(112, 23);
            this.btnModifica.TabIndex = 1;
            this.btnModifica.Click += new Velrovel.Forms.ButtonClick(this.btnModifica_Click);
            // 
            // ricercaCliente1
            // 
            this.ricercaCliente1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dtoRicercaCliente1.CAP = null;
            dtoRicercaCliente1.CodiceCliente = null;
            dtoRicercaCliente1.CodiceFidelity = null;
            dtoRicercaCliente1.Indirizzo = null;
            dtoRicercaCliente1.IsCliente = false;
            dtoRicercaCliente1.IsContatto = false;
            dtoRicercaCliente1.IsFornitore = false;
            dtoRicercaCliente1.isRicercaInProfiliAttivi = true;
            dtoRicercaCliente1.Mail = null;
            dtoRicercaCliente1.Nazione = null;
            dtoRicercaCliente1.PartitaIVA = null;
            dtoRicercaCliente1.Provincia = null;
            dtoRicercaCliente1.RagioneSociale1 = null;
            dtoRicercaCliente1.RagioneSociale2 = null;
            dtoRicercaCliente1.Telefono = null;
            this.ricercaCliente1.DTO = dtoRicercaCliente1;
            this.ricercaCliente1.Location = new System.Drawing.Point(1, 0);
            this.ricercaCliente1.Name = "ricercaCliente1";
            this.ricercaCliente1.Size = new System.Drawing.Size(237, 324);
            this.ricercaCliente1.TabIndex = 0;
            // 
            // rptCli
            // 
            this.rptCli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptCli.ColonnaCheckBox = -1;
            this.rptCli.Location = new System.Drawing.Point(3, 0);
            this.rptCli.Name = "rptCli";
            this.rptCli.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("rptCli.OcxState")));
            this.rptCli.Size = new System.Drawing.Size(435, 392);
            this.rptCli.TabIndex = 0;
            // 
            // frmRicercaCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 493);
            this.Controls.Add(this.dueSplitContainer1);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimumSize = new System.Drawing.Size(560, 513);
            this.Name = "frmRicercaCliente";
            this.Picture = Due_FrmExtend.iconeDue.icoDue_Clienti;
            this.Text = "Ricerca Cliente";
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.lblDivider, 0);
            this.Controls.SetChildIndex(this.lblDescrizione, 0);
            this.Controls.SetChildIndex(this.pctIcon, 0);
            this.Controls.SetChildIndex(this.btnConferma, 0);
            this.Controls.SetChildIndex(this.btnAnnulla, 0);
            this.Controls.SetChildIndex(this.dueSplitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctIcon)).EndInit();
            this.dueSplitContainer1.Panel1.ResumeLayout(false);
            this.dueSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dueSplitContainer1)).EndInit();
            this.dueSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rptCli)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Velrovel.Forms.DueSplitContainer dueSplitContainer1;
        private Velrovel.Forms.ExtendedControls.RicercaCliente ricercaCliente1;
        private Velrovel.Forms.DueReportControl rptCli;
        private Velrovel.Forms.DueButton btnElimina;
        private Velrovel.Forms.DueButton btnModifica;
        private Velrovel.Forms.DueButton btnNuovoCliente;
    }
}
