using System.Runtime.InteropServices;

namespace MitaVik
{
    /// <summary>
    /// Every call carries its own server, credentials, database and where value. Nothing on this
    /// interface sets them once. Margins come as one comma-separated string in the order top,
    /// bottom, left, right: "10,20,5,5" gives top 10, bottom 20, left 5 and right 5.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBribeRel
    {
        /// <summary>
        /// Effettua la visualizzazione del report
        /// </summary>
        /// <param name="marginiCommaSeparated">Stringa di interi separati da virgole ed in sequenza: top, bottom, left, right</param>
        bool ShowReport(string report, string server, string username, string password, string database, string whereValue, string marginiCommaSeparated);

        /// <summary>
        /// Effettua la stampa forzata del report su una specifica stampante effettuando comunque il controllo
        /// delle impostazioni del report sul possibile overwrite delle impostazioni di stampa per la stampante
        /// </summary>
        /// <param name="marginiCommaSeparated">Stringa di interi separati da virgole ed in sequenza: top, bottom, left, right</param>
        bool PrintReport(string report, string server, string username, string password, string database, string whereValue, string marginiCommaSeparated, string printerName, int numCopie);

        /// <summary>
        /// Effettua l'esportazione del file in pdf nel path indicato
        /// </summary>
        bool ExportReport(string report, string server, string username, string password, string database, string whereValue,
                          string marginiCommaSeparated, string pdfFullName);
    }
}
