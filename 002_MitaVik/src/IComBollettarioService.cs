/*
 * Dispatch-only COM contract returning one DTOBollettario for a search object.
 */
using System.Runtime.InteropServices;
using VelroVel.DTO;

namespace MitaVik
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComBollettarioService
    {
        DTOBollettario GetBollettario(DTOSearchBollettario searcher);
    }
}
