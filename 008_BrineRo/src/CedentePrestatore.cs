/*
 * Represents the supplier side of the invoice, filled from the issuing company's own data rather
 * than from an invoice id.
 */
using System;

using System.Xml.Serialization;
using Log;

namespace BrineRo
{
    public class CedentePrestatore
    {
        [XmlElement]
        public DatiAnagrafici DatiAnagrafici;

        [XmlElement]
        public Sede Sede;

        /// <summary>
        /// The constructors do not set these, so they stay null and XmlSerializer leaves them out.
        /// </summary>
        public StabileOrganizzazione StabileOrganizzazione;
        public IscrizioneREA IscrizioneREA;
        public Contatti Contatti;

        //Pattern: [ a-zA-Z0-9.]{1,20}
        public string RiferimentoAmministrazione;

        public CedentePrestatore()
        {
        }

        /// <summary>
        /// Builds identity first and address second; if either fails, construction stops and only
        /// the message is rethrown.
        /// </summary>
        public CedentePrestatore(string sqlConnection)
        {
            Log.save_Log.saveStartLog();

            try
            {
                this.DatiAnagrafici = new DatiAnagrafici(sqlConnection);
                this.Sede = new Sede(sqlConnection);

                Log.save_Log.saveEndLog();
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception (ex.Message);
            }
        }
    }
}
