using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Xml.Serialization;
using Log;

namespace BrineRo
{
    /// <summary>
    /// Party data of seller or buyer. The seller gets VAT id, name and tax regime from the company
    /// settings; the buyer gets VAT id (companies only), fiscal code and name from its customer
    /// record. Members left null are left out of the XML.
    /// </summary>
    public class DatiAnagrafici
    {
        [XmlElement]
        public IdFiscaleIVA IdFiscaleIVA;

        public string CodiceFiscale;

        [XmlElement]
        public Anagrafica Anagrafica;

        public string RegimeFiscale;

        private const int codiceFiscaleLimitMax = 16;

        public DatiAnagrafici()
        {
        }

        /// <summary>
        /// Seller: read from the company settings.
        /// </summary>
        public DatiAnagrafici(string sqlConnection)
        {
            Log.save_Log.saveStartLog();
            try
            {
                IdFiscaleIVA = new IdFiscaleIVA(sqlConnection);
                Anagrafica = new Anagrafica(sqlConnection);

                RegimeFiscale = getPrimoValore(sqlConnection, utilityFatturaPa.sqlRecuperoRegimeFiscale()).ToUpper();

                Log.save_Log.saveEndLog();
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Buyer: the customer of the invoice. A private person (PersonaFisica) has no VAT id and
        /// is known by the fiscal code; a company has its VAT id, and its fiscal code when one is set.
        /// </summary>
        public DatiAnagrafici(string sqlConnection, int idfattura)
        {
            Log.save_Log.saveStartLog();
            try
            {
                KeyValuePair<int, bool> infoCliente = utilityFatturaPa.getInfoCliente(sqlConnection, idfattura);
                int idCliente = infoCliente.Key;
                bool isPersonaFisica = infoCliente.Value;

                if (!isPersonaFisica)
                {
                    IdFiscaleIVA = new IdFiscaleIVA(sqlConnection, idCliente);
                }

                string codiceFiscale = getPrimoValore(sqlConnection, utilityFatturaPa.sqlRecuperoCodiceFiscaleCliente(idCliente)).Trim().ToUpper();
                if (!String.IsNullOrEmpty(codiceFiscale))
                {
                    CodiceFiscale = utilityFatturaPa.TrimString(codiceFiscale, codiceFiscaleLimitMax);
                }
                else if (isPersonaFisica)
                {
                    throw new Exception("Codice fiscale del cliente mancante \n\rVerificare il codice fiscale nell'anagrafica del cliente");
                }

                Anagrafica = new Anagrafica(sqlConnection, idfattura);

                Log.save_Log.saveEndLog();
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// First column of the first row; a DB null gives an empty string, no row throws.
        /// </summary>
        private static string getPrimoValore(string sqlConnection, string sql)
        {
            using (OleDbConnection cn = new OleDbConnection(sqlConnection))
            {
                cn.Open();
                OleDbDataReader reader = new OleDbCommand(sql, cn).ExecuteReader();
                reader.Read();
                return reader[0].ToString();
            }
        }
    }
}
