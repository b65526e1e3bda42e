using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The articles of the back office (tabArticoli), found by description, barcode or code.
    /// </summary>
    public class ArticoloService : BaseService<tabArticoli, DTOArticolo>
    {
        public ArticoloService() : base(nameof(tabArticoli.IdArticolo), nameof(DTOArticolo.Id))
        {
        }

        /// <summary>Stamps DataAgg, which the handhelds' flat list of changes reads.</summary>
        public override int? Insert(DTOArticolo dato)
        {
            dato.DataAgg = DateTime.Now;
            return base.Insert(dato);
        }

        public override void Update(DTOArticolo dato)
        {
            dato.DataAgg = DateTime.Now;
            base.Update(dato);
        }

        /// <summary>The articles whose description contains the text, ignoring case.</summary>
        public List<DTOArticolo> GetByDescrizione(string descrizione)
        {
            string testo = (descrizione ?? "").ToLower();
            return GetByCondition(x => x.Descrizione.ToLower().Contains(testo)).OrderBy(x => x.Descrizione).ToList();
        }

        /// <summary>The articles that carry the barcode (several when variants share it).</summary>
        public List<DTOArticolo> GetByBarcode(string barcode)
        {
            using (var db = Contesto())
            {
                var idArticoli = db.tabBarcode.Where(b => b.Barcode == barcode).Select(b => b.IdArticolo);
                return db.tabArticoli.AsNoTracking().Where(a => idArticoli.Contains(a.IdArticolo)).ToList().Select(ToDTO).ToList();
            }
        }

        public List<DTOArticolo> GetByCodice(string codice)
        {
            return GetByCondition(x => x.CodiceArticolo == codice);
        }
    }
}
