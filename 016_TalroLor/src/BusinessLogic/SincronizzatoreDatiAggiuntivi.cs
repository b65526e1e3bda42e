/*
 * Mirrors additional data definitions and values into a PrestaShop shop as product features and
 * feature values, through the PrestaSharp factories. Each local key is linked to its remote ID by
 * AssociationKeyRepository under "DatoAggiuntivo" or "ValoreDatoAggiuntivo". Sincronizza creates,
 * or optionally renames, a feature and returns its ID, which SincronizzaValore then attaches to
 * each value. Texts are sent in the single language Program.LanguageId.
 */
using System;
using System.Collections.Generic;
using log4net;
using PrestaSharp.Entities;
using PrestaSharp.Entities.AuxEntities;
using PrestaSharp.Factories;
using TalroLor.Repository;

namespace TalroLor.BusinessLogic
{
    /// <summary>
    /// Porta i dati aggiuntivi nel negozio: le definizioni come caratteristiche, i valori degli articoli come
    /// valori propri del prodotto. aggiornaEsistenti riallinea anche il nome di quelli già presenti;
    /// downstreamDataAdd, nella sincronizzazione di una definizione, porta anche i valori di tutti gli articoli.
    /// </summary>
    public class SincronizzatoreDatiAggiuntivi
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SincronizzatoreDatiAggiuntivi).Name);

        private readonly ProductFeatureFactory featureFactory = new ProductFeatureFactory(Program.Host, Program.APIKey, string.Empty);
        private readonly ProductFeatureValueFactory featureValueFactory = new ProductFeatureValueFactory(Program.Host, Program.APIKey, string.Empty);
        private readonly AssociationKeyRepository assKey = new AssociationKeyRepository(Program.ConnectionString);
        private readonly bool aggiornaEsistenti;
        private readonly bool downstreamDataAdd;

        public SincronizzatoreDatiAggiuntivi(bool aggiornaEsistenti, bool downstreamDataAdd)
        {
            this.aggiornaEsistenti = aggiornaEsistenti;
            this.downstreamDataAdd = downstreamDataAdd;
        }

        /// <summary>La definizione come caratteristica; restituisce il suo ID nel negozio.</summary>
        public long Sincronizza(RepositoryDatiAggiuntivi.DefinizioneDatoAggiuntivo definizione)
        {
            // A missing mapping and a remote feature that Get returns as null both lead to
            // creation, and the new ID replaces the mapping.
            int? idRemoto = assKey.GetRemoteIdBy(definizione.ChiaveLocale, "DatoAggiuntivo");
            PrestaSharp.Entities.product_feature remoto = idRemoto.HasValue ? featureFactory.Get(idRemoto.Value) : null;
            if (remoto == null)
            {
                remoto = featureFactory.Add(new PrestaSharp.Entities.product_feature { name = Testo(definizione.Nome) });
                // The check runs before mapping, so no key is stored without a remote ID.
                if (remoto == null || remoto.id == null)
                {
                    throw new SynchException("Il negozio non ha creato la caratteristica " + definizione.Nome);
                }
                assKey.SetAssociationKey(definizione.ChiaveLocale, Convert.ToInt32(remoto.id.Value), "DatoAggiuntivo");
                Program.SyncOccured();
            }
            else if (aggiornaEsistenti)
            {
                remoto.name = Testo(definizione.Nome);
                featureFactory.Update(remoto);
                Program.SyncOccured();
            }
            // Without aggiornaEsistenti, an existing feature is only read, not changed.
            return remoto.id.Value;
        }

        /// <summary>Una definizione (coda, tipo dato 5) e, con downstreamDataAdd, i valori di tutti gli articoli.</summary>
        public void SincronizzaAnagraficaDatiAggiuntivi(int idDatoAggiuntivo)
        {
            var definizione = RepositoryDatiAggiuntivi.GetDefinizione(idDatoAggiuntivo);
            if (definizione == null)
            {
                throw new SynchException("Il dato aggiuntivo con id " + idDatoAggiuntivo + " non esiste nel gestionale.");
            }
            long idFeature = Sincronizza(definizione);
            if (downstreamDataAdd)
            {
                // Sends the values of every article for this definition, each linked to the
                // feature just synced.
                RepositoryDatiAggiuntivi.GetValoriDato(idDatoAggiuntivo).ForEach(v => SincronizzaValore(v, idFeature));
            }
        }

        /// <summary>I dati aggiuntivi dell'articolo: definizioni e valori, prima dell'invio del prodotto.</summary>
        public void SincronizzaAnagraficaDatiAggiuntiviArticolo(int idArticolo)
        {
            foreach (var valore in RepositoryDatiAggiuntivi.GetValoriArticolo(idArticolo))
            {
                // The definition is synced once per value, not once per definition. It is read,
                // and with aggiornaEsistenti updated, for each of its values.
                long idFeature = Sincronizza(RepositoryDatiAggiuntivi.GetDefinizione(valore.ChiaveDato));
                SincronizzaValore(valore, idFeature);
            }
        }

        /// <summary>
        /// Existing values are always rewritten, whatever aggiornaEsistenti says. id_feature is
        /// reset so the value follows its definition's current feature.
        /// </summary>
        private void SincronizzaValore(RepositoryDatiAggiuntivi.ValoreDatoAggiuntivo valore, long idFeature)
        {
            int? idRemoto = assKey.GetRemoteIdBy(valore.ChiaveLocale, "ValoreDatoAggiuntivo");
            product_feature_value remoto = idRemoto.HasValue ? featureValueFactory.Get(idRemoto.Value) : null;
            if (remoto == null)
            {
                // custom = 1 makes the value specific to the product rather than a shared choice
                // of the feature.
                remoto = featureValueFactory.Add(new product_feature_value { id_feature = idFeature, custom = 1, value = Testo(valore.Valore) });
                assKey.SetAssociationKey(valore.ChiaveLocale, Convert.ToInt32(remoto.id.Value), "ValoreDatoAggiuntivo");
            }
            else
            {
                remoto.id_feature = idFeature;
                remoto.value = Testo(valore.Valore);
                featureValueFactory.Update(remoto);
            }
            logger.Debug("Valore " + valore.ChiaveLocale + " del dato aggiuntivo " + valore.ChiaveDato + " sincronizzato");
            Program.SyncOccured();
        }

        private static List<language> Testo(string testo)
        {
            // Needs Program.LanguageId set, since Value on an empty nullable throws
            // InvalidOperationException; other shop languages get no text.
            return new List<language> { new language(Program.LanguageId.Value, testo) };
        }
    }
}
