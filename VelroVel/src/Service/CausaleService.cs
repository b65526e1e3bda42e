using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The reasons of documents and movements (tabCausali). A reason may name the reason of the
    /// movement it generates (IdCausaleCollegata).
    /// </summary>
    public class CausaleService : BaseService<tabCausali, DTOCausale>
    {
        public CausaleService() : base(nameof(tabCausali.IdCausale), nameof(DTOCausale.Id))
        {
        }

        /// <summary>The reason with this code, null when there is none.</summary>
        public DTOCausale GetByCode(string code)
        {
            return GetByCondition(x => x.Codice == code).FirstOrDefault();
        }

        /// <summary>
        /// The reason with this code followed by the reasons it generates, link after link; a
        /// reason already in the list ends the chain. Empty for an unknown code.
        /// </summary>
        public List<DTOCausale> GetByCodeRecursive(string code)
        {
            var risultato = new List<DTOCausale>();
            using (var db = Contesto())
            {
                tabCausali causale = db.tabCausali.AsNoTracking().FirstOrDefault(x => x.Codice == code);
                while (causale != null && risultato.All(x => x.Id != causale.IdCausale))
                {
                    risultato.Add(ToDTO(causale));
                    int? idCollegata = causale.IdCausaleCollegata;
                    causale = idCollegata == null ? null : db.tabCausali.AsNoTracking().FirstOrDefault(x => x.IdCausale == idCollegata);
                }
            }
            return risultato;
        }
    }
}
