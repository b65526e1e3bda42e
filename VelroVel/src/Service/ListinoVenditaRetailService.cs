/*
 * Exposes the sale price lists of TabTipoListini as DTOListinoVenditaRetail through the shared
 * base service, pairing IdListino with the DTO's Id.
 */
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The sale price lists (TabTipoListini).
    /// </summary>
    public class ListinoVenditaRetailService : BaseService<TabTipoListini, DTOListinoVenditaRetail>
    {
        public ListinoVenditaRetailService() : base(nameof(TabTipoListini.IdListino), nameof(DTOListinoVenditaRetail.Id))
        {
        }
    }
}
