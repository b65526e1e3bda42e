// Stand-in for the Codejock report grid's object model (XtremeReportControl: columns, records, rows,
// selection, groups, print options, field chooser, icons), which can't be had here. Each object works
// on the DataGridView behind AxReportControl; only the members the suite calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace XtremeReportControl
{
    public enum XTPColumnAlignment
    {
        xtpAlignmentLeft = 0,
        xtpAlignmentCenter = 1,
        xtpAlignmentRight = 2,
        xtpAlignmentIconLeft = 3,
        xtpAlignmentIconRight = 4,
    }

    public enum XTPReportEditStyle
    {
        xtpEditStyleLeft = 0,
        xtpEditStyleUpperCase = 8,
        xtpEditStyleNumber = 8192,
    }

    public enum XTPColumnBestFitMode
    {
        xtpColumnBestFitModeVisibleItems = 0,
        xtpColumnBestFitModeAllItems = 1,
    }

    /// <summary>
    /// A column: caption, width, visibility, editing and alignment go to its DataGridView column.
    /// </summary>
    public class ReportColumn
    {
        internal readonly DataGridViewColumn Colonna;

        internal ReportColumn(DataGridViewColumn colonna, int itemIndex)
        {
            Colonna = colonna;
            Colonna.Tag = this;
            ItemIndex = itemIndex;
            EditOptions = new ReportColumnEditOptions();
        }

        public int ItemIndex { get; }

        public string Caption { get { return Colonna.HeaderText; } set { Colonna.HeaderText = value; } }

        public int Width { get { return Colonna.Width; } set { Colonna.Width = Math.Max(value, Colonna.MinimumWidth); } }

        public bool Visible { get { return Colonna.Visible; } set { Colonna.Visible = value; } }

        public bool AutoSize { get; set; }

        public bool Editable { get; set; }

        public bool Resizable
        {
            get { return Colonna.Resizable != DataGridViewTriState.False; }
            set { Colonna.Resizable = value ? DataGridViewTriState.True : DataGridViewTriState.False; }
        }

        public ReportColumnEditOptions EditOptions { get; }

        public XTPColumnAlignment HeaderAlignment
        {
            set { Colonna.HeaderCell.Style.Alignment = Allineamento(value); }
        }

        public XTPColumnAlignment Alignment
        {
            get { return _alignment; }
            set { _alignment = value; Colonna.DefaultCellStyle.Alignment = Allineamento(value); }
        }
        private XTPColumnAlignment _alignment;

        /// <summary>Shown in the grid's footer line when ShowFooter is on.</summary>
        public string FooterText { get; set; }

        public XTPColumnBestFitMode BestFitMode { get; set; }

        public void BestFit()
        {
            Colonna.DataGridView?.AutoResizeColumn(Colonna.Index, BestFitMode == XTPColumnBestFitMode.xtpColumnBestFitModeAllItems
                ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.DisplayedCells);
        }

        private static DataGridViewContentAlignment Allineamento(XTPColumnAlignment a)
        {
            switch (a)
            {
                case XTPColumnAlignment.xtpAlignmentCenter:
                    return DataGridViewContentAlignment.MiddleCenter;
                case XTPColumnAlignment.xtpAlignmentRight:
                case XTPColumnAlignment.xtpAlignmentIconRight:
                    return DataGridViewContentAlignment.MiddleRight;
                default:
                    return DataGridViewContentAlignment.MiddleLeft;
            }
        }
    }

    public class ReportColumnEditOptions
    {
        public bool AllowEdit { get; set; }

        public bool ConstraintEdit { get; set; }

        public bool SelectTextOnEdit { get; set; }

        public XTPReportEditStyle EditControlStyle { get; set; }

        public ReportRecordItemConstraints Constraints { get; } = new ReportRecordItemConstraints();

        /// <summary>Buttons the cell editor shows: "Combo", "Expand".</summary>
        private readonly List<string> Pulsanti = new List<string>();

        /// <summary>
        /// The button is only recorded in a private list that nothing reads, so in this stub the
        /// cell editor shows no combo or expand button, unlike Codejock, where these calls add the
        /// button to the item's in-place editor.
        /// </summary>
        public void AddComboButton()
        {
            Pulsanti.Add("Combo");
        }

        public void AddExpandButton()
        {
            Pulsanti.Add("Expand");
        }
    }

    /// <summary>The values a cell may take, with their captions.</summary>
    public class ReportRecordItemConstraints : List<KeyValuePair<string, int>>
    {
        public void Add(string caption, int valore)
        {
            Add(new KeyValuePair<string, int>(caption, valore));
        }
    }

    public class ReportColumns
    {
        private readonly DataGridView griglia;
        private readonly ReportColumnsOrder gruppi;
        private readonly List<ReportColumn> colonne = new List<ReportColumn>();

        internal ReportColumns(DataGridView griglia, ReportColumnsOrder gruppi)
        {
            this.griglia = griglia;
            this.gruppi = gruppi;
        }

        public int Count { get { return colonne.Count; } }

        public ReportColumn this[int indice] { get { return colonne[indice]; } }

        internal ReportColumn DaColonna(int indiceGriglia)
        {
            return indiceGriglia < 0 || indiceGriglia >= griglia.Columns.Count ? null : griglia.Columns[indiceGriglia].Tag as ReportColumn;
        }

        public ReportColumn Add(int itemIndex, string caption, int width, bool resizable)
        {
            var col = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.Automatic };
            griglia.Columns.Add(col);
            var colonna = new ReportColumn(col, itemIndex) { Caption = caption, Width = width, Resizable = resizable };
            colonne.Add(colonna);
            return colonna;
        }

        /// <summary>Removes the columns, their rows and the grouping by them.</summary>
        public void DeleteAll()
        {
            griglia.Rows.Clear();
            griglia.Columns.Clear();
            colonne.Clear();
            gruppi.Clear();
        }
    }

    /// <summary>The columns the rows are grouped (sorted) by, in order.</summary>
    public class ReportColumnsOrder
    {
        internal readonly List<ReportColumn> Colonne = new List<ReportColumn>();

        public int Count { get { return Colonne.Count; } }

        public void Add(ReportColumn colonna)
        {
            Colonne.Add(colonna);
        }

        internal void Clear()
        {
            Colonne.Clear();
        }
    }

    public class ReportRecordItem
    {
        private object _value;
        private bool _checked;
        internal DataGridViewCell Cella;

        internal ReportRecordItem(int index, object value)
        {
            Index = index;
            _value = value;
        }

        public int Index { get; }

        public object Value
        {
            get { return _value; }
            set { _value = value; if (Cella != null && !HasCheckbox) Cella.Value = value; }
        }

        public bool HasCheckbox { get; set; }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; if (Cella != null && HasCheckbox) Cella.Value = value; }
        }

        public bool Editable { get; set; }

        public int Icon { get; set; }

        /// <summary>Colour as 0x00BBGGRR; 0xFFFFFFFF (the default) leaves the grid's.</summary>
        public uint BackColor { get; set; } = uint.MaxValue;

        public bool Bold { get; set; }
    }

    public class ReportRecord
    {
        private readonly List<ReportRecordItem> items = new List<ReportRecordItem>();

        public ReportRecordItem AddItem(object value)
        {
            var item = new ReportRecordItem(items.Count, value);
            items.Add(item);
            return item;
        }

        public int ItemCount { get { return items.Count; } }

        [System.Runtime.CompilerServices.IndexerName("Elemento")]
        public ReportRecordItem this[int indice] { get { return items[indice]; } }

        public IReadOnlyList<ReportRecordItem> Item { get { return items; } }
    }

    public class ReportRecords
    {
        internal readonly List<ReportRecord> Lista = new List<ReportRecord>();

        public int Count { get { return Lista.Count; } }

        public ReportRecord this[int indice] { get { return Lista[indice]; } }

        public ReportRecord Add()
        {
            var record = new ReportRecord();
            Lista.Add(record);
            return record;
        }

        public void DeleteAll()
        {
            Lista.Clear();
        }
    }

    /// <summary>A row shown by the grid (after Populate), with its record.</summary>
    public class ReportRow
    {
        internal readonly DataGridViewRow Riga;

        internal ReportRow(DataGridViewRow riga)
        {
            Riga = riga;
        }

        public int Index { get { return Riga.Index; } }

        public ReportRecord Record { get { return Riga.Tag as ReportRecord; } }
    }

    public class ReportRows
    {
        private readonly DataGridView griglia;

        internal ReportRows(DataGridView griglia)
        {
            this.griglia = griglia;
        }

        public int Count { get { return griglia.Rows.Count; } }

        public ReportRow this[int indice] { get { return new ReportRow(griglia.Rows[indice]); } }
    }

    /// <summary>The selected rows, top to bottom.</summary>
    public class ReportSelectedRows
    {
        private readonly DataGridView griglia;

        internal ReportSelectedRows(DataGridView griglia)
        {
            this.griglia = griglia;
        }

        private List<DataGridViewRow> Righe()
        {
            return griglia.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).ToList();
        }

        public int Count { get { return griglia.SelectedRows.Count; } }

        public ReportRow this[int indice] { get { return new ReportRow(Righe()[indice]); } }

        public void DeleteAll()
        {
            griglia.ClearSelection();
        }

        public void Add(ReportRow riga)
        {
            riga.Riga.Selected = true;
        }
    }

    public class ReportHitTestInfo
    {
        public ReportColumn Column { get; internal set; }

        public ReportRow Row { get; internal set; }
    }

    public class ReportPrintFont
    {
        public string Name { get; set; } = "Tahoma";

        public bool Bold { get; set; }
    }

    public class ReportPageHeaderFooter
    {
        public ReportPrintFont Font { get; } = new ReportPrintFont();

        public string TextLeft { get; set; } = "";

        public string TextRight { get; set; } = "";
    }

    /// <summary>Margins in hundredths of an inch; header and footer lines of each printed page.</summary>
    public class ReportPrintOptions
    {
        public int MarginLeft { get; set; } = 50;

        public int MarginRight { get; set; } = 50;

        public int MarginTop { get; set; } = 50;

        public int MarginBottom { get; set; } = 50;

        public ReportPageHeaderFooter Header { get; } = new ReportPageHeaderFooter();

        public ReportPageHeaderFooter Footer { get; } = new ReportPageHeaderFooter();
    }

    /// <summary>The icons the grid's items refer to by number.</summary>
    public class ImageManagerIcons
    {
        private readonly Dictionary<int, Image> Icone = new Dictionary<int, Image>();

        /// <summary>
        /// The icon only goes into a private dictionary that nothing reads, so in this stub an
        /// item's Icon number shows no picture, unlike Codejock, which draws the registered icon in
        /// the cell.
        /// </summary>
        public void AddIcon(Image icona, int id)
        {
            Icone[id] = icona;
        }
    }

    /// <summary>
    /// The list of a grid's columns: ticked ones are shown; ticking or unticking shows or hides the column.
    /// </summary>
    public class FieldChooser
    {
        internal readonly CheckedListBox Lista;
        private ReportColumns colonne;

        internal FieldChooser(CheckedListBox lista)
        {
            Lista = lista;
            Lista.ItemCheck += (s, e) =>
            {
                if (colonne != null)
                    colonne[e.Index].Visible = e.NewValue == CheckState.Checked;
            };
        }

        internal void Collega(ReportColumns colonne)
        {
            this.colonne = null;
            Lista.Items.Clear();
            for (int i = 0; i < colonne.Count; i++)
                Lista.Items.Add(colonne[i].Caption ?? "", colonne[i].Visible);
            this.colonne = colonne;
        }
    }
}
