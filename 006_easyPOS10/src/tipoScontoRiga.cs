/*
 * Declares a two-member enumeration with a fixed COM Guid; its implicit values are 0 and 1.
 */
using System;
using System.Runtime.InteropServices;

namespace easyPOS10
{
    [Guid("649A6FF3-82DA-4C39-BB05-4D2BA67E3E42")]
    public enum tipoScontoRiga
    {
        tipoSconto_Manuale,
        tipoSconto_Fidelity
    }
}
