using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The variations a dish can take, with their price (PIZ_tabVariazioni).
    /// </summary>
    public class VariazioneService : BaseService<PIZ_tabVariazioni, DTOVariazione>
    {
        public VariazioneService() : base(nameof(PIZ_tabVariazioni.IdVariazione), nameof(DTOVariazione.Id))
        {
        }
    }
}
