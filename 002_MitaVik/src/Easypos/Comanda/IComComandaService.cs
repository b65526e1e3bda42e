/*
 * COM-visible, late-bound contract with one operation that takes a comanda id plus sala, tavolo
 * and utente ids and returns an int.
 */
using System.Runtime.InteropServices;

namespace MitaVik.Easypos.Comanda
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComComandaService
    {
        int TrasformaComandaBancoAlTavolo(int idComanda, int idSala, int idTavolo, int idUtente);
    }
}
