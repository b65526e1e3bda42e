/*
 * Adds a header to the standalone form in InitializeComponent: a 40x40 icon box, bold caption and
 * description labels at x 56, and a sunken divider at y 55 that stretches with the width. Picture
 * and WindowText are designer properties over that header.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Due_FrmExtend;
using VelroVel.Icone;

namespace Velrovel.Forms
{
    /// <summary>
    /// The suite's dialog frame: the icon (Picture) and caption at the top, a description under it and
    /// a divider line above the content.
    /// </summary>
    public class BaseDueForm : BaseForm.BaseDueStandaloneForm
    {
        private iconeDue _picture;
        protected Label lblCaption;
        protected Label lblDivider;
        protected Label lblDescrizione;
        protected PictureBox pctIcon;

        public BaseDueForm()
        {
            InitializeComponent();
        }

        [Browsable(true)]
        [Category("VelroVel")]
        public iconeDue Picture
        {
            get { return _picture; }
            set
            {
                _picture = value;
                // The icon comes from IconManager at 32 pixels and becomes a new bitmap at each
                // set. pctIcon already exists because the constructor builds it first.
                pctIcon.Image = IconManager.GetCodeJockButtonIcon(value, 32).ToBitmap();
            }
        }

        /// <summary>The caption shown at the top of the window.</summary>
        [Browsable(true)]
        [Category("VelroVel")]
        public string WindowText
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        /// <summary>
        /// The keys pressed in the control and in the controls it holds reach the form's PreviewKeyDown.
        /// </summary>
        protected void SetPreviewkeyDown(Control controllo)
        {
            // Recurses only through the controls present at the call. Controls added later are not
            // wired, and a second call wires each control twice.
            controllo.PreviewKeyDown += (sender, e) => OnPreviewKeyDown(e);
            foreach (Control figlio in controllo.Controls)
            {
                SetPreviewkeyDown(figlio);
            }
        }

        private void InitializeComponent()
        {
            lblCaption = new Label();
            lblDivider = new Label();
            lblDescrizione = new Label();
            pctIcon = new PictureBox();
            ((ISupportInitialize)pctIcon).BeginInit();
            SuspendLayout();

            pctIcon.Location = new Point(8, 8);
            pctIcon.Name = "pctIcon";
            pctIcon.Size = new Size(40, 40);
            pctIcon.SizeMode = PictureBoxSizeMode.CenterImage;

            lblCaption.AutoSize = true;
            lblCaption.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblCaption.Location = new Point(56, 10);
            lblCaption.Name = "lblCaption";

            lblDescrizione.AutoSize = true;
            lblDescrizione.Location = new Point(56, 32);
            lblDescrizione.Name = "lblDescrizione";

            lblDivider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblDivider.BorderStyle = BorderStyle.Fixed3D;
            lblDivider.Location = new Point(3, 55);
            lblDivider.Name = "lblDivider";
            lblDivider.Size = new Size(538, 2);

            Controls.Add(pctIcon);
            Controls.Add(lblCaption);
            Controls.Add(lblDescrizione);
            Controls.Add(lblDivider);
            Name = "BaseDueForm";
            ((ISupportInitialize)pctIcon).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
