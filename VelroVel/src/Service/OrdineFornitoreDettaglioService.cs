using VelroVel.DTO;
using VelroVel.Entities;

namespace VelroVel.Service
{
    /// <summary>
    /// The rows of the supplier orders (tabOrdiniFornitoriDettaglio).
    /// </summary>
    public class OrdineFornitoreDettaglioService : BaseService<tabOrdiniFornitoriDettaglio, DTOOrdineFornitoreDettaglio>
    {
        public OrdineFornitoreDettaglioService() : base(nameof(tabOrdiniFornitoriDettaglio.IdOrdineFornitoreDettaglio), nameof(DTOOrdineFornitoreDettaglio.Id))
        {
        }
    }
}
