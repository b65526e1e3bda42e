using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The operations each user group may perform (tabPermessi).
    /// </summary>
    public class PermessoService : BaseService<tabPermessi, DTOPermesso>
    {
        public PermessoService() : base(nameof(tabPermessi.IdPermesso), nameof(DTOPermesso.Id))
        {
        }
    }
}
