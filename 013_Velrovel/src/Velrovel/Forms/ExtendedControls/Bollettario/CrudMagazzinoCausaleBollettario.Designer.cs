namespace Velrovel.Forms.ExtendedControls.Bollettario
{
    partial class CrudMagazzinoCausaleBollettario
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbbMagazzino = new System.Windows.Forms.ComboBox();
            this.cbbCausale = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbBollettario = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.label1);
            this.grpButtons.Controls.Add(this.cbbMagazzino);
            this.grpButtons.Controls.Add(this.cbbBollettario);
            this.grpButtons.Controls.Add(this.label3);
            this.grpButtons.Controls.Add(this.label2);
            this.grpButtons.Controls.Add(this.cbbCausale);            
            this.grpButtons.Location = new System.Drawing.Point(0, 0);
            this.grpButtons.Size = new System.Drawing.Size(820, 89);
            this.grpButtons.Controls.SetChildIndex(this.btnNuovo, 0);
            this.grpButtons.Controls.SetChildIndex(this.cbbCausale, 0);
            this.grpButtons.Controls.SetChildIndex(this.label2, 0);
            this.grpButtons.Controls.SetChildIndex(this.btnElimina, 0);
            this.grpButtons.Controls.SetChildIndex(this.btnAggiorna, 0);
            this.grpButtons.Controls.SetChildIndex(this.label3, 0);
            this.grpButtons.Controls.SetChildIndex(this.cbbBollettario, 0);
            this.grpButtons.Controls.SetChildIndex(this.cbbMagazzino, 0);
            this.grpButtons.Controls.SetChildIndex(this.label1, 0);
            this.btnNuovo.Location = new System.Drawing.Point(308, 52);
            this.btnAggiorna.Location = new System.Drawing.Point(481, 52);
            this.btnElimina.Location = new System.Drawing.Point(654, 52);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(311, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Magazzino";
            // 
            // cbbMagazzino
            // 
            this.cbbMagazzino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbMagazzino.FormattingEnabled = true;
            this.cbbMagazzino.Location = new System.Drawing.Point(308, 25);
            this.cbbMagazzino.Name = "cbbMagazzino";
            this.cbbMagazzino.Size = new System.Drawing.Size(165, 21);
            this.cbbMagazzino.TabIndex = 2;
            // 
            // cbbCausale
            // 
            this.cbbCausale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbCausale.FormattingEnabled = true;
            this.cbbCausale.Location = new System.Drawing.Point(481, 25);
            this.cbbCausale.Name = "cbbCausale";
            this.cbbCausale.Size = new System.Drawing.Size(165, 21);
            this.cbbCausale.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(484, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Causale";
            // 
            // cbbBollettario
            // 
            this.cbbBollettario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbBollettario.FormattingEnabled = true;
            this.cbbBollettario.Location = new System.Drawing.Point(654, 25);
            this.cbbBollettario.Name = "cbbBollettario";
            this.cbbBollettario.Size = new System.Drawing.Size(166, 21);
            this.cbbBollettario.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(657, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Bollettario";
            // 
            // CrudMagazzinoCausaleBollettario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CrudMagazzinoCausaleBollettario";
            this.Size = new System.Drawing.Size(820, 89);
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbMagazzino;
        private System.Windows.Forms.ComboBox cbbCausale;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbbBollettario;
        private System.Windows.Forms.Label label3;
    }
}
