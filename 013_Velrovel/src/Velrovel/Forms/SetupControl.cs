using System;
using System.IO;
using System.Windows.Forms;
using AxXtremeReportControl;
using Velrovel.Forms.BaseForm;
using XtremeSkinFramework;

namespace Velrovel.Forms
{
    /// <summary>
    /// The look of the suite's windows: the colour scheme read once from the registry (layout), the
    /// skin files' folder, and the skin's face colour given to containers and grids.
    /// </summary>
    public static class SetupControl
    {
        /// <summary>Schema_Colori_Current_ID of the registry; -1 until read.</summary>
        public static int layout = -1;

        public static string skinFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Styles");

        public static void Setgraphic(Control controllo)
        {
            var skin = BaseDueStandaloneForm.skinFramework;
            if (skin == null)
                return;
            if (controllo is GroupBox || controllo is Panel || controllo is UserControl || controllo is TabPage || controllo is SplitContainer)
                controllo.BackColor = skin.GetColor(XTPColorManagerColor.XPCOLOR_3DFACE);
        }

        public static void SetupReportControl(AxReportControl griglia)
        {
            Setgraphic(griglia);
        }
    }
}
