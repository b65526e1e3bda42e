/*
 * Exposes the menus of PIZ_tabMenu as DTOMenu through the shared base service, keyed by IdMenu.
 */
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The menus (PIZ_tabMenu).
    /// </summary>
    public class MenuService : BaseService<PIZ_tabMenu, DTOMenu>
    {
        public MenuService() : base(nameof(PIZ_tabMenu.IdMenu), nameof(DTOMenu.Id))
        {
        }
    }
}
