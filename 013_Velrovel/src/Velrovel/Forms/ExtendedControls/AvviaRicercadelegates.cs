/*
 * Callback signature that receives a single DTORicercaCliente instance as its argument.
 */
using VelroVel.DTO;

using Due_NETUtilities;

namespace Velrovel.Forms.ExtendedControls
{
    public delegate void delAvviaRicerca(DTORicercaCliente cliente);
}
