using System.Runtime.InteropServices;

namespace MitaVik
{
    /// <summary>
    /// Back-office only: IComServiceWrapper states that this service is instantiated only in that
    /// context. EsistonoPromoAggiornate reports whether updated promotions exist before a sync.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISincronizzatorePromo
    {
        /// <summary>
        /// Permette di verificare se c'è bisogno di sincronizzare i dati in quanto sono presenti delle promo aggiornate dal 
        /// backoffice.
        /// </summary>
        bool EsistonoPromoAggiornate();

        /// <summary>
        /// Sincronizza i dati dal backoffice al punto di vendita
        /// </summary>
        bool SincronizzaPromo();

        /// <summary>
        /// Aggironala li prezzi dei listini delle promo al termine della validazione o all'avvio di una
        /// sincronizzazione
        /// </summary>
        bool AggiornaListinoPromo();
    }
}
