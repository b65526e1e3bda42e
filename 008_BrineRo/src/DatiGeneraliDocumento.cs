/*
 * Holds an invoice's document header: type, currency, date, number and total amount. Each setter
 * checks or reformats its value before storing it, and on any failure logs and throws a fixed
 * Italian message. The database constructor reads one row for the invoice id and assigns each
 * property in turn, so stored data passes through the same checks. The number comes from
 * DatiTrasmissione.getProgressivoInvio, which opens its own connection. XmlElement Order fixes the
 * order of these five elements; the remaining fields are XmlIgnore and never reach the XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.OleDb;
using Log;

namespace BrineRo
{
    public class DatiGeneraliDocumento
    {
        [XmlElement(Order = 1)]
        public string TipoDocumento
        {
            get
            {
                return TipoDocumento_;
            }
            set
            {
                try
                {
                    // The value is upper-cased before the lookup, so a lower-case code matches and
                    // is stored in upper case.
                    string tipoDocumento = value.ToString().ToUpper();
                    if (Codifiche.TipoDocumentoList.Contains(tipoDocumento))
                    {
                        TipoDocumento_ = tipoDocumento;
                    }
                    else
                    {
                        throw new Exception("Il codice del tipo documento inserito non è corretto \r\n verificare in 'Anagrafica->Dcoumenti->Causali documenti' che le causali delle fatture abbiano il codice corretto");
                    }
                }
                catch (Exception errorTipoDocumento)
                {
                    // The inner throw is also caught here. Every failure, including a null value,
                    // therefore ends in this same message.
                    save_Log.saveErrorLog(errorTipoDocumento.ToString());
                    throw new Exception("Il codice del tipo documento inserito non è corretto \r\n verificare in 'Anagrafica->Dcoumenti->Causali documenti' che le causali delle fatture abbiano il codice corretto");
                }
            }
        }
        [XmlElement(Order = 2)]
        public string Divisa
        {
            get
            {
                return divisa_;
            }
            set
            {
                try
                {
                    // Currency follows the same pattern: it is upper-cased and must appear in
                    // Codifiche.CodiciDivisa.
                    string divisa = value.ToString().ToUpper();
                    if (Codifiche.CodiciDivisa.Contains(divisa))
                    {
                        divisa_ = divisa;
                    }
                    else
                    {
                        throw new Exception("Il codice inserito non appartiene ai codici possibili di valuta \n\rVerificare in 'impostaizoni->Azienda->Valute' il codice ISO inserito");
                    }

                }
                catch (Exception errorValuta)
                {
                    save_Log.saveErrorLog(errorValuta.ToString());
                    throw new Exception("Il codice inserito non appartiene ai codici possibili di valuta \n\rVerificare in 'impostaizoni->Azienda->Valute' il codice ISO inserito");

                }
            }
        }
        [XmlElement(Order = 3)]
        public string Data
        {
            get
            {
                return data_;
            }
            set
            {
                save_Log.saveStartLog();
                string dataTmp = value.ToString().ToUpper();

                try
                {
                    // The value is kept only if convertDate returns a non-empty string for it. The
                    // upper-cased input is stored, not convertDate's result. The database
                    // constructor passes text already produced by convertDate, so that text is
                    // converted a second time here.
                    if (!(String.IsNullOrEmpty(utilityFatturaPa.convertDate(dataTmp))))
                    {
                        save_Log.saveEndLog();
                        data_ = dataTmp;
                    }
                    else
                    {
                        save_Log.saveEndLog();
                        throw new Exception("String data non convertibile: " + dataTmp);
                    }

                }
                catch (Exception errorData)
                {
                    save_Log.saveErrorLog(errorData.ToString());
                    throw new Exception("Data non valida");
                }
            }
        }
        [XmlElement(Order = 4)]
        public string Numero
        {
            get
            {
                return numero_;
            }
            set
            {
                save_Log.saveStartLog(); 
                string numeroTmp = value.ToString().ToUpper();

                try
                {
                    save_Log.saveEndLog();
                    // The upper-cased number goes through TrimString with numeroLimit (20).
                    numero_ = utilityFatturaPa.TrimString(numeroTmp, numeroLimit);

                }
                catch (Exception errorCreationProgressivoInvio)
                {
                    save_Log.saveErrorLog(errorCreationProgressivoInvio.ToString());
                    throw new Exception("Errore nella creazionde del codice progressivo di invio");
                }
            }
        }
        [XmlElement(Order = 5)]
        public string ImportoTotaleDocumento
        {
            get
            {
                return ImportoTotaleDocumento_;
            }
            set
            {
                save_Log.saveStartLog(); 

                try
                {
                    // The check is on the length of the formatted text, separators included.
                    // "1234,56" has 7 characters and passes, while a 16-character string is
                    // rejected.
                    if (value.ToString().Length <= importoTotaleDocucmentoLimit)
                    {
                        save_Log.saveEndLog();
                        ImportoTotaleDocumento_ = value.ToString();
                    }
                    else
                    {
                        save_Log.saveEndLog();
                        throw new Exception("Errore nell'importo totale del documento troppo lungo");

                    }


                }
                catch (Exception errorDatiGeneraliDocImportoTotale)
                {
                    save_Log.saveErrorLog(errorDatiGeneraliDocImportoTotale.ToString());
                    throw new Exception("Errore nell'importo totale del documento");

                }
            }
        }

        private const int numeroLimit = 20;
        private const int importoTotaleDocucmentoLimit = 15;
        private string TipoDocumento_;
        private string divisa_;
        private string data_;
        private string numero_;
        private string ImportoTotaleDocumento_;


        /// <summary>
        /// These fields are excluded from serialization, so nothing assigned to them appears in the
        /// XML.
        /// </summary>
        [XmlIgnore]
        public DatiRitenuta DatiRitenuta;
        [XmlIgnore]
        public DatiBollo DatiBollo;
        [XmlIgnore]
        public List<DatiCassaPrevidenziale> DatiCassaPrevidenziale;
        [XmlIgnore]
        public List<ScontoMaggiorazione> ScontoMaggiorazione;     
        [XmlIgnore]
        public string Arrotondamento;   
        [XmlIgnore]
        public string Causale;       
        [XmlIgnore]
        public string Art73;
        
        


        // COSTRUTTORE GENERICO
        public DatiGeneraliDocumento()
        {

        }

        public DatiGeneraliDocumento(string sqlConnection, int idFattura)
        {
            save_Log.saveStartLog();
            try
            {
                using (OleDbConnection oleConnection = new OleDbConnection(sqlConnection))
                {
                    oleConnection.Open();
                    // Read is not checked. If no row comes back, the first column access throws,
                    // and the catch turns that into the error path.
                    OleDbDataReader datiGeneraliReader = new OleDbCommand(utilityFatturaPa.sqlRcuperoDatiGeneraliFattura(idFattura), oleConnection).ExecuteReader();
                    datiGeneraliReader.Read();

                    // The column name must match the name the query returns, spelled exactly as
                    // written.
                    TipoDocumento = datiGeneraliReader["TipoDocuemnto"].ToString();
                    Divisa = datiGeneraliReader["Divisa"].ToString();
                    Data = utilityFatturaPa.convertDate(datiGeneraliReader["Data"].ToString());
                    // The number is built by a separate query on a second connection, opened while
                    // this one is still open.
                    Numero = DatiTrasmissione.getProgressivoInvio(sqlConnection, idFattura);
                    ImportoTotaleDocumento = utilityFatturaPa.convertNun(Convert.ToDouble(datiGeneraliReader["TotaleIvatoScontato"].ToString()),false);

                }
                save_Log.saveEndLog();
            }
            catch (Exception errorDatiGeneraliDoc1)
            {
                // The failure text goes through saveEndLog, and the rethrown exception carries
                // only the message.
                save_Log.saveEndLog(errorDatiGeneraliDoc1.ToString());
                throw new Exception(errorDatiGeneraliDoc1.Message);
            }
        }

    }
}
