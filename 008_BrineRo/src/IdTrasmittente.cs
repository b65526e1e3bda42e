/*
 * Builds the transmitter id from the company tax code in the settings table, split into a country
 * code and a code. The constructor strips a leading country code only from values shorter than 16
 * characters. Otherwise it keeps the whole value and takes the country from the company's
 * province. Both parts then go through the property setters, which check the country and cut the
 * code to 28 characters.
 */
using System;
using System.Data.OleDb;
using System.Xml.Serialization;


namespace BrineRo
{
	public class IdTrasmittente
	{
        [XmlElement]
        private string IdPaese_;

        [XmlElement]
        private string IdCodice_;

        /// <summary>
        /// Maximum length that TrimString keeps for IdCodice.
        /// </summary>
        private const int IdCodiceLimit = 28;


        public string IdPaese
        {
            get
            {
                return  IdPaese_;
            }
            set {
                string val = value.ToString().ToUpper();
                // Only uppercased codes found in Codifiche.CodiciPaesi are accepted; anything else
                // throws.
                if (Codifiche.CodiciPaesi.Contains(val))
                {
                    IdPaese_ = val;
                    return;
                }
                else {
                    throw new Exception("Il codice paese inserito non appartiene ai codici possibili \n\rContattare l'assistenza");
                }
               
            }
        }

        public string IdCodice
        {
            get
            {
                return IdCodice_;
            }
            set {
                Log.save_Log.saveStartLog();
                string val = value.ToString().ToUpper();
                

                try {
                    
                    IdCodice_ = utilityFatturaPa.TrimString(val, IdCodiceLimit);
                    Log.save_Log.saveEndLog();
                }
                catch(Exception ex)
                
                {
                    Log.save_Log.saveErrorLog(ex.ToString());
                    throw new Exception("l'id del codice non è corretto \n\rContattare l'assistenza");
                }
            }
        }

        public IdTrasmittente()
        {

        }
        public IdTrasmittente(string SqlConnection)
        {
            Log.save_Log.saveStartLog();
            try
            {
                using (OleDbConnection cn = new OleDbConnection(SqlConnection)) {
                    cn.Open();
                    OleDbDataReader reader = new OleDbCommand(utilityFatturaPa.sqlRecuperoCodiceFiscaleAzienda(), cn).ExecuteReader();
                    reader.Read();
                    string val = reader[0].ToString();
                    // An empty or null tax code stops here, before Substring would fail on a short
                    // value.
                    if (string.IsNullOrEmpty(val))
                    {
                        throw new Exception("Partita iva aziendale non valida, verificare le impostazioni azienda del gestionale");
                    }
                    string IdPaese = val.Substring(0, 2);
                    string IdCodice;
                    // Example: IT12345 (7 characters, known prefix) becomes IT and 12345. A
                    // 16-character value goes to the else branch even when it starts with a known
                    // code.
                    if (val.Length < 16 && Codifiche.CodiciPaesi.Contains(IdPaese))
                    {
                        IdCodice = val.Substring(2, val.Length - IdPaese.Length);
                        
                    }
                    else
                    {
                        // Id 0 makes the lookup follow the company's Provincia setting.
                        IdPaese = utilityFatturaPa.getCodicePaeseIsoFromIdCliente(SqlConnection,0);
                        IdCodice = val;
                    }
                    this.IdPaese = IdPaese;
                    this.IdCodice = IdCodice;
                }
            }
            catch (Exception ex){
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }
        }

	}
}
