/*
 * Abstract search field made of a caption label, a disabled masked text box and two buttons.
 * Assigning Valore rebinds the text box through the PropertyBinding a subclass supplies. The pick
 * button forwards to Search_Click, and the designer wires the clear button to btnCanc_Click. Each
 * time the control becomes visible it reapplies the caption and styling and reloads both button
 * icons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using VelroVel.DTO;
using Due_NETUtilities;

namespace Velrovel.Forms.BaseControl
{
    public abstract partial class BaseSearcher : UserControl
    {
        private String _text;
        private Object _valore;
        #region Public Props
        public Object Valore
        {
            get { return _valore; }
            set
            {
                // Comparison on object is by reference, so a new boxed copy of an equal value
                // still rebinds.
                if (_valore != value)
                {
                    _valore = value;
                    SetDataBindings();
                }
            }
        }

        /// <summary>
        /// Read on every SetDataBindings call; returning null leaves the text box unbound.
        /// </summary>
        protected abstract Binding PropertyBinding { get; set; }

        /// <summary>
        /// The auto-property hides the inherited Text storage, so setting it leaves the control's
        /// own text untouched. The shown caption comes from Caption. It starts empty: the window
        /// system reads it when the control's window is created.
        /// </summary>
        [Browsable(false)]
        public override string Text { get; set; } = "";
        #endregion

        protected BaseSearcher()
        {
            InitializeComponent();
            // Disabled so the user cannot type into it.
            txtValore.Enabled = false;
            VisibleChanged += BaseSearcher_VisibleChanged;
            pickDate.Click += PickDate_Click;
        }

        private void PickDate_Click(object sender, EventArgs e)
        {
            Search_Click(sender, e);
        }

        protected void SetDataBindings()
        {
            txtValore.ResetBindings();
            if (PropertyBinding != null)
            {
                txtValore.DataBindings.Add(PropertyBinding);
            }
        }

        private void BaseSearcher_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the control becomes visible, and not while disposing.
            if (!Visible) return;
            if (Disposing) return;
            setText();
            SetupControl.Setgraphic(this);


            // Icons are fetched on every show, so a changed Icon value appears the next time the
            // control is shown.
            btnCanc.mainBtn.Icon = VelroVel.Icone.IconManager.GetCodeJockButtonIcon(this.btnCanc.Icon, 8);
            pickDate.mainBtn.Icon = VelroVel.Icone.IconManager.GetCodeJockButtonIcon(this.pickDate.Icon, 8);
        }

        [Browsable(true)]
        public string Caption
        {
            get { return _text; }
            set
            {
                _text = value;
                setText();
            }
        }

        /// <summary>
        /// Caption stores _text even when the label is missing, and the next VisibleChanged applies
        /// it.
        /// </summary>
        private void setText()
        {
            if (lblCaption != null)
            {
                lblCaption.Text = _text;
            }
        }

        #region Controlli Abstract
        protected abstract void Search_Click(object sender, EventArgs e);
        protected abstract void btnCanc_Click(object sender, EventArgs e);
        #endregion
    }
}
