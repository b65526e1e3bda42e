/*
 * Builds store products from articles in the management database and returns their localized
 * texts, relating local ids to store ids through association keys. Leggi reads one article row and
 * throws SynchException when it is missing. GetBy and every text method call it, so each of them
 * queries the article again. GetBy fills a Product with the store ids of the category, producer,
 * cover image and additional data that earlier syncs stored, and leaves out any not sent yet. The
 * product's own store id is read and written under the entity "articoli".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prestashop.Net.Api.Model;
using PrestaSharp.Entities.AuxEntities;

namespace TalroLor.Repository
{
    /// <summary>
    /// Gli articoli del gestionale (tabArticoli, con barcode, categoria o sottocategoria, produttore, dati
    /// aggiuntivi e immagine di copertina) come prodotti del negozio; la chiave è "articoli".
    /// </summary>
    public class RepositoryProduct
    {
        /// <summary>
        /// One tabArticoli row as Leggi maps it: Codice and Descrizione default to empty, TipoUmVen
        /// to 1, and the other nullable columns stay null.
        /// </summary>
        private class Articolo
        {
            public int Id;
            public string Codice;
            public string Descrizione;
            public string DescrizioneWeb;
            public string UM;
            public string UM2;
            public int TipoUmVen;
            public decimal? Prezzo;
            public decimal? Peso;
            public bool Attivo;
            public int? IdCategoria;
            public int? IdSottoCategoria;
            public int? IdProduttore;
        }

        private readonly string connString;
        private readonly int homeCategoryId;
        private readonly AssociationKeyRepository assKey;
        /// <summary>
        /// Resolves the store id of a category and subcategory pair for GetBy.
        /// </summary>
        private readonly RepositoryCategory repCategory;

        public RepositoryProduct(string connString, string host, string apiKey, int homeCategoryId)
        {
            this.connString = connString;
            this.homeCategoryId = homeCategoryId;
            this.assKey = new AssociationKeyRepository(connString);
            this.repCategory = new RepositoryCategory(connString, host, apiKey, homeCategoryId);
        }

        /// <summary>Un articolo è gestito a varianti quando ha delle varianti attive (VariantiAttive).</summary>
        public static bool GestitoAVarianti(int idArticolo)
        {
            // An article with no row or a null VariantiAttive yields null, and null > 0 is false,
            // so it counts as not managed by variants.
            return Db.Leggi(Program.ConnectionString, "select VariantiAttive from dbo.tabArticoli where IdArticolo = @id",
                r => Db.Intero(r["VariantiAttive"]), "@id", idArticolo).FirstOrDefault() > 0;
        }

        private Articolo Leggi(int idArticolo)
        {
            Articolo a = Db.Leggi(connString,
                "select IdArticolo, CodiceArticolo, Descrizione, DescrizioneWeb, UM, Um2, tipoUmVen, PrezzoVenditaPredefinito, Peso, Attivo, IdCategoria, IdSottoCategoria, IdProduttore " +
                "from dbo.tabArticoli where IdArticolo = @id",
                r => new Articolo
                {
                    Id = Convert.ToInt32(r["IdArticolo"]),
                    Codice = r["CodiceArticolo"] as string ?? string.Empty,
                    Descrizione = r["Descrizione"] as string ?? string.Empty,
                    DescrizioneWeb = r["DescrizioneWeb"] as string,
                    UM = r["UM"] as string,
                    UM2 = r["Um2"] as string,
                    TipoUmVen = Db.Intero(r["tipoUmVen"]) ?? 1,
                    Prezzo = Db.Decimale(r["PrezzoVenditaPredefinito"]),
                    Peso = Db.Decimale(r["Peso"]),
                    Attivo = Db.Vero(r["Attivo"]),
                    IdCategoria = Db.Intero(r["IdCategoria"]),
                    IdSottoCategoria = Db.Intero(r["IdSottoCategoria"]),
                    IdProduttore = Db.Intero(r["IdProduttore"])
                }, "@id", idArticolo).FirstOrDefault();
            if (a == null)
            {
                throw new SynchException("L'articolo con id " + idArticolo + " non esiste nel gestionale.");
            }
            return a;
        }

        /// <summary>
        /// Il prodotto dell'articolo di Codice2, con gli ID del negozio di categoria, produttore, dati aggiuntivi e
        /// copertina già sincronizzati. Nel modulo panifici l'unità è quella di vendita (UM o UM2).
        /// </summary>
        public Product GetBy(AggiornamentoWeb aggWeb, bool moduloPanifici)
        {
            // Codice2 carries the article id as text; int.Parse throws when it is not an integer.
            Articolo a = Leggi(int.Parse(aggWeb.Codice2));
            // Ean13 takes the first barcode by IdBarcode that has no variant ids, or null when
            // there is none. Unity uses UM2 only in the bakery module with a TipoUmVen other than
            // 1. TipoUmVen 2 gives UM2, and a null TipoUmVen (read as 1) gives UM.
            var p = new Product
            {
                Id = a.Id,
                Reference = a.Codice,
                Ean13 = Db.Leggi(connString, "select Barcode from dbo.tabBarcode where IdArticolo = @id and idVariante1 is null and idVariante2 is null and idVariante3 is null order by IdBarcode",
                    r => r["Barcode"] as string, "@id", a.Id).FirstOrDefault(),
                SalePrice = a.Prezzo,
                Weight = a.Peso,
                IsOnline = a.Attivo,
                IsAvailableForOrder = a.Attivo,
                MinimalPurchasableQuantity = 1,
                Unity = moduloPanifici && a.TipoUmVen != 1 ? a.UM2 : a.UM
            };

            // The subcategory's store id is tried first when the article has both ids. Then comes
            // the category's key under "categorie", and then homeCategoryId.
            int? categoria = a.IdCategoria.HasValue && a.IdSottoCategoria.HasValue ? repCategory.GetRemoteIdSottoCategoria(a.IdCategoria.Value, a.IdSottoCategoria.Value) : null;
            categoria = categoria ?? (a.IdCategoria.HasValue ? assKey.GetRemoteIdBy(a.IdCategoria.Value, "categorie") : null);
            p.CategoryId = categoria ?? homeCategoryId;
            // The product is linked to its main category and to the home category, and Distinct
            // drops a duplicate. CategoryId 12 with home 2 gives 12 and 2, while CategoryId 2
            // gives only 2.
            foreach (int id in new[] { p.CategoryId, homeCategoryId }.Distinct())
            {
                p.Associations.Categories.Items.Add(new CategoriesAssociations.CategoryAssociation { CategoryRemoteId = id });
            }
            if (a.IdProduttore.HasValue)
            {
                // A producer not yet sent gives 0; without a producer the field keeps whatever
                // Product sets.
                p.ManufacturerId = assKey.GetRemoteIdBy(a.IdProduttore.Value, "Produttore") ?? 0;
            }
            // The cover image's store id is stored under the article id.
            p.DefaultImageId = assKey.GetRemoteIdBy(a.Id, "ImmagineCopertinaProdotto");

            foreach (var dato in Db.Leggi(connString, "select id, idDefinizioneDatoUlteriore from dbo.tabDatiUlteriori_Dati where idRiferimento = @id and idDefinizioneDatoUlteriore is not null",
                r => new { Riga = Convert.ToInt32(r["id"]), Dato = Convert.ToInt32(r["idDefinizioneDatoUlteriore"]) }, "@id", a.Id))
            {
                // The feature is looked up by definition id and the feature value by the data
                // row's own id. A pair is added only when both have been sent.
                int? feature = assKey.GetRemoteIdBy(dato.Dato, "DatoAggiuntivo");
                int? valore = assKey.GetRemoteIdBy(dato.Riga, "ValoreDatoAggiuntivo");
                if (feature.HasValue && valore.HasValue)
                {
                    p.Associations.Features.Items.Add(new FeaturesAssociations.FeatureAssociation { FeatureRemoteId = feature.Value, FeatureValueRemoteId = valore.Value });
                }
            }
            return p;
        }

        /// <summary>L'ID del prodotto nel negozio, 0 se non vi è ancora.</summary>
        public int GetAssociationKey(int idArticolo)
        {
            // 0 stands for no stored key.
            return assKey.GetRemoteIdBy(idArticolo, "articoli") ?? 0;
        }

        public void SetAssociationKey(int idArticolo, int idRemoto)
        {
            assKey.SetAssociationKey(idArticolo, idRemoto, "articoli");
        }

        /// <summary>Gli ID del negozio degli articoli correlati già inviati.</summary>
        public List<int> GetIdsOfCorrelatedProducts(int idArticolo)
        {
            // Correlated articles not yet sent are dropped; one key lookup runs per row.
            return Db.Leggi(connString, "select IdArticoloCorrelato from dbo.tabArticoliCorrelati where IdArticolo = @id order by IdArticoloCorrelato",
                    r => assKey.GetRemoteIdBy(Convert.ToInt32(r["IdArticoloCorrelato"]), "articoli"), "@id", idArticolo)
                .Where(id => id.HasValue).Select(id => id.Value).ToList();
        }

        public List<language> GetProductNameLocalizations(int idArticolo)
        {
            return Localizza(Helper.StringHelper.ToProductName(Leggi(idArticolo).Descrizione));
        }

        public List<language> GetProductLinkRewriteLocalizations(int idArticolo)
        {
            return Localizza(Helper.StringHelper.toLinkRewrite(Leggi(idArticolo).Descrizione));
        }

        public List<language> GetProductShortDescriptionLocalizations(int idArticolo)
        {
            // The description as it stands, without formatting.
            return Localizza(Leggi(idArticolo).Descrizione);
        }

        /// <summary>La descrizione per il web, o quella dell'articolo se manca.</summary>
        public List<language> GetProductLongDescriptionLocalizations(int idArticolo)
        {
            Articolo a = Leggi(idArticolo);
            // A null or blank DescrizioneWeb falls back to Descrizione.
            return Localizza(string.IsNullOrWhiteSpace(a.DescrizioneWeb) ? a.Descrizione : a.DescrizioneWeb);
        }

        public List<language> GetProductMetaTitleLocalizations(int idArticolo)
        {
            return Localizza(Helper.StringHelper.ToMetaTitle(Leggi(idArticolo).Descrizione));
        }

        public List<language> GetProductMetaDescriptionLocalizations(int idArticolo)
        {
            return Localizza(Helper.StringHelper.toName(Leggi(idArticolo).Descrizione));
        }

        public List<language> GetProductMetaKeywordsLocalizations(int idArticolo)
        {
            // Same text as the meta title.
            return Localizza(Helper.StringHelper.ToMetaTitle(Leggi(idArticolo).Descrizione));
        }

        private static List<language> Localizza(string testo)
        {
            // Program.LanguageId must have a value; each text goes out in that one language.
            return new List<language> { new language(Program.LanguageId.Value, testo) };
        }
    }
}
