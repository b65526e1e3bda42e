/*
 * Declares a three-member enumeration with a fixed COM Guid; its implicit values are 0, 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace easyPOS10
{
    [Guid("6C949944-8A30-4951-B56A-166CE4C474BC")]
    public enum tipoComanda
    {
        comanda_normale,
        comanda_asporto,
        comanda_noTavolo
    }
}
