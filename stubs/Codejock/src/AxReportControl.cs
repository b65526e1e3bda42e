// Stand-in for the Codejock report grid ActiveX (AxXtremeReportControl.AxReportControl), which can't
// be had here: a Windows Forms control backed by a DataGridView, so the rows show. Only the members
// the suite calls: layout save/load, text font size, the underlying grid (GetOcx), what the forms'
// designer code sets, and the object model of ReportModel.cs (columns, records, rows, selection,
// groups, footer, best fit, copy, print preview, field chooser) with its events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using XtremeReportControl;

namespace AxXtremeReportControl
{
    public class AxReportControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView griglia;

        public AxReportControl()
        {
            griglia = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
            };
            Controls.Add(griglia);
            PaintManager = new ReportPaintManager(griglia);
            griglia.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            raggruppamento = new Label { Dock = DockStyle.Top, Height = 20, Visible = false };
            piede = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false };
            Controls.Add(raggruppamento);
            Controls.Add(piede);
            GroupsOrder = new ReportColumnsOrder();
            Columns = new ReportColumns(griglia, GroupsOrder);
            Records = new ReportRecords();
            Rows = new ReportRows(griglia);
            SelectedRows = new ReportSelectedRows(griglia);
            PrintOptions = new ReportPrintOptions();
            griglia.MouseUp += (s, e) => MouseUpEvent?.Invoke(this, new _DReportControlEvents_MouseUpEvent(Pulsante(e.Button), (short)((int)ModifierKeys >> 16), e.X, e.Y));
            griglia.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    var riga = Rows[e.RowIndex];
                    RowDblClick?.Invoke(this, new _DReportControlEvents_RowDblClickEvent(riga, Elemento(riga, e.ColumnIndex)));
                }
            };
            // Only the left button ticks (Mono raises CellContentClick for the right one too).
            griglia.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.Button != MouseButtons.Left)
                    return;
                var riga = Rows[e.RowIndex];
                ReportRecordItem item = Elemento(riga, e.ColumnIndex);
                if (item != null && item.HasCheckbox && item.Editable)
                {
                    item.Checked = !item.Checked;
                    ItemCheck?.Invoke(this, new _DReportControlEvents_ItemCheckEvent(riga, item));
                }
            };
        }

        private readonly Label raggruppamento;
        private readonly Label piede;
        private bool _showGroupBox;
        private bool _showFooter;

        private static short Pulsante(MouseButtons b)
        {
            return (short)(b == MouseButtons.Left ? 1 : b == MouseButtons.Right ? 2 : b == MouseButtons.Middle ? 4 : 0);
        }

        private ReportRecordItem Elemento(ReportRow riga, int colonnaGriglia)
        {
            ReportColumn col = Columns.DaColonna(colonnaGriglia);
            return col == null || riga.Record == null || col.ItemIndex >= riga.Record.ItemCount ? null : riga.Record[col.ItemIndex];
        }

        public event _DReportControlEvents_MouseUpEventHandler MouseUpEvent;
        public event _DReportControlEvents_RowDblClickEventHandler RowDblClick;
        public event _DReportControlEvents_ItemCheckEventHandler ItemCheck;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportColumns Columns { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportRecords Records { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportRows Rows { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportSelectedRows SelectedRows { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportColumnsOrder GroupsOrder { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportPrintOptions PrintOptions { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageManagerIcons Icons { get; set; }

        /// <summary>Columns fill the width when on.</summary>
        public bool AutoColumnSizing
        {
            get { return griglia.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; }
            set { griglia.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        /// <summary>The line above the rows naming the grouping columns.</summary>
        public bool ShowGroupBox
        {
            get { return _showGroupBox; }
            set { _showGroupBox = value; raggruppamento.Visible = value; }
        }

        /// <summary>The line below the rows with the columns' FooterText.</summary>
        public bool ShowFooter
        {
            get { return _showFooter; }
            set { _showFooter = value; piede.Visible = value; }
        }

        /// <summary>The field chooser this grid's columns are listed in.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FieldChooser FieldChooser
        {
            get { return _fieldChooser; }
            set { _fieldChooser = value; value?.Collega(Columns); }
        }
        private FieldChooser _fieldChooser;

        /// <summary>
        /// Shows the records: one row each, sorted by the grouping columns when grouping is shown;
        /// items with a checkbox show it.
        /// </summary>
        public void Populate()
        {
            griglia.Rows.Clear();
            IEnumerable<ReportRecord> records = Records.Lista;
            if (ShowGroupBox)
            {
                foreach (ReportColumn col in GroupsOrder.Colonne.AsEnumerable().Reverse())
                {
                    records = records.OrderBy(r => col.ItemIndex < r.ItemCount ? r[col.ItemIndex].Value?.ToString() : null, StringComparer.CurrentCulture).ToList();
                }
            }
            foreach (ReportRecord record in records)
            {
                var riga = griglia.Rows[griglia.Rows.Add()];
                riga.Tag = record;
                for (int c = 0; c < Columns.Count; c++)
                {
                    ReportColumn col = Columns[c];
                    if (col.ItemIndex >= record.ItemCount)
                        continue;
                    ReportRecordItem item = record[col.ItemIndex];
                    if (item.HasCheckbox)
                    {
                        riga.Cells[c] = new DataGridViewCheckBoxCell();
                        riga.Cells[c].Value = item.Checked;
                    }
                    else
                    {
                        riga.Cells[c].Value = item.Value;
                    }
                    if (item.BackColor != uint.MaxValue)
                        riga.Cells[c].Style.BackColor = Color.FromArgb((int)(item.BackColor & 0xFF), (int)((item.BackColor >> 8) & 0xFF), (int)((item.BackColor >> 16) & 0xFF));
                    if (item.Bold)
                        riga.Cells[c].Style.Font = new Font(griglia.Font, FontStyle.Bold);
                    item.Cella = riga.Cells[c];
                }
            }
            raggruppamento.Text = "Raggruppamento: " + string.Join(", ", GroupsOrder.Colonne.Select(c => c.Caption));
            piede.Text = string.Join("   ", Enumerable.Range(0, Columns.Count).Select(i => Columns[i])
                .Where(c => !string.IsNullOrEmpty(c.FooterText)).Select(c => c.Caption + ": " + c.FooterText));
        }

        public void Redraw()
        {
            griglia.Invalidate();
        }

        public ReportHitTestInfo HitTest(int x, int y)
        {
            DataGridView.HitTestInfo hi = griglia.HitTest(x, y);
            return new ReportHitTestInfo
            {
                Column = Columns.DaColonna(hi.ColumnIndex),
                Row = hi.RowIndex >= 0 ? Rows[hi.RowIndex] : null,
            };
        }

        /// <summary>The selected rows' visible cells to the clipboard, tab-separated.</summary>
        public void Copy()
        {
            griglia.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            DataObject dati = griglia.GetClipboardContent();
            if (dati != null)
                Clipboard.SetDataObject(dati, true);
        }

        private readonly PageSettings pagina = new PageSettings();

        public bool ShowPrintPageSetup()
        {
            using (var dlg = new PageSetupDialog { PageSettings = pagina })
            {
                return dlg.ShowDialog(FindForm()) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Previews the printed grid: header line, the visible columns' captions and the rows, footer
        /// line, within PrintOptions' margins.
        /// </summary>
        public void PrintPreview(bool mostraDialogo)
        {
            var doc = new PrintDocument { DefaultPageSettings = pagina };
            doc.DefaultPageSettings.Margins = new Margins(PrintOptions.MarginLeft, PrintOptions.MarginRight, PrintOptions.MarginTop, PrintOptions.MarginBottom);
            int prossima = 0;
            doc.BeginPrint += (s, e) => prossima = 0;
            doc.PrintPage += (s, e) =>
            {
                var colonne = griglia.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                using (var testo = new Font(griglia.Font.FontFamily, griglia.Font.Size))
                using (var intestazione = new Font(PrintOptions.Header.Font.Name, 9, PrintOptions.Header.Font.Bold ? FontStyle.Bold : FontStyle.Regular))
                using (var fondo = new Font(PrintOptions.Footer.Font.Name, 9, PrintOptions.Footer.Font.Bold ? FontStyle.Bold : FontStyle.Regular))
                {
                    Rectangle m = e.MarginBounds;
                    float riga = testo.GetHeight(e.Graphics) + 2;
                    e.Graphics.DrawString(PrintOptions.Header.TextLeft, intestazione, Brushes.Black, m.Left, m.Top);
                    e.Graphics.DrawString(PrintOptions.Header.TextRight, intestazione, Brushes.Black, m.Right - e.Graphics.MeasureString(PrintOptions.Header.TextRight, intestazione).Width, m.Top);
                    float y = m.Top + 2 * riga;
                    float x = m.Left;
                    foreach (var c in colonne)
                    {
                        e.Graphics.DrawString(c.HeaderText, intestazione, Brushes.Black, new RectangleF(x, y, c.Width, riga));
                        x += c.Width;
                    }
                    y += riga;
                    while (prossima < griglia.Rows.Count && y + riga < m.Bottom - riga)
                    {
                        x = m.Left;
                        foreach (var c in colonne)
                        {
                            e.Graphics.DrawString(griglia.Rows[prossima].Cells[c.Index].FormattedValue?.ToString(), testo, Brushes.Black, new RectangleF(x, y, c.Width, riga));
                            x += c.Width;
                        }
                        y += riga;
                        prossima++;
                    }
                    e.Graphics.DrawString(PrintOptions.Footer.TextLeft, fondo, Brushes.Black, m.Left, m.Bottom - riga);
                    e.Graphics.DrawString(PrintOptions.Footer.TextRight, fondo, Brushes.Black, m.Right - e.Graphics.MeasureString(PrintOptions.Footer.TextRight, fondo).Width, m.Bottom - riga);
                    e.HasMorePages = prossima < griglia.Rows.Count;
                }
            };
            using (var anteprima = new PrintPreviewDialog { Document = doc })
            {
                anteprima.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// Saved state of the ActiveX control; kept as set (the designer loads it from the resources).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportPaintManager PaintManager { get; }

        /// <summary>
        /// The underlying grid object (here the DataGridView behind the control).
        /// </summary>
        public object GetOcx()
        {
            return griglia;
        }

        /// <summary>
        /// The column layout as text: per column "index,display order,width,visible", separated by
        /// ';', then "|index,A" or "|index,D" for the sorted column.
        /// </summary>
        public string SaveSettings()
        {
            var sb = new StringBuilder();
            foreach (DataGridViewColumn col in griglia.Columns)
            {
                if (sb.Length > 0)
                {
                    sb.Append(';');
                }
                sb.Append(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", col.Index, col.DisplayIndex, col.Width, col.Visible ? 1 : 0));
            }
            if (griglia.SortedColumn != null)
            {
                sb.Append('|').Append(griglia.SortedColumn.Index.ToString(CultureInfo.InvariantCulture))
                  .Append(griglia.SortOrder == SortOrder.Descending ? ",D" : ",A");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Applies a layout made by SaveSettings; an empty text leaves the layout as it is. Columns
        /// the grid no longer has are skipped.
        /// </summary>
        public void LoadSettings(string settings)
        {
            if (string.IsNullOrEmpty(settings))
            {
                return;
            }
            string[] parti = settings.Split('|');
            var colonne = parti[0].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Split(',').Select(v => int.Parse(v, CultureInfo.InvariantCulture)).ToArray())
                .Where(v => v[0] < griglia.Columns.Count)
                .OrderBy(v => v[1]);
            // Each column, in the saved order, is moved to the end. Mono's DataGridView sorts the
            // columns by DisplayIndex keeping equal ones in column order, and takes a value past the
            // last; .NET's takes at most the last and shifts the others.
            int fine = Type.GetType("Mono.Runtime") != null ? griglia.Columns.Count : griglia.Columns.Count - 1;
            foreach (int[] v in colonne)
            {
                DataGridViewColumn col = griglia.Columns[v[0]];
                col.DisplayIndex = fine;
                col.Width = v[2];
                col.Visible = v[3] == 1;
            }
            if (parti.Length > 1)
            {
                string[] ordine = parti[1].Split(',');
                int indice = int.Parse(ordine[0], CultureInfo.InvariantCulture);
                if (indice < griglia.Columns.Count)
                {
                    griglia.Sort(griglia.Columns[indice], ordine[1] == "D" ? ListSortDirection.Descending : ListSortDirection.Ascending);
                }
            }
        }

        /// <summary>
        /// Empty in this stub, unlike an AxHost, whose EndInit creates the ActiveX control once the
        /// designer has set its properties.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
