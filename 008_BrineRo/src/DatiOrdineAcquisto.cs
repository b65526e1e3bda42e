/*
 * Holds an invoice's purchase-order reference. The database constructor gets the document id and
 * the CIG code through two utilityFatturaPa helpers, then assigns them through setters that reject
 * values that are too long. DatiGenerali discards the entry when either value is blank.
 */
using System;
using System.Xml.Serialization;
using System.Data.OleDb;
using Log;

namespace BrineRo
{
    public class DatiOrdineAcquisto
    {
        public string IdDocumento
        {
            get
            {
                return IdDocumento_;
            }
            set
            {
                // The comparison is strict, so at most 19 characters are accepted and a
                // 20-character id throws. A null value fails on Length before any check.
                if (value.Length<IdDocuemntoMax)
                {
                    IdDocumento_ = value;
                }
                else
                {
                    throw new Exception("IdDocuemnto troppo lungo\n\r verificare il campo Rirefimento documento nella testata della fattura ");
                }

            }
        }
        public string CodiceCIG
        {
            get
            {

                return CodiceCIG_;
            }
            set
            {
                // Same strict rule: the CIG may have at most 14 characters.
                if (value.Length < CodiceCIGMax)
                {
                    CodiceCIG_ = value;
                }
                else
                {
                    throw new Exception("CIG troppo lungo\n\r verificare il campo note nella testata della fattura ");
                }
            }
        }
        private int IdDocuemntoMax = 20;
        private int CodiceCIGMax = 15;
        /// <summary>
        /// XmlSerializer writes only public members, so these values reach the XML through the
        /// public IdDocumento and CodiceCIG properties.
        /// </summary>
        [XmlElement]
        private string IdDocumento_;
        [XmlElement]
        private string CodiceCIG_;
        public string RiferimentoNumeroLinea;
        public string Data;
        public string NumItem;
        public string CodiceCommessaConvenzione;
        public string CodiceCUP;


        public DatiOrdineAcquisto()
        {

        }
        public DatiOrdineAcquisto(string sqlConnection,int idFattura)
        {
            save_Log.saveStartLog();
            try
            {
                // Both values are fetched before either is assigned. A rejected id stops the
                // constructor before the CIG is set.
                string idDocumento = utilityFatturaPa.GetIdDocumentoOrdineAcquisto(sqlConnection, idFattura);
                string codiceCig = utilityFatturaPa.GetCigOrdineAcquisto(sqlConnection, idFattura);
                
                IdDocumento = idDocumento;
                CodiceCIG = codiceCig;
                save_Log.saveEndLog();

            }
            catch (Exception errorDatiOrdineAcquisto)
            {
                save_Log.saveErrorLog(errorDatiOrdineAcquisto.ToString());
                throw new Exception(errorDatiOrdineAcquisto.Message);
            }

        }

    }
}
