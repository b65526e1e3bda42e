/*
 * Makes sure supporting data exists remotely in three independent steps, run in this order: extra
 * data definitions, variant options and categories. Each step builds its own synchronizer or
 * repository from Program settings. The driver method wraps each step in its own try, so a failure
 * in one is logged by its message only and the next step still runs.
 */
using TalroLor.Repository;
using log4net;
using System;
using System.Data.SqlClient;

namespace TalroLor.BusinessLogic
{
    public class SincronizzatoreDatiCorrelati
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SincronizzatoreDatiCorrelati).Name);

        public void AccertaPresenzaDiTuttiDatiCorrelati()
        {
            try
            {
                AccertaPresenzaDatiUlteriori();
            }
            catch (Exception e)
            {
                logger.Error("AccertaPresenzaDatiUlteriori -> ERRORE:\n" + e.Message);
            }

            try
            {
                AccertaPresenzaVarianti();
            }
            catch (Exception e)
            {
                logger.Error("AccertaPresenzaVarianti -> ERRORE:\n" + e.Message);
            }

            try
            {
                AccertaPresenzaCategorie();
            }
            catch (Exception e)
            {
                logger.Error("AccertaPresenzaCategorie -> ERRORE:\n" + e.Message);
            }
        }

        /// <summary>
        /// Nel confronto con PS_Communicator, sincronizza dei dati ulteriori.
        /// </summary>
        public void AccertaPresenzaDatiUlteriori()
        {
            logger.Info("INIZIO - Accertamento dell'esistenza dei Dati Ulteriori");
            var defs = RepositoryDatiAggiuntivi.GetDefinizioniDatiAggiuntivi();
            // The same pair of flag values is passed to the extra-data synchronizer here and to
            // the option repository in AccertaPresenzaVarianti.
            var onlyFollowingInDestination = true;
            var downstreamDataAdd = false;
            var sync = new SincronizzatoreDatiAggiuntivi(onlyFollowingInDestination, downstreamDataAdd);
            // The synchronizer is built before this check, but nothing is synced when the list of
            // definitions is null.
            if (defs == null)
            {
                logger.Warn("Dati ulteriori NULL. Sincronizzazione impossibile.");
                return;
            }
            // Only SynchException is caught for each definition. Any other exception leaves
            // ForEach, skips the remaining definitions and the closing log line, and is logged by
            // AccertaPresenzaDiTuttiDatiCorrelati.
            defs.ForEach(d =>
            {
                try
                {
                    sync.Sincronizza(d);
                }
                catch (SynchException e)
                {
                    logger.Error("ERRORE accertamento presenza Dato Ulteriore " + d.ChiaveLocale + " - " + d.Nome);
                    try
                    {
                        // Logging the exception has its own try, so a failure while logging cannot
                        // stop the loop.
                        logger.Error(e); 
                    }
                    catch (Exception) { }
                }
            });
            logger.Info("FINE - Accertamento dell'esistenza dei Dati Ulteriori");
        }

        public void AccertaPresenzaVarianti()
        {

            logger.Info("INIZIO - Accertamento dell'esistenza delle Varianti");

            var onlyFollowingInDestination = true;
            var downstreamDataAdd = false;
            var repoOptions = new RepositoryOption(Program.ConnectionString, Program.Host, Program.APIKey, onlyFollowingInDestination, downstreamDataAdd);
            repoOptions.ensureWebOption();

            logger.Info("FINE - Accertamento dell'esistenza delle Varianti");
        }

        public void AccertaPresenzaCategorie()
        {

            logger.Info("INIZIO - Accertamento dell'esistenza delle Categorie");

            var repoCategory = new RepositoryCategory(Program.ConnectionString, Program.Host, Program.APIKey, (int)Program.HomeCategoryId);
            
            repoCategory.EnsurePresenceOfAllCategories();

            logger.Info("FINE - Accertamento dell'esistenza delle Categorie");
        }
    }
}
