/*
 * Sends variant values to the store as attribute values, after making sure their group exists
 * there. The per-article and per-group readers both go through ensureWebOptionValue(int,
 * ValoreVariante). That method skips values already sent unless aggiornaEsistenti is set, asks
 * RepositoryOption for the group's store id, and then hands the value to
 * SincronizzatoreValoriVarianti.
 */
using log4net;
using TalroLor.BusinessLogic;

namespace TalroLor.Repository
{
    /// <summary>
    /// Porta i valori delle varianti nel negozio (product_option_value), dopo il loro gruppo, attraverso
    /// SincronizzatoreValoriVarianti. aggiornaEsistenti riallinea anche i valori già presenti; traceOperation
    /// scrive nel log ogni invio.
    /// </summary>
    public class RepositoryOptionValue
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(RepositoryOptionValue).Name);

        private readonly RepositoryOption repositoryOption;
        private readonly RepositoryValoriVarianti repositoryValori = new RepositoryValoriVarianti();
        private readonly SincronizzatoreValoriVarianti sincronizzatore = new SincronizzatoreValoriVarianti();
        private readonly bool aggiornaEsistenti;
        private readonly bool traceOperation;

        public RepositoryOptionValue(string connString, string host, string apiKey, bool aggiornaEsistenti, bool traceOperation)
        {
            // Built with aggiornaEsistenti false, so ensuring a value's group only creates a
            // missing group and never renames an existing one, whatever this instance's own
            // setting is.
            this.repositoryOption = new RepositoryOption(connString, host, apiKey, false, traceOperation);
            this.aggiornaEsistenti = aggiornaEsistenti;
            this.traceOperation = traceOperation;
        }

        /// <summary>I valori usati dalle varianti dell'articolo.</summary>
        public void ensureWebOptionValue(int idArticolo)
        {
            repositoryValori.GetValoriOfArticolo(idArticolo).ForEach(v => ensureWebOptionValue(v.localId, v));
        }

        public void ensureWebOptionValueForOptionGroup(int idGruppoVariante)
        {
            repositoryValori.GetValoriOfGruppo(idGruppoVariante).ForEach(v => ensureWebOptionValue(v.localId, v));
        }

        /// <summary>Un valore (letto dal gestionale se valore è null).</summary>
        public void ensureWebOptionValue(int idValoreVariante, RepositoryValoriVarianti.ValoreVariante valore)
        {
            valore = valore ?? repositoryValori.Get(idValoreVariante);
            if (valore == null)
            {
                throw new SynchException("Il valore di variante con id " + idValoreVariante + " non esiste nel gestionale.");
            }
            // A value already sent returns here without checking its group or calling SyncOccured.
            if (valore.remoteId.HasValue && !aggiornaEsistenti)
            {
                return;
            }
            // The group is created first if it is missing, so Sincronizza receives the value with
            // its group's store id filled in.
            valore.remoteGruppoVarianteId = repositoryOption.ensureWebOption(valore.localGruppoVarianteId, null);
            if (traceOperation)
            {
                logger.Info((valore.remoteId.HasValue ? "Aggiornamento" : "Creazione") + " del valore di variante " + valore.localId + " - " + valore.name);
            }
            sincronizzatore.Sincronizza(valore);
            Program.SyncOccured();
        }
    }
}
