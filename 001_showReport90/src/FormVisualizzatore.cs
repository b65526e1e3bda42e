/*
 * Loads a Crystal Reports file named in the Argomenti array, fills its text and formula objects
 * from an XML file, logs its tables on to a database path, and then shows it in the viewer, prints
 * it or exports it to PDF. Form1_Load drives this. It first builds a section key from the report
 * and printer and reads or seeds PaperSource, Collate and PrintOnePageAtTime in ShowReport90.ini
 * beside the executable. It then calls ConfigureCrystalReports, which creates CustomerReport and
 * runs DoCRLogin, SetParameterFromXML and the demo step before binding the viewer. Printing and
 * export call Dispose, whose override ends the application. In PRELOAD mode the load returns early
 * and the first TimerKill tick loads vuoto.rpt and hides the form instead.
 */
using System;
using System.Data;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.IO;
using System.Data.OleDb;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace showReport90
{
    public partial class FormVisualizzatore : Form
    {
        /// <summary>
        /// Slots read in this file: [1] report path or PRELOAD, [2] XML parameter file, [3]
        /// database path, [4] PDF output path, [5] printer name, [6] copy count, [7] to [10] top,
        /// bottom, left and right margins in millimetres, and [11] the demo flag. "NULL" (any case)
        /// or an empty string in [4] or [5] turns that output off.
        /// </summary>
        public string[] Argomenti = new string[12];
        int NumSetFocus;
        /// <summary>
        /// Created by ConfigureCrystalReports or by the PRELOAD timer tick, then shared by the XML
        /// setters, margins, printing, export and the viewer; it is null until one of those creates
        /// it.
        /// </summary>
        private ReportDocument CustomerReport;

        public FormVisualizzatore()
        {
            // Form1_Load runs only when the form is shown, after InitializeComponent has created
            // the viewer it uses.
            Load += new EventHandler(Form1_Load);
            InitializeComponent();
        }

        private void SetImage(string NomeFile)
        {

        }

        /// <summary>
        /// Reads the whole file into an array sized from the stream length. On any failure, such as
        /// a missing file or a length beyond int range in Convert.ToInt32, it shows a message box
        /// and returns null instead of throwing.
        /// </summary>
        private byte[] GetImageData(String fileName)
        {
            try
            {
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
            return br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));
        }
        catch (Exception e)
        {
                MessageBox.Show("Problema Nel caricamento del Logo. Errore:" + e.Message, "DUE");
                return null;
            }
        }

        /// <summary>
        /// Runs once when the form loads: INI settings first, then report configuration, then the
        /// chosen outputs. Any exception along the way, including a non-numeric INI value, lands in
        /// the outer catch, which shows a message and exits.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // PRELOAD is matched case-sensitively. In that mode nothing is configured here,
                // and TimerKill does the work on its first tick.
                NumSetFocus = 0;

                //if you want to use Preload
                if (Argomenti[1] == "PRELOAD")
                    return;

                //Check is stored printOptions
                string sPrinterKEY;
                string sPaperSourceValue;
                string sCollateValue;
                string sPrintOnePageAtTimeValue;

                bool OK;

                OK = false;

                sPaperSourceValue = "";

                // InStr is 1-based and returns 0 when the text is absent, so the key is taken from
                // the path only when the path contains a backslash.
                if (Strings.InStr(Argomenti[1], "\\", CompareMethod.Binary) > 0)
                {
                    object pathParts = Strings.Split(Argomenti[1], "\\", -1, CompareMethod.Binary);
                    // Takes the last element of the split, which is the report file name:
                    // "C:\rep\fattura.rpt" gives "fattura.rpt". A path ending in a backslash gives
                    // an empty key.
                    sPrinterKEY = Conversions.ToString(((Array)pathParts).GetValue(Information.UBound((Array)pathParts, 1)));
                }
                else
                {
                    // Every report named without a backslash shares this one section.
                    sPrinterKEY = "PrintOptions:";
                }

                // The uppercased printer name is appended with no separator, so "fattura.rpt" with
                // printer "hp1" gives section "fattura.rptHP1". Each report and printer pair
                // therefore keeps its own settings.
                if (Operators.CompareString(Strings.UCase(Argomenti[5]), "NULL", false) != 0 & Operators.CompareString(Argomenti[5], "", false) != 0)
                {
                    sPrinterKEY = sPrinterKEY + Strings.UCase(Argomenti[5]);
                }

                //Check PaperSource
                string IniPath = AppDomain.CurrentDomain.BaseDirectory + "\\ShowReport90.ini";
                string IniKey = "PaperSource";
                // An empty PaperSource seeds the section with 7 and uses 7 for this run. Otherwise
                // the stored value is read and used as it is.
                if (Operators.CompareString(Modulo.ReadINI(ref IniPath, ref sPrinterKEY, ref IniKey), "", false) == 0)
                {
                    // '#### sezione aggiunta per la gestione di tutte le stampanti #########
                    sPaperSourceValue = Conversions.ToString(7);
                    IniPath = AppDomain.CurrentDomain.BaseDirectory + "\\ShowReport90.ini";
                    IniKey = "PaperSource";
                    Modulo.WriteINI(ref IniPath, ref sPrinterKEY, ref IniKey, ref sPaperSourceValue);
                }
                else
                {
                    IniPath = AppDomain.CurrentDomain.BaseDirectory + "\\ShowReport90.ini";
                    IniKey = "PaperSource";
                    sPaperSourceValue = Modulo.ReadINI(ref IniPath, ref sPrinterKEY, ref IniKey);
                }

                //Check and Update Collate
                IniPath = AppDomain.CurrentDomain.BaseDirectory + "\\ShowReport90.ini";
                IniKey = "Collate";
                // OK is true only for an exact "1". It becomes the collate argument of every
                // PrintToPrinter call below.
                if (Operators.CompareString(Modulo.ReadINI(ref IniPath, ref sPrinterKEY, ref IniKey), "1", false) == 0)
                {
                    OK = true;
                }
                else
                {
                    OK = false;
                }

                //'#### sezione aggiunta per la gestione di tutte le stampanti #########
                IniPath = AppDomain.CurrentDomain.BaseDirectory + "\\ShowReport90.ini";
                IniKey = "Collate";
                // The same key is read again and normalised: "1" is written back, and anything
                // else, including a missing or blank value, is stored as "0".
                if (Operators.CompareString(Modulo.ReadINI(ref IniPath, ref sPrinterKEY, ref IniKey), "1", false) == 0)
                {
                    IniPath = AppDomain.CurrentDomain.BaseDirectory + "\\ShowReport90.ini";
                    IniKey = "Collate";
                    sCollateValue = "1";
                    Modulo.WriteINI(ref IniPath, ref sPrinterKEY, ref IniKey, ref sCollateValue);
                }
                else
                {
                    // The variables swap roles here: sCollateValue carries the INI path and
                    // IniPath the value "0". The call still writes Collate=0 into the same
                    // section.
                    sCollateValue = AppDomain.CurrentDomain.BaseDirectory + "\\ShowReport90.ini";
                    IniKey = "Collate";
                    IniPath = "0";
                    Modulo.WriteINI(ref sCollateValue, ref sPrinterKEY, ref IniKey, ref IniPath);
                }

                //Check and Update PrintOnePageAtTime
                IniPath = AppDomain.CurrentDomain.BaseDirectory + "\\ShowReport90.ini";
                IniKey = "PrintOnePageAtTime";
                // An empty value is seeded as "0". In the write below, IniKey carries the path and
                // IniPath the key name.
                sPrintOnePageAtTimeValue = Modulo.ReadINI(ref IniPath, ref sPrinterKEY, ref IniKey);
                if (Operators.CompareString(sPrintOnePageAtTimeValue, "", false) == 0)
                {
                    sPrintOnePageAtTimeValue = Conversions.ToString(0);
                    IniKey = AppDomain.CurrentDomain.BaseDirectory + "\\ShowReport90.ini";
                    IniPath = "PrintOnePageAtTime";
                    Modulo.WriteINI(ref IniKey, ref sPrinterKEY, ref IniPath, ref sPrintOnePageAtTimeValue);
                }

                //Configure and Prent the crystal repot
                if (ConfigureCrystalReports(Argomenti[1], Argomenti[2], Argomenti[3]))
                {
                    //Configure Margins
                    if (Versioned.IsNumeric(Argomenti[7]) & Versioned.IsNumeric(Argomenti[8]) & Versioned.IsNumeric(Argomenti[9]) & Versioned.IsNumeric(Argomenti[10]))
                    {
                        // Margins are built only when all four of Argomenti[7] to [10] are
                        // numeric. Each is millimetres converted to twips at 1440 per inch and
                        // 25.4 mm per inch, so 10 mm becomes round(566.93) = 567.
                        PageMargins sM = new PageMargins();

                        //Top
                        if (Conversions.ToDouble(Argomenti[7]) >= 0)
                        {
                            sM.topMargin = checked((int)Math.Round(1440 * Conversions.ToDouble(Argomenti[7]) / 25.4));
                        }

                        //Bottom
                        if (Conversions.ToDouble(Argomenti[8]) >= 0)
                        {
                            sM.bottomMargin = checked((int)Math.Round(1440 * Conversions.ToDouble(Argomenti[8]) / 25.4));
                        }

                        //Left
                        if (Conversions.ToDouble(Argomenti[9]) >= 0)
                        {
                            sM.leftMargin = checked((int)Math.Round(1440 * Conversions.ToDouble(Argomenti[9]) / 25.4));
                        }

                        //Right
                        if (Conversions.ToDouble(Argomenti[10]) >= 0)
                        {
                            sM.rightMargin = checked((int)Math.Round(1440 * Conversions.ToDouble(Argomenti[10]) / 25.4));
                        }

                        //if OK apply margins
                        if (Conversions.ToDouble(Argomenti[7]) >= 0 & Conversions.ToDouble(Argomenti[8]) >= 0 & Conversions.ToDouble(Argomenti[9]) >= 0 & Conversions.ToDouble(Argomenti[10]) >= 0)
                        {
                            // Applied only when no margin is negative: a single negative value
                            // leaves the report's own margins in place, even though the other
                            // values were computed. Refresh follows so the report uses the new
                            // layout.
                            CustomerReport.PrintOptions.ApplyPageMargins(sM);
                            CustomerReport.Refresh();
                        }
                    }

                    //Refresh Crystal Report Control
                    myCrystalReportViewer.SelectionFormula = CustomerReport.RecordSelectionFormula;
                    // The viewer takes the report's own selection formula. After the refresh it is
                    // shown again, since ConfigureCrystalReports hid it.
                    myCrystalReportViewer.RefreshReport();
                    myCrystalReportViewer.Visible = true;

                    if (Operators.CompareString(sPaperSourceValue, "", false) != 0)
                    {
                        // The stored integer is cast straight to the PaperSource enum. A
                        // non-numeric value throws and reaches the outer catch.
                        CustomerReport.PrintOptions.PaperSource = (PaperSource)Conversions.ToInteger(sPaperSourceValue);
                    }

                    //if you want to use Printer
                    if (Operators.CompareString(Strings.UCase(Argomenti[5]), "NULL", false) != 0 & Operators.CompareString(Argomenti[5], "", false) != 0)
                    {
                        //Set Printer
                        CustomerReport.PrintOptions.PrinterName = Argomenti[5];

                        //Print the Report
                        if (Conversions.ToDouble(sPrintOnePageAtTimeValue) == 0)
                        {
                            if (Versioned.IsNumeric(Argomenti[6]))
                            {
                                // A PrintOnePageAtTime of 0 sends the report as one job. Start and
                                // end pages of 0 print the whole report, with Argomenti[6] as the
                                // copy count, or 1 when it is not numeric.
                                CustomerReport.PrintToPrinter(Conversions.ToInteger(Argomenti[6]), OK, 0, 0);
                            }
                            else
                            {
                                CustomerReport.PrintToPrinter(1, OK, 0, 0);
                            }
                        }
                        else
                        {
                            // Any non-zero PrintOnePageAtTime sends every page as its own job.
                            int NumPage, i, j;
                            // The page count comes from the format engine, which has to format the
                            // report first.
                            NumPage = CustomerReport.FormatEngine.GetLastPageNumber(new ReportPageRequestContext());
                            // With 3 pages and Argomenti[6] = "2" this sends six single-copy jobs
                            // in page order 1, 1, 2, 2, 3, 3. A count of 0 or less prints nothing,
                            // and a non-numeric count prints each page once.
                            for (i = 1; i <= NumPage; i++)
                            {
                                if (Versioned.IsNumeric(Argomenti[6]))
                                {
                                    for (j = 1; j <= Conversions.ToInteger(Argomenti[6]); j++)
                                    {
                                        CustomerReport.PrintToPrinter(1, OK, i, i);
                                    }
                                }
                                else
                                {
                                    CustomerReport.PrintToPrinter(1, OK, i, i);
                                }
                            }
                        }

                        //Dispose the application
                        Dispose();
                    }

                    //if you want to use pdf
                    if (Operators.CompareString(Strings.UCase(Argomenti[4]), "NULL", false) != 0 & Operators.CompareString(Argomenti[4], "", false) != 0)
                    {
                        //Set Import PDF Output
                        DiskFileDestinationOptions PDFOptions = new DiskFileDestinationOptions();
                        // Argomenti[4] is used as the full output file name.
                        PDFOptions.DiskFileName = Argomenti[4];

                        //Set PDF Options
                        ExportOptions PDFExports;
                        // The report's own ExportOptions object is edited in place, and its
                        // destination and format are set before Export writes the PDF.
                        PDFExports = CustomerReport.ExportOptions;

                        //Export the Report to Pdf
                        PDFExports.DestinationOptions = PDFOptions;
                        PDFExports.ExportDestinationType = ExportDestinationType.DiskFile;
                        PDFExports.ExportFormatType = ExportFormatType.PortableDocFormat;
                        CustomerReport.Export();

                        //Dispose the application
                        Dispose();
                    }
                }
                else
                {
                    //Stop the application
                    Interaction.MsgBox("Errore nel caricamento del report. Procedura Interrotta.", MsgBoxStyle.Critical, "Visualizzatore Report");
                    // Reached when ConfigureCrystalReports returns false for any reason.
                    Application.Exit();
                }
        }
        catch (Exception ex)
        {
                MessageBox.Show("Problema Nel caricamento delle impostazioni. Controllare i parametri nel menu Impostazioni. Errore:" + ex.Message, "DUE");
                Application.Exit();
            }
        }

        /// <summary>
        /// Applies each "report" element of the XML file to CustomerReport, so it must run after
        /// the report is loaded. It reads the child elements NomeCampo, isImage, ValoreCampo,
        /// isMultiLine, NascondiCampo, x and y, and every error is swallowed.
        /// </summary>
        public void SetParameterFromXML(string Path)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNodeList xmlReports;

            try
            {
                // With no resolver, external DTDs and entities named in the file are not fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.PreserveWhitespace = true;
                // A missing or malformed file ends in the outer catch, and the report keeps its
                // design-time values.
                xmlDoc.Load(Path);

                xmlReports = xmlDoc.GetElementsByTagName("report");

                foreach (XmlNode node in xmlReports)
                {
                    try
                    {
                        // A missing child element makes FirstChild throw, and the inner catch then
                        // skips only the rest of this node.
                        string nomeOggetto = node["NomeCampo"].FirstChild.Value;
                        bool res = false;
                        string valOgg = "";

                        if (Operators.CompareString(node["isImage"].FirstChild.Value, "1", false) == 0)
                        {
                            // When isImage is "1", the value goes to SetImage and no text or
                            // formula object is set.
                            SetImage(node["ValoreCampo"].FirstChild.Value);
                        }
                        else
                        {
                            // Nine names are tried: the base name, then "name_1_" to "name_8_".
                            // For example, "Totale" is followed by "Totale_1_" through
                            // "Totale_8_", so each copy present gets the value. Names that don't
                            // exist make the setter return false.
                            for (int i = 0; i <= 8; i++)
                            {
                                if (i == 0)
                                {
                                    if (Operators.CompareString(node["isMultiLine"].FirstChild.Value, "1", false) == 0)
                                    {
                                        res = SetStringValueIntoFormula(nomeOggetto, node["ValoreCampo"].FirstChild.Value);
                                    }
                                    else
                                    {
                                        res = SetStringValueIntoText(nomeOggetto, node["ValoreCampo"].FirstChild.Value);
                                    }
                                }
                                else
                                {
                                    valOgg = nomeOggetto + "_" + Conversions.ToString(i) + "_";
                                    if (Operators.CompareString(node["isMultiLine"].FirstChild.Value, "1", false) == 0)
                                    {
                                        res = SetStringValueIntoFormula(valOgg, node["ValoreCampo"].FirstChild.Value);
                                    }
                                    else
                                    {
                                        res = SetStringValueIntoText(valOgg, node["ValoreCampo"].FirstChild.Value);
                                    }
                                }
                                // res holds only the result of the current name. Suppression and
                                // the x and y moves always target the base name nomeOggetto, even
                                // when the match was a suffixed copy.
                                if (res)
                                {
                                    if (Operators.CompareString(node["NascondiCampo"].FirstChild.Value, "1", false) == 0)
                                    {
                                        CustomerReport.ReportDefinition.ReportObjects[nomeOggetto].ObjectFormat.EnableSuppress = true;
                                    }
                                    // An x or y of "0" leaves that coordinate unchanged. Any other
                                    // value is converted and assigned directly.
                                    if (Operators.CompareString(node["x"].FirstChild.Value, "0", false) != 0)
                                    {
                                        CustomerReport.ReportDefinition.ReportObjects[nomeOggetto].Left = Conversions.ToInteger(node["x"].FirstChild.Value);
                                    }
                                    if (Operators.CompareString(node["y"].FirstChild.Value, "0", false) != 0)
                                    {
                                        CustomerReport.ReportDefinition.ReportObjects[nomeOggetto].Top = Conversions.ToInteger(node["y"].FirstChild.Value);
                                    }
                                }
                            }
                        }
                    }
        catch (Exception ex)
        {
                        // The error from one node is discarded, so later nodes are still
                        // processed.
                        ProjectData.SetProjectError(ex);
                        Exception e = ex;
                        ProjectData.ClearProjectError();
                    }
                }
            }
        catch (Exception ex)
        {
                ProjectData.SetProjectError(ex);
                Exception ex1 = ex;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Writes sText into a formula field as a quoted string literal and returns false if the
        /// field is missing or sText is null.
        /// </summary>
        private bool SetStringValueIntoFormula(string nomeOggetto, string sText)
        {
            try
            {
                // Doubles single quotes and turns CRLF into a chr(10) join: "It's" CRLF "ok"
                // becomes 'It''s' + chr(10) + 'ok'.
                string value = sText.Replace("'", "''").Replace("\r\n", "' + chr(10) + '");
                value = "'" + value + "'";

                CustomerReport.DataDefinition.FormulaFields[nomeOggetto].Text = value;

                return true;
            }
        catch (Exception ex)
        {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                ProjectData.ClearProjectError();
                return false;
            }
        }

        /// <summary>
        /// Sets a TextObject's text, first to a single space and then to sText. It returns false
        /// when the name is missing or the object is not a TextObject.
        /// </summary>
        private bool SetStringValueIntoText(string nomeOggetto, string sText)
        {
            try
            {
                ((TextObject)CustomerReport.ReportDefinition.ReportObjects[nomeOggetto]).Text = " ";
                ((TextObject)CustomerReport.ReportDefinition.ReportObjects[nomeOggetto]).Text = sText;
                return true;
            }
        catch (Exception ex)
        {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                ProjectData.ClearProjectError();
                return false;
            }
        }

        /// <summary>
        /// Creates CustomerReport, so every later step that uses the report depends on this
        /// returning true. The order is load, logon, XML values, optional demo data, then viewer
        /// binding. Any exception returns false, and Form1_Load then shows an error and exits.
        /// </summary>
        private bool ConfigureCrystalReports(string reportPath, string pathXML, string PathDatabase)
        {
            try
            {
                bool retValue = true;
                CustomerReport = new ReportDocument();
                CustomerReport.Load(reportPath);

                //
                // Apply Logon
                if (!DoCRLogin(ref CustomerReport, PathDatabase))
                {
                    // base.Dispose() still dispatches to the Dispose(bool) override, which ends
                    // the application.
                    Interaction.MsgBox("Operazione di Accesso ai Dati non valida.", MsgBoxStyle.Critical, "Visualizzatore Report");
                    base.Dispose();
                    return false;
                }

                //
                // Set Parameters
                SetParameterFromXML(pathXML);
                // Kept hidden until Form1_Load refreshes the viewer and shows it again.
                myCrystalReportViewer.Visible = false;

                // Test Demo
                bool isDemo = true;
                // isDemo defaults to true. Only an exact "!DEMO!" in Argomenti[11] turns it off,
                // and a null slot keeps it on.
                if (Argomenti[11] != null)
                    isDemo = !Argomenti[11].Equals("!DEMO!");

                //
                // Set Demo ReportObjects.
                if (isDemo)
                {
                    Tables reportTables = CustomerReport.Database.Tables;
                    SetDemoData(PathDatabase, ref reportTables);
                }
                //
                // Refresh Crystal Control
                myCrystalReportViewer.ReportSource = CustomerReport;

                return retValue;
            }
        catch (Exception ex)
        {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                ProjectData.ClearProjectError();
                return false;
            }
        }

        /// <summary>
        /// Walks the main report's tables and then each subreport's tables, passing dbPath and each
        /// table name to SetDemoDataFor.
        /// </summary>
        private void SetDemoData(string dbPath, ref Tables tables)
        {
            Tables newTables = CustomerReport.Database.Tables;

            foreach (CrystalDecisions.CrystalReports.Engine.Table newTable in newTables)
                SetDemoDataFor(dbPath, newTable.Name);

            foreach (ReportDocument subReport in CustomerReport.Subreports)
            {
                newTables = subReport.Database.Tables;
                foreach (CrystalDecisions.CrystalReports.Engine.Table newTable in newTables)
                    SetDemoDataFor(dbPath, newTable.Name);
            }
        }

        /// <summary>
        /// Builds a Jet 4.0 OLE DB connection string for the file: "C:\db\dati.mdb" gives
        /// "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\db\dati.mdb".
        /// </summary>
        private string GetConnectionString(string dbPath)
        {
            string retValue;
            OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
            sb.Provider = "Microsoft.Jet.OLEDB.4.0";
            sb.DataSource = dbPath;
            retValue = sb.ConnectionString;
            return retValue;
        }

        /// <summary>
        /// Applies login info.
        /// </summary>
        /// <param name="oRpt">The o RPT.</param>
        /// <param name="DataBasePath">The data base path.</param>
        public bool DoCRLogin(ref ReportDocument oRpt, string DataBasePath)
        {
            // The database path serves as both server and database name, with an empty password
            // and a null user. The result is ApplyInfo's return value, or false if setting up the
            // call throws.
            bool retValue = false;

            ApplyCRLogin cr = new ApplyCRLogin();
            try
            {
                cr.dbName = DataBasePath;
                cr.passWord = "";
                cr.serverName = DataBasePath;
                cr.userID = null;

                retValue = cr.ApplyInfo(ref oRpt);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                // Application.Exit only asks the message loops to close, so execution continues
                // and the method returns false.
                Application.Exit();
                ProjectData.ClearProjectError();
            }
            finally
            {
                cr = null;
            }

            return retValue;
        }

        #region Nested Types

        /// <summary>
        /// Class to apply login
        /// </summary>
        public class ApplyCRLogin
        {
            /// <summary>
            /// The db name
            /// </summary>
            public string dbName;
            /// <summary>
            /// The server name
            /// </summary>
            public string serverName;
            /// <summary>
            /// The user ID
            /// </summary>
            public string userID;
            /// <summary>
            /// The pass word
            /// </summary>
            public string passWord;

            /// <summary>
            /// Initializes a new instance of the <see cref="ApplyCRLogin"/> class.
            /// </summary>
            public ApplyCRLogin()
            {

            }

            /// <summary>
            /// Applies the info.
            /// </summary>
            /// <param name="_oRpt">The Crystal Report Engine.</param>
            public bool ApplyInfo(ref ReportDocument _oRpt)
            {
                // Applies one set of connection details to every table of the report and of each
                // subreport. It returns true unless an exception occurs.
                bool retValue;
                Tables oTables;
                Table oTable;
                TableLogOnInfo oTableLogonInfo;
                ConnectionInfo oConnectionInfo;
                ReportDocument oSubReport;
                try
                {
                    retValue = true;
                    oTables = _oRpt.Database.Tables;
                    // One ConnectionInfo instance is shared by all tables rather than built per
                    // table.
                    oConnectionInfo = new ConnectionInfo();
                    oConnectionInfo.DatabaseName = dbName;
                    oConnectionInfo.ServerName = serverName;
                    oConnectionInfo.UserID = userID;
                    oConnectionInfo.Password = passWord;
                    foreach (Table tableItem in oTables)
                    {
                        oTable = tableItem;
                        oTableLogonInfo = oTable.LogOnInfo;
                        // Tables whose logon TableName is exactly "Image" (case-sensitive) keep
                        // their own connection.
                        if (Operators.CompareString(oTableLogonInfo.TableName, "Image", false) != 0)
                        {
                            oTableLogonInfo.ConnectionInfo = oConnectionInfo;
                            oTable.ApplyLogOnInfo(oTableLogonInfo);
                        }
                    }
                    // Subreport tables are not covered by the main report's table list, so each
                    // subreport needs its own pass.
                    foreach (ReportDocument subReportItem in _oRpt.Subreports)
                    {
                        oSubReport = subReportItem;
                        foreach (Table tableItem in oSubReport.Database.Tables)
                        {
                            oTable = tableItem;
                            oTableLogonInfo = oTable.LogOnInfo;
                            if (Operators.CompareString(oTableLogonInfo.TableName, "Image", false) != 0)
                            {
                                oTableLogonInfo.ConnectionInfo = oConnectionInfo;
                                oTable.ApplyLogOnInfo(oTableLogonInfo);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception e = ex;
                    // On an exception, tables already processed keep the new logon while the rest
                    // are left as they were.
                    retValue = false;
                    ProjectData.ClearProjectError();
                }
                return retValue;
            }
        }

        #endregion
        /// <summary>
        /// TimerKill is enabled at design time with a 2000 ms interval, so this runs about two
        /// seconds after start in every mode. It acts only in PRELOAD mode.
        /// </summary>
        private void TimerKill_Tick(object sender, EventArgs e)
        {
            // Disabled before anything else, so the body runs only once.
            TimerKill.Enabled = false;
            try
            {
                //if you want to use Preload
                if (Argomenti[1] == "PRELOAD")
                {
                    CustomerReport = new ReportDocument();
                    // vuoto.rpt is loaded from the application folder and bound to the viewer. The
                    // form is then hidden, while the process keeps running.
                    CustomerReport.Load(AppDomain.CurrentDomain.BaseDirectory + "vuoto.rpt");
                    myCrystalReportViewer.ReportSource = CustomerReport;
                    Visible = false;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exception1 = ex;
                ProjectData.ClearProjectError();
            }
        }

        private void myCrystalReportViewer_Load(object sender, EventArgs e)
        {

            // Runs when the viewer control loads and removes its refresh button from the toolbar.
            myCrystalReportViewer.ShowRefreshButton = false;

        }
    }
}
