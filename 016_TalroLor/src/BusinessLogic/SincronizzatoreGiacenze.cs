/*
 * Pushes an article's stock to the shop. The total of all its tabGiacenze rows goes to the
 * product's own stock record. Then each variant barcode that already has a "Combinazione" key gets
 * the total of its own barcode rows. Giacenza reads the local sum, and Aggiorna finds the shop's
 * stock_available by product and combination and overwrites its quantity. The article must already
 * have an "articoli" key, or nothing is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using PrestaSharp.Entities;
using PrestaSharp.Factories;
using TalroLor.Repository;

namespace TalroLor.BusinessLogic
{
    /// <summary>
    /// Porta la giacenza di un articolo (somma di tutti i magazzini di tabGiacenze) nel negozio: quella del
    /// prodotto e, per le varianti già inviate, quella di ciascuna combinazione (del suo barcode).
    /// </summary>
    public class SincronizzatoreGiacenze
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SincronizzatoreGiacenze).Name);

        /// <summary>
        /// Built from Program's static settings when the object is created, so CaricaImpostazioni
        /// must have run first.
        /// </summary>
        private readonly StockAvailableFactory stockFactory = new StockAvailableFactory(Program.Host, Program.APIKey, string.Empty);
        private readonly AssociationKeyRepository assKey = new AssociationKeyRepository(Program.ConnectionString);

        public void SincronizzaGiacenzeProdotto(int idArticolo)
        {
            int? idProdotto = assKey.GetRemoteIdBy(idArticolo, "articoli");
            if (!idProdotto.HasValue)
            {
                throw new SynchException("L'articolo " + idArticolo + " non è nel negozio: impossibile inviarne la giacenza.");
            }
            // Combination 0 addresses the product's own stock record. It is written before the
            // variants, so a later failure leaves it already updated.
            Aggiorna(idProdotto.Value, 0, Giacenza(idArticolo, null));
            // Only barcodes with at least one variant column set count as variants. A variant
            // never sent to the shop has no key and is skipped without error.
            foreach (var variante in Db.Leggi(Program.ConnectionString, "select IdBarcode, Barcode from dbo.tabBarcode where IdArticolo = @id " +
                "and (idVariante1 is not null or idVariante2 is not null or idVariante3 is not null) order by IdBarcode",
                r => new { Id = Convert.ToInt32(r["IdBarcode"]), Barcode = r["Barcode"] as string }, "@id", idArticolo))
            {
                int? idCombinazione = assKey.GetRemoteIdBy(variante.Id, "Combinazione");
                if (idCombinazione.HasValue)
                {
                    Aggiorna(idProdotto.Value, idCombinazione.Value, Giacenza(idArticolo, variante.Barcode));
                }
            }
            // Counted once per article, however many stock records were written.
            Program.SyncOccured();
        }

        /// <summary>Dell'articolo, o del solo barcode se non è null.</summary>
        private static int Giacenza(int idArticolo, string barcode)
        {
            // ISNULL makes the sum 0 when no row matches, so the query always yields one row and
            // First() does not fail.
            decimal totale = Db.Leggi(Program.ConnectionString, "select ISNULL(sum(Giacenza), 0) as totale from dbo.tabGiacenze where IdArticolo = @id" +
                (barcode == null ? string.Empty : " and Barcode = @barcode"),
                r => Convert.ToDecimal(r["totale"]), barcode == null ? new object[] { "@id", idArticolo } : new object[] { "@id", idArticolo, "@barcode", barcode }).First();
            // Fractions are floored: 7.8 gives 7, and -0.5 gives -1.
            return Convert.ToInt32(Math.Floor(totale));
        }

        private void Aggiorna(int idProdotto, int idCombinazione, int quantita)
        {
            var filtro = new Dictionary<string, string> { { "id_product", idProdotto.ToString() }, { "id_product_attribute", idCombinazione.ToString() } };
            stock_available stock = stockFactory.GetByFilter(filtro, null, null).FirstOrDefault();
            // The shop must already have the record, because no stock record is created here.
            if (stock == null)
            {
                throw new SynchException("Il negozio non ha la giacenza del prodotto " + idProdotto + " (combinazione " + idCombinazione + ").");
            }
            stock.quantity = quantita;
            stockFactory.Update(stock);
            logger.Debug("Giacenza del prodotto " + idProdotto + " (combinazione " + idCombinazione + "): " + quantita);
        }
    }
}
