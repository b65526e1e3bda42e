using System;
using System.Collections.Generic;
using System.Linq;

namespace TalroLor.Repository
{
    /// <summary>I gruppi di varianti (tabGruppiVarianti: taglia, colore...); la chiave è "Option".</summary>
    public class RepositoryGruppiVarianti
    {
        public class GruppoVariante
        {
            public int localId { get; set; }

            public int? remoteId { get; set; }

            public string name { get; set; }
        }

        private const string Colonne = "select g.idGruppoVariante, g.Descrizione from dbo.tabGruppiVarianti g ";

        private readonly string connString = Program.ConnectionString;

        public GruppoVariante Get(int idGruppoVariante)
        {
            return Leggi(Colonne + "where g.idGruppoVariante = @id", "@id", idGruppoVariante).FirstOrDefault();
        }

        public List<GruppoVariante> GetAll()
        {
            return Leggi(Colonne + "order by g.idGruppoVariante");
        }

        /// <summary>I gruppi dei valori usati dalle varianti dell'articolo.</summary>
        public List<GruppoVariante> GetOfArticolo(int idArticolo)
        {
            return Leggi(Colonne + "where g.idGruppoVariante in (select v.idGruppoVariante from dbo.tabValoriVarianti v " +
                "join dbo.tabArticoliVariantiValori av on av.idValoreVariante = v.idValoreVariante " +
                "join dbo.tabArticoliVarianti a on a.IdArticoloVariante = av.IdArticoloVariante where a.IdArticolo = @id) order by g.idGruppoVariante", "@id", idArticolo);
        }

        private List<GruppoVariante> Leggi(string sql, params object[] parametri)
        {
            var assKey = new AssociationKeyRepository(connString);
            return Db.Leggi(connString, sql, r => new GruppoVariante
            {
                localId = Convert.ToInt32(r["idGruppoVariante"]),
                name = Helper.StringHelper.ToOptionName(r["Descrizione"] as string ?? string.Empty)
            }, parametri).ConvertAll(g => { g.remoteId = assKey.GetRemoteIdBy(g.localId, "Option"); return g; });
        }
    }
}
