using System.Collections.Generic;
using System.Drawing;
using Due_FrmExtend;
using XtremeReportControl;

namespace VelroVel.Icone
{
    /// <summary>
    /// The suite's icons by number (iconeDue), for buttons and grids. The art is not here: each icon is
    /// a blank placeholder of the size asked for.
    /// </summary>
    public static class IconManager
    {
        private static readonly Dictionary<string, Icon> icone = new Dictionary<string, Icon>();

        public static Icon GetCodeJockButtonIcon(iconeDue icona, int dimensione)
        {
            string chiave = (int)icona + "_" + dimensione;
            lock (icone)
            {
                if (!icone.TryGetValue(chiave, out Icon ico))
                {
                    using (var bmp = new Bitmap(dimensione, dimensione))
                    {
                        ico = Icon.FromHandle(bmp.GetHicon());
                    }
                    icone[chiave] = ico;
                }
                return ico;
            }
        }

        /// <summary>The grids' icon list: every iconeDue at 16 pixels.</summary>
        public static object GetIconManager()
        {
            var manager = new ImageManagerIcons();
            foreach (iconeDue icona in System.Enum.GetValues(typeof(iconeDue)))
            {
                manager.AddIcon(GetCodeJockButtonIcon(icona, 16).ToBitmap(), (int)icona);
            }
            return manager;
        }
    }
}
