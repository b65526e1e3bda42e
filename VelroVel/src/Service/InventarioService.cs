using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The stock count (tabInventario): one row per article and warehouse with the counted quantity.
    /// </summary>
    public class InventarioService : BaseService<tabInventario, DTOInventario>
    {
        public InventarioService() : base(nameof(tabInventario.IdInventario), nameof(DTOInventario.Id))
        {
        }

        /// <summary>
        /// Writes the counted rows of a warehouse: the article's row of that warehouse takes the
        /// new quantity, or is added. Returns the id of each row written, in the request's order;
        /// null for a row whose article (by id or barcode) is unknown.
        /// </summary>
        public List<int?> InsertOrUpdate(DTOInventarioLight dato)
        {
            if (dato == null)
            {
                throw new FwkException("Inventario vuoto", -400);
            }
            var risultato = new List<int?>();
            using (var db = Contesto())
            {
                foreach (DTOInventarioLightRiga riga in dato.Righe ?? new List<DTOInventarioLightRiga>())
                {
                    int? idArticolo = riga.IdArticolo;
                    if (idArticolo == null && !string.IsNullOrEmpty(riga.Barcode))
                    {
                        idArticolo = db.tabBarcode.Where(x => x.Barcode == riga.Barcode).Select(x => x.IdArticolo).FirstOrDefault();
                    }
                    if (idArticolo == null || !db.tabArticoli.Any(x => x.IdArticolo == idArticolo))
                    {
                        risultato.Add(null);
                        continue;
                    }
                    tabInventario conta = db.tabInventario.FirstOrDefault(x => x.IdMagazzino == dato.IdMagazzino && x.IdArticolo == idArticolo);
                    if (conta == null)
                    {
                        conta = db.tabInventario.Add(new tabInventario { IdMagazzino = dato.IdMagazzino, IdArticolo = idArticolo });
                    }
                    conta.Barcode = riga.Barcode ?? conta.Barcode;
                    conta.Quantita = riga.Quantita;
                    conta.Utente = dato.Utente;
                    conta.DataInventario = DateTime.Now;
                    db.SaveChanges();
                    risultato.Add(conta.IdInventario);
                }
            }
            return risultato;
        }
    }
}
