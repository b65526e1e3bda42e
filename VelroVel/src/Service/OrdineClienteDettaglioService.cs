using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.Entities;

namespace VelroVel.Service
{
    /// <summary>
    /// The rows of the customer orders (tabOrdiniClientiDettaglio).
    /// </summary>
    public class OrdineClienteDettaglioService : BaseService<tabOrdiniClientiDettaglio, DTOOrdineClienteDettaglio>
    {
        public OrdineClienteDettaglioService() : base(nameof(tabOrdiniClientiDettaglio.IdOrdineClienteDettaglio), nameof(DTOOrdineClienteDettaglio.Id))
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
                tabOrdiniClienti ordine = db.tabOrdiniClienti.Find(dto.IdOrdineCliente) ?? throw new FwkException($"Ordine cliente {dto.IdOrdineCliente} non trovato", -404);
                if (ordine.Stato != (int)EnumStatoOrdine.InPicking || ordine.UtenteLock != dto.Utente)
                {
                    throw new FwkException($"Ordine {ordine.NumeroOrdine} non in picking da {dto.Utente}", -409);
                }
                Picking.Lettura lettura = Picking.Leggi(db, dto.Barcode, dto.Quantita) ?? throw new FwkException($"Barcode {dto.Barcode} sconosciuto", -404);
                var prezzo = new PrezzoVenditaRetailService().CalcolaPrezzoVendita(new DTOCalcolaPrezzoVendita { IdArticolo = lettura.IdArticolo, IdCliente = ordine.IdCliente, Quantita = lettura.Quantita });
                var riga = new tabOrdiniClientiDettaglio
                {
                    IdOrdineCliente = ordine.IdOrdineCliente,
                    IdArticolo = lettura.IdArticolo,
                    Descrizione = lettura.Descrizione,
                    Quantita = lettura.Quantita,
                    Prezzo = prezzo.PrezzoNetto,
                };
                db.tabOrdiniClientiDettaglio.Add(riga);
                db.SaveChanges();
                return ToDTO(riga);
            }
        }
    }
}
