/*
 * COM-visible mail contract that holds mail data in DatiMail, takes a log file path in
 * inizializza, and reports the send result as a bool.
 */
using System.Runtime.InteropServices;

namespace MitaVik
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ImailSender
    {
         VelroVel.DTO.Mail.DTOMailData DatiMail { get; set; }

         void inizializza(string logfile);
        bool SendMail();
    }
}
