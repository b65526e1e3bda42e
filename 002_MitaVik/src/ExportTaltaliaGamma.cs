/*
 * Checks that accounting codes are configured, and writes selected invoices to a text export file.
 * VerificaAnagrafiche returns any problems as text. EsportaDocumenti orders the invoices by date,
 * builds the content with ExportTS and writes it to a new file in the output folder.
 */
using VelroVel.Service;
using System;
using System.Collections.Generic;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Runtime.InteropServices;
using VelroVel.ORM;
using ExportGIS;

namespace MitaVik
{
    [ComVisible(false)]
    public class ExportTaltaliaGamma : BaseDALService, IExportDocumenti
    {
       
       
        public string VerificaAnagrafiche()
        {
            List<string> s = new List<string>();
            using (VelroVel.ORM.VelroVelModelContext DB=GlobalSettings.GetVelroVelModelContext(null))
            {
                // SqlFunctions.IsNumeric maps to SQL ISNUMERIC, which returns 1 only for numeric
                // text. A code therefore fails when it is null, not numeric, or longer than its
                // limit: for bollettari "12" passes and "123" fails. The limits below are 3, 4, 7
                // and 4 characters.
                if(DB.tabBollettari.Any(x=> SqlFunctions.IsNumeric(x.CodiceContabilita)<=0 || x.CodiceContabilita.Length>2))
                    s.Add("tutti i bollettari devono avere il codice contabilità correttamente configurato ( un numero a 2 cifre)");
               if (DB.tabAliquoteIva.Any(x => SqlFunctions.IsNumeric(x.CodiceContabilita) <= 0 || x.CodiceContabilita.Length > 3))
                    s.Add("tutte le aliquote iva devono avere il codice contabilità correttamente configurato ( un numero a 3 cifre)");
               if (DB.tabTipoPagamenti.Any(x => SqlFunctions.IsNumeric(x.CodiceContabilita) <= 0 || x.CodiceContabilita.Length > 4))
                    s.Add("tutti i tipi di pagamento iva devono avere il codice contabilità correttamente configurato ( un numero a 4 cifre)");
               if (DB.tabConti.Any(x => SqlFunctions.IsNumeric(x.CodiceContabilita) <= 0 || x.CodiceContabilita.Length > 7))
                   s.Add("tutti i conti devono avere il codice contabilità correttamente configurato ( un numero a 7 cifre)");
               if (DB.tabStati.Any(x => SqlFunctions.IsNumeric(x.CodiceContabilita) <= 0 || x.CodiceContabilita.Length > 4))
                   s.Add("tutte le nazioni  devono avere il codice contabilità correttamente configurato ( un numero a 4 cifre)");              

            }

            // Returns the messages joined by CRLF, or an empty string when every check passes.
            if (s.Any())
                return string.Join("\r\n", s);
            else
                return string.Empty;
        }

        

        public bool EsportaDocumenti(List<int> idTestata, string outPath)
        {
            try
            {
                string path="";
                // Tries Export_<timestamp>_0.txt through _255.txt and keeps the first name that
                // does not exist. If all 256 exist, path stays at _255, which is then deleted and
                // overwritten.
                for (int i = 0; i <= 255; i++)
                {
                    path = System.IO.Path.Combine(outPath, "Export_" + DateTime.Now.ToString("yy-MM-dd hh-mm") + "_"+i.ToString()+".txt");
                    if (!System.IO.File.Exists(path))
                        break;

                }

                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }

                List<int> documentiOrdinati;

                using (VelroVel.ORM.VelroVelModelContext DB = GetVelroVelModelContext(null))
                {
                    // Ids with no invoice header drop out here; the rest follow document date
                    // order.
                    documentiOrdinati = DB.tabTestateFatture.Where(x => idTestata.Contains(x.IdTestata)).OrderBy(x => x.DataDocumento).Select(x => x.IdTestata).ToList();
                }

                var OManager = new OptionManagerService();

                var list = new ExportTS.ExportTS(OManager.CodiceDittaEsportazioneGamma.OptionValue, VelroVel.ORM.GlobalSettings.ConnStringBackoffice.ConnectionString, OManager.PrezziFatturaNettoIva.OptionValue).Export(documentiOrdinati);

                System.IO.File.WriteAllText(path, list);
                return true;
                
            }
            catch (Exception ex)
            {
                // Any failure, including file access, is logged and reported as false.
                GlobalSettings.Log.Error(ex,null);
                return false;
            }
        }
       
    }
}
