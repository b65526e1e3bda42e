/*
 * The CRUD callback passes cancel by ref so a handler's change reaches the caller.
 */
using System;

using VelroVel.DTO;

namespace Velrovel.Forms
{
    public delegate void CrudOperationonDTO(object Dato, ref bool cancel);

    public delegate void delValidationError(Exception e, object Dato);

    public enum TipoRigaRiepilogo
    {
        Nessuno,
        Iniziata,
        Eseguita,
        InErrore,
        Warning,
    }
}
