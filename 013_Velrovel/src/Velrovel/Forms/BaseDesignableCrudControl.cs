using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velrovel.Forms
{
    /// <summary>
    /// The concrete frame of the CRUD controls (what the designer shows for BaseCrudControl): a group
    /// holding the New, Update and Delete buttons, each shown as its property says.
    /// </summary>
    public class BaseDesignableCrudControl : UserControl
    {
        protected GroupBox grpButtons;
        protected DueButton btnNuovo;
        protected DueButton btnAggiorna;
        protected DueButton btnElimina;

        public BaseDesignableCrudControl()
        {
            InitializeComponent();
        }

        [Browsable(true), Category("VelroVel"), DefaultValue(true)]
        public bool NuovoVisibile { get; set; } = true;

        [Browsable(true), Category("VelroVel"), DefaultValue(true)]
        public bool AggiornaVisibile { get; set; } = true;

        [Browsable(true), Category("VelroVel"), DefaultValue(true)]
        public bool EliminaVisibile { get; set; } = true;

        protected void SetBtnVisibility()
        {
            btnNuovo.Visible = NuovoVisibile;
            btnAggiorna.Visible = AggiornaVisibile;
            btnElimina.Visible = EliminaVisibile;
        }

        private void InitializeComponent()
        {
            grpButtons = new GroupBox();
            btnNuovo = new DueButton();
            btnAggiorna = new DueButton();
            btnElimina = new DueButton();
            grpButtons.SuspendLayout();
            SuspendLayout();

            btnNuovo.Caption = "Nuovo";
            btnNuovo.Icon = Due_FrmExtend.iconeDue.icoDue_Nuovo;
            btnNuovo.Name = "btnNuovo";
            btnNuovo.Size = new Size(165, 27);
            btnNuovo.TabIndex = 0;

            btnAggiorna.Caption = "Aggiorna";
            btnAggiorna.Icon = Due_FrmExtend.iconeDue.icoDue_Salva;
            btnAggiorna.Name = "btnAggiorna";
            btnAggiorna.Size = new Size(165, 27);
            btnAggiorna.TabIndex = 1;

            btnElimina.Caption = "Elimina";
            btnElimina.Icon = Due_FrmExtend.iconeDue.icoDue_Elimina;
            btnElimina.Name = "btnElimina";
            btnElimina.Size = new Size(165, 27);
            btnElimina.TabIndex = 2;

            grpButtons.Controls.Add(btnNuovo);
            grpButtons.Controls.Add(btnAggiorna);
            grpButtons.Controls.Add(btnElimina);
            grpButtons.Dock = DockStyle.Fill;
            grpButtons.Name = "grpButtons";
            grpButtons.TabStop = false;

            Controls.Add(grpButtons);
            Name = "BaseDesignableCrudControl";
            grpButtons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
