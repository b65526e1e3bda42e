/*
 * Mirrors the local categories and subcategories into the shop's category tree. Categories go
 * under the configured home category, and each subcategory goes under the shop id of its own
 * category. Every path ends in Invia, which loads the shop category from the stored key. It
 * creates the category when the key is missing or the category is gone; otherwise it rewrites the
 * name, link, description, parent and active flag. It registers a key only on creation.
 * Subcategories are keyed by their own id with the category id in Info, because the lookup needs
 * both to find one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Prestashop.Net.Api.Dal;
using Prestashop.Net.Api.Model;

namespace TalroLor.Repository
{
    /// <summary>
    /// Le categorie del gestionale (tabCategorie) come categorie del negozio sotto la categoria home, chiave
    /// "categorie"; le loro sottocategorie (tabSottoCategorie, chiave idCategoria + idSottoCategoria) sotto di
    /// esse, chiave "sottocategorie" con l'idSottoCategoria e l'idCategoria in Info.
    /// </summary>
    public class RepositoryCategory
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(RepositoryCategory).Name);

        private const string ChiaveSottoCategorie = "sottocategorie";

        private readonly string connString;
        /// <summary>
        /// Shop id used as the parent of every top-level category.
        /// </summary>
        private readonly int homeCategoryId;
        private readonly CategoryDal categoryDal;
        private readonly AssociationKeyRepository assKey;

        public RepositoryCategory(string connString, string host, string apiKey, int homeCategoryId)
        {
            this.connString = connString;
            this.homeCategoryId = homeCategoryId;
            this.categoryDal = new CategoryDal(host, apiKey);
            this.assKey = new AssociationKeyRepository(connString);
        }

        public void EnsurePresenceOfAllCategories()
        {
            // Sends every category together with all its subcategories, without logging.
            foreach (int id in Db.Leggi(connString, "select idCategoria from dbo.tabCategorie order by idCategoria", r => Convert.ToInt32(r["idCategoria"])))
            {
                EnsureAssociationCategory(id, true, false);
            }
        }

        /// <summary>La categoria dell'articolo e, se l'articolo ne ha una, la sua sottocategoria.</summary>
        public void ensureCategoryByProductId(int idArticolo, string host, string apiKey)
        {
            var articolo = Db.Leggi(connString, "select IdCategoria, IdSottoCategoria from dbo.tabArticoli where IdArticolo = @id",
                r => new { Categoria = Db.Intero(r["IdCategoria"]), SottoCategoria = Db.Intero(r["IdSottoCategoria"]) }, "@id", idArticolo).FirstOrDefault();
            // An article that is missing or has no category sends nothing. A subcategory is only
            // sent together with its category, whose shop id becomes its parent.
            if (articolo != null && articolo.Categoria.HasValue)
            {
                int idRemoto = EnsureAssociationCategory(articolo.Categoria.Value, false, false);
                if (articolo.SottoCategoria.HasValue)
                {
                    EnsureSottoCategoria(articolo.Categoria.Value, articolo.SottoCategoria.Value, idRemoto, false);
                }
            }
        }

        /// <summary>L'ID nel negozio della sottocategoria, null se non vi è ancora.</summary>
        public int? GetRemoteIdSottoCategoria(int idCategoria, int idSottoCategoria)
        {
            // The key with the lowest id wins when several match; none gives null.
            return Db.Leggi(connString, "select RemoteKey from dbo.tabWeb_AssociationKeys where LocalKey = @local and Entity = @entity and Info = @info order by id",
                r => Db.Intero(r["RemoteKey"]), "@local", idSottoCategoria, "@entity", ChiaveSottoCategorie, "@info", idCategoria.ToString()).FirstOrDefault();
        }

        /// <summary>
        /// Crea la categoria nel negozio, o ne aggiorna il nome, e ne restituisce l'ID remoto. conSottoCategorie
        /// porta anche tutte le sue sottocategorie; traceOperation scrive nel log ogni invio.
        /// </summary>
        public int EnsureAssociationCategory(int idCategoria, bool conSottoCategorie, bool traceOperation)
        {
            // A row with a NULL name yields an empty string, so null here means only that the
            // category row does not exist.
            string nome = Db.Leggi(connString, "select NomeCategoria from dbo.tabCategorie where idCategoria = @id",
                r => r["NomeCategoria"] as string ?? string.Empty, "@id", idCategoria).FirstOrDefault();
            if (nome == null)
            {
                throw new SynchException("La categoria con id " + idCategoria + " non esiste nel gestionale.");
            }
            // The category is sent before its subcategories so its shop id can be their parent.
            int idRemoto = Invia(idCategoria, assKey.GetRemoteIdBy(idCategoria, "categorie"), homeCategoryId, nome, traceOperation,
                remoto => assKey.SetAssociationKey(idCategoria, remoto, "categorie"));
            if (conSottoCategorie)
            {
                foreach (int idSottoCategoria in Db.Leggi(connString, "select idSottoCategoria from dbo.tabSottoCategorie where idCategoria = @id order by idSottoCategoria",
                    r => Convert.ToInt32(r["idSottoCategoria"]), "@id", idCategoria))
                {
                    EnsureSottoCategoria(idCategoria, idSottoCategoria, idRemoto, traceOperation);
                }
            }
            return idRemoto;
        }

        private int EnsureSottoCategoria(int idCategoria, int idSottoCategoria, int idPadreRemoto, bool traceOperation)
        {
            string nome = Db.Leggi(connString, "select NomeSottoCategoria from dbo.tabSottoCategorie where idCategoria = @categoria and idSottoCategoria = @id",
                r => r["NomeSottoCategoria"] as string ?? string.Empty, "@categoria", idCategoria, "@id", idSottoCategoria).FirstOrDefault();
            if (nome == null)
            {
                throw new SynchException("La sottocategoria " + idSottoCategoria + " della categoria " + idCategoria + " non esiste nel gestionale.");
            }
            // Info carries the category id as text, matching the lookup in
            // GetRemoteIdSottoCategoria.
            return Invia(idSottoCategoria, GetRemoteIdSottoCategoria(idCategoria, idSottoCategoria), idPadreRemoto, nome, traceOperation,
                remoto => assKey.SetAssociationKey(idSottoCategoria, remoto, ChiaveSottoCategorie, idCategoria.ToString()));
        }

        private int Invia(int idLocale, int? idRemoto, int idPadre, string nomeLocale, bool traceOperation, Action<int> registraChiave)
        {
            // A key whose category was deleted in the shop gives null, so a new category is
            // created and its key then replaces the old one.
            Category remota = idRemoto.HasValue ? categoryDal.Get(idRemoto.Value) : null;
            bool nuova = remota == null;
            if (nuova)
            {
                remota = new Category { Name = new LocalizedString(), LinkRewrite = new LocalizedString(), Description = new LocalizedString() };
            }
            // Requires LanguageId to be set. Only that language's texts are written.
            int lingua = Program.LanguageId.Value;
            string nome = Helper.StringHelper.ToCategoryName(nomeLocale);
            // The parent and active flag are reset on every update, so a category moved or
            // disabled in the shop is put back.
            remota.ParentId = idPadre;
            remota.IsActive = true;
            remota.Name.Set(lingua, nome);
            // The link text is built from the raw local name, and the visible name from the
            // formatted one.
            remota.LinkRewrite.Set(lingua, Helper.StringHelper.toLinkRewrite(nomeLocale));
            remota.Description.Set(lingua, nome);
            if (traceOperation)
            {
                logger.Info((nuova ? "Creazione" : "Aggiornamento") + " della categoria " + idLocale + " - " + nome);
            }
            if (nuova)
            {
                remota = categoryDal.Add(remota);
                // The key is stored only after the shop returns the new id.
                registraChiave(remota.Id.Value);
            }
            else
            {
                categoryDal.Update(remota);
            }
            // Counted for each category or subcategory sent, new or updated.
            Program.SyncOccured();
            return remota.Id.Value;
        }
    }
}
