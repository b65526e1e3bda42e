/*
 * Reads the sales price lists, and an article's prices in them, from the management database
 * through Db.Leggi with Program's connection string.
 */
using System;
using System.Collections.Generic;

namespace TalroLor.Repository
{
    /// <summary>
    /// I listini di vendita (TabTipoListini, gruppi di clienti del negozio, chiave "ListinoVendita") e i
    /// prezzi degli articoli nei listini (tabPrezziVendita).
    /// </summary>
    public static class RepositoryPrezziVendita
    {
        public class Listino
        {
            public int localId { get; set; }

            public string nome { get; set; }
        }

        public class PrezzoListino
        {
            public int IdListino { get; set; }

            public decimal Prezzo { get; set; }

            public decimal Sconto { get; set; }
        }

        public static List<Listino> GetListiniVendita()
        {
            // A null NomeListino becomes an empty name.
            return Db.Leggi(Program.ConnectionString, "select IdListino, NomeListino from dbo.TabTipoListini order by IdListino",
                r => new Listino { localId = Convert.ToInt32(r["IdListino"]), nome = r["NomeListino"] as string ?? string.Empty });
        }

        public static List<PrezzoListino> GetPrezziArticolo(int idArticolo)
        {
            // Only rows with all three variant ids equal to 0 are read, that is, the article's own
            // prices. The price is PrezzoVendita, else Imponibile, else 0: PrezzoVendita null with
            // Imponibile 10 gives 10. A null Sconto1 becomes 0.
            return Db.Leggi(Program.ConnectionString, "select IdListino, coalesce(PrezzoVendita, Imponibile, 0) as Prezzo, coalesce(Sconto1, 0) as Sconto1 from dbo.tabPrezziVendita"
                + " where IdArticolo = @id and idVariante1 = 0 and idVariante2 = 0 and idVariante3 = 0 order by IdListino",
                r => new PrezzoListino { IdListino = Convert.ToInt32(r["IdListino"]), Prezzo = Convert.ToDecimal(r["Prezzo"]), Sconto = Convert.ToDecimal(r["Sconto1"]) },
                "@id", idArticolo);
        }
    }
}
