using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The groups of dish categories (PIZ_tabGruppiCategorie).
    /// </summary>
    public class GruppoCategoriaService : BaseService<PIZ_tabGruppiCategorie, DTOGruppoCategoria>
    {
        public GruppoCategoriaService() : base(nameof(PIZ_tabGruppiCategorie.IdGruppoCategoria), nameof(DTOGruppoCategoria.Id))
        {
        }
    }
}
