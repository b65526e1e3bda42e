/*
 * Modal customer search popup: ShowModal can fill the filter and run a search, then shows the
 * dialog and returns whichever customer was picked before closing. Searches fill the rptCli grid
 * with row views, and confirming or double-clicking a row reloads the full customer by id. The
 * form also listens to the static GestoreMessaggiCustom, reruns the search when an
 * AggiornaRicercaClienti message arrives, and detaches that handler when it closes.
 */
using VelroVel.ClientFunctions;
using System;
using System.Linq;
using VelroVel.DTO;
using System.Threading.Tasks;
using Velrovel.Forms;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.Service;
using VelroVel.Service.Core;
using Velrovel.Forms.ExtendedControls;
using GestioneAccontiCliente.DTO;
using VelroVel.Icone;

namespace GestioneAccontiCliente
{
    public partial class frmRicercaCliente : BaseDuePopupForm
    {
        /// <summary>
        /// Stays null unless a row is confirmed. Annulla clears it, and ShowModal returns whatever
        /// it holds when the dialog ends.
        /// </summary>
        private DTOCliente ClienteSelezionato = null;

        public frmRicercaCliente()
        {
            InitializeComponent();

            ricercaCliente1.AvviaRicerca += RicercaCliente1_AvviaRicerca;
            Annulla += FrmRicercaCliente_Annulla;
            Conferma += FrmRicercaCliente_Conferma;

            rptCli.RowDblClick += RptCli_RowDblClick;


            GestoreMessaggiCustom.MessaggioRicevuto += GestoreMessaggiCustom_MessaggioRicevuto;
            // The handler sits on a static event, so it is removed on close; left attached, the
            // publisher would keep the closed form alive and keep calling it.
            FormClosed += (s, e) => GestoreMessaggiCustom.MessaggioRicevuto -= GestoreMessaggiCustom_MessaggioRicevuto;
        }

        private void GestoreMessaggiCustom_MessaggioRicevuto(WindowMessages Messaggio, int LParam, int WParam, int Source)
        {
            switch (Messaggio)
            {
                case WindowMessages.AggiornaRicercaClienti:
                    var reqDefault = new DTORicercaCliente();
                    // LParam is read as the customer code, and the filter is replaced by one that
                    // holds only that code.
                    reqDefault.CodiceCliente = LParam;
                    ricercaCliente1.DTO = reqDefault;
                    AvviaRicerca(reqDefault);
                    break;
            }
        }
        private void RptCli_RowDblClick(object sender, AxXtremeReportControl._DReportControlEvents_RowDblClickEvent e)
        {
            GetRigaSelezionataEChiudi();
        }

        private void FrmRicercaCliente_Conferma(object sender, EventArgs e)
        {
            GetRigaSelezionataEChiudi();
        }

        private void GetRigaSelezionataEChiudi()
        {
            // If nothing is selected, or the selected row is of another type, the form stays open.
            if (rptCli.RigheSelezionate.Any())
            {
                var cli = rptCli.RigheSelezionate.FirstOrDefault() as DTOViewClienteRicercaCliente;
                if (cli == null) return;
                var svc = new ClienteService();
                this.ClienteSelezionato = svc.GetById(cli.IdCliente);
                this.Close();
            }
        }

        private void FrmRicercaCliente_Annulla(object sender, EventArgs e)
        {
            this.ClienteSelezionato = null;
            this.Close();
        }

        /// <summary>
        /// Runs the query on a pool thread so the UI stays responsive. After the await, LoadGrid
        /// runs back on the UI thread.
        /// </summary>
        private async void RicercaCliente1_AvviaRicerca(DTORicercaCliente cliente)
        {
            var res = await Task.Run(() =>
            {
                return new ClienteService().getDTOViewClienteRicercaClienteByDTO(cliente);
            });
            rptCli.LoadGrid(res, res.GetListType(), false);
        }

        /// <summary>
        /// Synchronous counterpart, used by ShowModal, the message handler and delete, which runs
        /// the query on the calling thread.
        /// </summary>
        private void AvviaRicerca(DTORicercaCliente cliente)
        {
            ClienteService svc = new ClienteService();
            var res = svc.getDTOViewClienteRicercaClienteByDTO(cliente);
            rptCli.LoadGrid(res, res.GetListType(), false);
        }

        public DTOCliente ShowModal(DTORicercaCliente DtoRicerca = null, bool avviaRicerca = true)
        {
            if (DtoRicerca != null)
            {
                ricercaCliente1.DTO = DtoRicerca;
                if (avviaRicerca)
                    AvviaRicerca(DtoRicerca);
            }
            // Removing before adding leaves exactly one subscription, whether the constructor's is
            // still attached or FormClosed removed it after an earlier showing.
            GestoreMessaggiCustom.MessaggioRicevuto -= GestoreMessaggiCustom_MessaggioRicevuto;
            GestoreMessaggiCustom.MessaggioRicevuto += GestoreMessaggiCustom_MessaggioRicevuto;
            ShowDialog();

            return ClienteSelezionato;
        }

        private async void btnElimina_Click(object sender, EventArgs e)
        {
            var cliente = rptCli.RigheSelezionate.FirstOrDefault() as DTOViewClienteRicercaCliente;

            if (cliente != null)
            {
                await Task.Run(() =>
                {
                    var svc = new ClienteService();
                    svc.Remove(cliente.IdCliente);
                });
                // After the deletion, the grid is refilled with the filter currently in the search
                // panel.
                AvviaRicerca(this.ricercaCliente1.DTO);
            }
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            var cliente = rptCli.RigheSelezionate.FirstOrDefault() as DTOViewClienteRicercaCliente;
            if (cliente != null)
            {

                var idCliente = cliente.IdCliente;

                // Only broadcasts the id in both message parameters; the form stays open and the
                // grid is not reloaded here.
                GestoreMessaggiCustom.ScatenaEvento(WindowMessages.PerAggiornaSchede, idCliente, idCliente, 65535);
            }
        }
    }
}
