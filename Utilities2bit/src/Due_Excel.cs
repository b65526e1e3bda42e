using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Utilities2bit
{
    /// <summary>
    /// Exports a grid to an Excel workbook (.xlsx) in the temp folder and opens it.
    /// </summary>
    public class Due_Excel
    {
        /// <summary>
        /// ocx is the grid object the report control hands out with GetOcx (here the DataGridView
        /// behind the control). Writes one header row with the visible columns' captions, then one
        /// row per grid row; returns the path of the file.
        /// </summary>
        public string esportaCodejockReportControl2(ref object ocx)
        {
            var griglia = (DataGridView)ocx;
            IWorkbook wb = new XSSFWorkbook();
            ISheet foglio = wb.CreateSheet(string.IsNullOrEmpty(griglia.Name) ? "Foglio1" : griglia.Name);

            IRow intestazione = foglio.CreateRow(0);
            int c = 0;
            foreach (DataGridViewColumn col in griglia.Columns)
            {
                if (col.Visible)
                {
                    intestazione.CreateCell(c++).SetCellValue(col.HeaderText);
                }
            }

            int r = 1;
            foreach (DataGridViewRow riga in griglia.Rows)
            {
                if (riga.IsNewRow)
                {
                    continue;
                }
                IRow row = foglio.CreateRow(r++);
                c = 0;
                foreach (DataGridViewColumn col in griglia.Columns)
                {
                    if (!col.Visible)
                    {
                        continue;
                    }
                    ICell cella = row.CreateCell(c++);
                    object valore = riga.Cells[col.Index].Value;
                    if (valore == null || valore == DBNull.Value)
                    {
                        continue;
                    }
                    if (valore is byte || valore is short || valore is int || valore is long
                        || valore is float || valore is double || valore is decimal)
                    {
                        cella.SetCellValue(Convert.ToDouble(valore));
                    }
                    else
                    {
                        cella.SetCellValue(valore.ToString());
                    }
                }
            }

            string file = Path.Combine(Path.GetTempPath(), "Export_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xlsx");
            using (var fs = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                wb.Write(fs);
            }
            try
            {
                Process.Start(file);
            }
            catch (Win32Exception)
            {
                // No program here opens .xlsx files: the file stays in the temp folder.
            }
            return file;
        }
    }
}
