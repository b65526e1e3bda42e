/*
 * Parameterless callback signature with no return value, declared for search events.
 */
using VelroVel.DTO;

namespace Velrovel.Forms
{
    public delegate void RicercaEvent();
}
