/*
 * Shared helpers for the invoice classes: string length limits, date and number formatting, and
 * the SQL text and small lookups that read company settings, clients and invoice headers through
 * OleDb. The sql methods only build query text, with the id joined into it. The get methods open
 * their own connection, read the first row and close it. Most helpers log start, end and errors
 * through save_Log. The lookups rethrow, mostly with a message naming the data to check, while
 * TrimString, convertDate and convertNun return a fallback value instead.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;

using System.Globalization;
using Log;
using System.Windows.Forms;

namespace BrineRo
{
    public class utilityFatturaPa
    {
        //Verrifica che le lunghezze delle stringhe rientrino all'interno delle specifiche richieste, in caso 
        //non rientrino vengono tagliate
        public static string TrimString(string str, int limitMax)
        {
            Log.save_Log.saveStartLog();
            string val = "";
            int limitMin = 1;
            try
            {
                
                // Example: with limitMax 5, ABCDEFG becomes ABCDE and ABC is returned as it is.
                if (str.Length >= limitMin)
                {
                    if (str.Length > limitMax)
                    {
                        val = str.Substring(0, limitMax);
                        Log.save_Log.saveEndLog();
                        return val;

                    }
                    else
                    {
                        val = str;
                        Log.save_Log.saveEndLog();
                        return val;
                    }

                }
                else
                {
                    
                    Log.save_Log.saveEndLog();

                     throw new Exception("Stringa troppo corta: " + str + "\n\rContattare l'assistenza");
                }
            }
            catch (Exception ex)
            {
                // The throw above lands here, as does a NullReferenceException from a null str, so
                // callers get an empty string and never an exception.
                Log.save_Log.saveErrorLog(ex.ToString());
                return val;
            }

        }

        //Poche soluzioni da trovare sul web con le eccezioni, quindi voglio essere avvisato dei limiti raggiunti
        public static string TrimString(string str, int limitMin, int limitMax)
        {
            Log.save_Log.saveStartLog();
            string val = "";
            try
            {
                // Works like the two-argument overload but with a minimum chosen by the caller: a
                // string shorter than limitMin also ends in an empty string after logging, not an
                // exception.
                if (str.Length >= limitMin)
                {
                    if (str.Length > limitMax)
                    {
                        val = str.Substring(0, limitMax);
                        Log.save_Log.saveEndLog();
                        return val;

                    }
                    else
                    {
                        val = str;
                        save_Log.saveEndLog();
                        return val;
                    }
                }
                else
                {

                    Log.save_Log.saveEndLog();

                    throw new Exception("Stringa troppo corta: " + str + "\n\rContattare l'assistenza");
                }
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                return val;
            }
        }

        //Metodo per il cast delle date
        public static string convertDate(string data)
        {
            Log.save_Log.saveStartLog();
            try
            {
                // Parses with the current culture's date rules and writes a four-digit year, month
                // and day joined by dashes; text that cannot be parsed is logged and returns an
                // empty string.
                DateTime a = Convert.ToDateTime(data);
                string again = a.ToString("yyyy-MM-dd");
                Log.save_Log.saveEndLog();
                return again;
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                   
                return "";
            }
        }

        //Metodo per la gestione dei numeri convertendoli sempre alla cultura en-US
        public static string convertNun(double number, bool isPrice = false, int precision = 8)
        {
            Log.save_Log.saveStartLog();
            try
            {
                Log.save_Log.saveEndLog();
                string val = "";

                // Non-price values use en-US and keep between 2 and 8 decimals, for example 3.5
                // gives 3.50 and 1.123456789 gives 1.12345679.
                if (!isPrice)
                {
                    val = number.ToString("###########0.00######", new CultureInfo("en-US", false));
                }
                else
                {

                    // Prices use the current culture with exactly 8 decimals and any comma turned
                    // into a dot, for example 12.5 gives 12.50000000. The format has no group
                    // separator, so a comma can only be the decimal separator.
                    val = number.ToString("###########0.00000000").Replace(',', '.');
                }
                
              

                return val;
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                return null;
            }

        }

        //Recupero del idCliente partendo dal'idFattura 
        public static int getIdClienteFromIdFattura(string sqlConnection, int idfattura)
        {
            Log.save_Log.saveStartLog();
            try
            {
                int idCliente;
                using (OleDbConnection cn = new OleDbConnection(sqlConnection))
                {
                    cn.Open();
                    // Reads column 0 of the first row. When the invoice id has no row, or the
                    // client id is empty and fails the conversion, the error is rethrown with the
                    // full exception text as its message.
                    OleDbDataReader reader = new OleDbCommand(sqlRecuperoIdClienteFromIdFattura(idfattura), cn).ExecuteReader();
                    reader.Read();
                    idCliente = Convert.ToInt32(reader[0].ToString());
                }
                Log.save_Log.saveEndLog();
                return idCliente;
            }
            catch(Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception(ex.ToString());
            }
        }

        // queryString per il recupero dell'idCliente partendo dal'idFattura 
        public static string sqlRecuperoIdClienteFromIdFattura(int idfattura)
        {
            // Only IdCliente is selected, so callers read it at index 0.
            return string.Format("select IdCliente from tabTestateFatture where IdTestata = " + idfattura);
        }

        public static string sqlAnagraficaAzienda()
        {
            // Settings live in a key-value table where each value is the Valore found by its
            // descrizione; this one reads RagioneSociale.
            return string.Format("select Valore from tabImpostazioni where descrizione = 'RagioneSociale'");
        }

        public static string sqlAnagraficaCliente(int idcliente) {

            return string.Format("select RagioneSociale1 from tabclienti where IdCLiente = " + idcliente);
        }

        //Query per il recupero del regime fiscale aziendale
        public static string sqlRecuperoRegimeFiscale() {

            return string.Format("select Valore from tabImpostazioni where descrizione = 'CodiceRegimeFiscale'");
        }

        //Query per il recupero delle righe della fattura
        public static string sqlRecuperoRigheFattura(int idfattura)
        {
            
            // PrezzoUnitario is Imponibile divided by Quantita. PrezzoTotale is that unit price,
            // rounded and cast to 10 decimals, times the quantity, and both are 0 when the
            // quantity is 0. Example: Imponibile 10 and Quantita 3 give 3.3333... and
            // 9.9999999999. The inner join drops lines whose CodiceIva has no row in
            // tabAliquoteIva, and lines come back in IdDettaglio order.
            return string.Format("select " +
                                        "barcode as Barcode, " +
                                        "tabDettaglioFatture.Descrizione as Descrizione, " +
                                        "case " +
                                        " when Quantita = 0 " +
                                        "     then 0 " +
                                        "      else Imponibile / Quantita end as PrezzoUnitario, " +
                                        "case " +
                                        " when Quantita = 0 " +
                                        "      then 0 " +
                                        "      else cast(round(Imponibile / Quantita, 21) as decimal(21, 10)) * cast(Quantita as decimal(21, 10)) " +
                                        "      end as PrezzoTotale, " +
                                        "     cast(tabDettaglioFatture.aliquotaiva as decimal(8, 2)) as AliquotaIVA, " +
                                        "         cast(quantita as decimal(8, 2)) as quantita, " +
                                        "      UM as unitaMisura, " +
                                        "      tabAliquoteIva.IdTipoAliquota as tipoAliquota " +
                                        "     from tabDettaglioFatture " +
                                        "     inner join tabAliquoteIva " +
                                        "      on tabDettaglioFatture.CodiceIva = tabAliquoteIva.Codice " +
                                        "     where tabDettaglioFatture.IdTestata =  " + idfattura + " order by tabDettaglioFatture.IdDettaglio ");
                                        
        }

        //Query per il recupero dei totali 
        public static string sqlTotaliRiepilogo(int idfattura) {

            // Groups lines by VAT rate and rate type, skipping lines with a null BarCode.
            // TotaleIva is computed from the rounded taxable total, so 100.00 at rate 22 gives
            // 22.00. The rate type is returned under the name Scissione.
            return string.Format("select aliquotaiva,TotaleImponibile,  " +
                " round(TotaleImponibile * aliquotaiva / 100,2) as TotaleIva, scissione from " +
                "(select cast(tabDettaglioFatture.aliquotaiva as decimal(8,2)) as aliquotaiva, " +
                "round(sum(Imponibile),2) as TotaleImponibile, " +
                "tabAliquoteIva.IdTipoAliquota as Scissione " +
                "from tabDettaglioFatture inner join " +
                "tabAliquoteIva on tabAliquoteIva.Codice = " +
                "tabDettaglioFatture.CodiceIva " +
                "where IdTestata = " + idfattura + " and BarCode is not null " +
                "group by " +
                "tabDettaglioFatture.AliquotaIva,tabAliquoteIva.IdTipoAliquota) as TMP");
        }
        //Query per le informazioni per l'indirizzo
        public static string sqlInfoSedeCliente(int idCliente) {

            // The left outer join keeps the client even when its stato text matches no tabstati
            // description; Nazione is then null and reaches Sede as an empty string. The aliases
            // must stay as Sede.getSedeCompleta reads them.
            return string.Format("select Indirizzo as 'Indirizzo', CAP as 'CAP', Paese as 'Comune' , tabstati.codiceiso as 'Nazione'  from tabclienti " +
                " left outer join tabstati " +
                " on tabclienti.stato = tabstati.descrizione where IdCLiente = " + idCliente);
        }
        //Query per le informazioni per l'indirizzo dell'azienda
        public static string sqlInfoSedeCliente() {

            // Builds one row from separate settings: Indirizzo, CAP and Citta, plus the ISO code
            // of the state linked to the province in the Provincia setting. Each scalar subquery
            // must return at most one value, or SQL Server raises an error.
            return string.Format("select (select valore from tabimpostazioni where descrizione = 'Indirizzo') as 'Indirizzo', " +
                "(select valore from tabimpostazioni where descrizione = 'CAP') as 'CAP', " +
                "(select valore from tabimpostazioni where descrizione = 'Citta') as 'Comune', " +
                "(select tabStati.codiceIso from tabStati where Codice = " +
                "(select CodiceStato from tabprovince where codice in ( " +
                "select valore from tabimpostazioni where descrizione like 'Provincia' ))) as 'Nazione' ");
        }

        //Query per il recupero della partita iva completa
        public static string sqlRecuperoPArtitaIva() {

            // Reads the company VAT number from the PartitaIva setting; IdFiscaleIVA uses it when
            // called with id 0.
            return string.Format("SELECT Valore FROM [dbo].[tabImpostazioni]" +
                                    "where descrizione = 'PartitaIva'");
        }

        //Query per il ercupero della partica iva del cliente
        public static string sqlRecuperoPArtitaIvaCliente(int idcliente) {

            // Used by IdFiscaleIVA for any non-zero client id.
            return string.Format("select PartitaIva from tabclienti where IdCLiente = " + idcliente);
        }

        //Query per il recupero dei dati dei dati generali del documento
        public static string sqlRcuperoDatiGeneraliFattura(int idFattura) {
            // Returns the document type from the invoice reason, the currency ISO code for the
            // ValutaAziendale setting and the document date. It also returns TotIvato rounded to 2
            // decimals plus SplitPayment, which counts as 0 when null, so 122.004 with no split
            // payment gives 122.00. Readers must use the alias TipoDocuemnto exactly as written.
            return string.Format("select tabCausali.TipoDocumentoPA as TipoDocuemnto, " +
                " ( select CodiceISO " +
                " from tabvalute where Valuta in ( select valore from tabimpostazioni where descrizione = 'ValutaAziendale' ) ) as Divisa, " +
                " DataDocumento as Data,  round(TotIvato,2) + ISNULL(SplitPayment,0) AS TotaleIvatoScontato from tabtestatefatture " +
                " inner join tabCausali on tabCausali.IdCausale = tabtestatefatture.IdCausale where IdTestata = " + idFattura);
        }

        //Query per il recupero del codice univoco ufficio PA
        public static string sqlRecuperoCodiciUfficiFE(int idDestinatario) {
            // Reads the client's CodiceUnivocoUfficio; the parameter is a client id.
            return string.Format("select CodiceUnivocoUfficio from tabClienti where IdCLiente = " + idDestinatario);
        }

        
        //Query per il recupero del progresivo di invio 
        public static string sqlRecuperoProgressivoInvio(int idFattura) {
                // The year column has no alias, so it is read by position: index 0 is Bollettario,
                // 1 is the year of DataDocumento and 2 is NumeroDocumento.
                return string.Format("select Bollettario ,YEAR(DataDocumento), NumeroDocumento from tabTestateFatture where IdTestata = " + idFattura);
        }

        //query per il recupero della tipologia del cliente
        public static string sqlRecuperoInfoCliente(int idcliente) {
            // getInfoCliente converts PersonaFisica with Convert.ToBoolean, so its text must read
            // True or False.
            return string.Format("select PersonaFisica from tabclienti where IdCLiente = " + idcliente);
        }

        //query per il recupero del codice fiscale aziendale
        internal static string sqlRecuperoCodiceFiscaleAzienda()
        {
            // Company tax code from the CodiceFiscale setting, read by IdTrasmittente.
            return string.Format("select Valore from tabImpostazioni where descrizione = 'CodiceFiscale'");
        }

        internal static string sqlRecuperoCodiceFiscaleCliente(int idcliente)
        {
            return string.Format("select CodiceFiscale from tabClienti where IdCLiente = " + idcliente);
        }

        //recupero informazioni generali del cliente
        internal static KeyValuePair<int,bool> getInfoCliente(string sqlConnection, int idfattura) {
            Log.save_Log.saveStartLog();
            try
            {
                // The key is the invoice's client id and the value tells whether the client is a
                // natural person; both come from two queries on the same connection.
                KeyValuePair<int, bool> info;
                
                using (OleDbConnection cn = new OleDbConnection(sqlConnection))
                {
                    cn.Open();
                    //recupero il cliente
                    OleDbDataReader reader = new OleDbCommand(utilityFatturaPa.sqlRecuperoIdClienteFromIdFattura(idfattura), cn).ExecuteReader();
                    reader.Read();
                    int idcliente = Convert.ToInt32(reader[0].ToString());
                    // recupero le info del cliente
                    OleDbDataReader reader2 = new OleDbCommand(utilityFatturaPa.sqlRecuperoInfoCliente(idcliente), cn).ExecuteReader();
                    reader2.Read();
                    bool isPersonaFisica = Convert.ToBoolean(reader2[0].ToString());
                    info = new KeyValuePair<int, bool>(idcliente, isPersonaFisica);
                }
                Log.save_Log.saveEndLog();
                return info;
            }
            catch(Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                // Any failure, including a missing row or a flag that cannot be converted, becomes
                // this one message.
                throw new Exception("Errore nel recupero delle informazioni del cliente");
            }
        }

        //metodo per il recupero del codice iso dellla provincia se a 0 prendo quella del aziendale se no del cliente
        internal static string getCodicePaeseIsoFromIdCliente(string sqlconnection, int idcliente)
        {
            Log.save_Log.saveStartLog();

            string val = "";
            try
            {
                using (OleDbConnection cn = new OleDbConnection(sqlconnection))
                {
                    cn.Open();
                    
                    string sql = ""; 
                    // Id 0 follows the company's Provincia setting to its province and state; any
                    // other id follows the client's Provincia column the same way. A missing link
                    // yields no row, so reading column 0 throws and the catch below reports it.
                    if (idcliente == 0)
                    {
                        sql = "select dbo.tabStati.CodiceISO from tabImpostazioni inner join dbo.tabProvince " +
                                                      "    on tabImpostazioni.Valore = dbo.tabProvince.Codice" +
                                                      " inner join dbo.tabStati" +
                                                      "     on dbo.tabProvince.CodiceStato = dbo.tabStati.Codice" +
                                                      " where tabImpostazioni.descrizione = 'Provincia' ";
                    }
                    else {

                        sql = "select dbo.tabStati.CodiceISO from tabClienti inner join dbo.tabProvince " + 
                                                     "	on tabClienti.Provincia = dbo.tabProvince.Codice" +
                                                      " inner join dbo.tabStati" +
                                                      "	on dbo.tabProvince.CodiceStato = dbo.tabStati.Codice"+
                                                      " where IdCLiente =  " + idcliente;
                    }

                    OleDbDataReader r = new OleDbCommand(sql, cn).ExecuteReader();
                    r.Read();
                    val = r[0].ToString();

                }
                return val;
                
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                if (idcliente == 0)
                {
                    // Both messages are thrown as NotImplementedException; inside getPivaCompleta
                    // they are replaced by that method's own VAT error message.
                    throw new NotImplementedException("Errore nel recupero del paese, configurare correttamente il paese della provincia nell'impostazioni azienda del gestionale");
                }
                throw new NotImplementedException("Errore nel recupero del paese, configurare correttamente il paese della provincia del cliente");
                
            }
        }

        //metodo per il recupero dell'idURL di riferimento al documento acquisto
        internal static string GetIdDocumentoOrdineAcquisto(string sqlConnection, int idFattura)
        {
            Log.save_Log.saveStartLog();
            try {
                string refDocDocumento = "";
                using (OleDbConnection cn = new OleDbConnection(sqlConnection))
                {
                    
                    cn.Open();
                    string sqlringa = string.Format("select tabtestatefatture.RifNumeroDocumento from tabtestatefatture where IdTestata = " + idFattura);
                    OleDbDataReader reader = new OleDbCommand(sqlringa, cn).ExecuteReader();
                    reader.Read();
                    // A null RifNumeroDocumento comes back as an empty string; a missing invoice
                    // row makes the read throw and raises the message below.
                    refDocDocumento = reader[0].ToString();
                    
                }
                Log.save_Log.saveEndLog();
                return refDocDocumento;
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception("Errore nel recupero dell'IdDocumento\n\r verificare il campo Rirefimento documento nella testata della fattura");
            }
        }
        //metodo per recuerare il CIG di riferimento
        internal static string GetCigOrdineAcquisto(string sqlConnection, int idFattura)
        {
            Log.save_Log.saveStartLog();
            try
            {
                string cig = "";
                string sqlNoteString = "";
                using (OleDbConnection cn = new OleDbConnection(sqlConnection))
                {

                    cn.Open();
                    string sqlringa = string.Format("select tabtestatefatture.Note from tabtestatefatture where IdTestata = " + idFattura);
                    OleDbDataReader readr = new OleDbCommand(sqlringa, cn).ExecuteReader();
                    readr.Read();
                    sqlNoteString = readr[0].ToString();
                }
                // Takes the first semicolon-separated part of Note that contains CIG= in any
                // letter case, drops that key, trims the spaces and uppercases the result.
                // Example: Rif; cig= z12 ;x gives Z12, while a part such as ord cig=z12 keeps its
                // prefix as ORD Z12. No match returns an empty string.
                foreach (string splitted in sqlNoteString.Split(';')) 
                {
                    if (splitted.ToUpper().Contains("CIG="))
                    {
                        cig = splitted.ToUpper().Replace("CIG=", string.Empty).TrimStart().TrimEnd();
                        break;
                    }
                }
                Log.save_Log.saveEndLog();
                return cig;
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception("Errore nel recupero del CIG/n/r verificare il campo note nella testata della fattura");
            }
        }

        internal static string GetStringEsigibilita(string idtipoAliquota)
        {
            Log.save_Log.saveStartLog();
            string val = "";
            try {
                // Rate type 5 gives S, and every other value, null included, gives I. The type
                // matches the IdTipoAliquota column selected by the line and totals queries.
                if (idtipoAliquota == "5")
                {
                    val = "S";
                }
                else {
                    val = "I";
                }
                Log.save_Log.saveEndLog();
                return val;
            }
            catch(Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                return val;
            }
            
        }

        internal static string sqlRecuperoModalitàPagamento(int idfattura)
        {
            // Returns one row for each tabScadenzePagamenti entry of the invoice, with its payment
            // type id and amount.
            return string.Format("select tabScadenzePagamenti.idTipologiaPagamento, " +
                "tabScadenzePagamenti.ImportoPagamento " +
                "from tabScadenzePagamenti where IdTestata = " + idfattura);
        }

        internal static string getQueryIban()
        {
            // Selects the bank name and IBAN from the tabBancheClienti row marked as default with
            // IdCliente -999.
            return string.Format("select NomeBanca  as NomeBanca, IBAN as iban from dbo.tabBancheClienti where IdCliente = -999 and Predefinita = 1");
        }
        internal static string getQueryIban(int idFattura) {
            // This overload reads the IBAN stored on the invoice header instead.
            return string.Format("select IBAN from tabtestatefatture where IdTestata = " + idFattura);
        }
    }
}
