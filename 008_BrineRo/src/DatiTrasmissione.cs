/*
 * Builds the transmission header: sender identity, progressive number, format and recipient office
 * code. The database constructor creates IdTrasmittente and gets the progressive from
 * getProgressivoInvio. It then reads the format version from tabImpostazioni and finds the
 * invoice's customer to read that customer's office code. Each of these steps opens its own
 * connection. Failures are logged and rethrown with the message only. getProgressivoInvio is
 * static and internal, so DatiGeneraliDocumento reuses it for the document number.
 */
using System;
using System.Xml.Serialization;
using System.Data.OleDb;
using Log;

namespace BrineRo
{
    public class DatiTrasmissione
    {
        [XmlElement]
        public IdTrasmittente IdTrasmittente;
        public string ProgressivoInvio
        {
            get
            {
                return progressivoInvio_;
            }
            set
            {
                try
                {
                    // The value is stored exactly as given, with no check.
                    progressivoInvio_ = value;
                }
                catch (Exception errorDatiTrasmissioneProgressivoInvio)
                {
                    save_Log.saveErrorLog(errorDatiTrasmissioneProgressivoInvio.ToString());
                    throw new Exception("Errore nella creazione del progressivo di invio \n\rContattare l'assistenza");

                }

            }
        }
        public string FormatoTrasmissione
        {
            get
            {
                try
                {
                    return FormatoTrasmissione_;

                }
                catch (Exception errorFormatoTmissione)
                {
                    save_Log.saveErrorLog(errorFormatoTmissione.ToString());
                    throw new Exception("Errore nella creazione del formato di trasmissione \r\n contattare l'assistenza");

                }
            }
            set
            {
                FormatoTrasmissione_ = value;
            }
        }
        public string CodiceDestinatario
        {
            get
            {
                return CodiceDestinatario_;
            }
            set
            {
                try
                {
                    string cod_dest = value.ToString().ToUpper();

                    // The upper-cased copy is used only for the length test; the original text is
                    // stored. "abc1234" has 7 characters, so it passes and is kept in lower case.
                    if (cod_dest.Length <= CodiceDestinatariolLimit && !String.IsNullOrEmpty(value.ToString()))
                    {
                        CodiceDestinatario_ = value.ToString();
                    }
                    else
                    {
                        throw new Exception("Codice ufficio del destinatario non valido \n\rVerificare nella scheda cliente della fattura il codice Univoco ufficio nella sezione contabilità");
                    }

                }
                catch (Exception errorDatiTrasmissioneCodicedestinatario)
                {
                    save_Log.saveErrorLog(errorDatiTrasmissioneCodicedestinatario.ToString());
                    throw new Exception("Codice ufficio del destinatario non valido \n\rVerificare nella scheda cliente della fattura il codice Univoco ufficio nella sezione contabilità");

                }
            }
        }
        private const int CodiceDestinatariolLimit = 7;
        


        [XmlElement]
        private string progressivoInvio_;
        [XmlElement]
        private string FormatoTrasmissione_;
        [XmlElement]
        private string CodiceDestinatario_;


        /// <summary>
        /// This field is private and not set here, and XmlSerializer does not write private fields.
        /// </summary>
        private ContattiTrasmittente ContattiTrasmittente;








        public DatiTrasmissione()
        {

        }

        public DatiTrasmissione(string sqlConnection, int idfattura)
        {
            save_Log.saveStartLog(); 

            try
            {
                // The sender identity is built first, from the connection string alone.
                IdTrasmittente = new IdTrasmittente(sqlConnection);
                ProgressivoInvio = getProgressivoInvio(sqlConnection, idfattura);


                using(OleDbConnection oleConnection = new OleDbConnection(sqlConnection))
                {
                    oleConnection.Open();
                    OleDbDataReader rdrVersionePA = new OleDbCommand("select Valore from tabImpostazioni where descrizione = 'FatturaPAVersion'", oleConnection).ExecuteReader();
                    rdrVersionePA.Read();

                    // The first column of the first row is used. A version "1.2" gives "FPA12".
                    FormatoTrasmissione = "FPA" + rdrVersionePA[0].ToString().Replace(".", "");
                }

                // The customer id is looked up between the two queries, through the utility's own
                // database access.
                int id_Cliente = utilityFatturaPa.getIdClienteFromIdFattura(sqlConnection, idfattura);
                
                using (OleDbConnection oleConnection = new OleDbConnection(sqlConnection))
                {
                    oleConnection.Open();
                    OleDbDataReader rdrCodiciUfficiFE = new OleDbCommand(utilityFatturaPa.sqlRecuperoCodiciUfficiFE(id_Cliente), oleConnection).ExecuteReader();
                    rdrCodiciUfficiFE.Read();
                    // A NULL office code converts to "", which fails the non-empty check and
                    // raises the office-code message.
                    CodiceDestinatario = rdrCodiciUfficiFE[0].ToString();
                   


                }

                save_Log.saveEndLog();
            }
            catch (Exception errorDatiTrasmissione)
            {
                save_Log.saveErrorLog(errorDatiTrasmissione.ToString());
                throw new Exception(errorDatiTrasmissione.Message);
            }





        }


        /// <summary>
        /// Builds the progressive from receipt book, year and counter, joined by "-". With
        /// book "ABCDEF", year "0123" and counter "7" the result is "ABC-23-7".
        /// DatiGeneraliDocumento reuses it as Numero, limited to 20 characters there.
        /// </summary>
        internal static string getProgressivoInvio(string sqlConnection, int idFattura)
        {
            save_Log.saveStartLog();
            string separator = "-";
            try
            {
                string bollettario;
                string progressivo;
                string anno;


                using (OleDbConnection oleConnection = new OleDbConnection(sqlConnection))
                {
                    
                    oleConnection.Open();
                    // Columns are read by position, so the query must return book, year and counter
                    // in that order.
                    OleDbDataReader rdrrecuperoProgressivoInvio = new OleDbCommand(utilityFatturaPa.sqlRecuperoProgressivoInvio(idFattura), oleConnection).ExecuteReader();
                    rdrrecuperoProgressivoInvio.Read();
                    bollettario = rdrrecuperoProgressivoInvio[0].ToString();
                    anno = rdrrecuperoProgressivoInvio[1].ToString();
                    progressivo = rdrrecuperoProgressivoInvio[2].ToString();

                }

                string progressivoInvio;
                // A NULL book converts to "" through ToString, so it also takes this branch: year
                // "0123" and counter "7" give "0123-7".
                if (bollettario == "")
                {

                    progressivoInvio = anno + separator + progressivo;
                }
                else
                {
                    // A book under 3 characters is kept whole: "AB" gives "AB-23-7".
                    if (bollettario.Length < 3)
                    {
                        // A year shorter than 2 characters makes Substring throw, which ends in the
                        // generic progressive message.
                        progressivoInvio = bollettario + separator + anno.Substring(anno.Length - 2) + separator + progressivo;
                    }
                    else
                    {
                        // Only the first three characters of the book and the last two of the year
                        // are kept.
                        progressivoInvio = bollettario.Substring(0, 3) + separator + anno.Substring(anno.Length - 2) + separator + progressivo;
                    }
                }

                save_Log.saveEndLog();
                return progressivoInvio;


            }
            catch (Exception deadErrorprogressivoInvio)
            {

                save_Log.saveErrorLog(deadErrorprogressivoInvio.ToString());
                // Every failure, including a missing row or a short year, ends in this one
                // message; the details are only in the log.
                throw new Exception("errore nel recupero del progressivo invio \n\rConattare l'assistenza");
            }


        }
    }
}
