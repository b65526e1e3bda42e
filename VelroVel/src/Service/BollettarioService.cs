using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The receipt books of the back office (tabBollettari).
    /// </summary>
    public class BollettarioService : BaseService<tabBollettari, DTOBollettario>
    {
        public BollettarioService() : base(nameof(tabBollettari.ID), nameof(DTOBollettario.ID))
        {
        }

        /// <summary>
        /// The receipt book forced by the legacy option, when set; else the one linked to the
        /// warehouse and reason searched. Null when none is.
        /// </summary>
        public DTOBollettario GetBollettario(DTOSearchBollettario searcher)
        {
            string forzato = GlobalSettings.BollettarioForzato;
            if (!string.IsNullOrEmpty(forzato))
            {
                return GetByCondition(x => x.Bollettario == forzato).FirstOrDefault();
            }
            int idMagazzino = searcher.IdMagazzino;
            int idCausale = searcher.IdCausale;
            return GetByCondition(y => y.tabBollettarioMagazzinoCausale.Any(x => x.IdMagazzino == idMagazzino && x.IdCausale == idCausale)).FirstOrDefault();
        }
    }
}
