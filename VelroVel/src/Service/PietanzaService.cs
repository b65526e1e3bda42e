using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The dishes (PIZ_tabpietanze), whose key is the code: a new dish takes the next idPietanza.
    /// </summary>
    public class PietanzaService : BaseService<PIZ_tabpietanze, DTOPietanza>
    {
        public PietanzaService() : base(nameof(PIZ_tabpietanze.IdPietanza), nameof(DTOPietanza.Id))
        {
        }

        public override int? Insert(DTOPietanza dato)
        {
            using (var db = Contesto())
            {
                PIZ_tabpietanze entity = ToEntity(dato, new PIZ_tabpietanze());
                entity.IdPietanza = (db.PIZ_tabpietanze.Max(x => (int?)x.IdPietanza) ?? 0) + 1;
                db.PIZ_tabpietanze.Add(entity);
                db.SaveChanges();
                return entity.IdPietanza;
            }
        }
    }
}
