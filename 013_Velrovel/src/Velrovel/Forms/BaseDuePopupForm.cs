/*
 * Popup base form that adds a confirm and a cancel button to BaseDueForm and turns their clicks
 * into the Conferma and Annulla events. Designer-visible properties hold each button's text and
 * visibility, and a change to any one of them reapplies all four to the buttons. On Load the form
 * fixes its minimum size, turns on key preview and wires PreviewKeyDown so that Escape raises
 * Annulla and Return raises Conferma, each only while its button is set visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velrovel.Forms
{
    public class BaseDuePopupForm : BaseDueForm
    {
        /// <summary>
        /// The backing fields start at the same values as the DefaultValue attributes, so the
        /// designer leaves them out of generated code unless they are changed.
        /// </summary>
        bool _confermaVisible = true;
        bool _annullaVisible = true;
        string _confermaText = "Conferma";
        string _annullaText = "Annulla";

        IContainer components;
        protected DueButton btnConferma;
        protected DueButton btnAnnulla;

        [Browsable(true)]
        [Category("VelroVel")]
        [Description("Testo del tasto Conferma")]
        [DefaultValue("Conferma")]
        public string Conferma_Text
        {
            get => _confermaText;
            set
            {
                _confermaText = value;
                SetButtonVisibility();
            }
        }

        [Browsable(true)]
        [Category("VelroVel")]
        [Description("Tasto Conferma visibile")]
        [DefaultValue(true)]
        public bool Conferma_Visible
        {
            get => _confermaVisible;
            set
            {
                _confermaVisible = value;
                SetButtonVisibility();
            }
        }

        [Browsable(true)]
        [Category("VelroVel")]
        [Description("Testo del tasto Annulla")]
        [DefaultValue("Annulla")]
        public string Annulla_Text
        {
            get => _annullaText;
            set
            {
                _annullaText = value;
                SetButtonVisibility();
            }
        }

        [Browsable(true)]
        [Category("VelroVel")]
        [Description("Tasto Annulla visibile")]
        [DefaultValue(true)]
        public bool Annulla_Visible
        {
            get => _annullaVisible;
            set
            {
                _annullaVisible = value;
                SetButtonVisibility();
            }
        }

        public event ButtonClick Conferma;
        public event ButtonClick Annulla;

        public BaseDuePopupForm()
        {
            InitializeComponent();

            btnConferma.Click += btnConferma_Click;
            btnAnnulla.Click += btnEsci_Click;
            WindowText = Text;

            // This setup runs on Load rather than in the constructor, so a derived form's own
            // InitializeComponent, which runs after this constructor, has already set its size.
            Load += BaseDuePopupForm_Load;
        }

        void BaseDuePopupForm_Load(object sender, EventArgs e)
        {
            // The size the form has when first shown becomes the floor; for example,
            // frmImpostazioniMail's 454x243 client area plus borders cannot be shrunk further.
            MinimumSize = Size;

            KeyPreview = true;

            // Only direct children are walked, and ControlCollection enumerates as object, hence
            // the pattern match.
            foreach (var j in Controls)
            {
                if (j is Control ctrl)
                    SetPreviewkeyDown(ctrl);
            }

            PreviewKeyDown += BaseDueForm_PreviewKeyDown;
        }

        protected void BaseDueForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The handlers are called with a null sender and null args, so Annulla and Conferma
            // subscribers must not rely on either.
            if (e.KeyCode == Keys.Escape && _annullaVisible)
            {
                btnEsci_Click(null, null);
            }

            if (e.KeyCode == Keys.Return && _confermaVisible)
            {
                btnConferma_Click(null, null);
            }
        }

        /// <summary>
        /// The captions are rebuilt from the stored texts with a key hint appended; for example, a
        /// Conferma_Text of "Salva" shows as "Salva [F6]".
        /// </summary>
        void SetButtonVisibility()
        {
            btnAnnulla.Visible = Annulla_Visible;
            btnConferma.Visible = Conferma_Visible;

            btnConferma.Caption = Conferma_Text + " [F6]";
            btnAnnulla.Caption = Annulla_Text + " [Esc]";
        }

        void BaseDuePopupForm_Resize(object sender, EventArgs e)
        {
        }

        void btnConferma_Click(object sender, EventArgs e)
        {
            Conferma?.Invoke(sender, e);
        }

        void btnEsci_Click(object sender, EventArgs e)
        {
            Annulla?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            btnConferma = new DueButton();
            btnAnnulla = new DueButton();
            ((ISupportInitialize)pctIcon).BeginInit();
            SuspendLayout();

            lblCaption.Margin = new Padding(2, 0, 2, 0);
            lblCaption.Size = new Size(120, 13);
            lblCaption.Text = "BaseDuePopupForm";

            lblDivider.Location = new Point(3, 55);
            lblDivider.Margin = new Padding(2, 0, 2, 0);
            lblDivider.Size = new Size(357, 2);

            lblDescrizione.Margin = new Padding(2, 0, 2, 0);

            btnConferma.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnConferma.Caption = "Conferma";
            btnConferma.Icon = Due_FrmExtend.iconeDue.icoDue_Conferma;
            btnConferma.Location = new Point(300, 439);
            btnConferma.Margin = new Padding(4, 5, 4, 5);
            btnConferma.Name = "btnConferma";
            btnConferma.Size = new Size(112, 23);
            btnConferma.TabIndex = 5;

            btnAnnulla.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAnnulla.Caption = "Annulla";
            btnAnnulla.Icon = Due_FrmExtend.iconeDue.icoDue_Annulla;
            btnAnnulla.Location = new Point(420, 439);
            btnAnnulla.Margin = new Padding(4, 5, 4, 5);
            btnAnnulla.Name = "btnAnnulla";
            btnAnnulla.Size = new Size(111, 23);
            btnAnnulla.TabIndex = 6;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(544, 474);
            Controls.Add(btnAnnulla);
            Controls.Add(btnConferma);
            Margin = new Padding(6, 8, 6, 8);
            MinimizeBox = false;
            Name = "BaseDuePopupForm";
            Opacity = 1D;
            Text = "BaseDuePopupForm";
            Controls.SetChildIndex(lblCaption, 0);
            Controls.SetChildIndex(lblDivider, 0);
            Controls.SetChildIndex(lblDescrizione, 0);
            Controls.SetChildIndex(pctIcon, 0);
            Controls.SetChildIndex(btnConferma, 0);
            Controls.SetChildIndex(btnAnnulla, 0);
            ((ISupportInitialize)pctIcon).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
