/*
 * Mirrors sales price lists into the shop as customer groups keyed "ListinoVendita", then writes
 * the article's list prices as specific prices of the product for each group.
 * SincronizzaListiniVenditaProdotto should run before SincronizzaPrezziSpecificiProdotto, because
 * prices whose list has no group key are skipped. Add stores the new key and replaces any previous
 * one, so a group recreated after being removed from the shop is found by the next lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Prestashop.Net.Api.Dal;
using Prestashop.Net.Api.Model;
using PrestaSharp.Entities;
using PrestaSharp.Factories;
using TalroLor.Repository;

namespace TalroLor.BusinessLogic
{
    /// <summary>
    /// Porta i listini di vendita nel negozio come gruppi di clienti e i prezzi dell'articolo nei listini come
    /// prezzi specifici del prodotto per gruppo (prezzo e sconto percentuale).
    /// </summary>
    public class SincronizzatoreListini
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SincronizzatoreListini).Name);

        private readonly GroupDal groupDal = new GroupDal(Program.Host, Program.APIKey);
        private readonly SpecificPriceFactory specificPriceFactory = new SpecificPriceFactory(Program.Host, Program.APIKey, string.Empty);
        private readonly AssociationKeyRepository assKey = new AssociationKeyRepository(Program.ConnectionString);

        /// <summary>Crea il gruppo del listino e ne restituisce l'ID nel negozio.</summary>
        public long? Add(RepositoryPrezziVendita.Listino listino)
        {
            var nome = new LocalizedString();
            // Requires LanguageId to be configured, because .Value throws when it is null.
            nome.Set(Program.LanguageId.Value, Helper.StringHelper.ToCategoryName(listino.nome));
            Group gruppo = groupDal.Add(new Group { Name = nome, Reduction = 0, PriceDisplayMethod = 0, ShowPrices = true });
            // On a failed creation no key is written, so the list is tried again on the next sync.
            if (gruppo == null || gruppo.Id <= 0)
            {
                return null;
            }
            assKey.SetAssociationKey(listino.localId, gruppo.Id, "ListinoVendita");
            logger.Info("Creato il gruppo " + gruppo.Id + " per il listino " + listino.localId);
            Program.SyncOccured();
            return gruppo.Id;
        }

        /// <summary>I gruppi dei listini in cui l'articolo ha un prezzo, creati se il negozio non li ha.</summary>
        public void SincronizzaListiniVenditaProdotto(int idArticolo)
        {
            List<int> listiniArticolo = RepositoryPrezziVendita.GetPrezziArticolo(idArticolo).Select(p => p.IdListino).ToList();
            foreach (var listino in RepositoryPrezziVendita.GetListiniVendita().Where(l => listiniArticolo.Contains(l.localId)))
            {
                int? idGruppo = assKey.GetRemoteIdBy(listino.localId, "ListinoVendita");
                // A key pointing at a group the shop no longer has is treated like a missing key,
                // and the group is created again.
                if (!idGruppo.HasValue || groupDal.Get(idGruppo.Value) == null)
                {
                    Add(listino);
                }
            }
        }

        /// <summary>Un prezzo specifico per ciascun listino dell'articolo che ha il suo gruppo nel negozio.</summary>
        public void SincronizzaPrezziSpecificiProdotto(int idArticolo)
        {
            int? idProdotto = assKey.GetRemoteIdBy(idArticolo, "articoli");
            if (!idProdotto.HasValue)
            {
                throw new SynchException("L'articolo " + idArticolo + " non è nel negozio: impossibile inviarne i prezzi.");
            }
            foreach (var prezzo in RepositoryPrezziVendita.GetPrezziArticolo(idArticolo))
            {
                int? idGruppo = assKey.GetRemoteIdBy(prezzo.IdListino, "ListinoVendita");
                if (!idGruppo.HasValue)
                {
                    continue;
                }
                // At most one specific price per product and group is used: the first match is
                // reused and updated.
                var filtro = new Dictionary<string, string> { { "id_product", idProdotto.Value.ToString() }, { "id_group", idGruppo.Value.ToString() } };
                // When none exists, a new record is built with the other restricting ids at 0, a
                // starting quantity of 1 and zero dates for the validity period.
                specific_price sp = specificPriceFactory.GetByFilter(filtro, null, null).FirstOrDefault()
                    ?? new specific_price { id_product = idProdotto.Value, id_group = idGruppo.Value, id_product_attribute = 0, id_shop = 0, id_cart = 0,
                                            id_currency = 0, id_country = 0, id_customer = 0, from_quantity = 1, reduction_tax = 1,
                                            from = "0000-00-00 00:00:00", to = "0000-00-00 00:00:00" };
                sp.price = prezzo.Prezzo;
                // Sconto is a percent turned into a fraction: 15 becomes 0.15, stored as a
                // percentage reduction.
                sp.reduction = prezzo.Sconto / 100m;
                sp.reduction_type = "percentage";
                // An id means the record came from the shop, so it is updated; otherwise it is
                // added.
                if (sp.id.HasValue)
                {
                    specificPriceFactory.Update(sp);
                }
                else
                {
                    specificPriceFactory.Add(sp);
                }
                // Counted once per price written.
                Program.SyncOccured();
            }
        }
    }
}
