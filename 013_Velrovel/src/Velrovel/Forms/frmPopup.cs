/*
 * Shows a small menu of actions for a DueReportControl grid, opened at the mouse cursor. The
 * source grid is disabled while the menu is open and is enabled and focused again when it closes.
 * Each button acts directly on the grid: it can reset the saved settings, change the font size,
 * fit the columns, toggle grouping, show a print preview, copy, export, choose columns, or check
 * and uncheck every item. Most buttons close the menu when they finish. The menu also closes when
 * it loses focus, except while a field chooser window opened from it is still alive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxXtremeReportControl;
using XtremeReportControl;

namespace Velrovel.Forms
{
    public class frmPopup : Velrovel.Forms.BaseForm.BaseDueStandaloneForm
    {

        /// <summary>
        /// The grid that every button acts on. Only the two-argument constructor sets it, so it is
        /// null with the parameterless constructor; the Load handler handles that with
        /// null-conditional access.
        /// </summary>
        protected DueReportControl grigliaOrigine;
        /// <summary>
        /// Not null while a field chooser window opened from this menu exists. The LostFocus
        /// handlers check it, so moving focus to that window does not close the menu.
        /// </summary>
        private frmFieldChooser fieldChooser;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnInizializza;
        private System.Windows.Forms.Button btnAumentaFont;
        private System.Windows.Forms.Button brnDiiminuisciFont;
        private System.Windows.Forms.Button bntAutoSize;
        private System.Windows.Forms.Button btnRaggruppa;
        private System.Windows.Forms.Button btnAnteprima;
        private System.Windows.Forms.Button btnCopiaSuAppunti;
        private System.Windows.Forms.Button btEsporta;
        private System.Windows.Forms.Button btnFieldChooser;
        private System.Windows.Forms.Button btnSelezionaTutto;
        private System.Windows.Forms.Button btnDeselezionaTutto;

        /// <summary>
        /// Column whose ItemIndex is used to find checkbox items. When it is null, the select
        /// buttons stay hidden and SelezionaTutto does nothing.
        /// </summary>
        protected ReportColumn col
        {
            get;
            set;
        }
        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out POINT lpPoint);

        /// <summary>
        /// Reads the screen cursor position through user32 and turns the Win32 POINT into a Point
        /// with the implicit operator below. The bool result of GetCursorPos is not checked.
        /// </summary>
        public static Point GetCursorPosition()
        {
            POINT lpPoint;
            GetCursorPos(out lpPoint);
            return lpPoint;
        }
        public frmPopup() : base()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmPopup_Load);
            this.LostFocus +=
                (object sender, EventArgs e) =>
                {
                    if (this.fieldChooser == null)
                        this.Close();
                };
        }
        /// <summary>
        /// The grid is disabled before anything else runs, so the user cannot use it behind the
        /// menu. The Closed handler below enables it again.
        /// </summary>
        public frmPopup(DueReportControl griglia, ReportColumn _col)
            : base()
        {
            this.col = _col;
            griglia.Enabled = false;
            this.grigliaOrigine = griglia;
            InitializeComponent();
            //controllo se ci sono checkbox nella griglia
            if (griglia.areCheckboxDesigned && col != null)
            {
                // Stops at the first record whose item in col has a checkbox. The ItemCount test
                // avoids indexing past the end of records that have fewer items.
                for (int i = 0; i < griglia.Records.Count; i++)
                    if (griglia.Records[i].ItemCount > col.ItemIndex && griglia.Records[i][col.ItemIndex].HasCheckbox)
                    {
                        ShowButtonSelezionatutto();
                        break;
                    }

            }
            this.Load += new EventHandler(FrmPopup_Load);
            this.btnSelezionaTutto.Click += new EventHandler(BtnSelezionaTutto_Click);
            this.btnDeselezionaTutto.Click += new EventHandler(BtnDeselezionaTutto_Click);
            this.LostFocus += (object sender, EventArgs e) => { if (this.fieldChooser == null) this.Close(); };
            // Focus goes back to the grid once it is enabled again, whichever button or focus loss
            // closed the menu.
            this.Closed += (object sender, EventArgs e) => { grigliaOrigine.Enabled = true; grigliaOrigine.Focus(); };
        }

        private void BtnDeselezionaTutto_Click(object sender, EventArgs e)
        {
            SelezionaTutto(false);
            this.Close();
        }
        /// <summary>
        /// Walks the displayed Rows, not Records, and skips rows that have no record. It changes
        /// only items whose Checked state differs from the target and raises OnDueItemCheck for
        /// each change. Example: with items checked, unchecked and checkbox-less and seleziona
        /// true, only the second item changes and one event fires.
        /// </summary>
        private void SelezionaTutto(bool seleziona)
        {
            if (this.col != null)
            {
                for (int i = 0; i < grigliaOrigine.Rows.Count; i++)
                {
                    if (grigliaOrigine.Rows[i].Record != null && grigliaOrigine.Rows[i].Record.ItemCount > col.ItemIndex)
                        if (grigliaOrigine.Rows[i].Record[col.ItemIndex].HasCheckbox && grigliaOrigine.Rows[i].Record[col.ItemIndex].Checked != seleziona)
                        {
                            grigliaOrigine.Rows[i].Record[col.ItemIndex].Checked = seleziona;
                            grigliaOrigine.OnDueItemCheck(new _DReportControlEvents_ItemCheckEvent(grigliaOrigine.Rows[i], grigliaOrigine.Rows[i].Record[col.ItemIndex]));
                        }
                }
            }
        }

        private void BtnSelezionaTutto_Click(object sender, EventArgs e)
        {
            SelezionaTutto(true);
            this.Close();
        }

        private void ShowButtonSelezionatutto()
        {
            // Raises the outer height to 410 from the designed client height of 239. This brings
            // the buttons placed lower, including the select pair at 306 and 337, inside the form.
            this.Height = 410; 
        }

        private void FrmPopup_Load(object sender, EventArgs e)
        {
            // The menu's top-left corner is placed at the cursor.
            Point p = GetCursorPosition();
            this.Left = p.X;
            this.Top = p.Y;
            // Copies TopMost from the grid's form so a topmost parent does not cover the menu. It
            // is false when there is no grid or no form.
            this.TopMost = grigliaOrigine?.FindForm()?.TopMost == true;
        }

        /// <summary>
        /// Deletes the stored grid settings, then reloads the grid from its own content, content
        /// type and checkbox flag.
        /// </summary>
        private void btnInizializza_Click(object sender, EventArgs e)
        {
            (new VelroVel.ClientFunctions.FunzioniForm()).DeleteGridSettings(grigliaOrigine);
            grigliaOrigine.LoadGrid(grigliaOrigine.Contenuto, grigliaOrigine.TipoContenuto, grigliaOrigine.HasCheckBox);
            this.Close();
        }

        private void btnAumentaFont_Click(object sender, EventArgs e)
        {
            // There is no upper limit here. The menu stays open, so repeated clicks keep growing
            // the font.
            grigliaOrigine.PaintManager.TextFont.Size = grigliaOrigine.PaintManager.TextFont.Size + 1;
            grigliaOrigine.Redraw();
        }

        private void brnDiiminuisciFont_Click(object sender, EventArgs e)
        {
            // The font never goes below 6. At size 6 nothing changes, but Redraw still runs.
            if (grigliaOrigine.PaintManager.TextFont.Size > 6)
                grigliaOrigine.PaintManager.TextFont.Size = grigliaOrigine.PaintManager.TextFont.Size - 1;
            grigliaOrigine.Redraw();
        }

        private void bntAutoSize_Click(object sender, EventArgs e)
        {
            // Every column is fitted to the width of all its items, not only the visible ones.
            for (int i = 0; i < grigliaOrigine.Columns.Count; i++)
            {
                grigliaOrigine.Columns[i].BestFitMode = XtremeReportControl.XTPColumnBestFitMode.xtpColumnBestFitModeAllItems;
                grigliaOrigine.Columns[i].BestFit();
            }
            this.Close();
        }

        private void btnRaggruppa_Click(object sender, EventArgs e)
        {
            // Populate rebuilds the rows so the group box change takes effect at once.
            grigliaOrigine.ShowGroupBox = !grigliaOrigine.ShowGroupBox;
            grigliaOrigine.Populate();
            this.Close();
        }

        private void btnAnteprima_Click(object sender, EventArgs e)
        {
            grigliaOrigine.PrintOptions.MarginLeft = 50;
            grigliaOrigine.PrintOptions.MarginRight = 100;
            grigliaOrigine.PrintOptions.MarginTop = 50;
            grigliaOrigine.PrintOptions.MarginBottom = 100;
            grigliaOrigine.PrintOptions.Header.Font.Name = "tahoma";
            grigliaOrigine.PrintOptions.Header.Font.Bold = true;
            // The header date is the moment of the click, formatted day/month/year.
            grigliaOrigine.PrintOptions.Header.TextLeft = DateTime.Now.ToString("dd/MM/yyyy");
            grigliaOrigine.PrintOptions.Header.TextRight = "";
            grigliaOrigine.PrintOptions.Footer.Font.Name = "tahoma";
            grigliaOrigine.PrintOptions.Footer.Font.Bold = true;
            grigliaOrigine.PrintOptions.Footer.TextRight = "Example Software";
            grigliaOrigine.PrintOptions.Footer.TextLeft = "Utente: ";
            // The preview opens only if the page setup dialog returns true. The menu closes either
            // way.
            if (grigliaOrigine.ShowPrintPageSetup())
            {
                grigliaOrigine.PrintPreview(false);
            }
            this.Close();
        }

        private void btnCopiaSuAppunti_Click(object sender, EventArgs e)
        {
            grigliaOrigine.Copy();
            this.Close();
        }

        private void btEsporta_Click(object sender, EventArgs e)
        {
            (new VelroVel.ClientFunctions.FunzioniForm()).Exportgrid(grigliaOrigine);
            this.Close();
        }

        private void btnFieldChooser_Click(object sender, EventArgs e)
        {
            // Reuses an existing chooser instead of creating a second one.
            Form form = grigliaOrigine.FindForm();
            if (fieldChooser == null)
            {
                this.fieldChooser = new frmFieldChooser();
            }
            Point exactPos = grigliaOrigine.Location;
            if (form != null)
            {
                // Location is relative to the grid's parent, so it is converted to screen
                // coordinates when a form exists. Otherwise the raw value is used.
                exactPos = form.PointToScreen(grigliaOrigine.Location);
            }
            fieldChooser.Location = exactPos;
            fieldChooser.Show();
            fieldChooser.BringToFront();
            fieldChooser.Focus();
            // Connects the grid to the chooser's ActiveX field chooser so the grid's columns can
            // be shown and hidden from it.
            grigliaOrigine.FieldChooser = (FieldChooser)fieldChooser.FieldChooser.GetOcx();
            // The reference is cleared before Close, so the menu can close on later focus loss and
            // the grid is enabled again.
            fieldChooser.Closed += ((closedSender, closedArgs) => { this.fieldChooser = null; this.Close(); });
        }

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
            this.btnInizializza = new System.Windows.Forms.Button();
            this.btnAumentaFont = new System.Windows.Forms.Button();
            this.brnDiiminuisciFont = new System.Windows.Forms.Button();
            this.bntAutoSize = new System.Windows.Forms.Button();
            this.btnRaggruppa = new System.Windows.Forms.Button();
            this.btnAnteprima = new System.Windows.Forms.Button();
            this.btnCopiaSuAppunti = new System.Windows.Forms.Button();
            this.btEsporta = new System.Windows.Forms.Button();
            this.btnFieldChooser = new System.Windows.Forms.Button();
            this.btnSelezionaTutto = new System.Windows.Forms.Button();
            this.btnDeselezionaTutto = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnInizializza
            // 
            this.btnInizializza.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInizializza.Location = new System.Drawing.Point(3, 9);
            this.btnInizializza.Name = "btnInizializza";
            this.btnInizializza.Size = new System.Drawing.Size(290, 27);
            this.btnInizializza.TabIndex = 0;
            this.btnInizializza.Text = "Inizializza Griglia";
            this.btnInizializza.UseVisualStyleBackColor = true;
            this.btnInizializza.Click += new System.EventHandler(this.btnInizializza_Click);
            // 
            // btnAumentaFont
            // 
            this.btnAumentaFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAumentaFont.Location = new System.Drawing.Point(3, 42);
            this.btnAumentaFont.Name = "btnAumentaFont";
            this.btnAumentaFont.Size = new System.Drawing.Size(290, 27);
            this.btnAumentaFont.TabIndex = 1;
            this.btnAumentaFont.Text = "Aumenta Font";
            this.btnAumentaFont.UseVisualStyleBackColor = true;
            this.btnAumentaFont.Click += new System.EventHandler(this.btnAumentaFont_Click);
            // 
            // brnDiiminuisciFont
            // 
            this.brnDiiminuisciFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.brnDiiminuisciFont.Location = new System.Drawing.Point(3, 75);
            this.brnDiiminuisciFont.Name = "brnDiiminuisciFont";
            this.brnDiiminuisciFont.Size = new System.Drawing.Size(290, 27);
            this.brnDiiminuisciFont.TabIndex = 2;
            this.brnDiiminuisciFont.Text = "Diminuisci Font";
            this.brnDiiminuisciFont.UseVisualStyleBackColor = true;
            this.brnDiiminuisciFont.Click += new System.EventHandler(this.brnDiiminuisciFont_Click);
            // 
            // bntAutoSize
            // 
            this.bntAutoSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bntAutoSize.Location = new System.Drawing.Point(3, 141);
            this.bntAutoSize.Name = "bntAutoSize";
            this.bntAutoSize.Size = new System.Drawing.Size(290, 27);
            this.bntAutoSize.TabIndex = 3;
            this.bntAutoSize.Text = "Impostazione Automatica Griglia";
            this.bntAutoSize.UseVisualStyleBackColor = true;
            this.bntAutoSize.Click += new System.EventHandler(this.bntAutoSize_Click);
            // 
            // btnRaggruppa
            // 
            this.btnRaggruppa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaggruppa.Location = new System.Drawing.Point(3, 174);
            this.btnRaggruppa.Name = "btnRaggruppa";
            this.btnRaggruppa.Size = new System.Drawing.Size(290, 27);
            this.btnRaggruppa.TabIndex = 4;
            this.btnRaggruppa.Text = "Raggruppa griglia";
            this.btnRaggruppa.UseVisualStyleBackColor = true;
            this.btnRaggruppa.Click += new System.EventHandler(this.btnRaggruppa_Click);
            // 
            // btnAnteprima
            // 
            this.btnAnteprima.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnteprima.Location = new System.Drawing.Point(3, 207);
            this.btnAnteprima.Name = "btnAnteprima";
            this.btnAnteprima.Size = new System.Drawing.Size(290, 27);
            this.btnAnteprima.TabIndex = 5;
            this.btnAnteprima.Text = "Anteprima di stampa";
            this.btnAnteprima.UseVisualStyleBackColor = true;
            this.btnAnteprima.Click += new System.EventHandler(this.btnAnteprima_Click);
            // 
            // btnCopiaSuAppunti
            // 
            this.btnCopiaSuAppunti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopiaSuAppunti.Location = new System.Drawing.Point(3, 240);
            this.btnCopiaSuAppunti.Name = "btnCopiaSuAppunti";
            this.btnCopiaSuAppunti.Size = new System.Drawing.Size(290, 27);
            this.btnCopiaSuAppunti.TabIndex = 6;
            this.btnCopiaSuAppunti.Text = "Copia riga su appunti";
            this.btnCopiaSuAppunti.UseVisualStyleBackColor = true;
            this.btnCopiaSuAppunti.Click += new System.EventHandler(this.btnCopiaSuAppunti_Click);
            // 
            // btEsporta
            // 
            this.btEsporta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btEsporta.Location = new System.Drawing.Point(3, 273);
            this.btEsporta.Name = "btEsporta";
            this.btEsporta.Size = new System.Drawing.Size(290, 27);
            this.btEsporta.TabIndex = 7;
            this.btEsporta.Text = "Esporta in Excel";
            this.btEsporta.UseVisualStyleBackColor = true;
            this.btEsporta.Click += new System.EventHandler(this.btEsporta_Click);
            // 
            // btnFieldChooser
            // 
            this.btnFieldChooser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFieldChooser.Location = new System.Drawing.Point(3, 108);
            this.btnFieldChooser.Name = "btnFieldChooser";
            this.btnFieldChooser.Size = new System.Drawing.Size(290, 27);
            this.btnFieldChooser.TabIndex = 8;
            this.btnFieldChooser.Text = "Seleziona Colonne";
            this.btnFieldChooser.UseVisualStyleBackColor = true;
            this.btnFieldChooser.Click += new System.EventHandler(this.btnFieldChooser_Click);
            // 
            // btnSelezionaTutto
            // 
            this.btnSelezionaTutto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelezionaTutto.Location = new System.Drawing.Point(3, 306);
            this.btnSelezionaTutto.Name = "btnSelezionaTutto";
            this.btnSelezionaTutto.Size = new System.Drawing.Size(290, 27);
            this.btnSelezionaTutto.TabIndex = 9;
            this.btnSelezionaTutto.Text = "Seleziona Tutto";
            this.btnSelezionaTutto.UseVisualStyleBackColor = true;
            // 
            // btnDeselezionaTutto
            // 
            this.btnDeselezionaTutto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeselezionaTutto.Location = new System.Drawing.Point(3, 337);
            this.btnDeselezionaTutto.Name = "btnDeselezionaTutto";
            this.btnDeselezionaTutto.Size = new System.Drawing.Size(290, 27);
            this.btnDeselezionaTutto.TabIndex = 10;
            this.btnDeselezionaTutto.Text = "Deseleziona Tutto";
            this.btnDeselezionaTutto.UseVisualStyleBackColor = true;
            // 
            // frmPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 239);
            this.Controls.Add(this.btnDeselezionaTutto);
            this.Controls.Add(this.btnSelezionaTutto);
            this.Controls.Add(this.btnFieldChooser);
            this.Controls.Add(this.btEsporta);
            this.Controls.Add(this.btnCopiaSuAppunti);
            this.Controls.Add(this.btnAnteprima);
            this.Controls.Add(this.btnRaggruppa);
            this.Controls.Add(this.bntAutoSize);
            this.Controls.Add(this.brnDiiminuisciFont);
            this.Controls.Add(this.btnAumentaFont);
            this.Controls.Add(this.btnInizializza);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPopup";
            this.Text = "Funzioni Griglia";
            this.ResumeLayout(false);

        }
    }
    ////The POINT structure defines the X and Y coordinates of a point.
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        /// <summary>
        /// Sequential layout with two ints matches the Win32 POINT that GetCursorPos fills.
        /// </summary>
        public int X;
        public int Y;

        ////Defines an implicit conversion of a POINT to a System.Drawing.Point.
        public static implicit operator Point(POINT point)
        {
            return new Point(point.X, point.Y);
        }
    }
}
