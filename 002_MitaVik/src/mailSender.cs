/*
 * Sends an email described by DatiMail, either on the calling thread or on a separate thread that
 * reports the result through SendComplete. inizializza must be called first, because both failure
 * paths write to Log.
 */
using System;
using System.Runtime.InteropServices;
using VelroVel.Service;
using VelroVel.DTO.Mail;
using System.Threading;
using VelroVel.DTO;
using VelroVel.ORM;
using VelroVel.MotoreDocumenti.Factories;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.LogNet;

namespace MitaVik
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class mailSender : ImailSender
    {
        private readonly object lockobj=new object();

        public event SendComplete SendComplete;

        public DTOMailData DatiMail { get; set; }

        private Logger Log;

        public void inizializza(string logfile)
        {
            Log = new Logger(logfile, true);
        }

        public bool SendMail()
        {
            try
            {
              var s=  new VelroVel.Service.Mail.MailService(DatiMail);
              s.SendMail();
              return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true once the worker thread has started, not when the mail is sent. The send
        /// result arrives later through SendComplete.
        /// </summary>
        public bool SendMailAsync()
        {
            lock (lockobj)
            {
                // The worker uses the value JSonClone returned here, taken under the lock, rather
                // than reading DatiMail when it runs.
                var dati = DatiMail.JSonClone();
                try
                {
                    var t = new System.Threading.Thread(() =>
                        {
                            bool ret = false;
                            var s = new VelroVel.Service.Mail.MailService(dati);
                            try
                            {
                                s.SendMail();
                                ret = true;
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex);
                            }
                            // SendComplete is raised on the worker thread, with false when sending
                            // threw.
                            if (SendComplete != null)
                                SendComplete(ret);
                        });
                    // The apartment state is set before Start, as SetApartmentState requires.
                    t.SetApartmentState(ApartmentState.STA);
                    t.Start();
                    return true;
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                    return false;
                }
               
            }
        }
    }
}
