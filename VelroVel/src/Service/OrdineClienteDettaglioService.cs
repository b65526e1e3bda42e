/*
 * Reads and writes customer order rows through the generic base service, and adds rows during
 * picking. It checks that the order is in picking by the requesting user and resolves the barcode
 * with Picking.Leggi. It then prices the article for the order's customer and quantity with
 * PrezzoVenditaRetailService and saves the new row.
 */
using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.Entities;

namespace VelroVel.Service
{
    /// <summary>
    /// The rows of the customer orders (tabDettaglioOrdiniCliente).
    /// </summary>
    public class OrdineClienteDettaglioService : BaseService<tabDettaglioOrdiniCliente, DTOOrdineClienteDettaglio>
    {
        /// <summary>
        /// Uses the row column map of OrdineClienteService, so rows are mapped here the same way as
        /// in that service's order reads.
        /// </summary>
        public OrdineClienteDettaglioService() : base(nameof(tabDettaglioOrdiniCliente.idRiga), nameof(DTOOrdineClienteDettaglio.Id), OrdineClienteService.NomiRiga)
        {
        }

        /// <summary>
        /// Adds to an order the user is picking a row for the article of a barcode read: the quantity
        /// read, at the customer's sale price for it.
        /// </summary>
        public DTOOrdineClienteDettaglio AggiungiDettaglioClienteDaPicking(DTOAggiungiDettaglioClienteDaPicking dto)
        {
            if (dto == null || string.IsNullOrEmpty(dto.Barcode))
            {
                throw new FwkException("Barcode non indicato", -400);
            }
            using (var db = Contesto())
            {
                tabTestateOrdiniCliente ordine = db.tabTestateOrdiniCliente.Find(dto.IdOrdineCliente) ?? throw new FwkException($"Ordine cliente {dto.IdOrdineCliente} non trovato", -404);
                // Both conditions must hold: an order locked by this user but in another state is
                // refused, and so is an order in picking under a different Locked user.
                if (ordine.idStatoOrdine != (int)EnumStatoOrdine.InPicking || ordine.Locked != dto.Utente)
                {
                    throw new FwkException($"Ordine {ordine.NumeroDocumento} non in picking da {dto.Utente}", -409);
                }
                Picking.Lettura lettura = Picking.Leggi(db, dto.Barcode, dto.Quantita) ?? throw new FwkException($"Barcode {dto.Barcode} sconosciuto", -404);
                // Priced with the quantity from the reading, which is the same quantity stored on
                // the row.
                var prezzo = new PrezzoVenditaRetailService().CalcolaPrezzoVendita(new DTOCalcolaPrezzoVendita { IdArticolo = lettura.IdArticolo, IdCliente = ordine.IdCliente, Quantita = lettura.Quantita });
                var riga = new tabDettaglioOrdiniCliente
                {
                    idOrdine = ordine.IdOrdine,
                    idArticolo = lettura.IdArticolo,
                    DescrizioneArticolo = lettura.Descrizione,
                    Quantita = lettura.Quantita,
                    Prezzo = prezzo.PrezzoNetto,
                };
                db.tabDettaglioOrdiniCliente.Add(riga);
                db.SaveChanges();
                // Mapped after SaveChanges so the DTO carries the row key the save assigned.
                return ToDTO(riga);
            }
        }
    }
}
