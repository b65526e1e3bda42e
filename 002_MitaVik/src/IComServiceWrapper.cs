using VelroVel.DTO.Log;
using VelroVel.ORM;
using System.Runtime.InteropServices;
using VelroVel.Service;

namespace MitaVik
{
    /// <summary>
    /// IDispatch-only, so COM clients bind members by name at run time, and renaming a member
    /// breaks callers without any compile error.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComServiceWrapper
    {
        /// <summary>
        /// Has a public setter, so a COM client can change this flag directly without calling
        /// Inizializza.
        /// </summary>
        bool IsInitialized { get; set; }

        /// <summary>
        /// Metodo che viene chiamato dall'esterno per avviare l'inizializzazione
        /// </summary>
        void Inizializza(DTOConnToken _connStringBackOffice, DTOConnToken _connStringPos, string logFile, int puntoCassa_RecuperaDistintabase, int giacenzaPerCodice, int printAliquotavenditaProdotti, string prefissoAliquotaIvaVendita, string postfissoAliquotaIvaVendita, string bollettarioForzato);

        /// <summary>
        /// Ritorna il servizio ComBarcodePreprocessorService che e' stato instanziato dal costruttore
        /// </summary>
        ComBarcodePreprocessorService GetBarcodePreprocessor();

        /// <summary>
        /// Ritorna il servizio MotorePromoPuntoCassa.
        /// ATTENZIONE: il metodo deve essere chiamato solo da applicazioni di punto cassa in quanto il servizio viene
        /// istanziato solo in quel contesto
        /// </summary>
        MotorePromoPuntoCassa GetMotorePromoPuntoCassa();


        /// <summary>
        /// Ritorna il servizio AnagraficaPromozioni.
        /// ATTENZIONE: il metodo deve essere chiamato solo da applicazioni di punto cassa in quanto il servizio viene
        /// istanziato solo in quel contesto
        /// </summary>
        AnagraficaPromozioni GetAnagraficaPromozioni();

        /// <summary>
        /// Ritorna il servizio SincronizzatorePromo.
        /// ATTENZIONE: il metodo deve essere chiamato solo da applicazioni backoffice in quanto il servizio viene
        /// istanziato solo in quel contesto
        /// </summary>
        SincronizzatorePromo GetSincronizzatorePromo();

        /// <summary>
        /// Returns the same type as GetServizioBarcodeBilanciaPCassa; per the summary below, the
        /// two differ only in how the scale descriptions are formatted.
        /// </summary>
        ComBarcodePesoStructService GetServizioBarcodeBilancia();

        /// <summary>
        /// Ritorna l'oggetto ComBarcodePesoStructService che viene utilizzato all'atto dell'acquisizione da bilancia.
        /// La differenza rispetto al GetServizioBarcodeBilancia() è che non vengono aggiunti i return\n")  ai valori
        /// delle descrizioni della bilancia (anche perchè dovrebbereo arrivare senza a punto cassa)...
        /// </summary>
        ComBarcodePesoStructService GetServizioBarcodeBilanciaPCassa();

        /// <summary>
        /// Ritorna il servizio che permette di esportare
        /// </summary>
        MitaVik.Export.ExportDocumentiService GetServizioExport();

        /// <summary>
        /// Ritorna il servizio per la gestione automatica dei bollettari di tipo Stampanti Fiscali
        /// </summary>
        ComBollettarioService GetBollettarioService();

        /// <summary>
        /// Ritorna il servizio per la gestione delle comande
        /// </summary>
        MitaVik.Easypos.Comanda.ComComandaService GetComandaService();

        OptionManagerService GetOptionManagerService();

        /// <summary>
        /// Unlike the other getters, this one is named GetNew.
        /// </summary>
        BribeRel GetNewBribeRel();

        void SincronizzaServizi();
    }
}
