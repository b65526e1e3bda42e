/*
 * Sends an article's variant barcodes to a PrestaShop shop as combinations of its product, and
 * checks beforehand that the variants can be told apart. Local and remote IDs are linked through
 * AssociationKeyRepository under the keys "articoli", "Combinazione" and "OptionValue". The
 * product and every option value must therefore be mapped before SincronizzaCombinazioniProdotto
 * runs. Both public methods read the variants with LeggiVarianti.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Prestashop.Net.Api.Dal;
using Prestashop.Net.Api.Model;
using TalroLor.Helper;
using TalroLor.Repository;

namespace TalroLor.BusinessLogic
{
    /// <summary>
    /// Porta le varianti di un articolo (i suoi barcode con le varianti idVariante1..3) nel negozio come
    /// combinazioni del prodotto (valori delle varianti, riferimento, barcode); la chiave è "Combinazione" con
    /// l'IdBarcode. Le combinazioni che l'articolo non ha più sono tolte.
    /// </summary>
    public class SincronizzatoreCombinazioni
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SincronizzatoreCombinazioni).Name);

        /// <summary>
        /// DescrizioneAnomalia is always filled with the message; only an empty
        /// DescrizioneVariantiNonValide means every variant passed.
        /// </summary>
        public class RisultatoVerificaValiditaVarianti
        {
            public string DescrizioneAnomalia { get; set; }

            public List<string> DescrizioneVariantiNonValide { get; } = new List<string>();
        }

        private class Variante
        {
            public int Id;
            public string Descrizione;
            public string Barcode;
            /// <summary>
            /// Pairs of (value ID, group ID), ordered by group.
            /// </summary>
            public List<Tuple<int, int>> Valori;
        }

        private readonly CombinationDal combinationDal = new CombinationDal(Program.Host, Program.APIKey);
        private readonly AssociationKeyRepository assKey = new AssociationKeyRepository(Program.ConnectionString);

        /// <summary>
        /// Runs one query for the barcodes with at least one variant slot set, then one query per
        /// barcode for its values. A value sitting in two slots of the same barcode matches the
        /// join only once.
        /// </summary>
        private static List<Variante> LeggiVarianti(int idArticolo)
        {
            string conn = Program.ConnectionString;
            return Db.Leggi(conn, "select IdBarcode, Barcode from dbo.tabBarcode where IdArticolo = @id " +
                "and (idVariante1 is not null or idVariante2 is not null or idVariante3 is not null) order by IdBarcode",
                r => new Variante { Id = Convert.ToInt32(r["IdBarcode"]), Barcode = r["Barcode"] as string }, "@id", idArticolo)
                .ConvertAll(v =>
                {
                    // Descrizione is the barcode and may be null; callers fall back to the ID.
                    v.Descrizione = v.Barcode;
                    v.Valori = Db.Leggi(conn, "select v.ID, v.idGruppo from dbo.tabBarcode b " +
                        "join dbo.tabAnagraficaVarianti v on v.ID in (b.idVariante1, b.idVariante2, b.idVariante3) where b.IdBarcode = @id order by v.idGruppo",
                        r => Tuple.Create(Convert.ToInt32(r["ID"]), Convert.ToInt32(r["idGruppo"])), "@id", v.Id);
                    return v;
                });
        }

        /// <summary>
        /// Una variante è valida se ha almeno un valore, un solo valore per gruppo e una combinazione di valori
        /// che nessun'altra variante dell'articolo ha: il negozio non distingue due combinazioni uguali.
        /// </summary>
        public static RisultatoVerificaValiditaVarianti VerificaValiditaVarianti(int idArticolo)
        {
            var risultato = new RisultatoVerificaValiditaVarianti
            {
                DescrizioneAnomalia = "Le varianti devono avere un valore per ciascun gruppo e valori diversi fra loro. Varianti non valide:"
            };
            var combinazioni = new HashSet<string>();
            foreach (Variante v in LeggiVarianti(idArticolo))
            {
                // Two values from one group, e.g. (10, g1) and (11, g1), give one distinct group
                // for two values.
                bool gruppoRipetuto = v.Valori.Select(x => x.Item2).Distinct().Count() != v.Valori.Count;
                // The key is the sorted value IDs, so values 12 and 7 give "7,12" in either order.
                // Add returns false on a repeat, flagging the later variant while the first stays
                // valid. Variants failing the earlier checks never add a key.
                if (v.Valori.Count == 0 || gruppoRipetuto || !combinazioni.Add(string.Join(",", v.Valori.Select(x => x.Item1).OrderBy(x => x))))
                {
                    risultato.DescrizioneVariantiNonValide.Add(v.Descrizione ?? v.Id.ToString());
                }
            }
            return risultato;
        }

        /// <summary>
        /// Con i prefissi dei barcode interni (Amazon), un barcode che inizia con uno di essi va nel riferimento
        /// e non nell'EAN13 della combinazione.
        /// </summary>
        public void SincronizzaCombinazioniProdotto(int idArticolo, List<string> prefissiBarcode)
        {
            int? idProdotto = assKey.GetRemoteIdBy(idArticolo, "articoli");
            if (!idProdotto.HasValue)
            {
                throw new SynchException("L'articolo " + idArticolo + " non è nel negozio: impossibile inviarne le varianti.");
            }
            // Falls back to the article ID as text when the code is missing.
            string codice = Db.Leggi(Program.ConnectionString, "select CodiceArticolo from dbo.tabArticoli where IdArticolo = @id",
                r => r["CodiceArticolo"] as string, "@id", idArticolo).FirstOrDefault() ?? idArticolo.ToString();
            // Collects the remote IDs kept in this run; every other combination of the product is
            // deleted at the end.
            var inviate = new List<int>();
            foreach (Variante v in LeggiVarianti(idArticolo))
            {
                int? idRemoto = assKey.GetRemoteIdBy(v.Id, "Combinazione");
                // A mapped combination that Get returns as null is replaced by a new one, which
                // the Add path maps again.
                Combination combinazione = (idRemoto.HasValue ? combinationDal.Get(idRemoto.Value) : null) ?? new Combination();
                combinazione.ProductId = idProdotto.Value;
                combinazione.MinimalQuantity = 1;
                // Blank prefixes are skipped so they cannot match every barcode.
                bool barcodeInterno = v.Barcode != null && prefissiBarcode != null
                    && prefissiBarcode.Any(p => !string.IsNullOrEmpty(p) && v.Barcode.StartsWith(p));
                // Internal barcodes become the reference and leave the EAN13 empty. Other barcodes
                // use the code and barcode ID, e.g. ABC and 42 give "ABC-42" before
                // ToProductReference.
                combinazione.Reference = StringHelper.ToProductReference(barcodeInterno ? v.Barcode : codice + "-" + v.Id);
                combinazione.Ean13 = barcodeInterno ? null : v.Barcode;
                // Values are rebuilt from scratch, so values the variant no longer has are
                // dropped.
                combinazione.Associations.OptionValues.Items.Clear();
                foreach (var valore in v.Valori)
                {
                    int? idValore = assKey.GetRemoteIdBy(valore.Item1, "OptionValue");
                    // A missing value stops the sync here: combinations already sent in this call
                    // stay, and the deletion pass below does not run.
                    if (!idValore.HasValue)
                    {
                        throw new SynchException("Il valore " + valore.Item1 + " della variante " + v.Descrizione + " non è nel negozio.");
                    }
                    combinazione.Associations.OptionValues.Items.Add(new CombinationOptionValue { Id = idValore.Value });
                }
                if (combinazione.Id.HasValue)
                {
                    combinationDal.Update(combinazione);
                }
                else
                {
                    combinazione = combinationDal.Add(combinazione);
                    // The mapping is stored only once the shop has returned the new ID.
                    assKey.SetAssociationKey(v.Id, combinazione.Id.Value, "Combinazione");
                }
                inviate.Add(combinazione.Id.Value);
                Program.SyncOccured();
            }

            // Deletion covers every combination of the product not sent now, so an article with no
            // variants loses all of them. The mapping is removed by remote ID.
            foreach (Combination vecchia in combinationDal.GetByProduct(idProdotto.Value).Where(c => !inviate.Contains(c.Id.Value)))
            {
                logger.Info("Eliminazione della combinazione " + vecchia.Id + " del prodotto " + idProdotto);
                combinationDal.Delete(vecchia.Id.Value);
                assKey.RemoveAssociationKey("Combinazione", vecchia.Id.Value);
                Program.SyncOccured();
            }
        }
    }
}
