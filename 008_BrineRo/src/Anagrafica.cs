/*
 * Holds the name part of an invoice party: a company-style name, or a first name and surname, each
 * uppercased and cut to a length limit when set. The constructors fill only the company-style
 * name. They read the first column of one row over OLE DB, either from the issuing company's
 * record (id 0) or from the customer linked to an invoice. Each step writes start, end and error
 * entries to the shared log, and failures are rethrown with an Italian message.
 */
using System;
using System.Data.OleDb;
using System.Xml.Serialization;
using Log;

namespace BrineRo
{
    public class Anagrafica
    {

        /// <summary>
        /// XmlSerializer writes only public members, so this private field is not serialized; the
        /// element comes from the Denominazione property.
        /// </summary>
        [XmlElement]
        private string Denominazione_;//Opzione OBBLIGATORIA se non presenti i campi Nome e Cognome
        private const int denominazioneLimitMAx = 80;

        public string Denominazione
        {
            get
            {
                return Denominazione_;
            }

            // The value is uppercased before TrimString gets it with the 80 limit, so "Rossi srl"
            // is stored as "ROSSI SRL". A null value throws at ToString outside the try, so it is
            // neither logged nor rewrapped.
            set
            {
                Log.save_Log.saveStartLog();
                
                string newValue = value.ToString().ToUpper();

                try
                {
                    Log.save_Log.saveEndLog();
                    Denominazione_ = utilityFatturaPa.TrimString(newValue, denominazioneLimitMAx);
                }
                catch (Exception ex)
                {
                    Log.save_Log.saveErrorLog(ex.ToString());
                    // The original exception survives only in the log; callers see just this
                    // message.
                    throw new Exception("errore nel recupero della ragione sociale");
                }
            }
        }

        [XmlElement]
        private string Nome;//OBBLIGATORIO se presente Cognome senza l’elemento Denominazione
        private const int nomeLimitMax = 60;
        [XmlElement("Nome")]
        public string nome
        {
            get
            {
                return Nome;
            }
            // Uppercases, then calls TrimString with a limit of 60; the surname setter below
            // follows the same steps.
            set
            {
                Log.save_Log.saveStartLog();
                string nuovoNome = value.ToString().ToUpper();

                try
                {
                    Log.save_Log.saveEndLog();
                    Nome = utilityFatturaPa.TrimString(nuovoNome, nomeLimitMax);

                }
                catch (Exception ex)
                {
                    Log.save_Log.saveErrorLog(ex.ToString());
                    throw new Exception("Errore nel recupero del nome");
                }
            }
        }

        [XmlElement]
        private string Cognome;//OBBLIGATORIO se presente Nome senza l’elemento Denominazione
        private const int cognomeLimitMax = 60;
        [XmlElement("Cognome")]
        public string cognome
        {
            get
            {
                return Cognome;
            }
            set
            {
                Log.save_Log.saveStartLog();
                string nuovoCognome = value.ToString().ToUpper();

                try
                {
                    Log.save_Log.saveEndLog();
                    Cognome = utilityFatturaPa.TrimString(nuovoCognome, cognomeLimitMax);

                }
                catch (Exception ex)
                {
                    Log.save_Log.saveErrorLog(ex.ToString());
                    throw new Exception("Errore nel recupero del cognome");
                }
            }
        }

        private const int titoloLimitiMin = 2;
        private const int titoloLimitMax = 10;
        private string Titolo;

        private const int codiceORILimitiMin = 13;
        private const int codiceORILimit = 17;
        private string CodEORI;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor; it leaves every field null.
        /// </summary>
        public Anagrafica()
        {
        }

        /// <summary>
        /// Builds the issuing company's record: id 0 makes getDenominazione run the company query.
        /// </summary>
        public Anagrafica(string sqlConnection)
        {
            Log.save_Log.saveStartLog();

            try
            {
                Denominazione = getDenominazione(sqlConnection, 0);

                Log.save_Log.saveEndLog();
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                // Only the message is kept; the exception type and stack trace reach the log
                // alone.
                throw new Exception (ex.Message);
            }
        }

        public Anagrafica(string sqlConnection, int idfattura)
        {
            Log.save_Log.saveStartLog();

            utilityFatturaPa.getInfoCliente(sqlConnection, idfattura);
            // This call and the one before it run outside the try, so their failures propagate
            // without the error log entry. A returned id of 0 would select the company query in
            // getDenominazione.
            int idCliente = utilityFatturaPa.getIdClienteFromIdFattura(sqlConnection, idfattura);

            try
            {
                Denominazione = getDenominazione(sqlConnection, idCliente);

                Log.save_Log.saveEndLog();
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Opens its own connection and runs the company query for id 0 or the customer query
        /// otherwise. It returns the first column of the first row as text. With no rows, reading
        /// the column throws, and the caller sees the generic message below.
        /// </summary>
        private static string getDenominazione(string sqlConnection, int idcliente)
        {
            Log.save_Log.saveStartLog();

            try
            {
                string ret;
                using (OleDbConnection conn = new OleDbConnection(sqlConnection))
                {
                    conn.Open();

                    string sql;
                    if (idcliente == 0)
                    {
                        sql = utilityFatturaPa.sqlAnagraficaAzienda();
                    }
                    else
                    {
                        sql = utilityFatturaPa.sqlAnagraficaCliente(idcliente);
                    }

                    OleDbDataReader sqlReader = new OleDbCommand(sql, conn).ExecuteReader();
                    sqlReader.Read();

                    ret = sqlReader[0].ToString();

                }

                return ret;

            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception("Problema acquisizione Ragione Sociale");
            }
        }

    }
}
