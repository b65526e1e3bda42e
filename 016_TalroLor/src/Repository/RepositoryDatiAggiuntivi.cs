using System;
using System.Collections.Generic;
using System.Linq;

namespace TalroLor.Repository
{
    /// <summary>
    /// I dati aggiuntivi degli articoli: le definizioni (tabDatiAggiuntivi, caratteristiche del negozio,
    /// chiave "DatoAggiuntivo") e i valori di ciascun articolo (tabArticoliDatiAggiuntivi, valori propri
    /// del prodotto, chiave "ValoreDatoAggiuntivo").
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
            return Definizioni("select idDatoAggiuntivo, Descrizione from dbo.tabDatiAggiuntivi order by idDatoAggiuntivo");
        }

        public static DefinizioneDatoAggiuntivo GetDefinizione(int idDatoAggiuntivo)
        {
            return Definizioni("select idDatoAggiuntivo, Descrizione from dbo.tabDatiAggiuntivi where idDatoAggiuntivo = @id", "@id", idDatoAggiuntivo).FirstOrDefault();
        }

        public static List<ValoreDatoAggiuntivo> GetValoriArticolo(int idArticolo)
        {
            return Valori("where IdArticolo = @id", idArticolo);
        }

        public static List<ValoreDatoAggiuntivo> GetValoriDato(int idDatoAggiuntivo)
        {
            return Valori("where idDatoAggiuntivo = @id", idDatoAggiuntivo);
        }

        private static List<DefinizioneDatoAggiuntivo> Definizioni(string sql, params object[] parametri)
        {
            return Db.Leggi(Program.ConnectionString, sql, r => new DefinizioneDatoAggiuntivo
            {
                ChiaveLocale = Convert.ToInt32(r["idDatoAggiuntivo"]),
                Nome = Helper.StringHelper.ToFeatureName(r["Descrizione"] as string ?? string.Empty)
            }, parametri);
        }

        private static List<ValoreDatoAggiuntivo> Valori(string filtro, int id)
        {
            return Db.Leggi(Program.ConnectionString, "select idArticoloDatoAggiuntivo, idDatoAggiuntivo, Valore from dbo.tabArticoliDatiAggiuntivi " + filtro + " order by idArticoloDatoAggiuntivo",
                r => new ValoreDatoAggiuntivo
                {
                    ChiaveLocale = Convert.ToInt32(r["idArticoloDatoAggiuntivo"]),
                    ChiaveDato = Convert.ToInt32(r["idDatoAggiuntivo"]),
                    Valore = Helper.StringHelper.ToFeatureValue(r["Valore"] as string ?? string.Empty)
                }, "@id", id);
        }
    }
}
