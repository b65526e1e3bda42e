namespace Cubo
{
    partial class Statistiche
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statistiche));
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.dtp1 = new System.Windows.Forms.DateTimePicker();
            this.dtp2 = new System.Windows.Forms.DateTimePicker();
            this.button3 = new System.Windows.Forms.Button();
            this.cmdPersonalizzatoIncassi1 = new System.Windows.Forms.Button();
            this.cmdPersonalizzatoVendite1 = new System.Windows.Forms.Button();
            this.bIncassiPeriodoExcel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbMagazzino = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWait = new System.Windows.Forms.Label();
            this.lVersion = new System.Windows.Forms.Label();
            this.tabStatistiche = new System.Windows.Forms.TabControl();
            this.tabPageStandard = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.lbPietanze = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.tabPagePersonalizzate = new System.Windows.Forms.TabPage();
            this.tabPageExcel = new System.Windows.Forms.TabPage();
            this.lbCasse = new System.Windows.Forms.ListBox();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tabStatistiche.SuspendLayout();
            this.tabPageStandard.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPagePersonalizzate.SuspendLayout();
            this.tabPageExcel.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(29, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(177, 55);
            this.button1.TabIndex = 0;
            this.button1.Text = "Mostra vendite nel periodo";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.cmdShowVendite);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(214, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(280, 36);
            this.label2.TabIndex = 3;
            this.label2.Text = "Statistiche avanzate";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "Dal giorno";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(399, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 23);
            this.label4.TabIndex = 5;
            this.label4.Text = "Al giorno";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(211, 18);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(177, 55);
            this.button2.TabIndex = 6;
            this.button2.Text = "Mostra incassi nel periodo";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.cmdShowIncassi);
            // 
            // dtp1
            // 
            this.dtp1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtp1.Location = new System.Drawing.Point(123, 83);
            this.dtp1.Name = "dtp1";
            this.dtp1.Size = new System.Drawing.Size(247, 27);
            this.dtp1.TabIndex = 7;
            // 
            // dtp2
            // 
            this.dtp2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtp2.Location = new System.Drawing.Point(501, 83);
            this.dtp2.Name = "dtp2";
            this.dtp2.Size = new System.Drawing.Size(247, 27);
            this.dtp2.TabIndex = 8;
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(689, 449);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(76, 26);
            this.button3.TabIndex = 9;
            this.button3.Text = "Chiudi";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.cmdExit);
            // 
            // cmdPersonalizzatoIncassi1
            // 
            this.cmdPersonalizzatoIncassi1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmdPersonalizzatoIncassi1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPersonalizzatoIncassi1.Location = new System.Drawing.Point(189, 6);
            this.cmdPersonalizzatoIncassi1.Name = "cmdPersonalizzatoIncassi1";
            this.cmdPersonalizzatoIncassi1.Size = new System.Drawing.Size(177, 55);
            this.cmdPersonalizzatoIncassi1.TabIndex = 11;
            this.cmdPersonalizzatoIncassi1.Text = "Mostra vendite solo per ora";
            this.cmdPersonalizzatoIncassi1.UseVisualStyleBackColor = false;
            this.cmdPersonalizzatoIncassi1.Visible = false;
            this.cmdPersonalizzatoIncassi1.Click += new System.EventHandler(this.cmdPersonalizzatoIncassi1_Click);
            // 
            // cmdPersonalizzatoVendite1
            // 
            this.cmdPersonalizzatoVendite1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cmdPersonalizzatoVendite1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPersonalizzatoVendite1.Location = new System.Drawing.Point(6, 6);
            this.cmdPersonalizzatoVendite1.Name = "cmdPersonalizzatoVendite1";
            this.cmdPersonalizzatoVendite1.Size = new System.Drawing.Size(177, 55);
            this.cmdPersonalizzatoVendite1.TabIndex = 10;
            this.cmdPersonalizzatoVendite1.Text = "Mostra vendite solo per giorno";
            this.cmdPersonalizzatoVendite1.UseVisualStyleBackColor = false;
            this.cmdPersonalizzatoVendite1.Visible = false;
            this.cmdPersonalizzatoVendite1.Click += new System.EventHandler(this.cmdPersonalizzatoVendite1_Click);
            // 
            // bIncassiPeriodoExcel
            // 
            this.bIncassiPeriodoExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.bIncassiPeriodoExcel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bIncassiPeriodoExcel.Location = new System.Drawing.Point(201, 29);
            this.bIncassiPeriodoExcel.Name = "bIncassiPeriodoExcel";
            this.bIncassiPeriodoExcel.Size = new System.Drawing.Size(177, 93);
            this.bIncassiPeriodoExcel.TabIndex = 12;
            this.bIncassiPeriodoExcel.Text = "Confronta incassi nel periodo [Excel]";
            this.toolTip1.SetToolTip(this.bIncassiPeriodoExcel, "Viene confrontato il periodo selezionato con lo stesso periodo dell'anno precedente.");
            this.bIncassiPeriodoExcel.UseVisualStyleBackColor = false;
            this.bIncassiPeriodoExcel.Click += new System.EventHandler(this.bIncassiPeriodoExcel_Click);
            // 
            // cbMagazzino
            // 
            this.cbMagazzino.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMagazzino.FormattingEnabled = true;
            this.cbMagazzino.Location = new System.Drawing.Point(13, 34);
            this.cbMagazzino.Name = "cbMagazzino";
            this.cbMagazzino.Size = new System.Drawing.Size(175, 27);
            this.cbMagazzino.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 23);
            this.label1.TabIndex = 15;
            this.label1.Text = "Magazzino";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 23);
            this.label5.TabIndex = 16;
            this.label5.Text = "Cassa:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.lbCasse);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.bIncassiPeriodoExcel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbMagazzino);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 243);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // lblWait
            // 
            this.lblWait.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWait.Location = new System.Drawing.Point(12, 56);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(776, 390);
            this.lblWait.TabIndex = 18;
            this.lblWait.Text = "Elaborazione in corso...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWait.Visible = false;
            // 
            // lVersion
            // 
            this.lVersion.AutoSize = true;
            this.lVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lVersion.Location = new System.Drawing.Point(12, 465);
            this.lVersion.Name = "lVersion";
            this.lVersion.Size = new System.Drawing.Size(52, 13);
            this.lVersion.TabIndex = 21;
            this.lVersion.Text = "v x.x.x.x";
            // 
            // tabStatistiche
            // 
            this.tabStatistiche.Controls.Add(this.tabPageStandard);
            this.tabStatistiche.Controls.Add(this.tabPagePersonalizzate);
            this.tabStatistiche.Controls.Add(this.tabPageExcel);
            this.tabStatistiche.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabStatistiche.Location = new System.Drawing.Point(25, 134);
            this.tabStatistiche.Name = "tabStatistiche";
            this.tabStatistiche.SelectedIndex = 0;
            this.tabStatistiche.Size = new System.Drawing.Size(744, 309);
            this.tabStatistiche.TabIndex = 22;
            // 
            // tabPageStandard
            // 
            this.tabPageStandard.Controls.Add(this.button1);
            this.tabPageStandard.Controls.Add(this.button2);
            this.tabPageStandard.Controls.Add(this.groupBox2);
            this.tabPageStandard.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageStandard.Location = new System.Drawing.Point(4, 28);
            this.tabPageStandard.Name = "tabPageStandard";
            this.tabPageStandard.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStandard.Size = new System.Drawing.Size(736, 277);
            this.tabPageStandard.TabIndex = 0;
            this.tabPageStandard.Text = " Standard ";
            this.tabPageStandard.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.lbPietanze);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Location = new System.Drawing.Point(16, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(516, 192);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(219, 28);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(85, 17);
            this.button5.TabIndex = 19;
            this.button5.Text = "Pulisci selezione";
            this.button5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // lbPietanze
            // 
            this.lbPietanze.FormattingEnabled = true;
            this.lbPietanze.ItemHeight = 18;
            this.lbPietanze.Location = new System.Drawing.Point(17, 48);
            this.lbPietanze.Name = "lbPietanze";
            this.lbPietanze.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbPietanze.Size = new System.Drawing.Size(287, 130);
            this.lbPietanze.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(13, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(208, 23);
            this.label6.TabIndex = 17;
            this.label6.Text = "Selezionare le pietanze:";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(323, 48);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(177, 55);
            this.button4.TabIndex = 7;
            this.button4.Text = "Mostra consumi nel periodo";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabPagePersonalizzate
            // 
            this.tabPagePersonalizzate.Controls.Add(this.cmdPersonalizzatoVendite1);
            this.tabPagePersonalizzate.Controls.Add(this.cmdPersonalizzatoIncassi1);
            this.tabPagePersonalizzate.Location = new System.Drawing.Point(4, 28);
            this.tabPagePersonalizzate.Name = "tabPagePersonalizzate";
            this.tabPagePersonalizzate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePersonalizzate.Size = new System.Drawing.Size(736, 277);
            this.tabPagePersonalizzate.TabIndex = 1;
            this.tabPagePersonalizzate.Text = " Personalizzate ";
            this.tabPagePersonalizzate.UseVisualStyleBackColor = true;
            // 
            // tabPageExcel
            // 
            this.tabPageExcel.Controls.Add(this.groupBox1);
            this.tabPageExcel.Location = new System.Drawing.Point(4, 28);
            this.tabPageExcel.Name = "tabPageExcel";
            this.tabPageExcel.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExcel.Size = new System.Drawing.Size(736, 277);
            this.tabPageExcel.TabIndex = 2;
            this.tabPageExcel.Text = " Excel ";
            this.tabPageExcel.UseVisualStyleBackColor = true;
            // 
            // lbCasse
            // 
            this.lbCasse.FormattingEnabled = true;
            this.lbCasse.ItemHeight = 19;
            this.lbCasse.Location = new System.Drawing.Point(13, 101);
            this.lbCasse.Name = "lbCasse";
            this.lbCasse.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbCasse.Size = new System.Drawing.Size(175, 118);
            this.lbCasse.TabIndex = 20;
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.Location = new System.Drawing.Point(103, 81);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(85, 17);
            this.button6.TabIndex = 21;
            this.button6.Text = "Pulisci selezione";
            this.button6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // Statistiche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 487);
            this.Controls.Add(this.tabStatistiche);
            this.Controls.Add(this.lVersion);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.dtp2);
            this.Controls.Add(this.dtp1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblWait);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Statistiche";
            this.Text = "Visualizzatore statistiche Easypos";
            this.Load += new System.EventHandler(this.Statistiche_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabStatistiche.ResumeLayout(false);
            this.tabPageStandard.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPagePersonalizzate.ResumeLayout(false);
            this.tabPageExcel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DateTimePicker dtp1;
        private System.Windows.Forms.DateTimePicker dtp2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button cmdPersonalizzatoIncassi1;
        private System.Windows.Forms.Button cmdPersonalizzatoVendite1;
        private System.Windows.Forms.Button bIncassiPeriodoExcel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cbMagazzino;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.Label lVersion;
        private System.Windows.Forms.TabControl tabStatistiche;
        private System.Windows.Forms.TabPage tabPageStandard;
        private System.Windows.Forms.TabPage tabPagePersonalizzate;
        private System.Windows.Forms.TabPage tabPageExcel;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lbPietanze;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.ListBox lbCasse;
    }
}
