/*
 * Declares a three-member enumeration with a fixed COM Guid; its implicit values are 0, 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace easyPOS10
{
    [Guid("C3DBA76A-6C36-414C-9FC0-0CBC2BCA1A04")]
    public enum tipoTessera
    {
        tessera_Punti,
        tessera_Importo,
        tessera_Prepagata
    }
}
