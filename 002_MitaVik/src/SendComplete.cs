/*
 * Delegate with the same bool-success shape as IEventsmailSender.SendCompleteEvent.
 */
namespace MitaVik
{
    public delegate void SendComplete(bool success);
}
