/*
 * Gives the supplier order rows the base service's operations; the class adds only its
 * constructor.
 */
using VelroVel.DTO;
using VelroVel.Entities;

namespace VelroVel.Service
{
    /// <summary>
    /// The rows of the supplier orders (tabDettaglioOrdiniFornitore).
    /// </summary>
    public class OrdineFornitoreDettaglioService : BaseService<tabDettaglioOrdiniFornitore, DTOOrdineFornitoreDettaglio>
    {
        /// <summary>
        /// Pairs the entity key idRiga with the DTO's Id, and passes
        /// OrdineFornitoreService.NomiRiga as the third argument.
        /// </summary>
        public OrdineFornitoreDettaglioService() : base(nameof(tabDettaglioOrdiniFornitore.idRiga), nameof(DTOOrdineFornitoreDettaglio.Id), OrdineFornitoreService.NomiRiga)
        {
        }
    }
}
