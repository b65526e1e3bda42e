namespace GestioneAccontiCliente
{
    partial class cntrCliente
    {
        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pickDate
            // 
            this.pickDate.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pickDate.Location = new System.Drawing.Point(281, 1);
            this.pickDate.Size = new System.Drawing.Size(23, 22);
            // 
            // btnCanc
            // 
            this.btnCanc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnCanc.Location = new System.Drawing.Point(301, 1);
            this.btnCanc.Size = new System.Drawing.Size(23, 22);
            // 
            // txtValore
            // 
            this.txtValore.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtValore.Size = new System.Drawing.Size(222, 20);
            // 
            // lblCaption
            // 
            this.lblCaption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblCaption.Size = new System.Drawing.Size(47, 17);
            this.lblCaption.Text = "";
            // 
            // cntrCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Name = "cntrCliente";
            this.Size = new System.Drawing.Size(327, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
