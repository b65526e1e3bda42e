/*
 * Binds the shared base service to the dish-ingredient entity and its DTO, giving the base
 * constructor each side's Id property name.
 */
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The ingredients of a dish (PIZ_tabComposizioniPietanze).
    /// </summary>
    public class ComposizionePietanzaService : BaseService<PIZ_tabComposizioniPietanze, DTOComposizionePietanza>
    {
        public ComposizionePietanzaService() : base(nameof(PIZ_tabComposizioniPietanze.IdComposizione), nameof(DTOComposizionePietanza.Id))
        {
        }
    }
}
