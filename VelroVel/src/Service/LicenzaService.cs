using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The licensed modules of the suite (tabLicenze).
    /// </summary>
    public class LicenzaService : BaseService<tabLicenze, DTOLicenza>
    {
        public LicenzaService() : base(nameof(tabLicenze.IdLicenza), nameof(DTOLicenza.Id))
        {
        }
    }
}
