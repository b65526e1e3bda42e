using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The purchase prices of the articles from each supplier (tabPrezziAcquisto) and the purchase
    /// amount of an article for a quantity.
    /// </summary>
    public class PrezzoAcquistoRetailService : BaseService<tabPrezziAcquisto, DTOPrezzoAcquistoRetail>
    {
        public PrezzoAcquistoRetailService() : base(nameof(tabPrezziAcquisto.IdPrezzoAcquisto), nameof(DTOPrezzoAcquistoRetail.Id))
        {
        }

        /// <summary>
        /// The amount of the quantity at the purchase price rule of the supplier
        /// (RegolaPrezzoAcquistoService: the supplier's price and discounts, else the article's).
        /// Purchase prices exclude VAT.
        /// </summary>
        public Importo.Importo CalcolaPrezzoAcquisto(DTOCalcolaPrezzoAcquisto dato)
        {
            if (dato == null)
            {
                throw new FwkException("Richiesta vuota", -400);
            }
            DTOOutputGetRegolaPrezzo regola = new RegolaPrezzoAcquistoService().GetRegolaPrezzo(new DTOInputGetRegolaPrezzoAcquisto { IdArticolo = dato.IdArticolo, IdFornitore = dato.IdFornitore });
            double? aliquota;
            using (var db = Contesto())
            {
                aliquota = db.tabArticoli.Where(x => x.IdArticolo == dato.IdArticolo).Select(x => x.AliquotaIva).FirstOrDefault();
            }
            return new Importo.Importo(new DTOImporto
            {
                Quantita = dato.Quantita,
                Prezzo = regola.Prezzo,
                Sconto1 = regola.Sconto1,
                Sconto2 = regola.Sconto2,
                Sconto3 = regola.Sconto3,
                AliquotaIva = (decimal)(aliquota ?? 0),
                PrezzoIvato = regola.PrezzoIvato,
            });
        }
    }
}
