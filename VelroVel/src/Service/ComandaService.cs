/*
 * Keeps table orders as flat rows of PIZ_tabComande, grouped by IdComanda and numbered by Riga,
 * where a dish and the variations after it share one Riga. Each public method opens its own
 * context, resolves the main table through TavoloService and works on RigheAperte: the rows of
 * that table's group that are not deleted and carry no IdContoPDA. Salva adds new rows. It checks
 * holds, reuses the open order id or creates the next one, numbers rows after UltimaRiga, prices
 * them from the menu and marks the main table occupied. Invia saves, optionally prints and flags
 * the printed rows, then returns the refreshed order. In this service, rows are flagged Eliminato
 * rather than physically deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.ORM;
using VelroVel.Service.CrystalReport;
using VelroVel.Service.DTOMapper;

namespace VelroVel.Service
{
    /// <summary>
    /// The orders of the tables (lines of PIZ_tabComande sharing idComanda). The open order of a
    /// table is made of the lines of the table and of the tables joined to it that are neither
    /// deleted nor billed. Orders go to the kitchen printers (the printer of each dish's category)
    /// through the report service.
    /// </summary>
    public class ComandaService : BaseDALService, IService<DTOComanda>
    {
        /// <summary>
        /// Takes every table with open rows and maps it to its main table. Duplicates are removed
        /// so a group of joined tables yields a single order, which is then built.
        /// </summary>
        public List<DTOComanda> GetAll()
        {
            using (var db = Contesto())
            {
                // Leaves out deleted rows, and rows with IdContoPDA set (already billed).
                List<int> tavoli = db.PIZ_tabComande.Where(r => r.IdTavolo != null && !r.Eliminato && r.IdContoPDA == null)
                    .Select(r => r.IdTavolo.Value).Distinct().ToList();
                return tavoli.Select(id => TavoloService.Principale(db, TavoloService.Trova(db, id))).Distinct()
                    .Select(t => Comanda(db, t)).ToList();
            }
        }

        public DTOComanda GetById(int id)
        {
            using (var db = Contesto())
            {
                // Reads the order by id alone, billed rows included. Sorting by Riga then Id puts
                // a dish before the variations added after it.
                List<PIZ_tabComande> righe = db.PIZ_tabComande.AsNoTracking().Where(r => r.IdComanda == id && !r.Eliminato)
                    .OrderBy(r => r.Riga).ThenBy(r => r.Id).ToList();
                if (righe.Count == 0)
                {
                    return null;
                }
                // Table and room come from the first row. The sum is rounded to two decimals: 3 ×
                // 2.50 plus 1 × 4.00 gives 11.50.
                return new DTOComanda
                {
                    Id = id,
                    IdTavolo = righe[0].IdTavolo,
                    IdSala = righe[0].IdSala,
                    Dettagli = righe.Select(ToDTO).ToList(),
                    Totale = Math.Round(righe.Sum(r => r.Totale ?? 0), 2),
                };
            }
        }

        /// <summary>Saves the new lines of the order on its table, without sending them; returns the order's id.</summary>
        public int? Insert(DTOComanda dato)
        {
            using (var db = Contesto())
            {
                // Saved with no user and in offline mode, so no hold is checked and each row keeps
                // the Ora the DTO gives.
                List<PIZ_tabComande> righe = Salva(db, dato, null, false);
                db.SaveChanges();
                // All new rows share one IdComanda, so the first row gives the order's id; Salva
                // has already thrown on an empty order, so righe[0] exists.
                return righe[0].IdComanda;
            }
        }

        /// <summary>
        /// Takes the order as the tablet holds it: quantities, descriptions and courses of its
        /// lines change, lines it no longer has are deleted, lines without id are added.
        /// </summary>
        public void Update(DTOComanda dato)
        {
            using (var db = Contesto())
            {
                // Only open rows of the order are touched; billed rows stay as they are.
                List<PIZ_tabComande> righe = db.PIZ_tabComande.Where(r => r.IdComanda == dato.Id && !r.Eliminato && r.IdContoPDA == null).ToList();
                if (righe.Count == 0)
                {
                    throw new FwkException($"Comanda {dato.Id} non trovata", -404);
                }
                List<DTOComandaDettaglio> dettagli = dato.Dettagli ?? new List<DTOComandaDettaglio>();
                foreach (PIZ_tabComande riga in righe)
                {
                    // A row the tablet no longer lists is flagged deleted. A listed row with zero
                    // or negative quantity throws, and nothing is saved because SaveChanges is
                    // never reached.
                    DTOComandaDettaglio dettaglio = dettagli.FirstOrDefault(d => d.Id == riga.Id);
                    if (dettaglio == null)
                    {
                        riga.Eliminato = true;
                        continue;
                    }
                    if (dettaglio.Quantita <= 0)
                    {
                        throw new FwkException($"Quantità non valida per {riga.Descrizione}", -400);
                    }
                    riga.Qta = dettaglio.Quantita;
                    riga.Descrizione = dettaglio.Descrizione ?? riga.Descrizione;
                    riga.Turno = (int)dettaglio.Turno;
                    // Recomputed from the stored price rather than the DTO's: quantity 3 at 4.50
                    // gives 13.50.
                    riga.Totale = Math.Round(dettaglio.Quantita * (riga.Prezzo ?? 0), 2);
                }
                // Rows with Id 0 are new. IdTavolo is taken from the stored rows, so Salva adds
                // them to this table even when the DTO omits it.
                if (dettagli.Any(d => d.Id == 0))
                {
                    dato.IdTavolo = righe[0].IdTavolo;
                    Salva(db, dato, null, false);
                }
                db.SaveChanges();
            }
        }

        /// <summary>Deletes the open lines of the order; a table left without order is free.</summary>
        public void Remove(int id)
        {
            using (var db = Contesto())
            {
                List<PIZ_tabComande> righe = db.PIZ_tabComande.Where(r => r.IdComanda == id && !r.Eliminato && r.IdContoPDA == null).ToList();
                if (righe.Count == 0)
                {
                    throw new FwkException($"Comanda {id} non trovata", -404);
                }
                // The rows are flagged and saved first, so the RigheAperte query below no longer
                // sees them.
                righe.ForEach(r => r.Eliminato = true);
                db.SaveChanges();
                // Each table the rows sat on is checked through its main table, and a main table
                // whose group has no open rows left goes to Libera.
                foreach (int idTavolo in righe.Where(r => r.IdTavolo != null).Select(r => r.IdTavolo.Value).Distinct())
                {
                    PIZ_tabTavoli principale = TavoloService.Principale(db, TavoloService.Trova(db, idTavolo));
                    if (!RigheAperte(db, principale).Any())
                    {
                        TavoloService.Libera(db, principale);
                    }
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The waiter, holding the table (or with the table free), sends the new lines: they are
        /// saved and printed for the kitchen.
        /// </summary>
        public void InviaComandaOnline(DTOComanda dtoComanda, int idUtente)
        {
            Invia(dtoComanda, idUtente, true, true);
        }

        /// <summary>As InviaComandaOnline without printing; returns the table's order.</summary>
        public DTOComanda ComandaOnline(DTOComanda dtoComanda, int idUtente)
        {
            return Invia(dtoComanda, idUtente, true, false);
        }

        /// <summary>
        /// Lines taken while the tablet was off line: saved (with the time they were taken) even if
        /// another user holds the table, and printed for the kitchen.
        /// </summary>
        public void InviaComandaOffline(DTOComanda dtoComanda, int idUtente)
        {
            Invia(dtoComanda, idUtente, false, true);
        }

        /// <summary>As InviaComandaOffline without printing.</summary>
        public void ComandaOffline(DTOComanda dtoComanda, int idUtente)
        {
            Invia(dtoComanda, idUtente, false, false);
        }

        /// <summary>
        /// online selects the hold check and the time stamp; stampa selects kitchen printing. The
        /// first save gives the new rows their ids, which the report's selection formula needs.
        /// </summary>
        private DTOComanda Invia(DTOComanda dtoComanda, int idUtente, bool online, bool stampa)
        {
            using (var db = Contesto())
            {
                List<PIZ_tabComande> righe = Salva(db, dtoComanda, idUtente, online);
                db.SaveChanges();
                if (stampa)
                {
                    Stampa("Comanda.rpt", righe);
                    // Rows are flagged printed only after Stampa returns; if printing throws, they
                    // stay saved but unflagged.
                    righe.ForEach(r => r.StampataAlmenoUnaVolta = true);
                    db.SaveChanges();
                }
                // The returned order is reread for the whole group of the main table, not only the
                // rows just sent.
                return Comanda(db, TavoloService.Principale(db, TavoloService.Trova(db, righe[0].IdTavolo.Value)));
            }
        }

        /// <summary>
        /// Prints the table's order: with numeroMarcia, calls that course (it must come after the
        /// course already called and have dishes); else all its lines (isStampaCompleta) or those
        /// never printed.
        /// </summary>
        public void StampaByIdTavolo(int idTavolo, bool isStampaCompleta, EnumTipoTurno? numeroMarcia, int idUtente)
        {
            using (var db = Contesto())
            {
                // The hold is checked on both the table asked and its main table.
                PIZ_tabTavoli principale = TavoloBloccabile(db, idTavolo, idUtente);
                List<PIZ_tabComande> righe = RigheAperte(db, principale).OrderBy(r => r.Riga).ThenBy(r => r.Id).ToList();
                if (righe.Count == 0)
                {
                    throw new FwkException($"Il tavolo {principale.Descrizione} non ha una comanda", -409);
                }
                if (numeroMarcia != null)
                {
                    int turno = (int)numeroMarcia.Value;
                    // Courses are called in rising order: with TurnoCorrente 2, course 1 or 2
                    // throws, while course 3 prints and becomes the current one.
                    if (turno <= principale.TurnoCorrente)
                    {
                        throw new FwkException($"Il turno {numeroMarcia} del tavolo {principale.Descrizione} è già stato chiamato", -409);
                    }
                    List<PIZ_tabComande> delTurno = righe.Where(r => r.Turno == turno).ToList();
                    if (delTurno.Count == 0)
                    {
                        throw new FwkException($"Il tavolo {principale.Descrizione} non ha pietanze nel turno {numeroMarcia}", -409);
                    }
                    Stampa("Marcia.rpt", delTurno);
                    // Once course 3 is current, a lower course such as 2 is refused, so a course
                    // skipped over cannot be called afterwards.
                    principale.TurnoCorrente = turno;
                    principale.DataModifica = DateTime.Now;
                }
                else
                {
                    // Without isStampaCompleta only rows never printed go out; either way, the
                    // printed rows are then flagged.
                    List<PIZ_tabComande> daStampare = isStampaCompleta ? righe : righe.Where(r => !r.StampataAlmenoUnaVolta).ToList();
                    if (daStampare.Count == 0)
                    {
                        throw new FwkException($"Il tavolo {principale.Descrizione} non ha righe nuove da stampare", -409);
                    }
                    Stampa("Comanda.rpt", daStampare);
                    daStampare.ForEach(r => r.StampataAlmenoUnaVolta = true);
                }
                db.SaveChanges();
            }
        }

        /// <summary>Deletes the table's open order; the table (and those joined to it) is free.</summary>
        public void EliminaByIdTavolo(int idTavolo, int idUtente)
        {
            using (var db = Contesto())
            {
                PIZ_tabTavoli principale = TavoloBloccabile(db, idTavolo, idUtente);
                List<PIZ_tabComande> righe = RigheAperte(db, principale).ToList();
                if (righe.Count == 0)
                {
                    throw new FwkException($"Il tavolo {principale.Descrizione} non ha una comanda", -409);
                }
                // Rows of the whole group are flagged deleted, and the main table goes to Libera
                // in the same save.
                righe.ForEach(r => r.Eliminato = true);
                TavoloService.Libera(db, principale);
                db.SaveChanges();
            }
        }

        /// <summary>The table's open order; without lines when it has none.</summary>
        public DTOComanda GetByIdTavolo(int idTavolo)
        {
            using (var db = Contesto())
            {
                // Any table of a group can be given, because the order is built on its main table.
                return Comanda(db, TavoloService.Principale(db, TavoloService.Trova(db, idTavolo)));
            }
        }

        /// <summary>
        /// Moves the open counter order idComanda (lines without table) onto the table idTavolo of
        /// room idSala, into its open order if it has one; returns that order's id.
        /// </summary>
        public int TrasformaComandaBancoAlTavolo(int idComanda, int idSala, int idTavolo, int idUtente)
        {
            using (var db = Contesto())
            {
                PIZ_tabTavoli tavolo = TavoloService.Trova(db, idTavolo);
                // The room is checked against the table asked, not its main table, and before the
                // hold check.
                if (tavolo.IdSala != idSala)
                {
                    throw new FwkException($"Il tavolo {tavolo.Descrizione} non è nella sala {idSala}", -404);
                }
                PIZ_tabTavoli principale = TavoloBloccabile(db, idTavolo, idUtente);
                TavoloService.ControllaUtilizzabile(db, tavolo);
                // Counter rows have IdTavolo null or 0; only the open ones of this order are
                // moved.
                List<PIZ_tabComande> righe = db.PIZ_tabComande.Where(r => r.IdComanda == idComanda && (r.IdTavolo == null || r.IdTavolo == 0) && !r.Eliminato && r.IdContoPDA == null)
                    .OrderBy(r => r.Riga).ThenBy(r => r.Id).ToList();
                if (righe.Count == 0)
                {
                    throw new FwkException($"La comanda al banco {idComanda} non ha righe aperte", -404);
                }
                // If the table group already has an open order, the rows join it; otherwise the
                // counter order keeps its id.
                int idAperta = IdComandaAperta(db, principale) ?? idComanda;
                int riga = UltimaRiga(db, principale);
                // Each counter Riga becomes a new Riga after the table's last, so a dish stays
                // with its variations: with the table at Riga 4 and counter rows on Riga 1, 1, 2,
                // they become 5, 5, 6.
                foreach (IGrouping<int?, PIZ_tabComande> gruppo in righe.GroupBy(r => r.Riga))
                {
                    riga++;
                    foreach (PIZ_tabComande r in gruppo)
                    {
                        r.IdComanda = idAperta;
                        // The rows go onto the table asked, while Occupa is applied to its main
                        // table.
                        r.IdTavolo = tavolo.IdTavolo;
                        r.IdSala = tavolo.IdSala;
                        r.Riga = riga;
                    }
                }
                TavoloService.Occupa(principale);
                principale.DataModifica = DateTime.Now;
                db.SaveChanges();
                return idAperta;
            }
        }

        private VelroVelModelContext Contesto()
        {
            return GetVelroVelModelContext(null);
        }

        /// <summary>
        /// Both the table and its main table must pass ControllaBlocco for this user. The main
        /// table is returned because the open order and TurnoCorrente are read from it.
        /// </summary>
        private static PIZ_tabTavoli TavoloBloccabile(VelroVelModelContext db, int idTavolo, int idUtente)
        {
            PIZ_tabTavoli tavolo = TavoloService.Trova(db, idTavolo);
            TavoloService.ControllaBlocco(tavolo, idUtente);
            PIZ_tabTavoli principale = TavoloService.Principale(db, tavolo);
            TavoloService.ControllaBlocco(principale, idUtente);
            return principale;
        }

        /// <summary>
        /// Adds the lines without id of the order to its table's open order (a new one when the
        /// table has none): prices, descriptions and printers come from the menu; a variation takes
        /// the row of the dish before it. Online, a table held by another user is refused.
        /// </summary>
        private static List<PIZ_tabComande> Salva(VelroVelModelContext db, DTOComanda dtoComanda, int? idUtente, bool online)
        {
            // Only rows with Id 0 are taken as new; a null DTO, null Dettagli or no new row
            // throws.
            List<DTOComandaDettaglio> nuove = dtoComanda?.Dettagli?.Where(d => d.Id == 0).ToList() ?? new List<DTOComandaDettaglio>();
            if (nuove.Count == 0)
            {
                throw new FwkException("La comanda è vuota", -400);
            }
            if (dtoComanda.IdTavolo == null)
            {
                throw new FwkException("La comanda non indica il tavolo", -400);
            }
            PIZ_tabTavoli tavolo = TavoloService.Trova(db, dtoComanda.IdTavolo.Value);
            PIZ_tabTavoli principale = TavoloService.Principale(db, tavolo);
            // The hold is checked only when online with a user, so offline sends and Insert skip
            // it.
            if (online && idUtente != null)
            {
                TavoloService.ControllaBlocco(tavolo, idUtente.Value);
                TavoloService.ControllaBlocco(principale, idUtente.Value);
            }
            // ControllaUtilizzabile runs on the table asked, in every mode.
            TavoloService.ControllaUtilizzabile(db, tavolo);
            // Reuses the group's open order; otherwise NuovoIdComanda gives the highest id plus
            // one, so 41 when 40 is the highest.
            int? idComanda = IdComandaAperta(db, principale) ?? NuovoIdComanda(db);
            int riga = UltimaRiga(db, principale);
            DateTime adesso = DateTime.Now;
            var righe = new List<PIZ_tabComande>();
            PIZ_tabComande piatto = null;
            foreach (DTOComandaDettaglio dettaglio in nuove)
            {
                // A dish opens a new Riga and a variation stays on the dish's Riga; a variation
                // first on an empty table still raises Riga from 0 to 1. From last Riga 3, the
                // rows dish, variation, variation, dish become 4, 4, 4, 5.
                if (!dettaglio.IsVariazione || riga == 0)
                {
                    riga++;
                }
                var nuova = new PIZ_tabComande
                {
                    IdComanda = idComanda,
                    IdTavolo = tavolo.IdTavolo,
                    IdSala = tavolo.IdSala,
                    Riga = riga,
                    IdArticolo = dettaglio.IdPietanza,
                    Formato = dettaglio.IdFormato,
                    Variazione = dettaglio.IsVariazione,
                    IdVariazione = dettaglio.IdVariazione,
                    Descrizione = dettaglio.Descrizione,
                    Qta = dettaglio.Quantita,
                    Prezzo = dettaglio.Prezzo,
                    Turno = (int)dettaglio.Turno,
                    Ora = online ? adesso : dettaglio.Ora ?? adesso,
                    IdUtente = idUtente,
                };
                // piatto holds the last dish of this batch. A variation takes its quantity and
                // printer from it, so a variation sent before any dish of the batch gets neither.
                if (nuova.Variazione)
                {
                    Prezza(db, nuova, piatto);
                }
                else
                {
                    Prezza(db, nuova);
                    piatto = nuova;
                }
                // Checked after pricing, because a variation sent without quantity takes its
                // dish's quantity in Prezza.
                if (nuova.Qta <= 0)
                {
                    throw new FwkException($"Quantità non valida per {nuova.Descrizione}", -400);
                }
                // Rounded to two decimals; a row without a price counts as 0.
                nuova.Totale = Math.Round(nuova.Qta.Value * (nuova.Prezzo ?? 0), 2);
                db.PIZ_tabComande.Add(nuova);
                righe.Add(nuova);
            }
            // The main table is marked occupied and gets the same time stamp as the rows.
            TavoloService.Occupa(principale);
            principale.DataModifica = adesso;
            return righe;
        }

        /// <summary>Price, description and printer of a dish line from the menu (the size's price when given).</summary>
        private static void Prezza(VelroVelModelContext db, PIZ_tabComande riga)
        {
            // A row without a dish keeps the price and description the tablet sent.
            if (riga.IdArticolo == null)
            {
                return;
            }
            PIZ_tabpietanze pietanza = db.PIZ_tabpietanze.Find(riga.IdArticolo.Value) ?? throw new FwkException($"Pietanza {riga.IdArticolo} non trovata", -404);
            // The menu price replaces the one sent and a chosen size replaces it again; the size
            // must belong to this dish or the call throws.
            riga.Prezzo = pietanza.Prezzo;
            riga.Descrizione = string.IsNullOrEmpty(riga.Descrizione) ? pietanza.Descrizione : riga.Descrizione;
            if (riga.Formato != null)
            {
                PIZ_tabFormatiPietanze formato = db.PIZ_tabFormatiPietanze.Find(riga.Formato.Value);
                if (formato == null || formato.IdPietanza != pietanza.IdPietanza)
                {
                    throw new FwkException($"Formato {riga.Formato} non trovato per {pietanza.Descrizione}", -404);
                }
                riga.Prezzo = formato.Prezzo;
            }
            // The printer is that of the dish's category; a dish with no category, or an unknown
            // one, gets null.
            riga.IdStampante = pietanza.IdCategoria == null ? null : db.PIZ_tabCategoriePietanze.Find(pietanza.IdCategoria.Value)?.Stampante;
        }

        /// <summary>A variation: its price and description from the menu, its quantity and printer those of its dish.</summary>
        private static void Prezza(VelroVelModelContext db, PIZ_tabComande riga, PIZ_tabComande piatto)
        {
            // Without IdVariazione, the tablet's price and text are kept.
            if (riga.IdVariazione != null)
            {
                PIZ_tabVariazioni variazione = db.PIZ_tabVariazioni.Find(riga.IdVariazione.Value) ?? throw new FwkException($"Variazione {riga.IdVariazione} non trovata", -404);
                riga.Prezzo = variazione.Prezzo;
                riga.Descrizione = string.IsNullOrEmpty(riga.Descrizione) ? variazione.Descrizione : riga.Descrizione;
            }
            if (piatto != null)
            {
                // A variation quantity that is null, zero or negative is taken from the dish.
                riga.Qta = riga.Qta > 0 ? riga.Qta : piatto.Qta;
                riga.IdStampante = piatto.IdStampante;
            }
        }

        /// <summary>One print job per kitchen printer, the report selecting the lines by id.</summary>
        private static void Stampa(string report, List<PIZ_tabComande> righe)
        {
            // Rows without a printer are grouped under the empty name and printed as one job too.
            foreach (IGrouping<string, PIZ_tabComande> stampante in righe.GroupBy(r => r.IdStampante ?? ""))
            {
                new CrystalReportService().PrintReportDirect(new PrintReportParameter
                {
                    ReportName = report,
                    PrinterName = stampante.Key,
                    RecordSelectionFormula = "{PIZ_tabComande.Id} in [" + string.Join(",", stampante.Select(r => r.Id)) + "]",
                    NumberOfCopies = 1,
                    Margins = new double[4],
                });
            }
        }

        internal static IQueryable<PIZ_tabComande> RigheAperte(VelroVelModelContext db, PIZ_tabTavoli principale)
        {
            // Covers the open rows of every table Gruppo returns for the main table; the query
            // stays deferred so callers can filter, sort or aggregate it.
            List<int> tavoli = TavoloService.Gruppo(db, principale).Select(t => t.IdTavolo).ToList();
            return db.PIZ_tabComande.Where(r => r.IdTavolo != null && tavoli.Contains(r.IdTavolo.Value) && !r.Eliminato && r.IdContoPDA == null);
        }

        /// <summary>The id of the table's open order, its own lines first; null when it has none.</summary>
        internal static int? IdComandaAperta(VelroVelModelContext db, PIZ_tabTavoli principale)
        {
            int id = principale.IdTavolo;
            // Rows of the main table come first, then the lowest Id, so the main table's oldest
            // order id wins; with no rows, the result is null.
            return RigheAperte(db, principale).OrderBy(r => r.IdTavolo == id ? 0 : 1).ThenBy(r => r.Id).Select(r => r.IdComanda).FirstOrDefault();
        }

        internal static int NuovoIdComanda(VelroVelModelContext db)
        {
            // The maximum runs over all rows, deleted and billed included, plus one; an empty
            // table gives 1.
            return (db.PIZ_tabComande.Max(r => r.IdComanda) ?? 0) + 1;
        }

        internal static int UltimaRiga(VelroVelModelContext db, PIZ_tabTavoli principale)
        {
            // The highest Riga among the group's open rows, or 0 when there are none, so new rows
            // start at 1.
            return RigheAperte(db, principale).Max(r => r.Riga) ?? 0;
        }

        /// <summary>Splits quantita off the line into a new line, which it returns.</summary>
        internal static PIZ_tabComande Dividi(VelroVelModelContext db, PIZ_tabComande riga, double quantita)
        {
            // The copy takes every field; Id is reset so the copy is added as a new row.
            PIZ_tabComande parte = DTOCopia.Copia(riga, new PIZ_tabComande());
            parte.Id = 0;
            parte.Qta = quantita;
            parte.Totale = Math.Round(quantita * (riga.Prezzo ?? 0), 2);
            // The original keeps the rest: splitting 2 off a row of 5 at 3.00 leaves 3 (9.00) and
            // adds 2 (6.00). The caller saves.
            riga.Qta -= quantita;
            riga.Totale = Math.Round((riga.Qta ?? 0) * (riga.Prezzo ?? 0), 2);
            db.PIZ_tabComande.Add(parte);
            return parte;
        }

        internal static DTOComanda Comanda(VelroVelModelContext db, PIZ_tabTavoli principale)
        {
            List<PIZ_tabComande> righe = RigheAperte(db, principale).OrderBy(r => r.Riga).ThenBy(r => r.Id).ToList();
            // Id is 0 when the table has no open order; TurnoCorrente is read from the main table.
            return new DTOComanda
            {
                Id = IdComandaAperta(db, principale) ?? 0,
                IdTavolo = principale.IdTavolo,
                IdSala = principale.IdSala,
                TurnoCorrente = (EnumTipoTurno)principale.TurnoCorrente,
                Dettagli = righe.Select(ToDTO).ToList(),
                Totale = Math.Round(righe.Sum(r => r.Totale ?? 0), 2),
            };
        }

        internal static DTOComandaDettaglio ToDTO(PIZ_tabComande riga)
        {
            // Null quantity, price and total become 0 in the DTO.
            return new DTOComandaDettaglio
            {
                Id = riga.Id,
                IdComanda = riga.IdComanda,
                IdTavolo = riga.IdTavolo,
                Riga = riga.Riga,
                IdPietanza = riga.IdArticolo,
                IdFormato = riga.Formato,
                IsVariazione = riga.Variazione,
                IdVariazione = riga.IdVariazione,
                Descrizione = riga.Descrizione,
                Quantita = riga.Qta ?? 0,
                Prezzo = riga.Prezzo ?? 0,
                Totale = riga.Totale ?? 0,
                Turno = (EnumTipoTurno)riga.Turno,
                Ora = riga.Ora,
                IdUtente = riga.IdUtente,
                Stampata = riga.StampataAlmenoUnaVolta,
            };
        }
    }
}
