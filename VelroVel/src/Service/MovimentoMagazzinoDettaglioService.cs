/*
 * Stores warehouse movement rows through the base service and recomputes each row's amount before
 * every insert and update. The amount is the taxable value from Importo: quantity times price,
 * less the first two discounts, with the price treated as net of VAT. The constructor also pairs
 * PrezzoVenditaNettoIva with the DTO's Prezzo and Imponibile with its Importo.
 */
using System.Collections.Generic;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The rows of the warehouse movements (tabDettaglioMagazzino); each row's amount is computed
    /// from its quantity, price, discounts and VAT (prices without VAT).
    /// </summary>
    public class MovimentoMagazzinoDettaglioService : BaseService<tabDettaglioMagazzino, DTOMovimentoMagazzinoDettaglio>
    {
        public MovimentoMagazzinoDettaglioService() : base(nameof(tabDettaglioMagazzino.IdDettaglio), nameof(DTOMovimentoMagazzinoDettaglio.Id), new Dictionary<string, string>
        {
            { nameof(tabDettaglioMagazzino.PrezzoVenditaNettoIva), nameof(DTOMovimentoMagazzinoDettaglio.Prezzo) },
            { nameof(tabDettaglioMagazzino.Imponibile), nameof(DTOMovimentoMagazzinoDettaglio.Importo) },
        })
        {
        }

        public override int? Insert(DTOMovimentoMagazzinoDettaglio dato)
        {
            return base.Insert(ConImporto(dato));
        }

        public override void Update(DTOMovimentoMagazzinoDettaglio dato)
        {
            base.Update(ConImporto(dato));
        }

        private static DTOMovimentoMagazzinoDettaglio ConImporto(DTOMovimentoMagazzinoDettaglio dato)
        {
            var importo = new Importo.Importo(new DTOImporto
            {
                Quantita = (decimal)dato.Quantita,
                Prezzo = (decimal)dato.Prezzo,
                Sconto1 = (decimal)dato.Sconto1,
                Sconto2 = (decimal)dato.Sconto2,
                AliquotaIva = (decimal)dato.AliquotaIva,
            });
            // Example, with no third discount: quantity 2, price 10 and discounts 10 and 5 give 20
            // × 0.9 × 0.95 = 17.10. VAT does not change this value.
            dato.Importo = (double)importo.Imponibile;
            // The DTO passed in is changed in place and handed on to the base call.
            return dato;
        }
    }
}
