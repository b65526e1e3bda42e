/*
 * Configures the generic base service for variation categories, mapping the entity key
 * IdCategoriaVariazione to the DTO's Id; adds nothing else.
 */
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The categories of variations (PIZ_tabCategorieVariazioni).
    /// </summary>
    public class CategoriaVariazioneService : BaseService<PIZ_tabCategorieVariazioni, DTOCategoriaVariazione>
    {
        public CategoriaVariazioneService() : base(nameof(PIZ_tabCategorieVariazioni.IdCategoriaVariazione), nameof(DTOCategoriaVariazione.Id))
        {
        }
    }
}
