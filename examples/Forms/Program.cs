/*
 * Runs one job named by the first argument: registry defaults are written if the server is
 * missing, the library's services are initialised, then a form or control is shown modally and,
 * once it closes, what the user chose is printed. Most jobs go through Mostra, which wraps a
 * control in a window and can run a step once the window is shown. Unknown or missing jobs end
 * with code 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GestioneAccontiCliente;
using VelroVel.ClientFunctions;
using VelroVel.ClientFunctions.Funzionalita;
using VelroVel.DTO;
using VelroVel.DTO.Bollettario;
using VelroVel.Service;
using Velrovel.Forms;
using Velrovel.Forms.ExtendedControls.Bollettario;

namespace Forms.Example
{
    /// <summary>
    /// Shows one of the library's jobs, as a back-office program uses it, on the database of the
    /// registry's connection (Options: server, AziendaPredefinitaPuntoCassa; written as localhost and
    /// Due when missing):
    ///   ricerca | cliente | griglia | stampa [report folder] [pdf folder] | mail | bollettari
    /// What the user chose is printed when the window closes (Esc closes it).
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Forms.Example ricerca | cliente | griglia | stampa [cartella report] [cartella pdf] | mail | bollettari");
                return 1;
            }
            var registro = new RegistryManager();
            // Both keys are written only when the server is empty; an existing server keeps
            // whatever company value is set.
            if (string.IsNullOrEmpty(registro.GetKeyValue("Options", "server", "")))
            {
                registro.SetkeyValue("Options", "server", "localhost");
                registro.SetkeyValue("Options", "AziendaPredefinitaPuntoCassa", "Due");
            }
            ServiceManager.InizializzaVelroVelService(new ConnectionStringManager(), true);
            Application.EnableVisualStyles();
            switch (args[0])
            {
                case "ricerca":
                    // ShowModal gives the chosen customer, or null when none was chosen.
                    DTOCliente scelto = new frmRicercaCliente().ShowModal(new DTORicercaCliente { IsCliente = true, isRicercaInProfiliAttivi = true });
                    Console.WriteLine(scelto == null ? "Nessun cliente" : $"Cliente {scelto.Id}: {scelto.RagioneSociale1}");
                    break;
                case "cliente":
                    var campo = new cntrCliente { Caption = "Cliente", Left = 10, Top = 10 };
                    Mostra("Cliente", campo);
                    Console.WriteLine($"Cliente {campo.IDCliente}: {(campo.Valore as DTOCliente)?.RagioneSociale1}");
                    break;
                case "griglia":
                    // Dock Fill makes Mostra open a 900 by 500 window.
                    var griglia = new DueReportControl { Name = "grigliaClienti", Dock = DockStyle.Fill };
                    // Rows are read before the window opens but loaded into the grid on Shown,
                    // once the control is on screen.
                    var righe = new ClienteService().getDTOViewClienteRicercaClienteByDTO(new DTORicercaCliente());
                    Mostra("Clienti", griglia, () => griglia.LoadGrid(righe, typeof(DTOViewClienteRicercaCliente), true));
                    Console.WriteLine("Spuntati: " + string.Join(", ", griglia.RigheChecked.Select(x => (string)x.RagioneSociale1)));
                    break;
                case "stampa":
                    // Argument 2 is the PDF folder, argument 1 the report folder; each has a
                    // default.
                    string pdf = args.Length > 2 ? args[2] : Path.Combine(Path.GetTempPath(), "Forms.Example");
                    var stampa = new DueStampaControl
                    {
                        Caption = "Stampa",
                        AbilitaInvioMail = true,
                        RptWildCard = "*.rpt",
                        ReportFolder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports"),
                        ClausulaWhere = new ClienteService().GetAll().Take(2).Select(c => (IDTODocumentiDaStampare)new SchedaCliente(c, pdf)).ToList(),
                        Left = 10,
                        Top = 10,
                    };
                    stampa.AfterPrint += () => Scrivi("Stampa eseguita");
                    stampa.BeforeInvioMail += (oggetto, file, a, cc, ccn) => Scrivi($"Invio '{oggetto}' ({file}) a {string.Join(";", a)} cc {string.Join(";", cc)} ccn {string.Join(";", ccn)}");
                    stampa.AfterInvioMail += (oggetto, file, a, cc, ccn) => Scrivi($"Inviata '{oggetto}'");
                    stampa.ErroreInvioMail += (oggetto, file, a, cc, ccn) => Scrivi($"Errore di invio '{oggetto}'");
                    Mostra("Stampa schede clienti", stampa);
                    break;
                case "mail":
                    new frmImpostazioniMail().ShowDialog();
                    // The values printed are read from a new settings object created after the
                    // dialog has closed.
                    var impostazioni = new StrutturaImpostazioniMail();
                    Console.WriteLine($"TO {impostazioni.CSVTO} cliente {impostazioni.TOCliente}; CC {impostazioni.CSVCC} cliente {impostazioni.CCCliente}; CCN {impostazioni.CSVCCN} cliente {impostazioni.CCNCliente}");
                    break;
                case "bollettari":
                    var servizio = new BollettarioMagazzinoCausaleService();
                    var crud = new CrudMagazzinoCausaleBollettario { Left = 10, Top = 10 };
                    // The control starts on the first existing link, or a new empty one if there
                    // is none; after closing, every link is read again from the service, so
                    // changes made in the window show.
                    Mostra("Bollettari per magazzino e causale", crud, () => crud.CurrentDTO = servizio.GetAll().FirstOrDefault() ?? new DTOAssociazioneBollettarioCausaleMagazzino());
                    foreach (var l in servizio.GetAll())
                        Console.WriteLine($"Collegamento {l.ID}: magazzino {l.IdMagazzino}, causale {l.IdCausale}, bollettario {l.IdBollettario}");
                    break;
                default:
                    Console.WriteLine("Lavoro sconosciuto: " + args[0]);
                    return 1;
            }
            return 0;
        }

        /// <summary>Shows the control in a window until it is closed; a dialog is not disposed on closing, so
        /// the control can still be read afterwards.</summary>
        private static void Mostra(string titolo, Control controllo, Action dopoCaricamento = null)
        {
            // A docked control gets a fixed 900 by 500 window; otherwise the control's size plus
            // 40 in width and 60 in height, e.g. 300 by 200 gives 340 by 260.
            var finestra = new Form { Text = titolo, Width = controllo.Dock == DockStyle.Fill ? 900 : controllo.Width + 40, Height = controllo.Dock == DockStyle.Fill ? 500 : controllo.Height + 60 };
            finestra.Controls.Add(controllo);
            // KeyPreview lets the form see keys before the focused control, so Esc closes it from
            // any child.
            finestra.KeyPreview = true;
            finestra.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    finestra.Close();
            };
            if (dopoCaricamento != null)
                finestra.Shown += (s, e) => dopoCaricamento();
            finestra.ShowDialog();
        }

        /// <summary>
        /// Writes at once and returns a task that is already complete.
        /// </summary>
        private static Task Scrivi(string testo)
        {
            Console.WriteLine(testo);
            return Task.CompletedTask;
        }

        /// <summary>A customer's sheet to print: the report's filter on the customer and its PDF and mail.</summary>
        private class SchedaCliente : IDTODocumentiDaStampare
        {
            public SchedaCliente(DTOCliente cliente, string cartellaPdf)
            {
                // The filter is written in the report's own field syntax, e.g. id 42 gives
                // "{tabClienti.IdCliente} = 42" and the file Cliente_42.pdf.
                clausulaWhere = "{tabClienti.IdCliente} = " + cliente.Id;
                // A customer without an e-mail address gets an empty recipient list, not a list
                // holding an empty string.
                DestinatariMail = string.IsNullOrEmpty(cliente.Email) ? new List<string>() : new List<string> { cliente.Email };
                NomeFilePDF = Path.Combine(cartellaPdf, "Cliente_" + cliente.Id + ".pdf");
                Oggetto = "Scheda cliente " + cliente.RagioneSociale1;
                Corpo = "In allegato la scheda del cliente " + cliente.RagioneSociale1 + ".";
                IdCliente = cliente.Id;
            }

            public string clausulaWhere { get; }
            public IEnumerable<string> DestinatariMail { get; }
            public string NomeFilePDF { get; }
            public string Corpo { get; }
            public string Oggetto { get; }
            public int IdCliente { get; }
        }
    }
}
