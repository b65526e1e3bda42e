using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The warehouses of the back office (tabMagazzini).
    /// </summary>
    public class MagazzinoService : BaseService<tabMagazzini, DTOMagazzino>
    {
        public MagazzinoService() : base(nameof(tabMagazzini.IdMagazzino), nameof(DTOMagazzino.Id))
        {
        }
    }
}
