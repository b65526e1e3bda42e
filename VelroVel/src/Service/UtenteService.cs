using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The users of the suite (tabUtenti, whose key the database does not number).
    /// </summary>
    public class UtenteService : BaseService<tabUtenti, DTOUtente>
    {
        public UtenteService() : base(nameof(tabUtenti.IDUtente), nameof(DTOUtente.Id))
        {
        }

        /// <summary>The new user takes the next id after the highest.</summary>
        public override int? Insert(DTOUtente dato)
        {
            using (var db = Contesto())
            {
                tabUtenti utente = ToEntity(dato, new tabUtenti());
                utente.IDUtente = (db.tabUtenti.Max(x => (int?)x.IDUtente) ?? 0) + 1;
                db.tabUtenti.Add(utente);
                db.SaveChanges();
                return utente.IDUtente;
            }
        }
    }
}
