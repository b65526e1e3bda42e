using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The dish categories, with their default course and kitchen printer (PIZ_tabCategoriePietanze).
    /// </summary>
    public class CategoriaPietanzaService : BaseService<PIZ_tabCategoriePietanze, DTOCategoriaPietanza>
    {
        public CategoriaPietanzaService() : base(nameof(PIZ_tabCategoriePietanze.IdCategoria), nameof(DTOCategoriaPietanza.Id))
        {
        }
    }
}
