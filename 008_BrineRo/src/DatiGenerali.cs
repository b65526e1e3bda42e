/*
 * Builds an invoice's general-data section from the database. The database constructor fills the
 * document header and one purchase-order entry for the invoice id. The purchase-order list is then
 * set to null unless that entry has both a CIG code and a document id. The other lists and
 * sections stay null unless a caller sets them. Failures are logged and rethrown as a new
 * exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Xml.Serialization;
using Log;
using System.Windows.Forms;

namespace BrineRo
{
    public class DatiGenerali
    {
        public DatiGeneraliDocumento DatiGeneraliDocumento;
        [XmlElement]
        public List<DatiOrdineAcquisto> DatiOrdineAcquisto;
        [XmlElement]
        public List<DatiContratto> DatiContratto;
        [XmlElement]
        public List<DatiConvenzione> DatiConvenzione;
        [XmlElement]
        public List<DatiRicezione> DatiRicezione;
        public List<DatiFattureCollegate> DatiFattureCollegate;
        public DatiSAL DatiSAL;     
        [XmlElement]
        public List<DatiDDT> DatiDDT;
        public DatiTrasporto DatiTrasporto;
        public string NormaDiRiferimento;
        public FatturaPrincipale FatturaPrincipale;

        public DatiGenerali()
        {

        }
        public DatiGenerali(string sqlConnection, int idFattura)
        {
            save_Log.saveStartLog(); 
            DatiOrdineAcquisto = new List<DatiOrdineAcquisto>();
            try
            {
                DatiGeneraliDocumento = new DatiGeneraliDocumento(sqlConnection, idFattura);
                DatiOrdineAcquisto.Add(new DatiOrdineAcquisto(sqlConnection, idFattura));

                // Both values must be non-blank; otherwise the whole list becomes null, and
                // XmlSerializer writes no element for a null member.
                if (String.IsNullOrWhiteSpace(DatiOrdineAcquisto[0].CodiceCIG) || String.IsNullOrWhiteSpace(DatiOrdineAcquisto[0].IdDocumento))
                {
                    DatiOrdineAcquisto = null;
                }

                save_Log.saveEndLog();

            }
            catch (Exception errorCreateDati)
            {
                save_Log.saveErrorLog(errorCreateDati.ToString());
                // The full exception text, with its stack trace, goes to the error log first; the
                // rethrown exception keeps only the message.
                throw new Exception(errorCreateDati.Message);
            }
            finally
            {
                
                // This also runs on failure: if the purchase-order constructor threw before Add,
                // the list is still empty and is cleared to null while the exception propagates.
                if (DatiOrdineAcquisto != null && DatiOrdineAcquisto.Count == 0)
                {
                    DatiOrdineAcquisto = null;
                }

                
            }
        }

    }
}
