using System;
using System.Collections.Generic;
using System.Linq;

namespace TalroLor.Repository
{
    /// <summary>I valori dei gruppi di varianti (tabValoriVarianti); la chiave è "OptionValue".</summary>
    public class RepositoryValoriVarianti
    {
        public class ValoreVariante
        {
            public int localId { get; set; }

            public int? remoteId { get; set; }

            public string name { get; set; }

            public int localGruppoVarianteId { get; set; }

            /// <summary>L'ID nel negozio del gruppo, null se il gruppo non vi è ancora.</summary>
            public long? remoteGruppoVarianteId { get; set; }
        }

        private const string Colonne = "select v.idValoreVariante, v.idGruppoVariante, v.Descrizione from dbo.tabValoriVarianti v ";

        private readonly string connString = Program.ConnectionString;

        public ValoreVariante Get(int idValoreVariante)
        {
            return Leggi(Colonne + "where v.idValoreVariante = @id", "@id", idValoreVariante).FirstOrDefault();
        }

        public List<ValoreVariante> GetValoriOfGruppo(int idGruppoVariante)
        {
            return Leggi(Colonne + "where v.idGruppoVariante = @id order by v.idValoreVariante", "@id", idGruppoVariante);
        }

        /// <summary>I valori usati dalle varianti dell'articolo.</summary>
        public List<ValoreVariante> GetValoriOfArticolo(int idArticolo)
        {
            return Leggi(Colonne + "where v.idValoreVariante in (select av.idValoreVariante from dbo.tabArticoliVariantiValori av " +
                "join dbo.tabArticoliVarianti a on a.IdArticoloVariante = av.IdArticoloVariante where a.IdArticolo = @id) order by v.idValoreVariante", "@id", idArticolo);
        }

        private List<ValoreVariante> Leggi(string sql, params object[] parametri)
        {
            var assKey = new AssociationKeyRepository(connString);
            return Db.Leggi(connString, sql, r => new ValoreVariante
            {
                localId = Convert.ToInt32(r["idValoreVariante"]),
                localGruppoVarianteId = Convert.ToInt32(r["idGruppoVariante"]),
                name = Helper.StringHelper.ToOptionValue(r["Descrizione"] as string ?? string.Empty)
            }, parametri).ConvertAll(v =>
            {
                v.remoteId = assKey.GetRemoteIdBy(v.localId, "OptionValue");
                v.remoteGruppoVarianteId = assKey.GetRemoteIdBy(v.localGruppoVarianteId, "Option");
                return v;
            });
        }
    }
}
