using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The stock of each article in each warehouse (tabGiacenze).
    /// </summary>
    public class GiacenzaLightService : BaseService<tabGiacenze, DTOGiacenzaLight>
    {
        public GiacenzaLightService() : base(nameof(tabGiacenze.IdGiacenza), nameof(DTOGiacenzaLight.Id))
        {
        }
    }
}
