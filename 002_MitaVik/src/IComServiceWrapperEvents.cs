/*
 * COM event contract that reports progress as numStep of maxStep, with a description.
 */
using System.Runtime.InteropServices;

namespace MitaVik
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComServiceWrapperEvents
    {
        [DispId(1)]
        void Step(int numStep, int maxStep, string description);
    }
}
