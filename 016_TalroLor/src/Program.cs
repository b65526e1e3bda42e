/*
 * Runs one synchronisation with the shop and returns the process exit code. Main loads log4net and
 * the app settings into static fields, then Sincronizza works through the pending rows of
 * tabWeb_Aggiornamenti in id order. Other classes read Host, APIKey, ConnectionString and the
 * flags from these static fields, several in field initialisers, so CaricaImpostazioni has to run
 * before any of them is built. Each row goes through Elabora, which runs it and writes its outcome
 * back at once; the same in-memory rows, now marked, then feed the related-article pass. The
 * synchronisers increment the static counters, which are reported at the end.
 */
global using SynchException = Prestashop.Net.Api.SynchException;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using log4net;
using log4net.Config;
using TalroLor.BusinessLogic;
using TalroLor.Entities;
using TalroLor.Repository;

namespace TalroLor
{
    /// <summary>
    /// Sincronizzazione con il negozio web: elabora in ordine le richieste non ancora processate della
    /// coda tabWeb_Aggiornamenti e segna ciascuna come processata o in errore, con il messaggio e gli orari.
    /// </summary>
    public static class Program
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(Program).Name);

        public static string ConnectionString;
        public static string Host;
        public static string APIKey;
        public static int? LanguageId;
        public static int? HomeCategoryId;
        public static bool ModuloPanifici;
        public static bool Log_SentXml;
        public static bool Log_ResponseContent;
        public static bool Categorie_InviaDataInserimento;
        public static bool Categorie_InviaDataAggiornamento;
        public static bool SyncCategoriesForEveryProductSync;
        public static bool AlwaysUploadImagesIfProductHaveBeenModified;

        /// <summary>
        /// Counters for the final report. They only grow during a run.
        /// </summary>
        public static int Sincronizzazioni;
        public static int ImmaginiCaricate;
        public static int ImmaginiEliminate;

        public static void SyncOccured()
        {
            Sincronizzazioni++;
        }

        public static void ImageUploaded()
        {
            ImmaginiCaricate++;
        }

        public static void ImageDeleted()
        {
            ImmaginiEliminate++;
        }

        static int Main(string[] args)
        {
            XmlConfigurator.Configure();
            CaricaImpostazioni();
            // Exit code 0 when nothing failed, 1 otherwise.
            return Sincronizza();
        }

        /// <summary>
        /// I dati correlati (dati ulteriori, varianti, categorie) resi presenti nel negozio, poi la coda, poi
        /// gli articoli correlati degli articoli inviati; 0 se nessuna richiesta è finita in errore.
        /// </summary>
        public static int Sincronizza()
        {
            logger.Info("INIZIO sincronizzazione con " + Host);
            // Runs before the queue is read and outside any try, so an exception here ends the run
            // before any row is processed.
            new SincronizzatoreDatiCorrelati().AccertaPresenzaDiTuttiDatiCorrelati();
            int errori = 0;
            List<tabWeb_Aggiornamenti> coda = LeggiCoda();
            // A failing row is counted and the loop goes on with the next one. Rows are not
            // retried in the same run.
            foreach (tabWeb_Aggiornamenti riga in coda)
            {
                if (!Elabora(riga))
                {
                    errori++;
                }
            }
            try
            {
                // Must follow the loop, because ArticoliSincronizzati relies on Elabora having set
                // Processato on these same objects.
                new SincronizzatoreArticoliCorrelati().Sincronizza(ArticoliSincronizzati(coda));
            }
            catch (Exception ex)
            {
                logger.Error("Articoli correlati in errore", ex);
                // The whole related-article pass counts as one error, however many articles it
                // covered.
                errori++;
            }
            // Example: 5 rows with 1 failure give "FINE: 5 richieste, 1 in errore, ..." and exit
            // code 1.
            string esito = string.Format("FINE: {0} richieste, {1} in errore, {2} sincronizzazioni, {3} immagini caricate, {4} eliminate",
                coda.Count, errori, Sincronizzazioni, ImmaginiCaricate, ImmaginiEliminate);
            logger.Info(esito);
            Console.WriteLine(esito);
            return errori == 0 ? 0 : 1;
        }

        public static void CaricaImpostazioni()
        {
            var s = ConfigurationManager.AppSettings;
            ConnectionString = Properties.Settings.Default.DD_LORLATIAConnectionString;
            Host = s["Host"];
            APIKey = s["APIKey"];
            // Empty or missing values leave these null, and code reading .Value on them then
            // throws.
            LanguageId = Intero(s["LanguageId"]);
            HomeCategoryId = Intero(s["HomeCategoryId"]);
            // Each flag is false when its key is missing.
            ModuloPanifici = Vero(s["ModuloPanifici"]);
            Log_SentXml = Vero(s["logSentXml"]);
            Log_ResponseContent = Vero(s["logResponseContent"]);
            Categorie_InviaDataInserimento = Vero(s["Categorie_InviaDataInserimento"]);
            Categorie_InviaDataAggiornamento = Vero(s["Categorie_InviaDataAggiornamento"]);
            SyncCategoriesForEveryProductSync = Vero(s["SyncCategoriesForEveryProductSync"]);
            AlwaysUploadImagesIfProductHaveBeenModified = Vero(s["AlwaysUploadImagesIfProductHaveBeenModified"]);
        }

        private static int? Intero(string valore)
        {
            // Blank text gives null. Any other text must be an integer, or int.Parse throws and
            // the program stops before syncing.
            return string.IsNullOrWhiteSpace(valore) ? (int?)null : int.Parse(valore);
        }

        private static bool Vero(string valore)
        {
            // Convert.ToBoolean accepts "true" or "false" in any case; other text throws
            // FormatException.
            return valore != null && Convert.ToBoolean(valore);
        }

        /// <summary>Gli articoli inseriti o modificati dalle richieste processate, con il loro ID nel negozio.</summary>
        private static List<AssociationKey> ArticoliSincronizzati(List<tabWeb_Aggiornamenti> coda)
        {
            var assKey = new AssociationKeyRepository(ConnectionString);
            var chiavi = new List<AssociationKey>();
            // Takes rows of data type 1 and operation 1 that succeeded in this run. Codice2 holds
            // the article id, and Distinct keeps an article queued twice from being listed twice.
            foreach (int locale in coda.Where(r => r.Processato == true && r.idTipoDato == 1 && r.idTipoOperazione == 1).Select(r => int.Parse(r.Codice2)).Distinct())
            {
                int? remoto = assKey.GetRemoteIdBy(locale, "articoli");
                // Articles without an "articoli" key are left out.
                if (remoto.HasValue)
                {
                    chiavi.Add(new AssociationKey { LocalKey = locale, RemoteKey = remoto.Value, Entity = "articoli" });
                }
            }
            return chiavi;
        }

        /// <summary>Le richieste non processate e non in errore, nell'ordine in cui sono state accodate.</summary>
        public static List<tabWeb_Aggiornamenti> LeggiCoda()
        {
            var coda = new List<tabWeb_Aggiornamenti>();
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    // NULL flags count as 0, so new rows are picked up. A row marked in error is
                    // not read again until its errore flag is cleared.
                    cmd.CommandText = "select id, idTipoDato, idTipoOperazione, Codice1, Codice2, ChangedIMG from dbo.tabWeb_Aggiornamenti " +
                                      "where ISNULL(Processato, 0) = 0 and ISNULL(errore, 0) = 0 order by id";
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // ChangedIMG keeps NULL as null instead of reading it as false.
                            coda.Add(new tabWeb_Aggiornamenti
                            {
                                id = Convert.ToInt32(r["id"]),
                                idTipoDato = r["idTipoDato"] as int?,
                                idTipoOperazione = r["idTipoOperazione"] as int?,
                                Codice1 = r["Codice1"] as string,
                                Codice2 = r["Codice2"] as string,
                                ChangedIMG = r["ChangedIMG"] is DBNull ? (bool?)null : Convert.ToBoolean(r["ChangedIMG"])
                            });
                        }
                    }
                }
            }
            return coda;
        }

        /// <summary>Esegue una richiesta e ne registra l'esito sulla coda; false se è finita in errore.</summary>
        public static bool Elabora(tabWeb_Aggiornamenti riga)
        {
            // The start time is taken before the work and the end time after it, whether the work
            // succeeds or fails.
            riga.DataInizioElaborazione = DateTime.Now;
            try
            {
                // A missing LanguageId or HomeCategoryId is passed as 0.
                var interprete = new InterpreteAggiornamento(new AggiornamentoWeb(riga), ConnectionString, Host, APIKey,
                    LanguageId ?? 0, HomeCategoryId ?? 0);
                interprete.EseguiAggiornamento(ModuloPanifici);
                riga.Processato = true;
                riga.errore = false;
                riga.descrizioneErrore = null;
            }
            catch (Exception ex)
            {
                logger.Error("Richiesta " + riga.id + " in errore", ex);
                // Processato is not touched here, so a failed row stays unprocessed and is written
                // with Processato false.
                riga.errore = true;
                // Example: "Errore X" with inner "Timeout" is stored as "Errore X - Timeout". Only
                // one level of inner exception is kept.
                riga.descrizioneErrore = ex.InnerException == null ? ex.Message : ex.Message + " - " + ex.InnerException.Message;
            }
            riga.DataFineElaborazione = DateTime.Now;
            // The outcome is written on its own connection right after each row, so a crash later
            // in the run keeps the rows already done. A failure of this update is not caught and
            // ends the run.
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "update dbo.tabWeb_Aggiornamenti set Processato = @Processato, errore = @errore, descrizioneErrore = @descrizioneErrore, " +
                                      "DataInizioElaborazione = @inizio, DataFineElaborazione = @fine where id = @id";
                    cmd.Parameters.AddWithValue("@Processato", riga.Processato ?? false);
                    cmd.Parameters.AddWithValue("@errore", riga.errore ?? false);
                    cmd.Parameters.AddWithValue("@descrizioneErrore", riga.descrizioneErrore);
                    cmd.Parameters.AddWithValue("@inizio", riga.DataInizioElaborazione);
                    cmd.Parameters.AddWithValue("@fine", riga.DataFineElaborazione);
                    cmd.Parameters.AddWithValue("@id", riga.id);
                    cmd.ExecuteNonQuery();
                }
            }
            // True only when no exception reached the catch.
            return riga.errore != true;
        }
    }
}
