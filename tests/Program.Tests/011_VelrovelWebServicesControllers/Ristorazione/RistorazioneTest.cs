/*
 * Base class for the restaurant controller tests. The constructor points the data and report-spool
 * folders at a fresh temporary directory, sets the back-office connection and fills the database
 * with rooms, tables, menu and an open order. Dispose undoes those settings and deletes the
 * folder. Derived tests build controllers with Controller<T>, unwrap results with Ok<T> or Errore,
 * read data back through the services and inspect printed reports with Stampe and Selezione. The
 * Database collection makes xUnit run these classes one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.Results;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.ORM;
using VelroVel.Service;
using Xunit;

namespace Program.Tests.WebServices
{
    /// <summary>
    /// A restaurant of two rooms: T1-T4 in the first (T4 with the sub-tables T4a, T4b), T5 in the
    /// second; the kitchen ("Cucina") and bar ("Bar") printers; dishes, a size, a variation; and
    /// the open order of T1 (not printed yet): 2 Bruschetta 10, Carbonara 10 + Extra formaggio 1.5
    /// (first course), Carbonara Mezza 6 (second course), 2 Acqua 4: 31.5 in all.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public abstract class RistorazioneTest : IDisposable
    {
        /// <summary>
        /// The folder name is unique per instance, and xUnit creates a new instance for every test,
        /// so each test gets its own data and spool folder and Stampe sees only that test's jobs.
        /// </summary>
        private readonly string _data = Path.Combine(Path.GetTempPath(), "due-rist-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// These hold the ids returned by the inserts below, and tests use them instead of fixed
        /// numbers.
        /// </summary>
        protected int Sala1, Sala2, T1, T2, T3, T4, T4a, T4b, T5;
        protected int Bruschetta, Carbonara, Acqua, Mezza, ExtraFormaggio;

        protected RistorazioneTest()
        {
            // These are set before any service is used, so that printed reports land in the spool
            // folder that Stampe reads.
            Environment.SetEnvironmentVariable("DUE_DATA", _data);
            Environment.SetEnvironmentVariable("REPORT_SPOOL", Path.Combine(_data, "spool"));
            // Points the back-office connection at the local BackOffice database; Dispose clears
            // it again.
            GlobalSettings.ConnStringBackoffice = new DTOConnToken { ServerName = "127.0.0.1", DatabaseName = "BackOffice" };

            var sale = new SalaService();
            Sala1 = sale.Insert(new DTOSala { Descrizione = "Interna", Ordinamento = 1 }).Value;
            Sala2 = sale.Insert(new DTOSala { Descrizione = "Veranda", Ordinamento = 2 }).Value;
            var tavoli = new TavoloService();
            // T1 to T4 and T5 are top-level tables, while T4a and T4b name T4 as their parent.
            T1 = Tavolo(tavoli, Sala1, "T1", null);
            T2 = Tavolo(tavoli, Sala1, "T2", null);
            T3 = Tavolo(tavoli, Sala1, "T3", null);
            T4 = Tavolo(tavoli, Sala1, "T4", null);
            T4a = Tavolo(tavoli, Sala1, "T4a", T4);
            T4b = Tavolo(tavoli, Sala1, "T4b", T4);
            T5 = Tavolo(tavoli, Sala2, "T5", null);

            int gruppo = new GruppoCategoriaService().Insert(new DTOGruppoCategoria { Descrizione = "Cibo" }).Value;
            var categorie = new CategoriaPietanzaService();
            // The printer set on each category decides where order rows print: Bruschetta and
            // Carbonara go to Cucina and Acqua to Bar.
            int cucina = categorie.Insert(new DTOCategoriaPietanza { Descrizione = "Piatti", IdGruppoCategoria = gruppo, Stampante = "Cucina" }).Value;
            int bar = categorie.Insert(new DTOCategoriaPietanza { Descrizione = "Bevande", IdGruppoCategoria = gruppo, Stampante = "Bar" }).Value;
            var pietanze = new PietanzaService();
            Bruschetta = pietanze.Insert(new DTOPietanza { Codice = "BR", Descrizione = "Bruschetta", IdCategoria = cucina, Prezzo = 5, Attiva = true }).Value;
            Carbonara = pietanze.Insert(new DTOPietanza { Codice = "CA", Descrizione = "Carbonara", IdCategoria = cucina, Prezzo = 10, Attiva = true }).Value;
            Acqua = pietanze.Insert(new DTOPietanza { Codice = "AC", Descrizione = "Acqua", IdCategoria = bar, Prezzo = 2, Attiva = true }).Value;
            // Mezza is a size of Carbonara priced at 6, used by the second-course row below.
            Mezza = new FormatoPietanzaService().Insert(new DTOFormatoPietanza { IdPietanza = Carbonara, Descrizione = "Mezza", Prezzo = 6 }).Value;
            new ComposizionePietanzaService().Insert(new DTOComposizionePietanza { IdPietanza = Carbonara, Ingrediente = "Guanciale", Quantita = 0.05, UM = "kg" });
            int formaggi = new CategoriaVariazioneService().Insert(new DTOCategoriaVariazione { Descrizione = "Formaggi" }).Value;
            ExtraFormaggio = new VariazioneService().Insert(new DTOVariazione { IdCategoriaVariazione = formaggi, Descrizione = "Extra formaggio", Prezzo = 1.5 }).Value;
            // The variant links the kitchen category to the Formaggi variations.
            new VarianteService().Insert(new DTOVariante { IdCategoria = cucina, IdCategoriaVariazione = formaggi });
            new MenuService().Insert(new DTOMenu { Descrizione = "Menu pranzo", Prezzo = 15, Attivo = true });

            // The T1 order is inserted through the service rather than a controller, so none of
            // its rows is printed at the start.
            new ComandaService().Insert(new DTOComanda
            {
                IdTavolo = T1,
                Dettagli = new List<DTOComandaDettaglio>
                {
                    Riga(Bruschetta, 2, EnumTipoTurno.Subito),
                    Riga(Carbonara, 1, EnumTipoTurno.PrimoTurno),
                    new DTOComandaDettaglio { IsVariazione = true, IdVariazione = ExtraFormaggio, Turno = EnumTipoTurno.PrimoTurno },
                    new DTOComandaDettaglio { IdPietanza = Carbonara, IdFormato = Mezza, Quantita = 1, Turno = EnumTipoTurno.SecondoTurno },
                    Riga(Acqua, 2, EnumTipoTurno.Subito),
                },
            });
        }

        public void Dispose()
        {
            // Clears the environment settings and the connection, so that later code starts from
            // an unset state.
            Environment.SetEnvironmentVariable("DUE_DATA", null);
            Environment.SetEnvironmentVariable("REPORT_SPOOL", null);
            GlobalSettings.ConnStringBackoffice = null;
            // An IOException during deletion, such as one from a file still open, is ignored so
            // that cleanup never fails the test.
            try { Directory.Delete(_data, true); } catch (IOException) { }
        }

        /// <summary>
        /// Inserts a four-seat table in state 1, optionally under a parent table, and returns its
        /// new id.
        /// </summary>
        private static int Tavolo(TavoloService tavoli, int sala, string nome, int? padre)
        {
            return tavoli.Insert(new DTOTavolo { IdSala = sala, Descrizione = nome, NumeroPosti = 4, IdTipoStatoTavolo = 1, IdTavoloPadre = padre }).Value;
        }

        protected static DTOComandaDettaglio Riga(int pietanza, double quantita, EnumTipoTurno turno)
        {
            return new DTOComandaDettaglio { IdPietanza = pietanza, Quantita = quantita, Turno = turno };
        }

        /// <summary>
        /// Web API action results need Request and Configuration set to build responses, so every
        /// controller is created here.
        /// </summary>
        protected static T Controller<T>() where T : ApiController, new()
        {
            return new T { Request = new HttpRequestMessage(), Configuration = new HttpConfiguration() };
        }

        /// <summary>
        /// Asserts the exact OkNegotiatedContentResult&lt;T&gt; type, so asking for the wrong T
        /// fails the test, then returns the content.
        /// </summary>
        protected static T Ok<T>(IHttpActionResult risultato)
        {
            return Assert.IsType<OkNegotiatedContentResult<T>>(risultato).Content;
        }

        /// <summary>
        /// Failures come back as an ExceptionResult; this asserts that type and returns the
        /// exception message for text matching.
        /// </summary>
        protected static string Errore(IHttpActionResult risultato)
        {
            return Assert.IsType<ExceptionResult>(risultato).Exception.Message;
        }

        protected static DTOTavolo Tavolo(int id)
        {
            return new TavoloService().GetById(id);
        }

        protected static DTOComanda ComandaDi(int idTavolo)
        {
            return new ComandaService().GetByIdTavolo(idTavolo);
        }

        /// <summary>The print jobs in the spool, oldest first, as the text of their PDF.</summary>
        protected List<string> Stampe()
        {
            string spool = Path.Combine(_data, "spool");
            // A missing spool folder means nothing was printed. Files are sorted by write time,
            // with the name breaking ties. Each is decoded as ISO-8859-1, so every byte maps to
            // one character and the report text inside the PDF can be searched.
            return !Directory.Exists(spool) ? new List<string>()
                : Directory.GetFiles(spool, "*.pdf").OrderBy(f => File.GetLastWriteTimeUtc(f)).ThenBy(f => f)
                    .Select(f => Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(f))).ToList();
        }

        /// <summary>
        /// Builds the record-selection text that a printed report is expected to contain. The row
        /// ids are comma-joined in the order given, and the match is exact text.
        /// </summary>
        protected static string Selezione(IEnumerable<DTOComandaDettaglio> righe)
        {
            return "{PIZ_tabComande.Id} in [" + string.Join(",", righe.Select(r => r.Id)) + "]";
        }
    }
}
