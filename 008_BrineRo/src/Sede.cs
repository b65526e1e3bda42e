/*
 * Holds an address for either the company or a client and loads it from the database.
 * getSedeCompleta runs one query, the settings-based one for id 0 or the client one otherwise. It
 * returns Indirizzo, CAP, Comune and Nazione in that fixed order. The constructors copy these
 * through the property setters, which uppercase the text, cut it to its length limit and check the
 * country against Codifiche.CodiciPaesi. Failures are logged and rethrown with a message that
 * points to where the data is entered.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Log;
using System.Xml.Serialization;
namespace BrineRo
{
	public class Sede
	{
        /// <summary>
        /// XmlSerializer handles public members only and does not write these private fields; the
        /// properties below carry the values into the XML.
        /// </summary>
        [XmlElement]
        private string Indirizzo_;

        /// <summary>
        /// Length limits passed to TrimString: the address and the town keep up to 60 characters,
        /// the CAP up to 5.
        /// </summary>
        private const int IndirizzoLimit= 60;
        [XmlElement]
        private string CAP_;

        private const int capLimit = 5;

        [XmlElement]
        private string Comune_;

        private const int ComuneLimit = 60;

        [XmlElement]
        private string Nazione_;
        
        /// <summary>
        /// Public fields with no checks; neither loading constructor sets NumeroCivico or
        /// Provincia_.
        /// </summary>
        public string NumeroCivico;

        public string Provincia_;

        private string sqlConnection = null;

        /// <summary>
        /// Set by the invoice constructor to the client found for the invoice; stays 0 for the
        /// company address.
        /// </summary>
        private int idcliente = 0;

        public string Indirizzo
        {
            get
            {
                return Indirizzo_;
            }
            set
            {
                Log.save_Log.saveStartLog();
                string val = value.ToString().ToUpper();
                try
                {   Log.save_Log.saveEndLog();
                    // TrimString handles its own errors and returns an empty string for empty
                    // input, so an empty address is stored as empty rather than raising this
                    // message.
                    Indirizzo_ = utilityFatturaPa.TrimString(val, IndirizzoLimit);
                }
                catch(Exception ex)
                {
                    Log.save_Log.saveErrorLog(ex.ToString());
                    throw new Exception("Errore nel recupero dell'indirizzo \n\rVerificare l'indirizzo del cliente");
                }
            }
        }

        public string CAP
        {
            get
            {
                return CAP_;
            }
            set { Log.save_Log.saveStartLog();
           string val = value.ToString().ToUpper();
                  try
                  {
                      Log.save_Log.saveEndLog();
                      // Example: a value of 001234 is cut to 00123 by the 5-character limit.
                      CAP_ = utilityFatturaPa.TrimString(val, capLimit);
                  }
                  catch(Exception ex)
                  {
                      Log.save_Log.saveErrorLog(ex.ToString());
                      throw new Exception("Errore nel recupero del CAP \n\rVerificare l'indirizzo del cliente");
                  }
              }
        }
    
        
        public String Comune
        {
            get
            {
                return Comune_;
            }
            set
            {
                Log.save_Log.saveStartLog();
                string val = value.ToString().ToUpper();
                try
                { Log.save_Log.saveEndLog();
                    Comune_ = utilityFatturaPa.TrimString(val, ComuneLimit);
                }
                catch(Exception ex)
                {
                    Log.save_Log.saveErrorLog(ex.ToString());
                    throw new Exception("Errore nel recupero del comune \n\rVerificare l'indirizzo del cliente");
                }
            }
        }
        public string Nazione
        {
            get
            {
                return Nazione_;
            }
            set
            {
                string val = value.ToString().ToUpper();
                // Throws unless the uppercased code is in Codifiche.CodiciPaesi; an empty country
                // coming from the query reaches this check as well.
                if (Codifiche.CodiciPaesi.Contains(val))
                {
                    Nazione_ = val;
                    return;
                }
                else
                {
                    throw new System.Exception("Il codice paese inserito non corretto \n\rVerificare in 'Anagrafiche->Profili->Provincie' che la provincia sia associata allo stato correttamente");
                }
                
            }
        
        }
        
        
        
        /// <summary>
        /// Parameterless constructor needed by XmlSerializer.
        /// </summary>
        public Sede()
		{

		}

        public Sede(string sqlConnection)
        {
            Log.save_Log.saveStartLog();
            try
            {
                // Id 0 makes getSedeCompleta read the company address from the settings.
                string[] sedeinfo = getSedeCompleta(sqlConnection, 0);
                this.Indirizzo = sedeinfo[0];
                this.CAP = sedeinfo[1];
                this.Comune = sedeinfo[2];
                this.Nazione = sedeinfo[3];
                Log.save_Log.saveEndLog();
            }
            catch(Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }
        }

        public Sede(string sqlConnection, int idfattura)
        {
            Log.save_Log.saveStartLog();
            // This lookup runs before the try, so its failure propagates with the message built in
            // getIdClienteFromIdFattura and does not pass through this constructor's catch.
            this.idcliente = utilityFatturaPa.getIdClienteFromIdFattura(sqlConnection, idfattura);
            try
            {
                string[] sedeinfo = getSedeCompleta(sqlConnection, idcliente);
                this.Indirizzo = sedeinfo[0];
                this.CAP = sedeinfo[1];
                this.Comune = sedeinfo[2];
                this.Nazione = sedeinfo[3];
                Log.save_Log.saveEndLog();
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }
        }

        // metodo per recupero della sede dal gestionale
        private static string[] getSedeCompleta(string sqlConnection,int idCliente) {
            Log.save_Log.saveStartLog();
            try
            {
                string[] sedeInfo;
                using (OleDbConnection cn = new OleDbConnection(sqlConnection))
                {
                    cn.Open();
                    string sqlString = "";
                    if (idCliente == 0)
                    {
                        sqlString = utilityFatturaPa.sqlInfoSedeCliente();
                    }
                    else {
                        sqlString = utilityFatturaPa.sqlInfoSedeCliente(idCliente);
                    }
                    OleDbDataReader reader = new OleDbCommand(sqlString, cn).ExecuteReader();
                    reader.Read();
                    // The column names must match the aliases in both sqlInfoSedeCliente
                    // overloads. Database nulls become empty strings through ToString. If no row
                    // comes back, reading the columns throws and the catch below reports it.
                    sedeInfo = new string[] { reader["Indirizzo"].ToString(), reader["CAP"].ToString(), reader["Comune"].ToString(), reader["Nazione"].ToString() };
                }
                Log.save_Log.saveEndLog();
                return sedeInfo;
            }

            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                if (idCliente == 0)
                {
                    throw new Exception("Errore recupero sede,verificare i dati inseriti in 'Impostazioni->Azienda'");
                }
                throw new Exception("Errore recupero sede,verificare i dati inseriti nell'anagrafica del cliente");
            }

        }

	}
}
