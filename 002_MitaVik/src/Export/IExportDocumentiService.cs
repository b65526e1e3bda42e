/*
 * COM-visible, late-bound contract for exporting documents by export type, with checks on settings
 * and anagrafiche that return strings.
 */
using VelroVel.DTO;
using VelroVel.DTO.BaseCollections;
using VelroVel.DTO.EnumeratoriDTO;
using System.Runtime.InteropServices;

namespace MitaVik.Export
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IExportDocumentiService
    {
        /// <summary>
        /// Takes the testata ids as one collection and gives a single bool for the whole set.
        /// </summary>
        bool EsportaDocumenti(TipoExport tipoExport, ComCollInt idTestate);
        ComCollDTOTipoExport GetTipiExport();
        string ValidaImpostazioni();
        string ValidaAnagrafiche(VelroVel.DTO.EnumeratoriDTO.TipoExport tipoExport);
    }
}
