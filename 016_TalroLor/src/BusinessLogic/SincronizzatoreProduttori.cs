/*
 * Creates or refreshes in the remote shop the manufacturer of one local product, keeping the pair
 * of local and remote ids under the "Produttore" association entity. A stored remote id is checked
 * by fetching it. If that record is missing, the stale key is removed and the manufacturer is
 * added again; otherwise its name is updated.
 */
using TalroLor.Entities;
using TalroLor.Repository;
using log4net;
using PrestaSharp.Entities;
using PrestaSharp.Factories;
using System;

namespace TalroLor.BusinessLogic
{
	public class SincronizzatoreProduttori
	{
		RepositoryProduttori repositoryProduttori;
		ManufacturerFactory manufacturerFactory;
		AssociationKeyRepository assKey;

		private static readonly ILog logger = LogManager.GetLogger(typeof(SincronizzatoreProduttori).Name);

		public SincronizzatoreProduttori()
        {
			this.repositoryProduttori = new RepositoryProduttori();
			this.manufacturerFactory = new ManufacturerFactory(Program.Host, Program.APIKey, string.Empty);
			this.assKey = new AssociationKeyRepository(Program.ConnectionString);
		}

		public void SincronizzaProduttoreProdotto(int idProdottoLocale) {

			var produttore = repositoryProduttori.GetProduttoreProdotto(idProdottoLocale);

			// A product without a manufacturer returns before Program.SyncOccured is called.
			if(produttore == null) {
				logger.Warn("Il prodotto " + idProdottoLocale + " non ha produttori da sicronizzare.");
				return;
			}

			manufacturer manufacturer = null;

			if (produttore.ChiaveRemota != null)
				manufacturer = this.manufacturerFactory.Get((long)produttore.ChiaveRemota);
			if (manufacturer == null) {
				if (produttore.ChiaveRemota != null) {
					assKey.RemoveAssociationKey("Produttore", (int)produttore.ChiaveRemota);
					produttore.ChiaveRemota = null;
				}
				Aggiungi(produttore);
			}
			else {
				Aggiorna(produttore, manufacturer);
			}
			Program.SyncOccured();
		}

		private void Aggiungi(RepositoryProduttori.Produttore produttore) {
			manufacturer man = new manufacturer();
			man.name = produttore.Nome;
			// New manufacturers are created active and carry only the local name.
			man.active = 1;
			manufacturer result = this.manufacturerFactory.Add(man);
			if (result != null && result.id != null) {
				// The key is stored only when Add returns an id.
				assKey.SetAssociationKey(produttore.ChiaveLocale, Convert.ToInt32(result.id.Value), "Produttore");
			}
		}

		private void Aggiorna(RepositoryProduttori.Produttore produttore, manufacturer produttoreDaAggiornare) {
			// Only the name is overwritten, and other fields keep the values fetched from the
			// shop.
			produttoreDaAggiornare.name = produttore.Nome;
			manufacturerFactory.UpdateSafe(produttoreDaAggiornare);
		}
	}
}
