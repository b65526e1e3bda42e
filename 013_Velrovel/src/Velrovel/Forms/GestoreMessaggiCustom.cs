using System;
using System.Windows.Forms;
using VelroVel.ClientFunctions;

namespace Velrovel.Forms
{
    /// <summary>
    /// The process's window messages between the suite's programs: sends them through MessagePump and
    /// raises MessaggioRicevuto for each registered one the program's message loop receives.
    /// </summary>
    public static class GestoreMessaggiCustom
    {
        private static readonly MessagePump pump = new MessagePump();

        static GestoreMessaggiCustom()
        {
            Application.AddMessageFilter(new FiltroMessaggi());
        }

        public static event delMessaggioRicevuto MessaggioRicevuto
        {
            add { pump.MessaggioRicevuto += value; }
            remove { pump.MessaggioRicevuto -= value; }
        }

        public static bool ScatenaEvento(WindowMessages Messaggio, int lParam, int wParam, int Destinatario)
        {
            return pump.ScatenaEvento(Messaggio, lParam, wParam, Destinatario);
        }

        private class FiltroMessaggi : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                return m.Msg >= 0xC000 && pump.HandleMessage(m.Msg, unchecked((int)m.LParam.ToInt64()), unchecked((int)m.WParam.ToInt64()), unchecked((int)m.HWnd.ToInt64()));
            }
        }
    }
}
