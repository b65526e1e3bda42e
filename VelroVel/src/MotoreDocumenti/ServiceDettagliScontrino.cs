using System;
using System.Linq;
using System.Linq.Expressions;
using VelroVel.ORM;

namespace VelroVel.MotoreDocumenti
{
    /// <summary>
    /// The rows of the till's receipts (tabDettaglioScontrini), on the context it is given.
    /// </summary>
    public class ServiceDettagliScontrino
    {
        private readonly VelroVelModelContext _db;

        public ServiceDettagliScontrino(VelroVelModelContext db)
        {
            _db = db;
        }

        /// <summary>
        /// Gives the rows that match and carry a promotion back their price before the promotion, and
        /// clears it; saves at once when salva is true, else leaves the changes to the caller's save.
        /// </summary>
        public int RimuoviPromozioniByCondition(Expression<Func<tabDettaglioScontrini, bool>> condizione, bool salva)
        {
            var righe = _db.tabDettaglioScontrini.Where(condizione).Where(x => x.idPromoAttivata != null).ToList();
            foreach (var riga in righe)
            {
                riga.PrezzoUnitario = riga.PrezzoOriginale ?? riga.PrezzoUnitario;
                riga.PrezzoOriginale = null;
                riga.ScontoPromo = 0;
                riga.idPromoAttivata = null;
            }
            if (salva)
            {
                _db.SaveChanges();
            }
            return righe.Count;
        }
    }
}
