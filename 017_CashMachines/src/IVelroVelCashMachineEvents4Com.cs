/*
 * Declares a late-bound IDispatch COM interface with two callbacks, meant for clients to implement
 * and receive calls on.
 */
namespace CashMachines
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("461CFB9B-D48A-407F-B41C-916E3B027CEB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVelroVelCashMachineEvents4Com
    {
        /// <summary>
        /// COM clients are invoked through these dispatch IDs, so changing the numbers breaks
        /// existing implementations.
        /// </summary>
        [DispId(1)]
        void OnInserting(double importoProgressivo, double importoTotale);

        [DispId(2)]
        void OnComplete(double totaleInserito, double totaleReso, int esito);
    }
}
