/*
 * Declares an enumeration tagged with a fixed COM Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace easyPOS10
{
    [Guid("EC2C1E53-6980-43B7-9699-5A7EB8464639")]
    public enum tipoMovimentoVariazione
    {
        variazione_Elimina,
        variazione_Modifica,
        /// <summary>
        /// Explicit -1, outside the implicit 0 and 1 of the members above.
        /// </summary>
        variazione_Nessuno = -1
    }
}
