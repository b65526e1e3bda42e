/*
 * Builds the invoice header from the database. DatiTrasmissione and CessionarioCommittente are
 * loaded for the invoice id, while CedentePrestatore takes only the connection.
 * RappresentanteFiscale and SoggettoEmittente are left null. A failure is logged with its full
 * text and rethrown as a new Exception that keeps only the message.
 */
using System;
using Log;
using System.Xml.Serialization;

namespace BrineRo
{
    public class FatturaElettronicaHeader
    {
        [XmlElement]
        public DatiTrasmissione DatiTrasmissione;

        [XmlElement]
        public CedentePrestatore CedentePrestatore;

        [XmlElement]
        public CessionarioCommittente CessionarioCommittente;

        public RappresentanteFiscale RappresentanteFiscale;

        public String SoggettoEmittente;

        public FatturaElettronicaHeader()
        {

        }
        
        public FatturaElettronicaHeader(string sqlConnection, int idfattura)
        {
            Log.save_Log.saveStartLog();
            try
            {
                DatiTrasmissione = new DatiTrasmissione(sqlConnection,idfattura);
                CedentePrestatore = new CedentePrestatore(sqlConnection);
                CessionarioCommittente = new CessionarioCommittente(sqlConnection, idfattura);
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }
        }
    }
}
