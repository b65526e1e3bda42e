/*
 * Each public method builds its own OptionManagerService and, where needed, a fresh exporter
 * through Esportatore. EsportaDocumenti turns any failure into a logged false. ValidaAnagrafiche
 * lets exceptions reach the COM caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.ORM;
using VelroVel.Service;

namespace MitaVik.Export
{
    /// <summary>
    /// COM front of the document exports for accounting: picks the exporter of the type asked and
    /// writes into the export folder of the client's settings.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ExportDocumentiService : IExportDocumentiService
    {
        /// <summary>
        /// Only TaltaliaGamma has an exporter, and every other value throws NotSupportedException.
        /// </summary>
        private static IExportDocumenti Esportatore(TipoExport tipoExport)
        {
            switch (tipoExport)
            {
                case TipoExport.TaltaliaGamma:
                    return new ExportTaltaliaGamma();
                default:
                    throw new NotSupportedException("Export " + tipoExport + " non gestito");
            }
        }

        public bool EsportaDocumenti(TipoExport tipoExport, ComCollInt idTestate)
        {
            try
            {
                // The folder is read on each call and not checked here; ValidaImpostazioni is what
                // reports it unset.
                string cartella = new OptionManagerService().PathExportContabilita.OptionValue;
                return Esportatore(tipoExport).EsportaDocumenti(idTestate.ListaOggetti, cartella);
            }
            catch (Exception ex)
            {
                // This also covers an unsupported type and a null idTestate: all of them become
                // false after logging.
                GlobalSettings.Log.Error(ex);
                return false;
            }
        }

        public ComCollDTOTipoExport GetTipiExport()
        {
            // Lists every TipoExport value, with its enum name as the description, whether or not
            // Esportatore supports it.
            return new ComCollDTOTipoExport
            {
                ListaOggetti = Enum.GetValues(typeof(TipoExport)).Cast<TipoExport>().Select(x => new DTOTipoExport { TipoExport = x, Descrizione = x.ToString() }).ToList()
            };
        }

        /// <summary>
        /// The settings the exports need that are missing, one message a line; empty when all are set.
        /// </summary>
        public string ValidaImpostazioni()
        {
            var opzioni = new OptionManagerService();
            var messaggi = new List<string>();
            string cartella = opzioni.PathExportContabilita.OptionValue;
            // A blank setting and a folder that does not exist give the same message.
            if (string.IsNullOrWhiteSpace(cartella) || !Directory.Exists(cartella))
                messaggi.Add("la cartella di esportazione per la contabilità non è impostata o non esiste");
            if (string.IsNullOrWhiteSpace(opzioni.CodiceDittaEsportazioneGamma.OptionValue))
                messaggi.Add("il codice ditta per l'esportazione in contabilità non è impostato");
            // Messages are joined with CRLF, and with no messages the result is the empty string.
            return string.Join("\r\n", messaggi);
        }

        public string ValidaAnagrafiche(TipoExport tipoExport)
        {
            // There is no try here, so NotSupportedException or an exporter error goes back to the
            // COM caller.
            return Esportatore(tipoExport).VerificaAnagrafiche();
        }
    }
}
