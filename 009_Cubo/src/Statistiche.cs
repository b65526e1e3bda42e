/*
 * Runs a statistics window over a SQL Server database. The constructor makes sure a configuration
 * file exists, checks the connection string, fills the warehouse, till and dish filters, and turns
 * on up to two configurable buttons. The cube buttons build a SELECT over the range set in dtp1
 * and dtp2 and pass it to a cube runner, which loads the rows and shows them. The Excel button
 * instead sums payments per day for that range and for the same range one year earlier, writes
 * both side by side into an NPOI workbook, saves it and opens it. Every database action first
 * calls CheckAppConfig to get the connection string.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Due.Data;
using Due.Stats.Cubes;
using log4net;
using log4net.Config;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using DataTable = System.Data.DataTable;
using DateTime = System.DateTime;

namespace Cubo
{
    public partial class Statistiche : Form
    {
        /// <summary>
        /// Logger shared by the constructor and the Excel export; both log the full exception
        /// before showing a short message.
        /// </summary>
        readonly ILog log = log4net.LogManager.GetLogger("VelroVel.Statistiche.cs");

        #region Oggetti NPOI

        /// <summary>
        /// Workbook and sheet are kept as fields but rebuilt on every Excel export, so nothing from
        /// an earlier export carries over.
        /// </summary>
        private XSSFWorkbook wb;
        private XSSFSheet sh;

        #endregion

        /// <summary>
        /// One row of the per-day payment query: the payment date and the summed total for that
        /// date.
        /// </summary>
        public class TotalePerData
        {
            public DateTime DataDocumento { get; set; }
            public double TotaleIvato { get; set; }
        }

        /// <summary>
        /// Builds the form and prepares its filters. An early return leaves the form half set up,
        /// so each of those paths also hooks Load to close the window as soon as it appears.
        /// </summary>
        public Statistiche()
        {
            // log4net is configured before anything else so that failures later in the constructor
            // can be logged.
            XmlConfigurator.Configure();
            InitializeComponent();
            try
            {
                // The runtime configuration file sits next to the executable and is named after
                // the assembly.
                string currentConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Assembly.GetExecutingAssembly().GetName().Name + ".exe.config");
                // When that file is missing, the template shipped beside the executable is copied
                // into its place.
                if (!File.Exists(currentConfigFile))
                {
                    string templateConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App.config.release");
                    if (File.Exists(templateConfigFile))
                    {
                        File.Copy(templateConfigFile, currentConfigFile);
                    }
                    else
                    {
                        // Without a configuration file or a template the form cannot work, so the
                        // user is warned and the form is closed on load.
                        MessageBox.Show("Il file " + templateConfigFile + " non è stato trovato", "Attenzione");
                        // Close is hooked to Load rather than called here, because the constructor
                        // runs before the form is shown.
                        Load += (s, e) =>
                        {
                            Close();
                        };

                        return;
                    }
                }
                
                string stringDB;
                // CheckAppConfig has already shown its own warning when the connection string is
                // empty, so this branch only arranges for the form to close.
                if (!CheckAppConfig(out stringDB))
                {
                    Load += (s, e) =>
                    {
                        Close();
                    };

                    return;
                }

                // Replaces the placeholder text of the version label with the assembly version.
                lVersion.Text = @"v." + (Assembly.GetExecutingAssembly().GetName().Version.ToString() ?? "x.x.x.x");

                // These three values are filled by CheckSpecialButton, and their defaults apply
                // when the call throws before setting them.
                bool isVisible = false;
                string cmdCaption = "";
                string cmdView = "";

                // The three filter loaders share one catch, so a failure in the first one leaves
                // the later lists empty; the message shows the configured connection string to
                // help find the database.
                try
                {
                    this.LoadCBMagazzino();
                    this.LoadLBCassa();
                    this.LoadLBPietanze();
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    var conn = ConfigurationManager.AppSettings["connString"];
                    MessageBox.Show(@"Problemi nel caricamento dei campi di filtro. Verificare il file di log. [DATABASE]: " + conn, "Attenzione");
                }

                try
                {
                    //Verifico se il bottone speciale nr. 1 = VENDITE è visibile ed eventualmente gli assegno il nome
                    CheckSpecialButton(1, "vendite", out isVisible, out cmdCaption, out cmdView);
                }
                catch (Exception ex)
                {
                    // A configuration error for one custom button is reported but does not stop
                    // the rest of the form from loading.
                    MessageBox.Show(@"Errore: Bottone speciale nr.1 --> " + @" " + @"" + (ex.Message));
                }

                // The custom tab is always taken off first, so it appears only when at least one
                // custom button is enabled.
                tabStatistiche.TabPages.Remove(tabPagePersonalizzate);
                if (isVisible == true)
                {
                    cmdPersonalizzatoVendite1.Visible = true;
                    cmdPersonalizzatoVendite1.Text = cmdCaption;
                    // The button's Tag holds the SQL text read from configuration; the click
                    // handler reads it back and fills in the dates.
                    cmdPersonalizzatoVendite1.Tag = cmdView;

                    // Removing and re-adding the page puts it back as the last tab. Doing this for
                    // each button means the page is added only once, even when both buttons are
                    // visible.
                    tabStatistiche.TabPages.Remove(tabPagePersonalizzate);
                    tabStatistiche.TabPages.Add(tabPagePersonalizzate);
                }

                try
                {
                    //Verifico se il bottone speciale nr. 1 = INCASSI è visibile ed eventualmente gli assegno il nome
                    CheckSpecialButton(1, "incassi", out isVisible, out cmdCaption, out cmdView);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(@"Errore: Bottone speciale nr.2 --> " + @" " + @"" + (ex.Message));
                }

                // isVisible now holds the result for the second button, because the call above
                // overwrote it.
                if (isVisible == true)
                {
                    cmdPersonalizzatoIncassi1.Visible = true;
                    cmdPersonalizzatoIncassi1.Text = cmdCaption;
                    // Stores the configured SQL text for the second custom button in the same way
                    // as the first.
                    cmdPersonalizzatoIncassi1.Tag = cmdView;

                    tabStatistiche.TabPages.Remove(tabPagePersonalizzate);
                    tabStatistiche.TabPages.Add(tabPagePersonalizzate);
                }
            }
            catch (Exception ex)
            {
                // Any other setup failure is logged and reported, but the form still opens with
                // whatever was loaded before the failure.
                log.Error(ex);
                MessageBox.Show(@"Problemi in apertura form. Verificare il file di log.", "Attenzione");
            }
        }

        /// <summary>
        /// Checks the special button.
        /// </summary>
        /// <param name="cmdIndex">Index of the command.</param>
        /// <param name="tipo">The tipo.</param>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        /// <param name="cmdCaption">The command caption.</param>
        /// <param name="cmdView">The command view.</param>
        /// <exception cref="System.Exception">Nome vista mancante.</exception>
        private static void CheckSpecialButton(int cmdIndex, string tipo, out bool isVisible, out string cmdCaption, out string cmdView)
        {
            // Reads three settings whose keys are built from the type and the index. For tipo
            // "vendite" and index 1 the keys are persButtonvendite1_Visible,
            // persButtonvendite1_Caption and persButtonvendite1_ViewName.
            cmdCaption = "";
            cmdView = "";
            // A missing or unreadable _Visible value parses as false, so the button stays hidden.
            bool.TryParse(ConfigurationManager.AppSettings[string.Format(@"persButton{0}{1}_Visible", tipo, cmdIndex)], out isVisible);
            cmdCaption = ConfigurationManager.AppSettings[string.Format(@"persButton{0}{1}_Caption", tipo, cmdIndex)];

            if (string.IsNullOrEmpty(cmdCaption))
            {
                // Without a caption the button gets a default text that carries the index, for
                // example "Personalizzato 1".
                cmdCaption = string.Format("Personalizzato {0}", cmdIndex);
            }

            cmdView = ConfigurationManager.AppSettings[string.Format(@"persButton{0}{1}_ViewName", tipo, cmdIndex)];
            // A missing _ViewName key gives null, which is not equal to "", so only a key that is
            // present but empty throws. The caller catches the exception and reports it.
            if (isVisible && (cmdView == ""))
            {
                throw new Exception("Nome vista mancante.");
            }
        }

        /// <summary>
        /// Loads the cb magazzino.
        /// </summary>
        private void LoadCBMagazzino()
        {

            // Fills the warehouse combo from tabMagazzini and adds a blank row with id -1 that
            // stands for all warehouses.
            const string qry = "SELECT idMagazzino, Magazzino FROM tabMagazzini";
            string stringDB;
            if (!CheckAppConfig(out stringDB))
            {
                return;
            }
            using (var conn = new System.Data.SqlClient.SqlConnection(stringDB))
            {
                conn.Open();
                using (var command = new System.Data.SqlClient.SqlCommand(qry, conn))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        DataTable dt = reader.ToDataTable();
                        var selectTuttiRow = dt.NewRow();
                        // GetData leaves out the warehouse condition when the id is -1, so
                        // choosing the blank row means no warehouse filter.
                        selectTuttiRow[0] = -1;
                        selectTuttiRow[1] = " ";
                        dt.Rows.Add(selectTuttiRow);
                        cbMagazzino.DataSource = dt;
                        cbMagazzino.DisplayMember = "Magazzino";
                        cbMagazzino.ValueMember = "idMagazzino";
                    }
                }
            }

            // Selects the blank "all" row after binding; the blank row was added last, so it is
            // not the first item in the list.
            cbMagazzino.SelectedValue = -1;
        }

        private void LoadLBPietanze()
        {
            // Fills the dish list ordered by description. The blank row added below has null in
            // every column, and button4_Click drops that null code.
            const string qry = "SELECT Codice, Descrizione FROM PIZ_tabpietanze order by descrizione asc";
            string stringDB;
            if (!CheckAppConfig(out stringDB))
            {
                return;
            }
            using (var conn = new System.Data.SqlClient.SqlConnection(stringDB))
            {
                conn.Open();
                using (var command = new System.Data.SqlClient.SqlCommand(qry, conn))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        DataTable dt = reader.ToDataTable();
                        var selectTuttiRow = dt.NewRow();
                        dt.Rows.Add(selectTuttiRow);
                        lbPietanze.DataSource = dt;
                        lbPietanze.DisplayMember = "Descrizione";
                        lbPietanze.ValueMember = "Codice";
                    }
                }
            }
        }

        private void LoadLBCassa()
        {
            // Fills the till list and adds two special rows: -1, shown blank, for all tills, and
            // -2, "NO CASSA", for payments that have no till.
            const string qry = "SELECT idCassa, Descrizione FROM tabCasse order by Descrizione";
            string stringDB;
            if (!CheckAppConfig(out stringDB))
            {
                return;
            }
            using (var conn = new System.Data.SqlClient.SqlConnection(stringDB))
            {
                conn.Open();
                using (var command = new System.Data.SqlClient.SqlCommand(qry, conn))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        DataTable dt = reader.ToDataTable();
                        var tutti = dt.NewRow();
                        tutti[0] = -1;
                        tutti[1] = " ";
                        dt.Rows.Add(tutti);
                        var nocassa = dt.NewRow();
                        // GetData turns a selection made only of -2 into a "cassa is null"
                        // condition. In any other mix, -1 and -2 are dropped before the IN list is
                        // built.
                        nocassa[0] = -2;
                        nocassa[1] = @"NO CASSA";
                        dt.Rows.Add(nocassa);
                        lbCasse.DataSource = dt;
                        lbCasse.DisplayMember = "Descrizione";
                        lbCasse.ValueMember = "idCassa";
                    }
                }
            }

            // The list allows several selections, so earlier selections are cleared before the
            // blank "all" row is selected.
            lbCasse.ClearSelected();
            lbCasse.SelectedValue = -1;
        }

        /// <summary>
        /// Handles the Click event of the cmdShowVendite control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdShowVendite(object sender, EventArgs e)
        {
            // Shows the sales cube for the range from dtp1 to dtp2. Both dates go into the SQL as
            // short date strings of the current culture.
            string stringDB;
            if (!CheckAppConfig(out stringDB))
            {
                return;
            }

            try
            {
                // The end date carries a time suffix so that the upper bound lies after midnight
                // of that day and rows later in the day are included.
                string locSql = String.Format(@"SELECT * FROM due_Easypos.BI_Vendite WITH (NOLOCK) WHERE CAST(due_Easypos.BI_Vendite.Data AS DATETIME) BETWEEN '{0}' AND  '{1} 23:59.59'", dtp1.Value.ToShortDateString(), dtp2.Value.ToShortDateString());

                // The cube work runs on the UI thread, so the label is forced to paint and pending
                // messages are handled before the call blocks.
                lblWait.Visible = true;
                lblWait.BringToFront();
                lblWait.Invalidate();
                lblWait.Update();
                lblWait.Refresh();
                Application.DoEvents();

                RunOlapCubeVendite(stringDB, locSql);

                lblWait.Visible = false;
            }
            catch (Exception ex)
            {
                // Any failure, including a query that returns no rows, ends up in this catch, and
                // the label is hidden again.
                MessageBox.Show(string.Format("Non ci sono dati da visualizzare.{0}Descrizione errore: {1}", "\n", ex.Message), "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblWait.Visible = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdShowIncassi control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdShowIncassi(object sender, EventArgs e)
        {
            // Shows the payments cube for the selected range, using the same date handling as the
            // sales cube.
            string stringDB;
            if (!CheckAppConfig(out stringDB))
            {
                return;
            }

            try
            {
                string locSql = String.Format(@"SELECT * FROM due_Easypos.BI_Incassi WITH (NOLOCK) WHERE CAST(due_Easypos.BI_Incassi.Data AS DATETIME) BETWEEN '{0}' AND  '{1} 23:59.59'",
                    dtp1.Value.ToShortDateString(), dtp2.Value.ToShortDateString());

                RunOlapCubeIncassi(stringDB, locSql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Non ci sono dati da visualizzare.{0}Descrizione errore: {1}", "\n", ex.Message), "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdExit(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the application configuration.
        /// </summary>
        /// <param name="stringDB">The string database.</param>
        /// <returns>
        ///   <c>true</c> if the connection string is set, <c>false</c> otherwise.
        /// </returns>
        private static bool CheckAppConfig(out string stringDB)
        {
            // Every database action calls this, so an empty connString shows the warning each time
            // and the action stops.
            stringDB = ConfigurationManager.AppSettings["connString"];
            if (String.IsNullOrEmpty(stringDB))
            {
                MessageBox.Show(@"Impostare correttamente la stringa di connessione nel file di configurazione dell'applicazione.", "Errore connessione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the olap cube vendite.
        /// </summary>
        /// <param name="stringDB">The string database.</param>
        /// <param name="locSql">The loc SQL.</param>
        private static void RunOlapCubeVendite(string stringDB, string locSql)
        {
          // Sets up a cube over the sales rows: connection, query and table name first, then the
          // columns, then loading, then display. LoadData has to come after all the columns are
          // declared.
          var cubeRunner = new Due_ConfigurableHostGuiRunner();
            cubeRunner.SetGuiTypeAsInt((int)GuiType.Normal);
            cubeRunner.SetConnectionTypeAsInt((int)ConnectionType.Sql);
            cubeRunner.SetConnectionString(stringDB);
            cubeRunner.SetQuery(locSql);

            cubeRunner.SetDataTableName("Easypos_Venduto_CM");

            // Aggiungo le dimensioni. Attenzione che il nome passato per le dimensioni deve MATCHARE IL NOME DELLA COLONNA!
            cubeRunner.AddDimensionByColumnName("Data", "");
            cubeRunner.AddDimensionByColumnName("Ora", "");
            cubeRunner.AddDimensionByColumnName("DataOra", "");
            cubeRunner.AddDimensionByColumnName("DataChiusura", "");
            cubeRunner.AddDimensionByColumnName("GiornoData", "");
            cubeRunner.AddDimensionByColumnName("GiornoDataChiusura", "");
            cubeRunner.AddDimensionByColumnName("NumeroSettimana", "");
            cubeRunner.AddDimensionByColumnName("NumeroSettimanaDataChiusura", "");
            cubeRunner.AddDimensionByColumnName("TipoDoc", "");
            cubeRunner.AddDimensionByColumnName("NumeroDocumento", "");
            cubeRunner.AddDimensionByColumnName("Operatore", "");
            cubeRunner.AddDimensionByColumnName("CodiceArticolo", "");
            cubeRunner.AddDimensionByColumnName("Descrizione", "");
            cubeRunner.AddDimensionByColumnName("Categoria", "");
            cubeRunner.AddDimensionByColumnName("Cassa", "");
            cubeRunner.AddDimensionByColumnName("Negozio", "");
            // Price and cost columns are dimensions with a currency format, so they group rows
            // instead of being summed.
            cubeRunner.AddDimensionByColumnName("PrezzoSingoloNettoIva", "Currency");
            cubeRunner.AddDimensionByColumnName("PrezzoSingolo", "Currency");
            cubeRunner.AddDimensionByColumnName("CostoSingolo", "Currency");
            cubeRunner.AddDimensionByColumnName("IncidenzaPercentuale", "Percent");

            // Aggiungo le misure
            cubeRunner.AddMeasureByColumnName("Quantita", "", "Standard", true);
            cubeRunner.AddMeasureByColumnName("PrezzoTotale", "", "Currency", true);
            cubeRunner.AddMeasureByColumnName("PrezzoTotaleNettoIva", "", "Currency", true);
            cubeRunner.AddMeasureByColumnName("CostoTotale", "", "Currency", true);
            cubeRunner.AddMeasureByColumnName("Ricavo", "", "Currency", true);
            cubeRunner.AddMeasureByColumnName("RicavoSuNettoIva", "", "Currency", true);
            cubeRunner.SetCurrencyFormatString("€0.00");

            // Carico i dati nel cubo (fino a questo punto il cubo è stato solo configurato)
            cubeRunner.LoadData();

            // Visualizzo il cubo come modale o non modale
            cubeRunner.SetGuiModeAsModal(true);
            cubeRunner.Show("");
        }

        /// <summary>
        /// Runs the olap cube incassi.
        /// </summary>
        /// <param name="stringDB">The string database.</param>
        /// <param name="locSql">The loc SQL.</param>
        private static void RunOlapCubeIncassi(string stringDB, string locSql)
        {
            // Same setup order as the sales cube, over the payment rows; Incassato is the only
            // measure and is declared in the middle of the dimensions.
            var cubeRunner = new Due_ConfigurableHostGuiRunner();
            cubeRunner.SetGuiTypeAsInt((int)GuiType.Normal);
            cubeRunner.SetConnectionTypeAsInt((int)ConnectionType.Sql);
            cubeRunner.SetConnectionString(stringDB);
            cubeRunner.SetQuery(locSql);

            cubeRunner.SetDataTableName("Easypos_Incassato_CM");

            // Aggiungo le dimensioni. Attenzione che il nome passato per le dimensioni deve MATCHARE IL NOME DELLA COLONNA!
            cubeRunner.AddDimensionByColumnName("Data", "");
            cubeRunner.AddDimensionByColumnName("Ora", "");
            cubeRunner.AddDimensionByColumnName("DataOra", "");
            cubeRunner.AddDimensionByColumnName("DataChiusura", "");
            cubeRunner.AddDimensionByColumnName("GiornoData", "");
            cubeRunner.AddDimensionByColumnName("GiornoDataChiusura", "");
            cubeRunner.AddDimensionByColumnName("NumeroSettimana", "");
            cubeRunner.AddDimensionByColumnName("NumeroSettimanaDataChiusura", "");
            cubeRunner.AddDimensionByColumnName("Operatore", "");
            cubeRunner.AddDimensionByColumnName("TipoDoc", "");
            cubeRunner.AddDimensionByColumnName("TipoIncasso", "");
            cubeRunner.AddMeasureByColumnName("Incassato", "", "Currency", true);
            cubeRunner.AddDimensionByColumnName("Cassa", "");
            cubeRunner.AddDimensionByColumnName("Negozio", "");

            cubeRunner.SetCurrencyFormatString("€0.00");

            // Carico i dati nel cubo (fino a questo punto il cubo è stato solo configurato)
            cubeRunner.LoadData();

            // Visualizzo il cubo come modale o non modale
            cubeRunner.SetGuiModeAsModal(true);
            cubeRunner.Show("");
        }

        /// <summary>
        /// Runs the olap cube consumi.
        /// </summary>
        /// <param name="stringDB">The string database.</param>
        /// <param name="locSql">The loc SQL.</param>
        private static void RunOlapCubeConsumi(string stringDB, string locSql)
        {
            // Cube over ingredient consumption. Here the price and stock dimensions pass a .NET
            // type and an explicit number format instead of a format name.
            var cubeRunner = new Due_ConfigurableHostGuiRunner();
            cubeRunner.SetGuiTypeAsInt((int)GuiType.Normal);
            cubeRunner.SetConnectionTypeAsInt((int)ConnectionType.Sql);
            cubeRunner.SetConnectionString(stringDB);
            cubeRunner.SetQuery(locSql);

            cubeRunner.SetDataTableName("TabellaConsumi");

            // Aggiungo le dimensioni. Attenzione che il nome passato per le dimensioni deve MATCHARE IL NOME DELLA COLONNA!
            cubeRunner.AddDimensionByColumnName("Data scarico", "");
            cubeRunner.AddDimensionByColumnName("Famiglia", "");
            cubeRunner.AddDimensionByColumnName("Sottofamiglia", "");
            cubeRunner.AddDimensionByColumnName("Descrizione Pietanza", "");
            cubeRunner.AddDimensionByColumnName("Descrizione Ingrediente", "");
            cubeRunner.AddDimensionByColumnName("UM", "");
            cubeRunner.AddDimensionByColumnName("Prezzo Unitario", typeof(double), "€0.00");
            cubeRunner.AddDimensionByColumnName("Magazzino", "");
            cubeRunner.AddDimensionByColumnName("Giacenza", typeof(double), "0.0000");

            // Aggiungo le misure
            cubeRunner.AddMeasureByColumnName("Quantita", "System.Double", @"0.00000", true);
            cubeRunner.AddMeasureByColumnName("Numero Movimenti", "System.Int32", "", true);
            cubeRunner.SetCurrencyFormatString("€0.00");

            // Carico i dati nel cubo (fino a questo punto il cubo è stato solo configurato)
            cubeRunner.LoadData();

            // Visualizzo il cubo come modale o non modale
            cubeRunner.SetGuiModeAsModal(true);
            cubeRunner.Show("");
        }

        private void Statistiche_Load(object sender, EventArgs e)
        {
             
        }

        /// <summary>
        /// Runs the sales cube with the SQL stored in the button's Tag. The placeholders {dal} and
        /// {al} in that text are replaced by the short date strings of dtp1 and dtp2.
        /// </summary>
        private void cmdPersonalizzatoVendite1_Click(object sender, EventArgs e)
        {
            string stringDB;
            if (!CheckAppConfig(out stringDB))
            {
                return;
            }

            try
            {
                string locSql = (string) cmdPersonalizzatoVendite1.Tag;
                // For example, with a configured text like "... WHERE Data BETWEEN '{dal}' AND
                // '{al}'", both placeholders become the picker dates in the current culture's
                // short format. Every occurrence is replaced.
                locSql = locSql.Replace("{dal}", dtp1.Value.ToShortDateString());
                locSql = locSql.Replace("{al}", dtp2.Value.ToShortDateString());

                lblWait.Visible = true;
                lblWait.BringToFront();
                lblWait.Invalidate();
                lblWait.Update();
                lblWait.Refresh();
                Application.DoEvents();

                RunOlapCubeVendite(stringDB, locSql);

                lblWait.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Non ci sono dati da visualizzare.{0}Descrizione errore: {1}", "\n", ex.Message), "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblWait.Visible = false;
            }
        }

        /// <summary>
        /// Same as the custom sales button, but the stored SQL goes to the payments cube.
        /// </summary>
        private void cmdPersonalizzatoIncassi1_Click(object sender, EventArgs e)
        {
            string stringDB;
            if (!CheckAppConfig(out stringDB))
            {
                return;
            }

            try
            {
                string locSql = (string) cmdPersonalizzatoIncassi1.Tag;
                locSql = locSql.Replace("{dal}", dtp1.Value.ToShortDateString());
                locSql = locSql.Replace("{al}", dtp2.Value.ToShortDateString());

                lblWait.Visible = true;
                lblWait.BringToFront();
                lblWait.Invalidate();
                lblWait.Update();
                lblWait.Refresh();
                Application.DoEvents();

                RunOlapCubeIncassi(stringDB, locSql);

                lblWait.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Non ci sono dati da visualizzare.{0}Descrizione errore: {1}", "\n", ex.Message), "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblWait.Visible = false;
            }
        }

        /// <summary>
        /// Yields each calendar day from from to thru, both included, with the time cut off. For
        /// example, the 1st to the 3rd of a month gives three days. When from is later than thru it
        /// yields nothing.
        /// </summary>
        public IEnumerable<DateTime> EachDay(DateTime from, DateTime thru)
        {
            for (var day = from.Date; day.Date <= thru.Date; day = day.AddDays(1))
            {
                yield return day;
            }
        }

        /// <summary>
        /// Handles the Click event of the bIncassiPeriodoExcel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void bIncassiPeriodoExcel_Click(object sender, EventArgs e)
        {
            // Collects the selected till ids as text. The blank "all" row counts as a selection,
            // so choosing only that row passes this check and adds no till filter.
            var selectedValues = lbCasse.SelectedItems.Cast<DataRowView>()
                                   .Select(dr => dr[lbCasse.ValueMember].ToString())
                                   .ToList();
            if (selectedValues == null || selectedValues.Any() == false)
            {
                MessageBox.Show("Selezionare almeno una cassa.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            lblWait.Visible = true;
            lblWait.BringToFront();
            lblWait.Invalidate();
            lblWait.Update();
            lblWait.Refresh();
            Application.DoEvents();

            // SelectedValue is the bound idMagazzino of the chosen row, which is -1 for the blank
            // "all" row.
            IncassiNelPeriodoExcel(dtp1.Value, dtp2.Value, (int)cbMagazzino.SelectedValue, selectedValues);

            lblWait.Visible = false;
        }
        
        /// <summary>
        /// Incassis the nel periodo excel.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <param name="idMagazzino">The id magazzino.</param>
        /// <param name="idCasse">The id casse.</param>
        private void IncassiNelPeriodoExcel(DateTime startDate, DateTime endDate, int idMagazzino, List<string> idCasse)
        {
            // The start is moved to midnight and the end to 23:59:59, so both whole days fall
            // inside the range.
            startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
            endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
            try
            {
                List<TotalePerData> selectedYears;
                List<TotalePerData> previousYears;
                CultureInfo culture;
                List<DateTime> previousYearRange;
                List<DateTime> selectedYearRange;

                // LoadData returns true only when the connection string is missing, and then
                // nothing is written.
                if (LoadData(startDate, endDate, idMagazzino, idCasse, out selectedYears, out previousYears, out culture, out previousYearRange, out selectedYearRange))
                {
                    return;
                }



                // The template name comes from configuration and is looked up in the TemplateExcel
                // folder. If the setting is absent, the path points at the folder itself,
                // File.Exists is false there, and a blank workbook is used.
                string templateExcelName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TemplateExcel", ConfigurationManager.AppSettings["bIncassiPeriodoExcel_TemplateExcel"] ?? "");
                // A new GUID name for each export means earlier exports are never overwritten.
                string outputExcelName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid() + ".xlsx");

                if (!File.Exists(templateExcelName))
                {
                    wb = new XSSFWorkbook();
                    sh = (XSSFSheet)wb.CreateSheet("Statistica");
                }
                else
                {
                    using (FileStream file = new FileStream(templateExcelName, FileMode.Open, FileAccess.Read))
                    {
                        wb = new XSSFWorkbook(file);
                    }

                    // A template without a sheet named Statistica gets one created, so the export
                    // still has somewhere to write.
                    sh = (XSSFSheet)wb.GetSheet("Statistica") ?? (XSSFSheet)wb.CreateSheet(@"Statistica");
                }

                // Cell style for date cells
                IDataFormat dataFormatCustom = wb.CreateDataFormat();
                ICellStyle styleDateCell = wb.CreateCellStyle();
                IFont styleDateCellFont = wb.CreateFont();
                styleDateCellFont.Boldweight = 700;
                styleDateCellFont.Color = 10;
                styleDateCell.SetFont(styleDateCellFont);
                // Date cells use a custom day, short month and two-digit year format.
                styleDateCell.DataFormat = dataFormatCustom.GetFormat("dd mmm yy");

                // Cell style for day name cells
                ICellStyle styleDayNameCell = wb.CreateCellStyle();
                IFont styleDayNameCellFont = wb.CreateFont();
                styleDayNameCellFont.Boldweight = 700;
                styleDayNameCellFont.Color = 10;
                styleDayNameCell.SetFont(styleDayNameCellFont);

                // Cell style for data cells (values)
                ICellStyle styleDataCell = wb.CreateCellStyle();
                styleDataCell.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                styleDataCell.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                styleDataCell.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                styleDataCell.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                IFont styleDataCellFont = wb.CreateFont();
                styleDataCellFont.Boldweight = 700;
                styleDataCell.SetFont(styleDataCellFont);

                // Cell style for year cells
                ICellStyle styleYearCell = wb.CreateCellStyle();
                styleYearCell.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                styleYearCell.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                styleYearCell.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                styleYearCell.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                IFont styleYearCellFont = wb.CreateFont();
                styleYearCellFont.Boldweight = 700;
                styleYearCellFont.FontHeight = 22;
                styleYearCell.SetFont(styleYearCellFont);

                int selectedYearValue = startDate.Year;
                // The year labels come from the start date, so a range that crosses New Year is
                // labelled with the year it starts in.
                int prevYearValue = startDate.AddYears(-1).Year;

                // NPOI rows and cells are zero-based. Row 1 holds the warehouse name, row 2 the
                // till names, row 3 the two years, and the daily rows start at row 4.
                int indexRow = 3;
                string stringDB;
                if (!CheckAppConfig(out stringDB))
                {
                    return;
                }
                using (var conn = new System.Data.SqlClient.SqlConnection(stringDB))
                {
                    conn.Open();
                    // Looks up the warehouse name for the header. For the "all" id -1 no row is
                    // found, and the header cell is left as the template has it.
                    using (var command = new System.Data.SqlClient.SqlCommand("select Magazzino from tabMagazzini where idMagazzino = " + idMagazzino.ToString(), conn))
                    {
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // reader["Magazzino"] returns DBNull rather than null for a NULL
                                // name, and DBNull turns into an empty string here.
                                object val = reader["Magazzino"];
                                if (val != null)
                                {
                                    IRow row = sh.GetRow(1) ?? sh.CreateRow(1);
                                    (row.GetCell(1) ?? row.CreateCell(1)).SetCellValue(val.ToString());
                                }
                            }

                        }
                    }
                }

                using (var conn = new System.Data.SqlClient.SqlConnection(stringDB))
                {
                    conn.Open();
                    using (var command = new System.Data.SqlClient.SqlCommand())
                    {
                        command.Connection = conn;
                        List<string> paramNames = new List<string>();
                        // The till ids are passed as numbered parameters @cassa0, @cassa1 and so
                        // on, one for each selected entry.
                        for (int i = 0; i < idCasse.Count; i++)
                        {
                            string paramName = "@cassa" + i;
                            paramNames.Add(paramName);
                            command.Parameters.AddWithValue(paramName, idCasse[i]);
                        }

                        // The special ids -1 and -2 have no matching till row, so they add no
                        // names. When no names are found, the till header cell is left unchanged.
                        command.CommandText = "select Descrizione from tabCasse where idCassa in (" + String.Join(",", paramNames) + ")";
                        using (var reader = command.ExecuteReader())
                        {
                            List<string> casse = new List<string>();
                            while (reader.Read())
                            {
                                object val = reader["Descrizione"];
                                if (val != null)
                                {
                                    casse.Add(val.ToString());
                                }
                            }
                            
                            if (casse.Any())
                            {
                                IRow row = sh.GetRow(2) ?? sh.CreateRow(2);
                                (row.GetCell(1) ?? row.CreateCell(1)).SetCellValue(String.Join(",", casse));
                            }
                        }
                    }
                }

                int rowYearIndex = indexRow;

                // Column 2 is headed with the previous year and column 3 with the selected year,
                // so the two totals sit next to each other.
                IRow rowYear = sh.GetRow(rowYearIndex) ?? sh.CreateRow(rowYearIndex);

                ICell cellPrevYear = rowYear.GetCell(2) ?? rowYear.CreateCell(2);
                cellPrevYear.CellStyle = styleYearCell;
                cellPrevYear.SetCellValue(prevYearValue);

                ICell cellSelYear = rowYear.GetCell(3) ?? rowYear.CreateCell(3);
                cellSelYear.CellStyle = styleYearCell;
                cellSelYear.SetCellValue(selectedYearValue);

                // Previous-year rows fill columns 0 to 2 (date, Italian day name, total), one row
                // for each day starting at row 4.
                foreach (var date in previousYearRange)
                {
                    rowYearIndex++;
                    IRow row = sh.GetRow(rowYearIndex) ?? sh.CreateRow(rowYearIndex);

                    ICell cellDate = row.GetCell(0) ?? row.CreateCell(0);
                    cellDate.CellStyle = styleDateCell;
                    cellDate.SetCellValue(date);

                    ICell cellDayName = row.GetCell(1) ?? row.CreateCell(1);
                    cellDayName.CellStyle = styleDayNameCell;
                    cellDayName.SetCellValue(culture.DateTimeFormat.GetDayName(date.DayOfWeek));

                    // Totals are matched by day, month and year, so the time part does not matter.
                    // Days without payments get an empty cell instead of zero.
                    TotalePerData totalPerData = previousYears.Find(x => x.DataDocumento.Day == date.Day &&
                    x.DataDocumento.Month == date.Month &&
                        x.DataDocumento.Year == date.Year);

                    ICell cellData = row.GetCell(2) ?? row.CreateCell(2);
                    cellData.CellStyle = styleDataCell;
                    cellData.SetCellType(CellType.Numeric);
                    if (totalPerData != null)
                    {
                        cellData.SetCellValue(totalPerData.TotaleIvato);
                    }
                    else
                    {
                        cellData.SetCellValue(string.Empty);
                    }
                }

                // Finds the first previous-year day that falls on the same weekday as the first
                // selected day. If the previous range starts on a Thursday and the selected one on
                // a Saturday, the index is 2.
                var firstDayIndex = previousYearRange.FindIndex(x => x.DayOfWeek == selectedYearRange.First().DayOfWeek);

                // No weekday match is possible only when the previous range has fewer than seven
                // days; the selected rows are then not shifted.
                if (firstDayIndex < 0)
                {
                    firstDayIndex = 0;
                }

                // With the index 2 from the example, the selected rows start at row 6 instead of
                // row 4, so each weekday lines up across the two years. The selected rows can run
                // past the last previous-year row.
                rowYearIndex = indexRow + firstDayIndex;

                // Selected-year rows use column 3 for the total, then column 4 for the day name
                // and column 5 for the date, mirroring the previous-year layout. If the start date
                // is after the end date, the range is empty, First above throws, and the catch
                // reports it.
                foreach (var date in selectedYearRange)
                {
                    rowYearIndex++;
                    IRow row = sh.GetRow(rowYearIndex) ?? sh.CreateRow(rowYearIndex);

                    ICell cellDayName1 = row.GetCell(4) ?? row.CreateCell(4);
                    cellDayName1.CellStyle = styleDayNameCell;
                    cellDayName1.SetCellValue(culture.DateTimeFormat.GetDayName(date.DayOfWeek));

                    ICell cellDate1 = row.GetCell(5) ?? row.CreateCell(5);
                    cellDate1.CellStyle = styleDateCell;
                    cellDate1.SetCellValue(date);
                    
                    TotalePerData totalPerData = selectedYears.Find(x => x.DataDocumento.Day == date.Day &&
                    x.DataDocumento.Month == date.Month &&
                        x.DataDocumento.Year == date.Year);

                    ICell cellData = row.GetCell(3) ?? row.CreateCell(3);
                    cellData.CellStyle = styleDataCell;
                    cellData.SetCellType(CellType.Numeric);
                    if (totalPerData != null)
                    {
                        cellData.SetCellValue(totalPerData.TotaleIvato);
                    }
                    else
                    {
                        cellData.SetCellValue(string.Empty);
                    }
                }


                using (FileStream fs = new FileStream(outputExcelName, FileMode.Create, FileAccess.Write))
                {
                    // Formulas already in the template are recalculated so they reflect the values
                    // just written.
                    XSSFFormulaEvaluator.EvaluateAllFormulaCells(wb);
                    wb.Write(fs);
                }

                // The saved file is opened with whatever program the system associates with .xlsx
                // files.
                System.Diagnostics.Process.Start(outputExcelName);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(@"Problemi nel caricamento della statistica. Verificare il file di log.", "Attenzione");
                // The caller also hides the label afterwards; it is hidden here as well so it
                // never stays on screen after an error.
                lblWait.Visible = false;
            }
        }

        /// <summary>
        /// Fills both per-day total lists and both day ranges for the Excel export. Returns true to
        /// tell the caller to stop, which happens only when the connection string is missing.
        /// </summary>
        private bool LoadData(DateTime startDate, DateTime endDate,
            int idMagazzino, List<string> idCasse,
            out List<TotalePerData> selectedYears, out List<TotalePerData> previousYears,
            out CultureInfo culture, out List<DateTime> previousYearRange, out List<DateTime> selectedYearRange)
        {
            selectedYears = new List<TotalePerData>();
            previousYears = new List<TotalePerData>();
            // AddYears(-1) on 29 February gives 28 February, so in that case the previous-year
            // range starts one day earlier in the month.
            previousYearRange = EachDay(startDate.AddYears(-1), endDate.AddYears(-1)).ToList();
            selectedYearRange = EachDay(startDate, endDate).ToList();
            // The culture is used only for the day names in the sheet.
            culture = new CultureInfo("it-IT");

            // The two queries use the same warehouse and till filters and differ only in their
            // date bounds.
            string qry = GetData(startDate, endDate, idMagazzino, idCasse);
            string qryPrevYear = GetData(startDate.AddYears(-1), endDate.AddYears(-1), idMagazzino, idCasse);
            string stringDB;
            if (!CheckAppConfig(out stringDB))
            {
                return true;
            }
            using (var conn = new System.Data.SqlClient.SqlConnection(stringDB))
            {
                conn.Open();
                using (var command = new System.Data.SqlClient.SqlCommand(qry, conn))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var totalePerData = new TotalePerData();
                            object val = reader["DataPagamento"];
                            if (val != null)
                            {
                                // The unboxing casts require the query to return DataPagamento as
                                // a date and TotaleIvato as a float; any other column type throws
                                // here.
                                totalePerData.DataDocumento = (DateTime)val;
                            }

                            val = reader["TotaleIvato"];
                            if (val != null)
                            {
                                totalePerData.TotaleIvato = (double)val;
                            }
                            selectedYears.Add(totalePerData);
                        }
                    }
                }
            }

            // The previous-year query runs on its own connection in the same way as the first, and
            // its rows go into previousYears.
            using (var conn = new System.Data.SqlClient.SqlConnection(stringDB))
            {
                conn.Open();
                using (var command = new System.Data.SqlClient.SqlCommand(qryPrevYear, conn))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var totalePerData = new TotalePerData();
                            object val = reader["DataPagamento"];
                            if (val != null)
                            {
                                totalePerData.DataDocumento = (DateTime)val;
                            }

                            val = reader["TotaleIvato"];
                            if (val != null)
                            {
                                totalePerData.TotaleIvato = (double)val;
                            }

                            previousYears.Add(totalePerData);
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the per-day payment query: one row per calendar day with the summed Totale,
        /// ordered by date. The dates go in through DateTime's default text form.
        /// </summary>
        private string GetData(DateTime startDate, DateTime endDate, int idMagazzino, List<string> idCasse)
        {
            const string baseText = "SELECT CAST(DataPagamento as date) as DataPagamento, SUM(Totale) as TotaleIvato FROM due_Easypos.PaymentDataTable_Mag_AllData WITH (NOLOCK)";
            string where = string.Format("WHERE DataPagamento BETWEEN '{0}' AND  '{1} '", startDate, endDate);
            const string groupBy = " group by CAST(DataPagamento as date) order by DataPagamento";

            // -1 is the blank "all warehouses" row, so it adds no condition.
            if (idMagazzino != -1)
            {
                where = AddCondition(where, "AND", string.Format("idMagazzino={0}", idMagazzino.ToString()));
            }

            // A selection made only of "NO CASSA" looks for payments without a till.
            if (idCasse.Count() == 1 && idCasse[0] == "-2")
            {
                where = AddCondition(where, "AND", "cassa is null");
            }
            else
            {
                // Otherwise the special ids and any non-numeric text are dropped. For example,
                // selecting "NO CASSA" together with till 3 keeps only "3".
                idCasse = idCasse.Where(x =>
                {
                    int idCassa;
                    return !x.Contains("-1") && !x.Contains("-2") && int.TryParse(x, out idCassa);
                }).ToList();
                // When nothing is left, for instance when only the blank row was selected, all
                // tills are included. The remaining ids are known to be integers, so they are
                // joined into the IN list as plain text.
                if (idCasse.Any())
                {
                    where = AddCondition(where, "AND", string.Format("cassa in ({0})", string.Join(",", idCasse)));
                }
            }

            // With warehouse 2 and tills 3 and 5, the filter reads "WHERE DataPagamento BETWEEN
            // ... AND idMagazzino=2 AND cassa in (3,5)" before the grouping.
            return baseText + where + groupBy;
        }

        private string AddCondition(string clause, string appender, string condition)
        {
            // A clause that is not empty gets the appender and the condition added to it. An empty
            // clause starts a new WHERE. GetData always passes a clause that already has text.
            return 0 < clause.Length ? string.Format("{0} {1} {2}", clause, appender, condition) : string.Format(" WHERE {0}", condition);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            string stringDB;
            if (!CheckAppConfig(out stringDB))
            {
                return;
            }

            // Codice is read as text; the blank row's null code is skipped.
            var selectedValues = lbPietanze.SelectedItems.Cast<DataRowView>()
                                   .Select(dr => dr[lbPietanze.ValueMember] as string)
                                   .Where(v => v != null)
                                   .ToList();

            if (selectedValues == null || selectedValues.Any() == false)
            {
                MessageBox.Show("Selezionare almeno una pietanza.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each code is quoted as an N'...' literal with inner quotes doubled, so a code like
            // O'K becomes N'O''K'.
            var selectedValuesString = String.Join(",", selectedValues.Select(v => "N'" + v.Replace("'", "''") + "'"));

            try
            {
                // Filters the grouped consumption view by unload date and by the selected dish
                // codes, and gives the end date the same time suffix as the other cube queries.
                string locSql = String.Format(@"SELECT * FROM W_TABELLACONSUMIGROUPED WITH (NOLOCK) WHERE CAST([Data scarico] AS DATETIME) BETWEEN '{0}' AND  '{1} 23:59.59' AND [Codice Pietanza] IN ({2})", dtp1.Value.ToShortDateString(), dtp2.Value.ToShortDateString(), selectedValuesString);

                lblWait.Visible = true;
                lblWait.BringToFront();
                lblWait.Invalidate();
                lblWait.Update();
                lblWait.Refresh();
                Application.DoEvents();

                RunOlapCubeConsumi(stringDB, locSql);

                lblWait.Visible = false;
            }
            catch (Exception ex)
            {
                // The wait label is hidden before the error box, so it does not stay on screen
                // behind it.
                lblWait.Visible = false;
                MessageBox.Show(string.Format("Non ci sono dati da visualizzare.{0}Descrizione errore: {1}", "\n", ex.Message), "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Clears all selections in the dish list. The consumption button then refuses to run
            // until at least one dish is selected.
            lbPietanze.ClearSelected();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Clears all selections in the till list, including the blank "all" row selected at
            // load. The Excel button then refuses to run until a till is chosen.
            lbCasse.ClearSelected();
        }
    }
}
