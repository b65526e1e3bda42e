/*
 * Wraps one PulsanteIcona that fills the user control. Caption reads and writes the inner button's
 * Text. Icon keeps the chosen iconeDue and gets a 16-pixel icon from IconManager, which
 * PulsanteIcona shows as its Image. Clicks on the inner button are raised again as this control's
 * own Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Due_FrmExtend;
using VelroVel.Icone;

namespace Velrovel.Forms
{
    /// <summary>
    /// The suite's button: a caption and an icon of iconeDue on one push button, whose click is raised
    /// as Click.
    /// </summary>
    [DefaultEvent("Click")]
    public class DueButton : UserControl
    {
        private iconeDue _icon;

        public DueButton()
        {
            mainBtn = new PulsanteIcona { Dock = DockStyle.Fill, TextImageRelation = TextImageRelation.ImageBeforeText };
            // The event is raised with this control as sender, so handlers see the DueButton and
            // not the inner button; with no handlers the click does nothing.
            mainBtn.Click += (sender, e) => Click?.Invoke(this, e);
            Controls.Add(mainBtn);
        }

        public PulsanteIcona mainBtn;

        [Browsable(true)]
        [Category("VelroVel")]
        public string Caption
        {
            get { return mainBtn.Text; }
            set { mainBtn.Text = value; }
        }

        [Browsable(true)]
        [Category("VelroVel")]
        public new iconeDue Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                // icoDue_Nessuna clears the picture; any other value reuses IconManager's cached
                // icon for that number and size.
                mainBtn.Icon = value == iconeDue.icoDue_Nessuna ? null : IconManager.GetCodeJockButtonIcon(value, 16);
            }
        }

        [Browsable(true)]
        [Category("VelroVel")]
        public new event ButtonClick Click;
    }

    /// <summary>A push button showing an icon beside its text.</summary>
    public class PulsanteIcona : Button
    {
        private Icon _icon;

        public Icon Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                // A null icon clears Image; otherwise each set creates a new bitmap from the icon.
                Image = value?.ToBitmap();
            }
        }
    }
}
