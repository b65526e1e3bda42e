using System.Runtime.InteropServices;

namespace VelroVel.ClientFunctions
{
    /// <summary>
    /// This delegate is not exposed to COM. COM clients get the same notification through
    /// IComEventsMessagePump.MessaggioRicevuto, which has the same parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void delMessaggioRicevuto(ClientFunctions.WindowMessages Messaggio, int LParam, int WParam, int Source);


    /// <summary>
    /// MessagePump registers each member name as a window message string. Renaming a member changes
    /// its message id, and it stops matching applications that use the old name.
    /// </summary>
    [ComVisible(true)]
    public enum WindowMessages
    {
        /// <summary>
        /// L'utente loggato e' cambiato
        /// </summary>
        CambioUtente = 1,
        /// <summary>
        /// Parametri: Handle della Mdiform, Ogni altro W e L viene ignorato
        /// </summary>
        /// <remarks>
        /// invia questo messaggio alle istanze in ascolto alla hwnd della mdIform per convincerle a riagganciarsi.<br/>
        /// utile se la mdiform del client viene aperta dopo la mdiForm dell'app
        /// </remarks>
        MdiFormHwnd = 2,

        FormActivate = 3,


        /// <summary>
        /// L'applicativo manager mdiform, chiede a tutte le mdi form in ascolto se stanno per chiudere !
        /// se qualche mdi form risponde 1 prima del tempo, il messaggio va in timeout, e l'applicativo manager non si deve chiudere
        /// Parametri: W= MdiFormHwnd, L: 0= silenzioso 1=con prompt di domanda
        /// risposta: se l'istanza non vuole chiudere, allora deve mandare indietro il messaggio con LParam = 0
        /// </summary>
        AppClose = 4,
        /// <summary>
        /// clicca su cliente ? apri questo ordine fornitore !
        /// </summary>
        ApriOrdineFornitore = 5,

        ModificaCliente = 6,

        ModificatoCliente = 7,

        /// <summary>
        /// Le ricerche clienti aperte rieseguono la ricerca; L = codice cliente
        /// </summary>
        AggiornaRicercaClienti = 8,

        /// <summary>
        /// Apri la scheda del cliente per modificarla; L e W = id cliente
        /// </summary>
        PerAggiornaSchede = 9



    }

    /// <summary>
    /// Dispatch-only interface, so late-bound COM clients call its methods by name.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComMessagePump
    {


        bool HandleMessage(int Msg, int lParam, int wParam, int Source);
        /// <summary>
        /// Destinatario is used as the target window handle.
        /// </summary>
        bool ScatenaEvento(ClientFunctions.WindowMessages Messaggio, int lParam, int wParam, int Destinatario);

    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComEventsMessagePump
    {
        /// <summary>
        /// Raised for each message that HandleMessage recognises. LParam comes before WParam in
        /// this parameter order.
        /// </summary>
        void MessaggioRicevuto(ClientFunctions.WindowMessages Messaggio, int LParam, int WParam, int Source);
    }


}
