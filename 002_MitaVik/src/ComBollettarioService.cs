/*
 * Exposes bollettario lookup to COM by forwarding each search to a BollettarioService.
 */
using System.Runtime.InteropServices;
using MitaVik.Core;
using VelroVel.Service;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.ORM;

namespace MitaVik
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ComBollettarioService : IComBollettarioService
    {
        private BollettarioService _service;

        /// <summary>
        /// The getter creates a default BollettarioService on first read. A service assigned
        /// through the setter beforehand is used instead.
        /// </summary>
        public BollettarioService Service
        {
            get
            {
                if (_service == null)
                    Service = new BollettarioService();

                return _service;
            }
            set {
                _service = value;
            }
        }

       
        public  DTOBollettario GetBollettario(DTOSearchBollettario searcher)
        {
            return Service.GetBollettario(searcher);
        }

    }
}
