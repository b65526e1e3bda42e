using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The suppliers of the back office: the rows of tabClienti flagged Fornitore.
    /// </summary>
    public class FornitoreService : BaseService<tabClienti, DTOFornitore>
    {
        public FornitoreService() : base(nameof(tabClienti.IdCliente), nameof(DTOFornitore.Id))
        {
        }

        public override List<DTOFornitore> GetAll()
        {
            return GetByCondition(x => x.Fornitore).OrderBy(x => x.RagioneSociale1).ToList();
        }

        /// <summary>A new row of this service is a supplier.</summary>
        public override int? Insert(DTOFornitore dato)
        {
            using (var db = Contesto())
            {
                tabClienti riga = ToEntity(dato, new tabClienti());
                riga.Fornitore = true;
                db.tabClienti.Add(riga);
                db.SaveChanges();
                return riga.IdCliente;
            }
        }

        /// <summary>The suppliers matching every filled field of the search (company name: a part, any case).</summary>
        public List<DTOFornitore> GetFornitoriByDTOSearch(DTOSearchFornitore ricerca)
        {
            ricerca = ricerca ?? new DTOSearchFornitore();
            using (var db = Contesto())
            {
                IQueryable<tabClienti> righe = ClienteService.Filtra(db.tabClienti.AsNoTracking().Where(x => x.Fornitore), ricerca.RagioneSociale, ricerca.PartitaIva, ricerca.CodiceFiscale, ricerca.Paese);
                return righe.OrderBy(x => x.RagioneSociale1).ToList().Select(ToDTO).ToList();
            }
        }
    }
}
