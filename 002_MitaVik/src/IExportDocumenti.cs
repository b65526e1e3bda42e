using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MitaVik
{
    /// <summary>
    /// Hidden from COM because its List&lt;int&gt; parameter is a generic type, which COM interop
    /// cannot expose.
    /// </summary>
    [ComVisible(false)]
    public interface IExportDocumenti
    {

        /// <summary>
        /// Export dei documenti
        /// </summary>
        /// <param name="outPath">Se vuoto allora vienne valorizzata l'impostazione del client</param>
        /// <returns>True se l'export è andato a buon fine</returns>
        bool EsportaDocumenti(List<int> idTestata, string outPath);

        /// <summary>
        /// Effettua una validazione delle anagrafiche in modo tale da verificare che l'impostazione dell'id esterno sia corretto
        /// </summary>
        string VerificaAnagrafiche();
    }
}
