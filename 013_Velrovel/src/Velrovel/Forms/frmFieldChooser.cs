/*
 * A tool window holding one field-chooser ActiveX control that fills it; the field is public so a
 * caller can attach the control to a grid.
 */
using System.Drawing;
using System.Windows.Forms;
using AxXtremeReportControl;

namespace Velrovel.Forms
{
    /// <summary>The window of a grid's field chooser (the columns to show).</summary>
    public class frmFieldChooser : Form
    {
        public AxFieldChooser FieldChooser;

        public frmFieldChooser()
        {
            FieldChooser = new AxFieldChooser { Dock = DockStyle.Fill, Name = "FieldChooser" };
            Controls.Add(FieldChooser);
            ClientSize = new Size(220, 300);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            // With Manual, the form opens at its Location, which the caller must set.
            StartPosition = FormStartPosition.Manual;
            Text = "Seleziona Colonne";
        }
    }
}
