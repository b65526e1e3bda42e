/*
 * Exposes the user groups of tabGruppi as DTOGruppoUtente through the shared base service, pairing
 * IDGruppo with the DTO's Id.
 */
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The user groups (tabGruppi).
    /// </summary>
    public class GruppoUtenteService : BaseService<tabGruppi, DTOGruppoUtente>
    {
        public GruppoUtenteService() : base(nameof(tabGruppi.IDGruppo), nameof(DTOGruppoUtente.Id))
        {
        }
    }
}
