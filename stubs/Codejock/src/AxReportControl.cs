// Stand-in for the Codejock report grid ActiveX (AxXtremeReportControl.AxReportControl), which can't
// be had here: a Windows Forms control backed by a DataGridView, so the rows show. Only the members
// the suite calls: layout save/load, text font size, the underlying grid (GetOcx), and what the
// forms' designer code sets.
using System;
using System.ComponentModel;
using System.Globalization;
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

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
