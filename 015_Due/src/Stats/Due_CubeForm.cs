/*
 * Shows a cube as an interactive pivot. Three checked lists choose the row dimensions, the column
 * dimensions and the summed measures. Every change of a check recomputes the pivot with
 * Due_CubePivot.Calcola and refills the read-only grid. List items are added in the same order as
 * the dimensioni and misure lists, so a checked index maps straight back to its field; the bottom
 * label reports cube and pivot row counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Due.Stats.Cubes
{
    /// <summary>
    /// Finestra pivot del cubo: a sinistra le dimensioni da mettere in riga e in colonna e le misure da
    /// sommare, a destra la tabella risultante.
    /// </summary>
    internal class Due_CubeForm : Form
    {
        private readonly DataTable cubo;
        private readonly List<Due_CubeField> dimensioni;
        private readonly List<Due_CubeField> misure;
        private readonly string formatoValuta;
        private readonly CheckedListBox clbRighe = new CheckedListBox();
        private readonly CheckedListBox clbColonne = new CheckedListBox();
        private readonly CheckedListBox clbMisure = new CheckedListBox();
        private readonly DataGridView grid = new DataGridView();
        private readonly Label lblInfo = new Label();

        public Due_CubeForm(DataTable cubo, List<Due_CubeField> dimensioni, List<Due_CubeField> misure, string formatoValuta, string titolo)
        {
            this.cubo = cubo;
            this.dimensioni = dimensioni;
            this.misure = misure;
            this.formatoValuta = formatoValuta;

            Text = titolo;
            Size = new Size(1100, 720);
            StartPosition = FormStartPosition.CenterParent;

            grid.Name = "gridPivot";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

            lblInfo.Dock = DockStyle.Bottom;
            lblInfo.Height = 22;

            // Six rows alternate title labels and lists; the three lists share the remaining
            // height 40/35/25 in Righe, Colonne, Misure order.
            var scelte = new TableLayoutPanel { Dock = DockStyle.Left, Width = 230, ColumnCount = 1, RowCount = 6 };
            scelte.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            scelte.RowStyles.Add(new RowStyle(SizeType.Percent, 40));
            scelte.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            scelte.RowStyles.Add(new RowStyle(SizeType.Percent, 35));
            scelte.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            scelte.RowStyles.Add(new RowStyle(SizeType.Percent, 25));
            // Both dimension lists get the same names, so one dimension can be checked as a row, a
            // column or both.
            Aggiungi(scelte, "Righe", clbRighe, dimensioni.Select(d => d.Nome));
            Aggiungi(scelte, "Colonne", clbColonne, dimensioni.Select(d => d.Nome));
            Aggiungi(scelte, "Misure (somma)", clbMisure, misure.Select(m => m.Nome));

            // The first dimension starts in the rows, so the first pivot is grouped rather than
            // one single row.
            if (dimensioni.Count > 0)
            {
                clbRighe.SetItemChecked(0, true);
            }
            for (int i = 0; i < misure.Count; i++)
            {
                // Measures start checked according to their Visibile flag.
                clbMisure.SetItemChecked(i, misure[i].Visibile);
            }

            // Docking: the fill control goes first so the side panels are laid out before it.
            Controls.Add(grid);
            Controls.Add(lblInfo);
            Controls.Add(scelte);

            // The first computation runs before the handlers are attached, so the SetItemChecked
            // calls above trigger no recomputation.
            Aggiorna();
            // ItemCheck fires before the list applies the new state. Aggiorna is therefore posted
            // with BeginInvoke, so it runs after the change, when CheckedIndices already reflects
            // it.
            ItemCheckEventHandler cambio = (s, e) => BeginInvoke((MethodInvoker)Aggiorna);
            clbRighe.ItemCheck += cambio;
            clbColonne.ItemCheck += cambio;
            clbMisure.ItemCheck += cambio;
        }

        private static void Aggiungi(TableLayoutPanel pannello, string titolo, CheckedListBox lista, IEnumerable<string> voci)
        {
            pannello.Controls.Add(new Label { Text = titolo, AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) });
            lista.Dock = DockStyle.Fill;
            lista.CheckOnClick = true;
            lista.IntegralHeight = false;
            lista.Items.AddRange(voci.Cast<object>().ToArray());
            pannello.Controls.Add(lista);
        }

        private static List<Due_CubeField> Scelti(CheckedListBox lista, List<Due_CubeField> campi)
        {
            // Fields come back in list order, not click order, so the nesting of row and column
            // dimensions follows the list.
            return lista.CheckedIndices.Cast<int>().OrderBy(i => i).Select(i => campi[i]).ToList();
        }

        /// <summary>
        /// Ricalcola il pivot dalle scelte correnti e lo mette nella tabella.
        /// </summary>
        private void Aggiorna()
        {
            Due_CubePivot pivot = Due_CubePivot.Calcola(cubo, Scelti(clbRighe, dimensioni), Scelti(clbColonne, dimensioni),
                Scelti(clbMisure, misure), formatoValuta);

            grid.SuspendLayout();
            grid.Rows.Clear();
            grid.Columns.Clear();
            for (int i = 0; i < pivot.Intestazioni.Count; i++)
            {
                // Column names come from the position, so they stay unique whatever the header
                // text.
                int colonna = grid.Columns.Add("c" + i, pivot.Intestazioni[i]);
                // Sorting is off so the total row stays last.
                grid.Columns[colonna].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // With no row dimensions and no measures, the header list is empty while Calcola still
            // returns one empty row. The grid cannot take rows without columns, so none are added.
            if (grid.Columns.Count > 0)
            {
                foreach (string[] riga in pivot.Righe)
                {
                    grid.Rows.Add(riga);
                }
            }
            grid.ResumeLayout();

            lblInfo.Text = string.Format("{0} righe nel cubo \"{1}\"; {2} righe nel pivot.", cubo.Rows.Count, cubo.TableName, pivot.Righe.Count);
        }
    }
}
