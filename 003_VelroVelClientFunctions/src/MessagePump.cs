/*
 * Maps each WindowMessages member to a system-wide message number registered under the member's
 * name, so processes that register the same names get the same numbers. HandleMessage turns an
 * incoming number back into a member and raises MessaggioRicevuto, which is also exposed to COM
 * clients as an event. ScatenaEvento does the reverse and sends the message to a window handle, by
 * default 0xFFFF, the broadcast handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace VelroVel.ClientFunctions
{
    [ComVisible(true)]
    public class EventDefiner
    {
        public WindowMessages Messaggio { get; set; }
        public int Msg { get; set; }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IComEventsMessagePump))]
    public class MessagePump : IComMessagePump
    {


        /// <summary>
        /// costruttore per inizializzare le variabili
        /// </summary>
        public MessagePump()
        {

            // ListaMessaggi is static, so its entries are shared by every instance and each
            // construction adds another full set. The lookups below take the first match.
            foreach (WindowMessages Messaggio in Enum.GetValues(typeof(WindowMessages)).Cast<WindowMessages>())
            {
                ListaMessaggi.Add(new EventDefiner() { Messaggio= Messaggio, Msg = RegisterWindowMessage(Messaggio.ToString())});

            }
        }
        private static System.Collections.Generic.List<ClientFunctions.EventDefiner> ListaMessaggi = new System.Collections.Generic.List<ClientFunctions.EventDefiner>();
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern int RegisterWindowMessage(string lpString);

        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        public bool HandleMessage(int Msg, int lParam, int wParam, int Source)
        {
            // Returns false for any number not in the list, and true for a known one even when no
            // handler is attached.
            EventDefiner Evento = ListaMessaggi.FirstOrDefault(x => x.Msg == Msg);
            if (Evento == null)
            {
                return false;
            }
            if (MessaggioRicevuto != null)
            {
                MessaggioRicevuto(Evento.Messaggio, lParam, wParam, Source);
            }
            return true;
        } //HandleMessage()

        public bool ScatenaEvento(WindowMessages Messaggio, int lParam, int wParam, int Destinatario = 0xFFFF)
        {
            int q = -1;
            q = ListaMessaggi.FirstOrDefault(x => x.Messaggio == Messaggio)?.Msg ?? -1;  
            // RegisterWindowMessage returns 0 on failure and otherwise a number from 0xC000 to
            // 0xFFFF. The test q <= 0 therefore covers both a missing entry (-1) and a failed
            // registration.
            if (q <= 0)
            {
                return false;
            }
            // SendMessage waits until the receiver has handled the message; with the broadcast
            // handle it goes to all top-level windows.
            SendMessage(new IntPtr(Destinatario), q, new IntPtr(wParam), new IntPtr(lParam));
            return true;
        }

        public event delMessaggioRicevuto MessaggioRicevuto;
    }
}
