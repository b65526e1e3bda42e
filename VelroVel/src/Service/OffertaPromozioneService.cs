/*
 * Reads the shop's promotions through the generic base service and adds one query: the active
 * promotions that list a given article in their details and are valid on the current date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The promotions of the shop (tabOffertePromozioni); their articles are in
    /// tabOffertePromozioniDettaglio.
    /// </summary>
    public class OffertaPromozioneService : BaseService<tabOffertePromozioni, DTOOffertaPromozione>
    {
        public OffertaPromozioneService() : base(nameof(tabOffertePromozioni.IdOffertaPromozione), nameof(DTOOffertaPromozione.Id))
        {
        }

        /// <summary>The active promotions of the article valid today.</summary>
        public List<DTOOffertaPromozione> GetByIdArticolo(int idArticolo)
        {
            // Today at midnight, so a promotion whose DataFine is today still matches and stays
            // valid through its last day.
            DateTime oggi = DateTime.Today;
            using (var db = Contesto())
            {
                // Kept as a query, not a list, so the Contains below becomes a subquery of one SQL
                // statement.
                var idPromozioni = db.tabOffertePromozioniDettaglio.Where(d => d.IdArticolo == idArticolo).Select(d => d.IdOffertaPromozione);
                return db.tabOffertePromozioni.AsNoTracking()
                    .Where(p => idPromozioni.Contains(p.IdOffertaPromozione) && p.Attiva
                                && (p.DataInizio == null || p.DataInizio <= oggi) && (p.DataFine == null || p.DataFine >= oggi))
                    .OrderBy(p => p.IdOffertaPromozione)
                    .ToList().Select(ToDTO).ToList();
            }
        }
    }
}
