/*
 * A reusable print panel that lists report files, remembers the last print settings in an ini
 * file, and runs the chosen report per document to a printer, a preview, a PDF file or PDF plus
 * mail. Every public property setter and each time the control becomes visible call SetElements,
 * which loads saved settings once and then rebinds the report and printer combos and toggles the
 * radio layout or the button layout. All four action buttons set a radio and then go through
 * btnStampa_Click, which raises BeforePrint, runs the report over ClausulaWhere, saves the
 * settings and raises AfterPrint. InviaMail is called from that path for each document when the
 * mail option is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Due_Report;
using VelroVel.ClientFunctions;
using VelroVel.ClientFunctions.Funzionalita;
using VelroVel.Icone;
using VelroVel.ORM;
using System.IO;
using System.Globalization;
using VelroVel.ClientFunctions.Model;

namespace Velrovel.Forms
{
    public partial class DueStampaControl : UserControl
    {
        

        public DueStampaControl()
        {
            // Button Click is wired here rather than in InitializeComponent, so it is attached
            // once the designer controls exist.
            InitializeComponent();
            this.VisibleChanged += DueStampaControl_VisibleChanged;       
            btnStampa.Click += btnStampa_Click;
        }


        [Browsable(true), Description("Evento sparato prima della stampa")]
        public event PrintEvent BeforePrint;

        [Browsable(true), Description("Evento sparato dopo la stampa")]
        public event PrintEvent AfterPrint;

        [Browsable(true), Description("Evento sparato prima dell'invio mail.")]
        public event InvioMailEvent BeforeInvioMail;
        [Browsable(true), Description("Evento sparato Dopo l'invio mail.")]
        public event InvioMailEvent AfterInvioMail;
        [Browsable(true), Description("Evento sparato In caso Di errore nell'invio mail.")]
        public event InvioMailEvent ErroreInvioMail;

        /// <summary>
        /// True shows grpRadio with the single btnStampa; false hides them and shows grpButtons,
        /// one button per action.
        /// </summary>
        private bool _usaRadioButton = true;

        [Browsable(true), Description("Specificare se si desidera la visualizzazione \" Crea e Stampa \" o la visualizzazione a tasti"), Category("VelroVel")]
        public bool UsaRadioButton
        {
            get { return _usaRadioButton; }
            set
            {
                _usaRadioButton = value;
                SetElements();
            }
        }

        private string _ReportFolder;
        [Browsable(true), Description("Specificare la cartella dei report (Assegnabile a runtime)"), Category("VelroVel")]
        public string ReportFolder
        {
            get { return _ReportFolder; }
            set
            {
                _ReportFolder = value;
                SetElements();
            }
        }

        private string _RptWildCard;
        [Browsable(true), Description("Specificare il filtro di ricerca dei file di report per popolare la combo (ad Es :DD_*.2Rpt"), Category("VelroVel")]
        public string RptWildCard
        {
            get { return _RptWildCard; }
            set
            {
                _RptWildCard = value;
                SetElements();
            }
        }

        private string _Caption;
        [Browsable(true), Description("La caption Verrà mostrata nel tasto"), Category("VelroVel")]
        public string Caption
        {
            get { return _Caption; }
            set
            {
                _Caption = value;
                SetElements();
            }
        }

        /// <summary>
        /// Each entry is one document: its filter clause, PDF path, mail subject and recipients.
        /// btnStampa_Click reads it only after BeforePrint has run, so a handler can still assign
        /// it.
        /// </summary>
        private List<IDTODocumentiDaStampare> _ClausulaWhere;
        [Browsable(true), Description("la clausula where della stampa report"), Category("VelroVel")]
        public List<IDTODocumentiDaStampare> ClausulaWhere
        {
            get { return _ClausulaWhere; }
            set
            {
                _ClausulaWhere = value;
                SetElements();
            }
        }
        /// <summary>
        /// Hides or shows both mail radio and mail buttons, plus their configuration buttons, in
        /// either layout.
        /// </summary>
        private bool _abilitaiInvioMail ;

        [Browsable(true), Description("Abilita l'invio mail. Se si vuole inviare la mail al cliente è necessario gestire l'evento BeforeSendMail e ritornare un indirizzo"), Category("VelroVel")]
        public bool AbilitaInvioMail
        {
            get { return _abilitaiInvioMail; }
            set
            {
                _abilitaiInvioMail = value;
                SetElements();
            }
        }



        private void DueStampaControl_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshes only when becoming visible and not being disposed, so hiding or tearing
            // down the control does no file or printer work.
            if (!Visible)
                return;
            if(Disposing)
                return;
            SetupControl.Setgraphic(this);
            SetElements();
        }

        /// <summary>
        /// Settings file sits in the application base folder and is named from the company database
        /// name plus the application domain name, so each company and program keep separate
        /// settings.
        /// </summary>
        string NomeFileIni = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, new RegistryManager().NomeDbAzienda + "_" + AppDomain.CurrentDomain.FriendlyName + ".ini");
        string defaultRpt;
        string defaultPrinter;
        bool ultimeimpostazionicaricate;

        /// <summary>
        /// Every exception is swallowed, so a bad folder or wildcard leaves the combos as they were
        /// instead of failing a property set at design or load time.
        /// </summary>
        private void SetElements()
        {
            try
            {
                CaricaUltimeImpostazioni();
                // Both folder and wildcard are needed to rebind; with either empty the report
                // combo keeps its previous items.
                if (!string.IsNullOrEmpty(ReportFolder) && !string.IsNullOrEmpty(RptWildCard))
                {
                    var reports = Directory.GetFiles(ReportFolder, RptWildCard).Select(x => RptItem.getView(x)).ToList();
                    cbbreport.DisplayMember = "DisplayName";
                    cbbreport.ValueMember = "FullPath";
                    cbbreport.DataSource = reports;
                    if (!string.IsNullOrEmpty(defaultRpt))
                    {
                        // Reselects the report saved as NomeReport by matching its display name.
                        cbbreport.SelectedItem = reports.FirstOrDefault(x => x.DisplayName == defaultRpt);
                    }
                }
                // The whole control is disabled when no report is listed, e.g. a folder with no
                // file matching the wildcard.
                Enabled = cbbreport.Items.Count > 0;
                var printers = new List<string>();
                foreach (var printer in PrinterSettings.InstalledPrinters)
                {
                    printers.Add(printer.ToString());
                }

                cbbprinter.DataSource = printers;
                cbbprinter.SelectedItem = defaultPrinter;

                // Button text is the Caption with " e..." appended, e.g. Caption "Stampa fattura"
                // gives "Stampa fattura e...".
                btnStampa.Caption = Caption + " e...";
                
                radioMail.Visible = _abilitaiInvioMail;
                btnConfiguraMail.Visible = _abilitaiInvioMail;

                btnStampa.Visible = UsaRadioButton;
                grpRadio.Visible = UsaRadioButton;
                
                grpButtons.Visible = !UsaRadioButton;
                btnInviaMail.Visible = _abilitaiInvioMail;
                btnConfiguraMail2.Visible = _abilitaiInvioMail;
                
                
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Reads the [Stampa] section only once per control; the flag is set last, so if any read
        /// throws the flag stays false and the next SetElements tries again.
        /// </summary>
        private void CaricaUltimeImpostazioni()
        {
            try
            {
                if (ultimeimpostazionicaricate)
                    return;
                var ini = new Inireader(NomeFileIni);
                var tipo = ini.ReadIni("Stampa", "tipo");
                // Values follow SalvaImpostazioni: 2 preview, 3 PDF, 4 mail; "1", a missing key or
                // anything else means print.
                switch (tipo)
                {
                    case "2":
                        radioAnteprima.Checked = true;
                        break;
                    case "3":
                        radioPdf.Checked = true;
                        break;
                    case "4":
                        radioMail.Checked = true;
                        break;
                    default:
                        radioStampa.Checked = true;
                        break;
                }
                var copie = ini.ReadIni("Stampa", "Copie");
                var i = 1;
                // Only a numeric value is applied; a number outside the NumericUpDown range
                // throws, which skips the report and printer reads below.
                if (int.TryParse(copie, out i))
                {
                    txtCopie.Value = i;
                }
                defaultRpt = ini.ReadIni("Stampa", "NomeReport");
                defaultPrinter = ini.ReadIni("Stampa", "nomeStampante");
                ultimeimpostazionicaricate = true;
            }
            catch (Exception)
            {
                // ignored
            }

        }

        /// <summary>
        /// Writes the same codes CaricaUltimeImpostazioni reads back, e.g. PDF selected gives
        /// tipo=3.
        /// </summary>
        private void SalvaImpostazioni()
        {
            var ini = new Inireader(NomeFileIni);
            if (radioStampa.Checked)
                ini.WriteIni("Stampa", "tipo", "1");
            if (radioAnteprima.Checked)
                ini.WriteIni("Stampa", "tipo", "2");
            if (radioPdf.Checked)
                ini.WriteIni("Stampa", "tipo", "3");
            if (radioMail.Checked)
                ini.WriteIni("Stampa", "tipo", "4");

            // Invariant culture keeps the decimal point stable so int.TryParse on load reads a
            // plain number like "2".
            ini.WriteIni("Stampa", "Copie", txtCopie.Value.ToString(CultureInfo.InvariantCulture));
            var report = cbbreport.SelectedItem as RptItem;
            if (report != null)
                ini.WriteIni("Stampa", "NomeReport", report.DisplayName);
            // The printer name is only stored for a paper print, so a preview or export leaves the
            // saved printer unchanged.
            if (radioStampa.Checked && cbbprinter.SelectedItem != null)
                ini.WriteIni("Stampa", "nomeStampante", cbbprinter.SelectedItem.ToString());
        }

       
        /// <summary>
        /// Order matters: validation, then BeforePrint, then the null check on ClausulaWhere;
        /// returning there skips saving settings and AfterPrint.
        /// </summary>
        private async void btnStampa_Click(object sender, EventArgs e)
        {
            if (!ValidaParametri())
                return;
            
            if (BeforePrint != null)
                await BeforePrint();
          
            if (ClausulaWhere == null)
                return;
            // One connection and one report processor are shared by every document of this run.
            var connettioine = new ConnectionStringManager().connessioneBackOffice;
            var printer = new Due_ReportProcess();
            // Safe to cast because ValidaParametri has rejected an empty report selection.
            if (((RptItem)cbbreport.SelectedItem).isGroupBy)
            {
                try
                {
                    // Group-by reports run once over all documents: two entries with clauses "A"
                    // and "B" produce "A OR B".
                    var clausolaWhere = string.Join(" OR ",ClausulaWhere.Select(x => x.clausulaWhere));
                    if (radioStampa.Checked)
                        printer.PrintReport(((RptItem)cbbreport.SelectedItem).FullPath, connettioine.ServerName, connettioine.UserName, connettioine.Password, connettioine.DatabaseName, clausolaWhere, "", "", "0;0;0;0", cbbprinter.Text, Convert.ToInt32(txtCopie.Value));
                    if (radioAnteprima.Checked)
                        printer.ShowReport(((RptItem)cbbreport.SelectedItem).FullPath,connettioine.ServerName, connettioine.UserName, connettioine.Password, connettioine.DatabaseName, clausolaWhere,"","0;0;0;0");
                    if (radioPdf.Checked || radioMail.Checked)
                    {
                        // The single combined PDF is written to the first entry's path, creating
                        // its folder if needed.
                        var path = Path.GetDirectoryName(ClausulaWhere[0].NomeFilePDF );
                        if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
                            Directory.CreateDirectory(path);
                        printer.ExportReport(((RptItem)cbbreport.SelectedItem).FullPath,connettioine.ServerName, connettioine.UserName, connettioine.Password, connettioine.DatabaseName, clausolaWhere, "", "0;0;0;0", ClausulaWhere[0].NomeFilePDF);
                        if (radioMail.Checked)
                        {
                            // Each other document receives a copy of the combined PDF under its
                            // own file name, overwritten if present, before its mail is sent.
                            for (var dn = 0; dn < ClausulaWhere.Count; dn++)
                            {
                                if (!(ClausulaWhere[0].NomeFilePDF.Equals(ClausulaWhere[dn].NomeFilePDF)))
                                    File.Copy(ClausulaWhere[0].NomeFilePDF, ClausulaWhere[dn].NomeFilePDF, true);
                                InviaMail(dn);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    GlobalSettings.Log.Error(ex, null);
                    MessageBox.Show("Non è stato possibile stampare il documento", "errore di stampa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Non group-by reports run once per entry with its own clause and PDF path.
                for (var dn = 0; dn < ClausulaWhere.Count; dn++)
                {
                    try
                    {
                        if (radioStampa.Checked)
                            printer.PrintReport(((RptItem) cbbreport.SelectedItem).FullPath,connettioine.ServerName, connettioine.UserName, connettioine.Password, connettioine.DatabaseName, ClausulaWhere[dn].clausulaWhere, "", "", "0;0;0;0", cbbprinter.Text, Convert.ToInt32(txtCopie.Value));
                        if (radioAnteprima.Checked)
                            printer.ShowReport(((RptItem)cbbreport.SelectedItem).FullPath,connettioine.ServerName, connettioine.UserName, connettioine.Password, connettioine.DatabaseName, ClausulaWhere[dn].clausulaWhere,"","0;0;0;0");
                        if (radioPdf.Checked || radioMail.Checked)
                        {
                            var path = Path.GetDirectoryName(ClausulaWhere[dn].NomeFilePDF);
                            if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
                                Directory.CreateDirectory(path);
                            printer.ExportReport(((RptItem)cbbreport.SelectedItem).FullPath,connettioine.ServerName, connettioine.UserName, connettioine.Password, connettioine.DatabaseName, ClausulaWhere[dn].clausulaWhere, "", "0;0;0;0", ClausulaWhere[dn].NomeFilePDF);
                            if (radioMail.Checked)
                                InviaMail(dn);

                        }
                    }
                    catch (Exception ex)
                    {
                        GlobalSettings.Log.Error(ex, null);
                        MessageBox.Show("Non è stato possibile stampare il documento", "errore di stampa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // Settings are saved after the run even when some documents failed.
            SalvaImpostazioni();
            if (AfterPrint != null)
                await AfterPrint();
        }

        /// <summary>
        /// Gives BeforeInvioMail and AfterInvioMail the entry's subject, PDF path and the three
        /// recipient lists; the mail itself is sent from the whole entry object.
        /// </summary>
        private async void InviaMail(int numeroMail)
        {
            var numero = numeroMail;
            var DatiInvio =new StrutturaImpostazioniMail();
            // Each list joins the configured addresses with the document's recipients only when
            // the matching Cliente flag is on; Union also drops duplicate addresses.
            if (BeforeInvioMail != null)
                await BeforeInvioMail(ClausulaWhere[numero].Oggetto, ClausulaWhere[numero].NomeFilePDF,
                                                 DatiInvio.TO.Union(DatiInvio.TOCliente ? ClausulaWhere[numero].DestinatariMail : new List<string>()),
                                                 DatiInvio.CC.Union(DatiInvio.CCCliente ?  ClausulaWhere[numero].DestinatariMail  : new List<string>()),
                                                 DatiInvio.CCN.Union(DatiInvio.CCNCliente ? ClausulaWhere[numero].DestinatariMail : new List<string>()));
            var mailer = new MailSender();
            // The control's own error handlers are attached to this sender, so mail failures reach
            // subscribers of ErroreInvioMail.
            mailer.ErroreInvioMail += ErroreInvioMail;
            mailer.SendMail(ClausulaWhere[numeroMail]);
            if (AfterInvioMail != null)
              await  AfterInvioMail(ClausulaWhere[numero].Oggetto, ClausulaWhere[numero].NomeFilePDF, 
                                              DatiInvio.TO.Union(DatiInvio.TOCliente ? ClausulaWhere[numero].DestinatariMail : new List<string>()),
                                              DatiInvio.CC.Union(DatiInvio.CCCliente ? ClausulaWhere[numero].DestinatariMail : new List<string>()),
                                              DatiInvio.CCN.Union(DatiInvio.CCNCliente ? ClausulaWhere[numero].DestinatariMail : new List<string>()));

        }


        /// <summary>
        /// Gathers every problem into one message so the user sees them together; a printer is
        /// required only for a paper print.
        /// </summary>
        private bool ValidaParametri()
        {
            var message = "";
            if (cbbreport.SelectedItem == null)
                message += "Selezionare un report per la stampa\r\n";
            // Printer items are bound as strings, so the cast gives the name or null when nothing
            // is selected.
            if (radioStampa.Checked && string.IsNullOrEmpty(cbbprinter.SelectedItem as string))
                message += "Selezionare una stampante\r\n";
            if (!string.IsNullOrEmpty(message))
                MessageBox.Show(message, "Impostazioni di stampa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return string.IsNullOrEmpty(message);
        }

        private void btnConfiguraMail_Click(object sender, EventArgs e)
        {
            var form = new frmImpostazioniMail();
            form.ShowDialog();
        }

        /// <summary>
        /// Button layout reuses the radio path: checking the radio decides the action in
        /// btnStampa_Click and the tipo saved afterwards.
        /// </summary>
        private void cmdStampa_Click(object sender, EventArgs e)
        {
            radioStampa.Checked = true;
            btnStampa_Click(null, null);
        }

        private void cmdMostraAnteprima_Click(object sender, EventArgs e)
        {
            radioAnteprima.Checked = true;
            btnStampa_Click(sender, e);
        }

        private void cmdPdf_Click(object sender, EventArgs e)
        {
            radioPdf.Checked = true;
            btnStampa_Click(sender, e);
        }

        private void btnInviaMail_Click(object sender, EventArgs e)
        {
            radioMail .Checked = true;
            btnStampa_Click(sender, e);
        }

        /// <summary>
        /// Button layout's configuration button opens the same mail settings dialog as the radio
        /// layout's.
        /// </summary>
        private void btnConfiguraMail2_Click(object sender, EventArgs e)
        {
            btnConfiguraMail_Click(sender, e);
        }

    }
}
