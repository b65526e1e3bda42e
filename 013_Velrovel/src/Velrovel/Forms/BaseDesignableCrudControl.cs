/*
 * Builds a UserControl filled by a group box holding three 165x27 buttons, Nuovo, Aggiorna and
 * Elimina, in tab order 0 to 2. The buttons are protected fields for derived controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Velrovel.Forms
{
    /// <summary>
    /// The concrete frame of the CRUD controls (what the designer shows for BaseCrudControl): a group
    /// holding the New, Update and Delete buttons.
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

        /// <summary>Shows the New, Update and Delete buttons.</summary>
        protected void SetBtnVisibility()
        {
            // Turns all three buttons on; nothing in this class hides them.
            btnNuovo.Visible = true;
            btnAggiorna.Visible = true;
            btnElimina.Visible = true;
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
