/*
 * Creates or updates store attribute groups (product_option) from the management database's
 * variant groups. Each public entry point ends in ensureWebOption(int, GruppoVariante), which
 * skips groups already present unless aggiornaEsistenti is set; otherwise it adds or updates the
 * group through ProductOptionFactory. A new group's store id is saved under the entity "Option" so
 * later calls find it. The no-argument overload also sends each group's values through
 * RepositoryOptionValue right after the group.
 */
using System;
using System.Collections.Generic;
using log4net;
using PrestaSharp.Entities;
using PrestaSharp.Entities.AuxEntities;
using PrestaSharp.Factories;

namespace TalroLor.Repository
{
    /// <summary>
    /// Porta i gruppi di varianti nel negozio come gruppi di attributi (product_option). aggiornaEsistenti
    /// riallinea anche il nome dei gruppi già presenti; traceOperation scrive nel log ogni invio.
    /// </summary>
    public class RepositoryOption
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(RepositoryOption).Name);

        private readonly ProductOptionFactory productOptionFactory;
        private readonly AssociationKeyRepository assKey;
        private readonly RepositoryGruppiVarianti repositoryGruppi = new RepositoryGruppiVarianti();
        private readonly bool aggiornaEsistenti;
        private readonly bool traceOperation;

        public RepositoryOption(string connString, string host, string apiKey, bool aggiornaEsistenti, bool traceOperation)
        {
            this.productOptionFactory = new ProductOptionFactory(host, apiKey, string.Empty);
            this.assKey = new AssociationKeyRepository(connString);
            this.aggiornaEsistenti = aggiornaEsistenti;
            this.traceOperation = traceOperation;
        }

        /// <summary>Tutti i gruppi di varianti, ciascuno con i suoi valori.</summary>
        public void ensureWebOption()
        {
            // Built with Program's connection string, host and key rather than the ones given to
            // this instance, but with this instance's aggiornaEsistenti and traceOperation.
            var valori = new RepositoryOptionValue(Program.ConnectionString, Program.Host, Program.APIKey, aggiornaEsistenti, traceOperation);
            repositoryGruppi.GetAll().ForEach(g =>
            {
                ensureWebOption(g.localId, g);
                valori.ensureWebOptionValueForOptionGroup(g.localId);
            });
        }

        /// <summary>I gruppi usati dalle varianti dell'articolo.</summary>
        public void ensureWebOption(int idArticolo)
        {
            repositoryGruppi.GetOfArticolo(idArticolo).ForEach(g => ensureWebOption(g.localId, g));
        }

        /// <summary>Un gruppo (letto dal gestionale se gruppo è null); restituisce il suo ID nel negozio.</summary>
        public long ensureWebOption(int idGruppoVariante, RepositoryGruppiVarianti.GruppoVariante gruppo)
        {
            gruppo = gruppo ?? repositoryGruppi.Get(idGruppoVariante);
            if (gruppo == null)
            {
                throw new SynchException("Il gruppo di varianti con id " + idGruppoVariante + " non esiste nel gestionale.");
            }
            // When the group has no stored store id, or Get yields null, remoto stays null and the
            // group is created below.
            product_option remoto = gruppo.remoteId.HasValue ? productOptionFactory.Get(gruppo.remoteId.Value) : null;
            // An existing group is returned unchanged, with no log entry and no SyncOccured call.
            if (remoto != null && !aggiornaEsistenti)
            {
                return remoto.id.Value;
            }
            if (traceOperation)
            {
                logger.Info((remoto == null ? "Creazione" : "Aggiornamento") + " del gruppo di varianti " + gruppo.localId + " - " + gruppo.name);
            }
            if (remoto == null)
            {
                remoto = new product_option { group_type = "select", is_color_group = 0, name = Nome(gruppo.name), public_name = Nome(gruppo.name) };
                remoto = productOptionFactory.Add(remoto);
                // Saving the key right after Add lets the next call find the group instead of
                // adding it again.
                assKey.SetAssociationKey(gruppo.localId, Convert.ToInt32(remoto.id.Value), "Option");
            }
            else
            {
                remoto.name = Nome(gruppo.name);
                remoto.public_name = Nome(gruppo.name);
                productOptionFactory.Update(remoto);
            }
            // Reached only after a create or an update.
            Program.SyncOccured();
            return remoto.id.Value;
        }

        private static List<language> Nome(string nome)
        {
            // Program.LanguageId must have a value; the name goes out in that one language only.
            return new List<language> { new language(Program.LanguageId.Value, nome) };
        }
    }
}
