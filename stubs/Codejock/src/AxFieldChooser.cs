// Stand-in for the Codejock field chooser ActiveX (AxXtremeReportControl.AxFieldChooser), which can't
// be had here: a list of the grid's columns to tick (see XtremeReportControl.FieldChooser).
using System.Windows.Forms;
using XtremeReportControl;

namespace AxXtremeReportControl
{
    public class AxFieldChooser : UserControl
    {
        private readonly FieldChooser chooser;

        public AxFieldChooser()
        {
            var lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            Controls.Add(lista);
            chooser = new FieldChooser(lista);
        }

        public object GetOcx()
        {
            return chooser;
        }
    }
}
