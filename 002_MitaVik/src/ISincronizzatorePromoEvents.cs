/*
 * COM-visible callback contract that reports progress as numStep of maxStep, with a description.
 */
using System.Runtime.InteropServices;

namespace MitaVik
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISincronizzatorePromoEvents
    {
        void Step(int numStep, int maxStep, string description);

    }
}
