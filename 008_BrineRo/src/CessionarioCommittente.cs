/*
 * Represents the customer side of one invoice, building its identity and address from the invoice
 * id.
 */
using System;
using System.Xml.Serialization;
using Log;

namespace BrineRo
{
    public class CessionarioCommittente
    {
        [XmlElement]
        public DatiAnagrafici DatiAnagrafici;

        [XmlElement]
        public Sede Sede;

        public CessionarioCommittente()
        {
        }

        /// <summary>
        /// Both parts look up the same invoice; if either fails, construction stops and only its
        /// message is kept.
        /// </summary>
        public CessionarioCommittente(string sqlConnection, int idfattura)
        {
            Log.save_Log.saveStartLog();
            try
            {
                this.DatiAnagrafici = new DatiAnagrafici(sqlConnection, idfattura);
                this.Sede = new Sede(sqlConnection, idfattura);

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
