/*
 * Synchronizes local variant values to the remote shop as product option values, keeping the pair
 * of local and remote ids under the "OptionValue" association entity. Values can be synced one at
 * a time by local id, as an already loaded object, or as all the values of a local variant group.
 * Every path ends in the object overload, which decides between adding and updating.
 */
using TalroLor.Entities;
using TalroLor.Repository;
using PrestaSharp.Entities;
using PrestaSharp.Entities.AuxEntities;
using PrestaSharp.Factories;
using System;
using System.Collections.Generic;

namespace TalroLor.BusinessLogic
{
    public class SincronizzatoreValoriVarianti
    {

        ProductOptionValueFactory productOptionValueFactory;
        AssociationKeyRepository assKey;
        RepositoryValoriVarianti repositoryLocale;

        public SincronizzatoreValoriVarianti()
        {
            this.productOptionValueFactory = new ProductOptionValueFactory(Program.Host, Program.APIKey, string.Empty);
            this.assKey = new AssociationKeyRepository(Program.ConnectionString);
            this.repositoryLocale = new RepositoryValoriVarianti();
        }

        public void Sincronizza(int idValoreVarianteLocale) {
            // The value is loaded from the local repository and then follows the same path as an
            // already loaded one.
            var valore = repositoryLocale.Get(idValoreVarianteLocale);

            Sincronizza(valore);
        }

        public void SincronizzaValoriGruppo(int idGruppoVarianteLocale) {

            var lista = repositoryLocale.GetValoriOfGruppo(idGruppoVarianteLocale);

            foreach (var valoreVariante in lista) {
                Sincronizza(valoreVariante);
            }
        }

        /// <summary>
        /// A null remoteId means the value was never synced and is added; otherwise it is updated,
        /// or added again if it no longer exists in the shop.
        /// </summary>
        public void Sincronizza(RepositoryValoriVarianti.ValoreVariante valoreVariante) {
            if(valoreVariante.remoteId == null) {
                AggiungiValore(valoreVariante);
            }
            else {
                AggiornaValore(valoreVariante);
            };
        }

        private void AggiungiValore(RepositoryValoriVarianti.ValoreVariante valoreVariante)
        {
            product_option_value valore = new product_option_value();

            // The new value is attached to the remote group id that the local repository supplies.
            valore.id_attribute_group = valoreVariante.remoteGruppoVarianteId;
            valore.name = new List<language>();
            // The name is written in one language only, Program.LanguageId, which must have a
            // value.
            valore.name.Add(new language(Program.LanguageId.Value, valoreVariante.name));

            product_option_value result = this.productOptionValueFactory.Add(valore);
            if (result != null && result.id != null) {
                // When the result has no id, no key is stored, so the value is still treated as
                // never synced next time.
                assKey.SetAssociationKey(valoreVariante.localId, Convert.ToInt32(result.id.Value), "OptionValue");
            }
        }

        private void AggiornaValore(RepositoryValoriVarianti.ValoreVariante valoreVariante)
        {
            // Fetching first means the update sends the remote object, which keeps the fields this
            // class does not set.
            product_option_value valore = productOptionValueFactory.Get(valoreVariante.remoteId.Value);
            if (valore == null) {
                // The value no longer exists in the shop, so it is added again.
                AggiungiValore(valoreVariante);
                return;
            }

            // Only the first language entry is overwritten, and other languages keep their text.
            valore.name[0].Value = valoreVariante.name;
            
            productOptionValueFactory.Update(valore);
        }
    }
}
