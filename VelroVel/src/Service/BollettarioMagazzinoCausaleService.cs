using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO.Bollettario;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The links warehouse + reason -> receipt book of the back office (tabBollettarioMagazzinoCausale).
    /// </summary>
    public class BollettarioMagazzinoCausaleService : BaseService<tabBollettarioMagazzinoCausale, DTOAssociazioneBollettarioCausaleMagazzino>
    {
        public BollettarioMagazzinoCausaleService() : base(nameof(tabBollettarioMagazzinoCausale.ID), nameof(DTOAssociazioneBollettarioCausaleMagazzino.ID))
        {
        }

        public void AssociaBollettarioCausaleMagazzino(int idMagazzino, int idCausale, int idBollettario)
        {
            Insert(new DTOAssociazioneBollettarioCausaleMagazzino { IdMagazzino = idMagazzino, IdCausale = idCausale, IdBollettario = idBollettario });
        }

        /// <summary>Removes the link with that id; an id no link has removes nothing.</summary>
        public void RimuoviAssociazioneBollettarioCausaleMagazzinoByID(int id)
        {
            using (var db = Contesto())
            {
                db.tabBollettarioMagazzinoCausale.RemoveRange(db.tabBollettarioMagazzinoCausale.Where(x => x.ID == id));
                db.SaveChanges();
            }
        }

        /// <summary>Removes every link of that warehouse, reason and receipt book.</summary>
        public void RimuoviAssociazioneBollettarioCausaleMagazzino(int idMagazzino, int idCausale, int idBollettario)
        {
            using (var db = Contesto())
            {
                db.tabBollettarioMagazzinoCausale.RemoveRange(db.tabBollettarioMagazzinoCausale
                    .Where(x => x.IdMagazzino == idMagazzino && x.IdCausale == idCausale && x.IdBollettario == idBollettario));
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Null when the warehouse, the reason and the receipt book are chosen and exist; else an error
        /// naming each one that is missing.
        /// </summary>
        public FwkException ValidatabBollettarioMagazzinoCausale(int idMagazzino, int idCausale, int idBollettario)
        {
            var errori = new List<string>();
            using (var db = Contesto())
            {
                if (!db.tabMagazzini.Any(x => x.IdMagazzino == idMagazzino))
                    errori.Add("Selezionare un magazzino");
                if (!db.tabCausali.Any(x => x.IdCausale == idCausale))
                    errori.Add("Selezionare una causale");
                if (!db.tabBollettari.Any(x => x.ID == idBollettario))
                    errori.Add("Selezionare un bollettario");
            }
            return errori.Count == 0 ? null : new FwkException(string.Join("\r\n", errori), -400);
        }
    }
}
