/*
 * Holds a VAT id split into a country code and a code, either set directly or read from the
 * database for the company (id 0) or for a client. getPivaCompleta reads the stored number. It
 * takes the first two characters as the country when they are a known code, and otherwise asks
 * utilityFatturaPa for the country of the linked province. The constructors then pass both parts
 * through the property setters, which check and shorten them. Errors are logged and rethrown with
 * a plain message.
 */
using System;
using System.Data.OleDb;
using Log;
using System.Xml.Serialization;
namespace BrineRo
{
	public class IdFiscaleIVA
	{
        /// <summary>
        /// XmlSerializer writes only public members, so in the XML these values appear through the
        /// IdPaese and IdCodice properties below.
        /// </summary>
        [XmlElement]
        private string IdPaese_;

        [XmlElement]
        private string IdCodice_;

        /// <summary>
        /// Maximum length kept for IdCodice; TrimString cuts longer values to their first 28
        /// characters.
        /// </summary>
        private const int idCodiceLimitMax = 28;

        public string IdPaese
        {
            get
            {
                return IdPaese_;
            }
            set
            {
                // The uppercased value must be one of Codifiche.CodiciPaesi, otherwise the setter
                // throws and the old value stays.
                string val = value.ToString().ToUpper();
                if (Codifiche.CodiciPaesi.Contains(val))
                {
                    IdPaese_ = val;
                    return;
                }
                else
                {
                    throw new System.Exception("Errore nel codice paese inserito \n\rVerificare in 'Anagrafiche->Profili->Provincie' che la provincia sia associata allo stato correttamente");
                }

            }
        }

        public string IdCodice
        {
            get
            {
                return IdCodice_;
            }
            set
            {
                Log.save_Log.saveStartLog();
                string val = value.ToString().ToUpper();
                try
                {
                    Log.save_Log.saveEndLog();
                    // TrimString does not throw on an empty value; it logs and returns an empty
                    // string, so an empty code is stored as empty.
                    IdCodice_ = utilityFatturaPa.TrimString(val, idCodiceLimitMax);
                }
                catch (Exception ex)
                {
                    Log.save_Log.saveErrorLog(ex.ToString());
                    throw new Exception("Verificare la partita iva");
                }
            }
        }

        /// <summary>
        /// Parameterless constructor needed by XmlSerializer to create the object.
        /// </summary>
        public IdFiscaleIVA()
        {

        }

        public IdFiscaleIVA(string sqlConnection)
        {
            Log.save_Log.saveStartLog();
            try
            {
                // Id 0 makes getPivaCompleta read the company's own VAT number.
                string[] pivaInfo = getPivaCompleta(sqlConnection, 0);
                IdPaese = pivaInfo[0];
                IdCodice = pivaInfo[1];
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }
        }

        public IdFiscaleIVA(string sqlConnection, int idCliente)
        {
            Log.save_Log.saveStartLog();
            try
            {
                string[] pivaInfo = getPivaCompleta(sqlConnection, idCliente);
                IdPaese = pivaInfo[0];
                IdCodice = pivaInfo[1];
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }

        }

        //Metodo per il recupero della partica iva completa
        private static string[] getPivaCompleta(string sqlConnection, int idcliente)
        {
            Log.save_Log.saveStartLog();
            try
            {
                string[] pivaInfo;
                using (OleDbConnection cn = new OleDbConnection(sqlConnection))
                {
                    cn.Open();
                    string sqlString = "";
                    if (idcliente == 0)
                    {
                        sqlString = utilityFatturaPa.sqlRecuperoPArtitaIva();
                    }
                    else
                    {
                        sqlString = utilityFatturaPa.sqlRecuperoPArtitaIvaCliente(idcliente);
                    }
                    OleDbDataReader reader = new OleDbCommand(sqlString, cn).ExecuteReader();
                    reader.Read();
                    string PIVA = reader[0].ToString();
                    // Example: a stored value IT123 gives IdPaese IT and IdCodice 123 when IT is
                    // in the list. A value with no known prefix keeps the whole number as the code
                    // and takes the country from the province.
                    string IdPaese = PIVA.Substring(0, 2);
                    string IdCodice;
                    if (Codifiche.CodiciPaesi.Contains(IdPaese))
                    {
                        IdCodice = PIVA.Substring(2, PIVA.Length - IdPaese.Length);
                    }
                    else
                    {
                        IdPaese = utilityFatturaPa.getCodicePaeseIsoFromIdCliente(sqlConnection, idcliente);
                        IdCodice = PIVA;
                    }
                    pivaInfo = new string[] { IdPaese, IdCodice };
                }
                Log.save_Log.saveEndLog();
                return pivaInfo;
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                // The same id-0 rule used to choose the query also decides whether the message
                // points to the company settings or to the client record.
                if (idcliente == 0)
                {
                    throw new Exception("Errore nella partita iva delle impostazioni azienda");
                }
                throw new Exception("Errore nella partita iva del cliente");
            }
        }
    }
}
