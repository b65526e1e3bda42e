/*
 * Handles bookings through the base service keyed on IdPrenotazione, and marks a booking used when
 * its guests arrive, moving its table from free to occupied in the same database context.
 */
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The bookings (PIZ_tabPrenotazioni).
    /// </summary>
    public class PrenotazioneService : BaseService<PIZ_tabPrenotazioni, DTOPrenotazione>
    {
        public PrenotazioneService() : base(nameof(PIZ_tabPrenotazioni.IdPrenotazione), nameof(DTOPrenotazione.Id))
        {
        }

        /// <summary>
        /// The guests of the booking have arrived: the booking is used and its table, which must be
        /// free, becomes occupied.
        /// </summary>
        public void UtilizzaPrenotazione(int idPrenotazione)
        {
            using (var db = Contesto())
            {
                // A missing booking throws -404 before anything is changed.
                PIZ_tabPrenotazioni prenotazione = db.PIZ_tabPrenotazioni.Find(idPrenotazione) ?? throw new FwkException($"Prenotazione {idPrenotazione} non trovata", -404);
                // A booking can be used only once, so a second call for the same id throws -409.
                if (prenotazione.Utilizzata)
                {
                    throw new FwkException($"La prenotazione {idPrenotazione} è già stata utilizzata", -409);
                }
                // The flag is set before the table check, but a throw below leaves the context
                // before SaveChanges, so nothing is written.
                prenotazione.Utilizzata = true;
                // A booking with no table is only marked used.
                if (prenotazione.IdTavolo != null)
                {
                    PIZ_tabTavoli tavolo = TavoloService.Trova(db, prenotazione.IdTavolo.Value);
                    if (tavolo.IdTipoStatoTavolo != TavoloService.StatoLibero)
                    {
                        throw new FwkException($"Il tavolo {tavolo.Descrizione} della prenotazione non è libero", -409);
                    }
                    TavoloService.CambiaStato(tavolo, TavoloService.StatoOccupato);
                }
                // The booking's flag and any table change are saved by this one call.
                db.SaveChanges();
            }
        }
    }
}
