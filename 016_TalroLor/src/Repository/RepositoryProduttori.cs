/*
 * Finds an article's producer and the store id stored for it under the entity "Produttore".
 */
using System;
using System.Linq;

namespace TalroLor.Repository
{
    /// <summary>Il produttore di un articolo (tabProduttori); la chiave è "Produttore".</summary>
    public class RepositoryProduttori
    {
        public class Produttore
        {
            public int ChiaveLocale { get; set; }

            public int? ChiaveRemota { get; set; }

            public string Nome { get; set; }
        }

        private readonly string connString = Program.ConnectionString;

        /// <summary>Null se l'articolo non ha produttore.</summary>
        public Produttore GetProduttoreProdotto(int idArticolo)
        {
            // The inner join returns no row, and so null, when the article does not exist, has no
            // IdProduttore, or points at a missing producer row.
            Produttore produttore = Db.Leggi(connString,
                "select p.idProduttore, p.Produttore from dbo.tabArticoli a join dbo.tabProduttori p on p.idProduttore = a.IdProduttore where a.IdArticolo = @id",
                r => new Produttore { ChiaveLocale = Convert.ToInt32(r["idProduttore"]), Nome = Helper.StringHelper.ToMakerName(r["Produttore"] as string ?? string.Empty) },
                "@id", idArticolo).FirstOrDefault();
            if (produttore != null)
            {
                // The association is looked up only for a producer that was found.
                produttore.ChiaveRemota = new AssociationKeyRepository(connString).GetRemoteIdBy(produttore.ChiaveLocale, "Produttore");
            }
            return produttore;
        }
    }
}
