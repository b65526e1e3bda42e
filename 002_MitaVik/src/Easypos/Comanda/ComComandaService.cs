using System.Runtime.InteropServices;
using VelroVel.Service;

namespace MitaVik.Easypos.Comanda
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ComComandaService : IComComandaService
    {
        private ComandaService _service;

        private ComandaService Service
        {
            get { return _service ?? (_service = new ComandaService()); }
        }

        /// <summary>
        /// Moves the counter order onto the table's open order; returns that order's id.
        /// </summary>
        public int TrasformaComandaBancoAlTavolo(int idComanda, int idSala, int idTavolo, int idUtente)
        {
            return Service.TrasformaComandaBancoAlTavolo(idComanda, idSala, idTavolo, idUtente);
        }
    }
}
