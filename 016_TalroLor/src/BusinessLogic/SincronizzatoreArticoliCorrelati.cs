/*
 * Replaces the accessory list of a remote shop product with the related products recorded locally.
 * Each AssociationKey pairs a local product id, which is used to read the related products' remote
 * ids from the local repository, with the remote id, which is used to fetch and update the product
 * through the factory. The list overload runs the single-key overload for each key in list order.
 */
using TalroLor.Entities;
using TalroLor.Repository;
using log4net;
using PrestaSharp.Entities;
using PrestaSharp.Entities.AuxEntities;
using PrestaSharp.Factories;
using System;
using System.Collections.Generic;

namespace TalroLor.BusinessLogic
{

    public class SincronizzatoreArticoliCorrelati
    {
        RepositoryProduct productRepository;
        ProductFactory productFactory;

        private static readonly ILog logger = LogManager.GetLogger(typeof(SincronizzatoreArticoliCorrelati).Name);

        
        public SincronizzatoreArticoliCorrelati(RepositoryProduct productRepository) {
            this.productRepository = productRepository;
            this.productFactory = new ProductFactory(Program.Host, Program.APIKey, string.Empty);
        }

        /// <summary>
        /// Direi inutile: se si vuole prendere un repo prodotti mentre non c'è, si può creare a piedi
        /// </summary>
        public SincronizzatoreArticoliCorrelati() {
            this.productRepository = new RepositoryProduct(Program.ConnectionString, Program.Host, Program.APIKey, (int)Program.HomeCategoryId);
            this.productFactory = new ProductFactory(Program.Host, Program.APIKey, string.Empty);
        }

        public void Sincronizza(List<AssociationKey> listaIdArticoli) {
                // Keys are processed in list order with no catch, so an exception on one key stops
                // the rest of the list.
                listaIdArticoli.ForEach(Sincronizza);
        }

        /// <summary>
        /// Nessun controllo dell'esistenza dell'articolo principale (prodotto corrente) perchè
        /// si darebbe l'esistenza per certa visto che lo si estrae dalla tabDef. Correlati?
        /// </summary>
        public void Sincronizza(AssociationKey assKey) {
            // LocalKey reads the related products' remote ids from the local side, and RemoteKey
            // fetches the product to change.
            List<int> correlatedRemoteIds = this.productRepository.GetIdsOfCorrelatedProducts(assKey.LocalKey);
            var productToUpdate = productFactory.Get(assKey.RemoteKey);

            if (productToUpdate != null) {
                logger.Debug("Sincronizzazione degli articoli correlati del prodotto " + productToUpdate.id);

                // When the product has no accessories remotely and none locally, there is nothing
                // to change, so no update is sent.
                if (productToUpdate.associations.accessories.Count == 0 && correlatedRemoteIds.Count == 0) {
                    logger.Warn("ATTENZIONE: Il prodotto non è online, non procedo oltre nella sincronizzazione dei correlati.");
                    return;
                }

                // A missing price is set to zero before the product is sent back in the update.
                if (!productToUpdate.price.HasValue) {
                    productToUpdate.price = decimal.Zero;
                }

                // The list is cleared first, so accessories that exist only remotely are dropped.
                // With local ids 12 and 15, for example, the product ends up with exactly those
                // two accessories.
                productToUpdate.associations.accessories.Clear();
                correlatedRemoteIds.ForEach(correlatedProductRemoteKey => {
                    productToUpdate.associations.accessories.Add(new PrestaSharp.Entities.AuxEntities.product { id = correlatedProductRemoteKey });
                });

                logger.Debug("I prodotti correlati sono " + productToUpdate.associations.accessories.Count);

                productFactory.Update(productToUpdate);
            }
            else {
                logger.Warn("*** Sincronizzazione dei correlati per un articolo NULL! ***");
            }
        }
    }

}
