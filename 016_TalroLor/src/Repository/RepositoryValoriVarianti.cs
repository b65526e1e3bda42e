/*
 * Reads variant values from tabAnagraficaVarianti by value id, by group, or through the barcodes
 * of one article, and adds to each the ids of the value and of its group in the shop. Every public
 * query calls Leggi. Leggi runs the SQL through Db.Leggi and maps each row. It then looks up both
 * remote ids through AssociationKeyRepository, using the keys "OptionValue" for the value and
 * "Option" for the group.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalroLor.Repository
{
    /// <summary>I valori dei gruppi di varianti (tabAnagraficaVarianti); la chiave è "OptionValue".</summary>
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

        /// <summary>
        /// Every query appends its own where clause to this prefix, so the trailing space and the
        /// alias v must stay.
        /// </summary>
        private const string Colonne = "select v.ID, v.idGruppo, v.descrizione from dbo.tabAnagraficaVarianti v ";

        private readonly string connString = Program.ConnectionString;

        public ValoreVariante Get(int idValoreVariante)
        {
            // Null when no row has that ID.
            return Leggi(Colonne + "where v.ID = @id", "@id", idValoreVariante).FirstOrDefault();
        }

        public List<ValoreVariante> GetValoriOfGruppo(int idGruppoVariante)
        {
            return Leggi(Colonne + "where v.idGruppo = @id order by v.ID", "@id", idGruppoVariante);
        }

        /// <summary>I valori usati dalle varianti dell'articolo (i suoi barcode, idVariante1..3).</summary>
        public List<ValoreVariante> GetValoriOfArticolo(int idArticolo)
        {
            // The three unions gather the value ids from the idVariante1..3 columns of all the
            // article's barcodes. The union removes duplicates, so a value shared by several
            // barcodes is returned once.
            return Leggi(Colonne + "where v.ID in (select b.idVariante1 from dbo.tabBarcode b where b.IdArticolo = @id " +
                "union select b.idVariante2 from dbo.tabBarcode b where b.IdArticolo = @id union select b.idVariante3 from dbo.tabBarcode b where b.IdArticolo = @id) order by v.ID", "@id", idArticolo);
        }

        private List<ValoreVariante> Leggi(string sql, params object[] parametri)
        {
            var assKey = new AssociationKeyRepository(connString);
            // A null description becomes an empty string before StringHelper.ToOptionValue
            // normalises it.
            return Db.Leggi(connString, sql, r => new ValoreVariante
            {
                localId = Convert.ToInt32(r["ID"]),
                localGruppoVarianteId = Convert.ToInt32(r["idGruppo"]),
                name = Helper.StringHelper.ToOptionValue(r["descrizione"] as string ?? string.Empty)
            }, parametri).ConvertAll(v =>
            {
                // Each value makes two more lookups, one for itself and one for its group, after
                // the query has been read.
                v.remoteId = assKey.GetRemoteIdBy(v.localId, "OptionValue");
                v.remoteGruppoVarianteId = assKey.GetRemoteIdBy(v.localGruppoVarianteId, "Option");
                return v;
            });
        }
    }
}
