/*
 * Reads the store's additional-data definitions and each article's values from the database,
 * mapping rows through Db.Leggi with Program's connection string. The two public definition
 * readers share Definizioni, which passes the id as a name/value parameter pair. The two value
 * readers share Valori and differ only in the WHERE clause they append. Names and values pass
 * through the StringHelper feature formatters before they are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalroLor.Repository
{
    /// <summary>
    /// I dati ulteriori degli articoli: le definizioni (tabDatiUlteriori_DefinizioneDati, caratteristiche del
    /// negozio, chiave "DatoAggiuntivo") e i valori di ciascun articolo (tabDatiUlteriori_Dati, idRiferimento
    /// l'articolo; valori propri del prodotto, chiave "ValoreDatoAggiuntivo"). Il valore è quello della colonna
    /// Valore* che il dato ha.
    /// </summary>
    public static class RepositoryDatiAggiuntivi
    {
        public class DefinizioneDatoAggiuntivo
        {
            public int ChiaveLocale { get; set; }

            public string Nome { get; set; }
        }

        public class ValoreDatoAggiuntivo
        {
            public int ChiaveLocale { get; set; }

            public int ChiaveDato { get; set; }

            public string Valore { get; set; }
        }

        public static List<DefinizioneDatoAggiuntivo> GetDefinizioniDatiAggiuntivi()
        {
            return Definizioni("select id, DescrizioneCampo from dbo.tabDatiUlteriori_DefinizioneDati order by id");
        }

        public static DefinizioneDatoAggiuntivo GetDefinizione(int idDatoAggiuntivo)
        {
            // FirstOrDefault yields null when no definition has that id.
            return Definizioni("select id, DescrizioneCampo from dbo.tabDatiUlteriori_DefinizioneDati where id = @id", "@id", idDatoAggiuntivo).FirstOrDefault();
        }

        public static List<ValoreDatoAggiuntivo> GetValoriArticolo(int idArticolo)
        {
            // The not-null filter keeps out rows without a definition, since Convert.ToInt32 in
            // Valori cannot convert a DBNull idDefinizioneDatoUlteriore.
            return Valori("where idRiferimento = @id and idDefinizioneDatoUlteriore is not null", idArticolo);
        }

        public static List<ValoreDatoAggiuntivo> GetValoriDato(int idDatoAggiuntivo)
        {
            return Valori("where idDefinizioneDatoUlteriore = @id", idDatoAggiuntivo);
        }

        private static List<DefinizioneDatoAggiuntivo> Definizioni(string sql, params object[] parametri)
        {
            return Db.Leggi(Program.ConnectionString, sql, r => new DefinizioneDatoAggiuntivo
            {
                ChiaveLocale = Convert.ToInt32(r["id"]),
                Nome = Helper.StringHelper.ToFeatureName(r["DescrizioneCampo"] as string ?? string.Empty)
            }, parametri);
        }

        private static List<ValoreDatoAggiuntivo> Valori(string filtro, int id)
        {
            // The value is the first non-DBNull column in the order Text, Memo, Long, Float, Date,
            // Boolean, turned into text by Convert.ToString. For example, a row with ValoreText
            // and ValoreMemo null and ValoreLong 5 gives "5". When every column is DBNull the
            // value is an empty string. Rows come back ordered by id.
            return Db.Leggi(Program.ConnectionString, "select id, idDefinizioneDatoUlteriore, ValoreText, ValoreMemo, ValoreLong, ValoreFloat, ValoreDate, ValoreBoolean " +
                "from dbo.tabDatiUlteriori_Dati " + filtro + " order by id",
                r => new ValoreDatoAggiuntivo
                {
                    ChiaveLocale = Convert.ToInt32(r["id"]),
                    ChiaveDato = Convert.ToInt32(r["idDefinizioneDatoUlteriore"]),
                    Valore = Helper.StringHelper.ToFeatureValue(Convert.ToString(new[] { "ValoreText", "ValoreMemo", "ValoreLong", "ValoreFloat", "ValoreDate", "ValoreBoolean" }
                        .Select(c => r[c]).FirstOrDefault(v => !(v is DBNull)) ?? string.Empty))
                }, "@id", id);
        }
    }
}
