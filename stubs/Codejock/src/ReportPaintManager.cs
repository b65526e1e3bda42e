// Stand-in for the Codejock report grid's paint manager (XtremeReportControl.ReportPaintManager):
// only the text font, whose size is the grid's font size.
using System.Windows.Forms;

namespace XtremeReportControl
{
    public class ReportPaintManager
    {
        public ReportPaintManager(DataGridView griglia)
        {
            TextFont = new ReportFont(griglia);
        }

        public ReportFont TextFont { get; }
    }

    /// <summary>
    /// The grid's text font (an OLE font in the control); Size in points, 8 to start with.
    /// </summary>
    public class ReportFont
    {
        private readonly DataGridView griglia;
        private decimal size;

        public ReportFont(DataGridView griglia)
        {
            this.griglia = griglia;
            Size = 8;
        }

        public decimal Size
        {
            get { return size; }
            set
            {
                size = value;
                griglia.Font = new System.Drawing.Font(griglia.Font.FontFamily, (float)value);
            }
        }
    }
}
