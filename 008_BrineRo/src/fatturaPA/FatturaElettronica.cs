/*
 * Exports invoices from an OLE DB database as XML files in the Italian electronic invoice format,
 * optionally signs them, and is exposed to COM clients. Version, root attribute and schema
 * location are loaded from the settings table before the loop. For each id in a
 * semicolon-separated list, it reads the document's series, year and number, then builds header
 * and body. It then serializes the whole object to a file named from the transmitter and the
 * number, and signs the file when a key is given. getNomeFile depends on the header and number set
 * earlier in the same loop pass.
 */
using System;
using System.Runtime.InteropServices;

using System.Data.OleDb;
using System.Collections.Generic;

using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

using Log;


namespace fatturaPA
{
    
    /// <summary>
    /// Registered COM clients find the class by this fixed Guid, so changing it breaks existing
    /// registrations.
    /// </summary>
    [Guid("F17CF464-811B-4268-928B-6FFAB0E89E4D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IFatturaElettronica))]
    [ComVisible(true)]
    [Serializable()]
    public class FatturaElettronica : IFatturaElettronica
    {

        /// <summary>
        /// Written as the root attribute versione, for example FPA12 for version 1.2.
        /// </summary>
        [XmlAttribute("versione")]
        public string xmlVersion;
        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation;

        public BrineRo.Codifiche codifiche;

        /// <summary>
        /// Kept out of the XML: versione feeds the namespace prefix in SerializeToXML and
        /// numeroFatturaFile feeds the file name.
        /// </summary>
        [XmlIgnore]
        public string versione;
        [XmlIgnore]
        public string numeroFatturaFile;

        public BrineRo.FatturaElettronicaHeader FatturaElettronicaHeader;
        public BrineRo.FatturaElettronicaBody FatturaElettronicaBody;


        public FatturaElettronica()
        {
        }


        /// <summary>
        /// Returns true when every listed invoice is written. Any error shows a message box and
        /// returns false, and files written before it stay on disk. A list such as "3;" fails
        /// during parsing, before any file is made.
        /// </summary>
        public bool EsportaFilesFatture(string sqlConnection, string idFattureCsvFormat, string pathFile, string rsaKEy)
        {
            Log.save_Log.saveStartLog();

            // Each of the three calls queries the settings. When the version row is missing, the
            // first call inserts it and the next two find it. A failing read gives an empty
            // version, so the root attribute becomes "FPA".
            versione = setVersion(sqlConnection);
            xmlVersion = setXmlVersion(sqlConnection);
            xsiSchemaLocation = setXsiSchemaLocation(sqlConnection);

            bool ret = false;

            // Series, year and number of the invoice being processed, kept for the error message;
            // they are overwritten per invoice and never cleared.
            string[] fatture = new string[3];

            try
            {
                List<int> idFatture = getListIdByCsv(idFattureCsvFormat);

                // The connection is tested once before the loop; on failure the user sees a
                // message and nothing is exported.
                if (Utility.Connection.testConnection(sqlConnection))
                {
                    foreach (int idFattura in idFatture)
                    {
                        using (OleDbConnection conn = new OleDbConnection(sqlConnection))
                        {
                            conn.Open();

                            // Only the first row is read. Columns are used by position as series,
                            // year and number, with year and number cast to text.
                            OleDbDataReader sqlReader = new OleDbCommand("select Bollettario as 'Bolelttario'," +
                                                                                "CAST(YEAR(DataDocumento)as nvarchar(MAX)) as 'Anno'," +
                                                                                "CAST(NumeroDocumento as nvarchar(MAX)) as 'Numero'" +
                                                                            "from tabtestatefatture " +
                                                                            "where IdTestata = " + idFattura, conn).ExecuteReader();

                            sqlReader.Read();
                            fatture[0] = sqlReader[0].ToString();
                            fatture[1] = sqlReader[1].ToString();
                            fatture[2] = sqlReader[2].ToString();

                            // Drives the file name, so it must be set before getNomeFile runs.
                            numeroFatturaFile = sqlReader[2].ToString();
                        }

                        FatturaElettronicaHeader = new BrineRo.FatturaElettronicaHeader(sqlConnection, idFattura);
                        FatturaElettronicaBody = new BrineRo.FatturaElettronicaBody(sqlConnection, idFattura);

                        // Duplicate ids give the same name, so the later file replaces the earlier
                        // one.
                        string fileName = pathFile + "\\" + getNomeFile();

                        // Signing runs after serialization and the root prefix rewrite, so it
                        // works on the final file text.
                        SerializeToXML(this, fileName);
                        if (!string.IsNullOrEmpty(rsaKEy))
                        {
                            BrineRo.XmlSign.FirmaXml(fileName, rsaKEy);
                        }
                        ret = true;
                    }

                    return ret;
                }
                else
                {
                    ret = false;
                    MessageBox.Show("Connessione fallita");
                    return ret;
                }
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());

                string ListaFatture;
                // With an empty series the message shows year/number only; otherwise it shows
                // series/year/number.
                if (string.IsNullOrEmpty(fatture[0]))
                    ListaFatture = string.Format("Errore nella fattura: {0}/{1}", fatture[1], fatture[2]);
                else
                    ListaFatture = string.Format("Errore nella fattura: {0}/{1}/{2}", fatture[0], fatture[1], fatture[2]);

                MessageBox.Show(string.Format("{0}\n\r{1}", ex.Message ,ListaFatture ));
                return false;
            }
        }

        /// <summary>
        /// Splits on ';' and converts each piece with Convert.ToInt32, so "3;7;12" gives [3, 7, 12]
        /// and duplicates are kept. A piece that is not an integer, including an empty one, throws
        /// and is reported with the generic message below.
        /// </summary>
        private static List<int> getListIdByCsv(string csvList)
        {
            try
            {
                List<int> ret = new List<int>();
                char splitter = ';';

                string[] id = csvList.Split(splitter);

                foreach (string x in id)
                {
                    ret.Add( Convert.ToInt32(x));
                }

                return ret;
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception("Errore nella creazione della lista fatture \n\rContattare l'assistenza");
            }
        }

        /// <summary>
        /// Creates the target folder if needed and writes the object with XmlSerializer. It then
        /// rewrites the root tag text to add the p: prefix.
        /// </summary>
        private static void SerializeToXML(FatturaElettronica fattura, string nameFile)
        {
            Log.save_Log.saveStartLog();

            try
            {
                string StartPath = Path.GetDirectoryName(nameFile);

                if (!Directory.Exists(StartPath))
                {
                    Directory.CreateDirectory(StartPath);
                }


                // These overrides put the header and body elements in no namespace, so they are
                // written unqualified.
                XmlAttributeOverrides xaos = new XmlAttributeOverrides();
                XmlAttributes atts = new XmlAttributes();
                atts.XmlElements.Add(new XmlElementAttribute() { Namespace = "" });
                xaos.Add(typeof(FatturaElettronica), "FatturaElettronicaHeader", atts);
                xaos.Add(typeof(FatturaElettronica), "FatturaElettronicaBody", atts);

                // I don't really want this namespace in the output xml, so create a new one
                XmlSerializer ser = new XmlSerializer(typeof(FatturaElettronica), xaos);
                
                // Declares the ds, p and xsi prefixes on the root; the p namespace ends with the
                // loaded version.
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("ds", "http://www.w3.org/2000/09/xmldsig#");
                ns.Add("p", "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v" + fattura.versione);
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                TextWriter wr = new StreamWriter(nameFile);
                ser.Serialize(wr, fattura, ns);
                wr.Close();

                // The serializer writes the root element unprefixed, so its opening and closing
                // tags are rewritten as text. The opening match relies on the space before the
                // root's attributes.
                string txt = File.ReadAllText(nameFile);
                txt = txt.Replace("<FatturaElettronica ", "<p:FatturaElettronica ");
                txt = txt.Replace("</FatturaElettronica>", "</p:FatturaElettronica>");

                File.WriteAllText(nameFile, txt);

            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception("Errore nella creazione del files");
            }

            Log.save_Log.saveEndLog();
        }

        /// <summary>
        /// Joins country code, identifier code, an underscore and the number left-padded with zeros
        /// to five characters. So "42" becomes "00042", giving IT&lt;code&gt;_00042.xml, and longer
        /// numbers are kept whole. It needs the header's transmission data, otherwise the access
        /// throws the generic message.
        /// </summary>
        private string getNomeFile()
        {
            Log.save_Log.saveStartLog();
            try
            {
                string numeroFatturaString;
                if (numeroFatturaFile.Length < 5)
                {
                    numeroFatturaString = String.Empty.PadRight((5 - numeroFatturaFile.Length), '0') + numeroFatturaFile;
                }
                else
                {
                    numeroFatturaString = numeroFatturaFile;
                }

                string ret = String.Format("{0}{1}_{2}.xml",
                                    FatturaElettronicaHeader.DatiTrasmissione.IdTrasmittente.IdPaese,
                                    FatturaElettronicaHeader.DatiTrasmissione.IdTrasmittente.IdCodice,
                                    numeroFatturaString);

                Log.save_Log.saveEndLog();
                return ret;
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                throw new Exception("Errore nella generazione del nome del file \n\rContattare l'assistenza");
            }
        }


        /// <summary>
        /// Reads the FatturaPAVersion setting. If the row is missing, it inserts one with the next
        /// id and value 1.2 and returns "1.2". Errors are logged and give an empty string instead
        /// of propagating.
        /// </summary>
        private string setVersion(string sqlConnection)
        {
            string ret = "";
            try
            {
                using (OleDbConnection conn = new OleDbConnection(sqlConnection))
                {
                    conn.Open();
                    OleDbDataReader sqlReader = new OleDbCommand("select Valore from tabImpostazioni where descrizione = 'FatturaPAVersion'", conn).ExecuteReader();

                    if (sqlReader.HasRows)
                    {
                        sqlReader.Read();
                        ret = sqlReader[0].ToString();
                    }
                    else
                    {
                        string sql =
                                     "declare @maxId int " +
                                     "set @maxId = (select MAX(tabImpostazioni.idImpostazione) + 1 from tabImpostazioni) " +
                                     "INSERT INTO[dbo].[tabImpostazioni] " +
                                         "values(@maxId,'FatturaPAVersion','1.2',null)";

                        new OleDbCommand(sql, conn).ExecuteNonQuery();
                        ret = "1.2";
                    }

                    return ret;
                }
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                return "";
            }
        }

        /// <summary>
        /// Removes the dots and adds the prefix: "1.2" becomes "FPA12".
        /// </summary>
        private string setXmlVersion(string sqlConnection)
        {
            try
            {
                return "FPA" + setVersion(sqlConnection).Replace(".", "");
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                return "";
            }
        }

        /// <summary>
        /// Puts the version into both the namespace and the schema file name, for example "v1.2"
        /// and "fatturaordinaria_v1.2.xsd", separated by a space, the pair xsi:schemaLocation
        /// expects.
        /// </summary>
        private string setXsiSchemaLocation(string sqlConnection)
        {
            try
            {
                return String.Format("http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v{0} fatturaordinaria_v{0}.xsd ", setVersion(sqlConnection));
            }
            catch (Exception ex)
            {
                Log.save_Log.saveErrorLog(ex.ToString());
                return "";
            }
        }
    }
}
