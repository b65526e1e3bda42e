/*
 * Reads variant groups from the management database and attaches to each the store id stored under
 * the association entity "Option". Every public reader builds its SQL from Colonne and goes
 * through Leggi. Leggi maps the rows and then looks up the association for each group one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalroLor.Repository
{
    /// <summary>I gruppi di varianti (tabAnagraficaGruppiVarianti: taglia, colore...); la chiave è "Option".</summary>
    public class RepositoryGruppiVarianti
    {
        public class GruppoVariante
        {
            public int localId { get; set; }

            public int? remoteId { get; set; }

            public string name { get; set; }
        }

        private const string Colonne = "select g.ID, g.descrizione from dbo.tabAnagraficaGruppiVarianti g ";

        private readonly string connString = Program.ConnectionString;

        public GruppoVariante Get(int idGruppoVariante)
        {
            // Null when no group has that id.
            return Leggi(Colonne + "where g.ID = @id", "@id", idGruppoVariante).FirstOrDefault();
        }

        public List<GruppoVariante> GetAll()
        {
            return Leggi(Colonne + "order by g.ID");
        }

        /// <summary>I gruppi dei valori usati dalle varianti dell'articolo (i suoi barcode, idVariante1..3).</summary>
        public List<GruppoVariante> GetOfArticolo(int idArticolo)
        {
            // A group is returned when any of its variant values appears in any of the three
            // variant slots of any of the article's barcodes. The IN subquery lists each group
            // once.
            return Leggi(Colonne + "where g.ID in (select v.idGruppo from dbo.tabAnagraficaVarianti v " +
                "join dbo.tabBarcode b on v.ID in (b.idVariante1, b.idVariante2, b.idVariante3) where b.IdArticolo = @id) order by g.ID", "@id", idArticolo);
        }

        private List<GruppoVariante> Leggi(string sql, params object[] parametri)
        {
            var assKey = new AssociationKeyRepository(connString);
            return Db.Leggi(connString, sql, r => new GruppoVariante
            {
                localId = Convert.ToInt32(r["ID"]),
                name = Helper.StringHelper.ToOptionName(r["descrizione"] as string ?? string.Empty)
            }, parametri).ConvertAll(g => { g.remoteId = assKey.GetRemoteIdBy(g.localId, "Option"); return g; });
        }
    }
}
