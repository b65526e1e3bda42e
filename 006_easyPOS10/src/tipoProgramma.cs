/*
 * Declares a two-member enumeration with a fixed COM Guid; its implicit values are 0 and 1.
 */
using System;
using System.Runtime.InteropServices;

namespace easyPOS10
{
    [Guid("7979636D-3E05-4BA3-B36D-78ACBC016793")]
    public enum tipoProgramma
    {
        tipo_easyPOS,
        tipo_speedy
    }
}
