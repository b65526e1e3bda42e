// Stand-in for the Codejock skin framework ActiveX (AxXtremeSkinFramework.AxSkinFramework), which can't
// be had here: it keeps the loaded skin's colour scheme (from the .ini name) and paints the windows it
// is applied to with its face colour. Only the members the suite calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace XtremeSkinFramework
{
    public enum XTPColorManagerColor
    {
        XPCOLOR_3DFACE = 15,
    }
}

namespace AxXtremeSkinFramework
{
    public class AxSkinFramework : Control, ISupportInitialize
    {
        private Color faccia = SystemColors.Control;

        public AxSkinFramework()
        {
            Visible = false;
            Size = Size.Empty;
        }

        /// <summary>The scheme (.ini) gives the face colour; empty texts remove the skin.</summary>
        public void LoadSkin(string skinFile, string iniFile)
        {
            string nome = Path.GetFileNameWithoutExtension(iniFile ?? "").ToLowerInvariant();
            faccia = nome == "normalblue" ? Color.FromArgb(191, 219, 255)
                : nome == "normalblack" ? Color.FromArgb(83, 83, 83)
                : nome == "normalsilver" ? Color.FromArgb(208, 212, 221)
                : SystemColors.Control;
        }

        public Color GetColor(XtremeSkinFramework.XTPColorManagerColor colore)
        {
            return faccia;
        }

        public void ApplyWindow(int hWnd)
        {
            Control finestra = Control.FromHandle(new IntPtr(hWnd));
            if (finestra != null)
                finestra.BackColor = faccia;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
