/*
 * Declares an enumeration with a fixed COM Guid; its members take implicit values from 0 upward.
 */
using System;
using System.Runtime.InteropServices;

namespace easyPOS10
{
    [Guid("23104FF9-1B6D-4655-A362-3BDFE81EB700")]
    public enum tipoAnagraficaGriglia
    {
        tag_CategoriePietanze,
        tab_Pietanze,
        tab_Sale,
        tab_Tavoli,
        tab_TipologieVariazioni,
        tab_Variazioni,
        tab_Buoni,
        tab_MenuFissi,
        tab_CentriProduzione,
        tab_Stampanti,
        /// <summary>
        /// Last member, with implicit value 10; adding members after it leaves the earlier values
        /// unchanged.
        /// </summary>
        tab_Clienti
    }
}
