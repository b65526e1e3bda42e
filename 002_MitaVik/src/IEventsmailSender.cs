/*
 * COM event contract with one callback that reports whether a mail send succeeded.
 */
using System.Runtime.InteropServices;

namespace MitaVik
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEventsmailSender
    {
        void SendCompleteEvent(bool success);
    }
}
