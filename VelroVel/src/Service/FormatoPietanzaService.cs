using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The sizes of a dish and their prices (PIZ_tabFormatiPietanze).
    /// </summary>
    public class FormatoPietanzaService : BaseService<PIZ_tabFormatiPietanze, DTOFormatoPietanza>
    {
        public FormatoPietanzaService() : base(nameof(PIZ_tabFormatiPietanze.IdFormato), nameof(DTOFormatoPietanza.Id))
        {
        }
    }
}
