using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Prestashop.Net.Api.Dal;
using Prestashop.Net.Api.Model;

namespace TalroLor.Repository
{
    /// <summary>
    /// Le categorie del gestionale (tabCategorie, con la categoria padre) come categorie del negozio: una
    /// categoria senza padre sta sotto la categoria home. La chiave è "categorie".
    /// </summary>
    public class RepositoryCategory
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(RepositoryCategory).Name);

        private class Categoria
        {
            public int Id;
            public int? IdPadre;
            public string Nome;
            public bool Attiva;
        }

        private readonly string connString;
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
            foreach (int id in Db.Leggi(connString, "select idCategoria from dbo.tabCategorie order by idCategoria", r => Convert.ToInt32(r["idCategoria"])))
            {
                EnsureAssociationCategory(id, true, false);
            }
        }

        /// <summary>La categoria dell'articolo, con le sue categorie padre.</summary>
        public void ensureCategoryByProductId(int idArticolo, string host, string apiKey)
        {
            int? idCategoria = Db.Leggi(connString, "select IdCategoria from dbo.tabArticoli where IdArticolo = @id",
                r => Db.Intero(r["IdCategoria"]), "@id", idArticolo).FirstOrDefault();
            if (idCategoria.HasValue)
            {
                EnsureAssociationCategory(idCategoria.Value, true, false);
            }
        }

        /// <summary>
        /// Crea la categoria nel negozio, o ne aggiorna nome, padre e stato, e ne restituisce l'ID remoto.
        /// conPadri crea prima le categorie padre mancanti; traceOperation scrive nel log ogni invio.
        /// </summary>
        public int EnsureAssociationCategory(int idCategoria, bool conPadri, bool traceOperation)
        {
            Categoria locale = Db.Leggi(connString, "select idCategoria, idCategoriaPadre, NomeCategoria, Web from dbo.tabCategorie where idCategoria = @id",
                r => new Categoria
                {
                    Id = Convert.ToInt32(r["idCategoria"]),
                    IdPadre = Db.Intero(r["idCategoriaPadre"]),
                    Nome = r["NomeCategoria"] as string ?? string.Empty,
                    Attiva = Db.Vero(r["Web"])
                }, "@id", idCategoria).FirstOrDefault();
            if (locale == null)
            {
                throw new SynchException("La categoria con id " + idCategoria + " non esiste nel gestionale.");
            }

            int idPadre = homeCategoryId;
            if (locale.IdPadre.HasValue && locale.IdPadre.Value != locale.Id)
            {
                int? padreRemoto = assKey.GetRemoteIdBy(locale.IdPadre.Value, "categorie");
                idPadre = conPadri || !padreRemoto.HasValue ? EnsureAssociationCategory(locale.IdPadre.Value, conPadri, traceOperation) : padreRemoto.Value;
            }

            int? idRemoto = assKey.GetRemoteIdBy(idCategoria, "categorie");
            Category remota = idRemoto.HasValue ? categoryDal.Get(idRemoto.Value) : null;
            bool nuova = remota == null;
            if (nuova)
            {
                remota = new Category { Name = new LocalizedString(), LinkRewrite = new LocalizedString(), Description = new LocalizedString() };
            }
            int lingua = Program.LanguageId.Value;
            string nome = Helper.StringHelper.ToCategoryName(locale.Nome);
            remota.ParentId = idPadre;
            remota.IsActive = locale.Attiva;
            remota.Name.Set(lingua, nome);
            remota.LinkRewrite.Set(lingua, Helper.StringHelper.toLinkRewrite(locale.Nome));
            remota.Description.Set(lingua, nome);
            if (traceOperation)
            {
                logger.Info((nuova ? "Creazione" : "Aggiornamento") + " della categoria " + idCategoria + " - " + nome);
            }
            if (nuova)
            {
                remota = categoryDal.Add(remota);
                assKey.SetAssociationKey(idCategoria, remota.Id.Value, "categorie");
            }
            else
            {
                categoryDal.Update(remota);
            }
            Program.SyncOccured();
            return remota.Id.Value;
        }
    }
}
