using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The rooms of the restaurant (PIZ_tabSale).
    /// </summary>
    public class SalaService : BaseService<PIZ_tabSale, DTOSala>
    {
        public SalaService() : base(nameof(PIZ_tabSale.IdSala), nameof(DTOSala.Id))
        {
        }
    }
}
