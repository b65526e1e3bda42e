using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The variation categories each dish category offers (PIZ_tabVarianti).
    /// </summary>
    public class VarianteService : BaseService<PIZ_tabVarianti, DTOVariante>
    {
        public VarianteService() : base(nameof(PIZ_tabVarianti.IdVariante), nameof(DTOVariante.Id))
        {
        }
    }
}
