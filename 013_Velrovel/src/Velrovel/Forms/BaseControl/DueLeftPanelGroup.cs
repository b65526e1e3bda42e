/*
 * A panel whose width is always 230, whatever width the caller asks for. Title holds the group
 * name for the left bar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrovel.Forms.BaseControl
{
    /// <summary>
    /// Questo è il controllo che viene utilizzato per avere un contenitore di tipo "Bar"
    /// </summary>
    public class DueLeftPanelGroup : Panel
    {
        private IContainer components;

        [Browsable(true)]
        [Category("VelroVel")]
        [Description("Nome del gruppo che verrà visualizzato nella barra di sinistra")]
        public String Title { get; set; }

        public DueLeftPanelGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every bounds change passes through here. For example, SetBounds(0, 0, 500, 100) yields
        /// width 230 and height 100.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Set the width to 230 everytime
            base.SetBoundsCore(x, y, 230, height, specified);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
