/*
 * Base window that sets up the VelroVel services when it is built, restyles child controls as they
 * become visible, and applies a shared skin after loading. The constructor initializes the service
 * with the backoffice-only flag. It hooks ControlAdded before InitializeComponent so
 * designer-created controls are caught, and it hooks Load to create the skin object. On Load the
 * static skin control is created once, added to this form, and SetStyle runs: it reads the colour
 * layout (from the registry on first use) and loads the matching skin files. OnVisibleChanged
 * retries that setup if it failed and reapplies the skin each time the form is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using I = VelroVel.ClientFunctions;

namespace Velrovel.Forms.BaseForm
{
	public partial class BaseDueStandaloneForm : Form
	{
		/// <summary>
		/// Shared by every instance. The first form that loads creates it and adds it only to its
		/// own controls; it is reset to null when setup throws, so a later Load or show tries
		/// again.
		/// </summary>
		public static AxXtremeSkinFramework.AxSkinFramework skinFramework;

		[Browsable(true)]
		[Description("Inizializza VelroVel.Services usando solo la connessione al backoffice")]
		[Category("VelroVel")]
		public bool UsaSoloConnessioneBackOffice {
			get { return this._UsaSoloConnessioneBackOffice; }
			// Each assignment re-runs the service initialization with the new value, including one
			// made by the designer in InitializeComponent.
			set { this._UsaSoloConnessioneBackOffice = value; VelroVel.ClientFunctions.ServiceManager.InizializzaVelroVelService(new VelroVel.ClientFunctions.Funzionalita.ConnectionStringManager(), _UsaSoloConnessioneBackOffice); }
		}
		private bool _UsaSoloConnessioneBackOffice = true;

		public BaseDueStandaloneForm()
		{
			VelroVel.ClientFunctions.ServiceManager.InizializzaVelroVelService(new VelroVel.ClientFunctions.Funzionalita.ConnectionStringManager(), UsaSoloConnessioneBackOffice);
			// Subscribed before InitializeComponent so that controls added by the designer also
			// get the visibility hook.
			this.ControlAdded += this.BaseDueStandaloneForm_ControlAdded;
			this.InitializeComponent();
			this.Load += GetWindowState;
		}

		private void BaseDueStandaloneForm_ControlAdded(object sender, ControlEventArgs e)
		{
			AddHandlerRecursive(e.Control);
		}

		/// <summary>
		/// Hooks VisibleChanged on the control and then, depth first, on each descendant present
		/// when the call is made.
		/// </summary>
		private void AddHandlerRecursive(Control ctr)
		{
			ctr.VisibleChanged += Control_VisibleChanged;
			if (ctr.HasChildren)
			{
				foreach (var item in ctr.Controls)
				{
					AddHandlerRecursive(item as Control);
				}
			}
		}

		private void Control_VisibleChanged(object sender, EventArgs e)
		{
			Control c = sender as Control;
			if (c == null)
			{
				return;
			}
			// Restyling happens each time a control turns visible, not when it is hidden.
			if (c.Visible)
			{
				SetupControl.Setgraphic(c);
			}
		}

		private void SaveWindowState(object sender, System.ComponentModel.CancelEventArgs e) {
			new VelroVel.ClientFunctions.FunzioniForm().SetinfoLoadForm(this);
		}

		private void GetWindowState(object sender, EventArgs e) {

			try {
				if (skinFramework == null) {
					skinFramework = new AxXtremeSkinFramework.AxSkinFramework();
					((System.ComponentModel.ISupportInitialize)(skinFramework)).BeginInit();
					this.Controls.Add(skinFramework);
					((System.ComponentModel.ISupportInitialize)(skinFramework)).EndInit();
				}

				//	Setup colori style tema
				SetStyle();
			} catch (Exception) {

				skinFramework = null;
			}

		}

		/// <summary>
		/// Funzione setup skin per form singoli
		/// </summary>
		protected void SetStyle() {

			string skinIni = "NormalSilver.ini";
			string skinfile = "Office2007.cjstyles";
			// A negative layout means it has not been read yet. A missing or non-numeric registry
			// value leaves 0, which matches no case below, so the defaults are kept.
			if (SetupControl.layout < 0) {
				I.RegistryManager r = new I.RegistryManager();
				int.TryParse(r.GetKeyValue("Options", "Schema_Colori_Current_ID", "0"), out int res);
				SetupControl.layout = res;
			}
			// Layout 2894 has no case here, so it keeps NormalSilver.ini while the next switch
			// gives it Office2007.
			switch (SetupControl.layout)
			{
				case 2890:
				case 2893:
				case 2896:
					skinIni = "NormalBlue.ini";
					break;
				case 2892:
				case 2898:
					skinIni = "NormalBlack.ini";
					break;
				case 2891:
				case 2897:
					skinIni = "NormalSilver.ini";
					break;
				case 2899:
					skinIni = "";
					break;
			}

			switch (SetupControl.layout) {
				case 2890:
				case 2891:
				case 2892:
				case 2893:
				case 2894:
					skinfile = "Office2007.cjstyles";
					break;
				case 2896:
				case 2897:
				case 2898:
					skinfile = "Office2010.cjstyles";
					break;
				case 2899:
					skinfile = "";
					break;
			}

			if (String.IsNullOrEmpty(skinfile)) {
				skinFramework.LoadSkin("", "");
			} else {
				skinFramework.LoadSkin(System.IO.Path.Combine(SetupControl.skinFolder, skinfile), skinIni);
			}

			// The form's background takes the skin's face colour before the skin is applied to
			// this window handle.
			this.BackColor = skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
			skinFramework.ApplyWindow(this.Handle.ToInt32());
			this.OnBackColorChanged(new EventArgs());

		}//fine funzione

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (this.Visible){
				if (skinFramework == null) {
					// The null arguments are harmless because GetWindowState ignores them; the
					// second check stops here if setup threw again.
					GetWindowState(null, null);
				}
				if (skinFramework == null) {
					return;
				}
				skinFramework.ApplyWindow(this.Handle.ToInt32());
                this.BackColor = skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.XPCOLOR_3DFACE);
            }
		}
	}
}
