/*
 * Keeps the tables of the rooms in step with their orders. The changing operations each open their
 * own context and load tables through Trova. They refuse, with ControllaBlocco, any table held by
 * another user, act on the main table of a joined group (Principale) and save before returning.
 * States change only through CambiaStato, so DataModifica moves with them. Joining, separating and
 * moving orders rewrite IdTavoloUnito, TurnoCorrente and the order lines' IdComanda, Riga,
 * IdTavolo and IdSala together, using ComandaService helpers on the same context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// The tables of the rooms (PIZ_tabTavoli): their state, the user that holds each one, tables
    /// joined to another (IdTavoloUnito: their lines make one order with it) and sub-tables
    /// (IdTavoloPadre, usable while the parent enables them). A table held by another user can't be
    /// changed.
    /// </summary>
    public class TavoloService : BaseService<PIZ_tabTavoli, DTOTavolo>
    {
        /// <summary>
        /// Values of IdTipoStatoTavolo set by this class; a table joined to another is StatoUnito,
        /// while its main table keeps a state of its own.
        /// </summary>
        internal const int StatoLibero = 1;
        internal const int StatoOccupato = 2;
        internal const int StatoContoRichiesto = 3;
        internal const int StatoUnito = 4;

        public TavoloService() : base(nameof(PIZ_tabTavoli.IdTavolo), nameof(DTOTavolo.Id))
        {
        }

        public List<DTOTipoStatoTavolo> GetAllTipoStatoTavolo()
        {
            using (var db = Contesto())
            {
                // The states are read ordered by id without tracking, and mapped to DTOs in memory
                // after ToList.
                return db.PIZ_tabTipiStatoTavolo.AsNoTracking().OrderBy(x => x.IdTipoStatoTavolo).ToList()
                    .Select(x => new DTOTipoStatoTavolo { Id = x.IdTipoStatoTavolo, Descrizione = x.Descrizione }).ToList();
            }
        }

        /// <summary>
        /// Joins table idDaTavolo (and the tables joined to it) to idATavolo, or to the table that
        /// one is joined to; returns the tables of the joined group.
        /// </summary>
        public List<DTOTavolo> UnisciTavoli(int idUtente, int idDaTavolo, int idATavolo)
        {
            using (var db = Contesto())
            {
                PIZ_tabTavoli da = Trova(db, idDaTavolo);
                PIZ_tabTavoli a = Trova(db, idATavolo);
                // Both tables are checked before anything changes, so a refusal leaves the data as
                // it was.
                ControllaBlocco(da, idUtente);
                ControllaBlocco(a, idUtente);
                // Joining to a table that is already joined goes to its main table instead, which
                // keeps groups one level deep: joining 5 to 3 while 3 is joined to 1 sets 5's
                // IdTavoloUnito to 1.
                PIZ_tabTavoli principale = Principale(db, a);
                // Refused when da is the main table itself or already belongs to its group.
                if (principale.IdTavolo == da.IdTavolo || da.IdTavoloUnito == principale.IdTavolo)
                {
                    throw new FwkException($"Il tavolo {da.Descrizione} è già unito al tavolo {a.Descrizione}", -409);
                }
                // The main table can differ from a, so it is checked on its own too.
                ControllaBlocco(principale, idUtente);
                // The tables joined to da are loaded before da changes and move with it; da is
                // appended so it gets the same join and state.
                foreach (PIZ_tabTavoli unito in db.PIZ_tabTavoli.Where(x => x.IdTavoloUnito == da.IdTavolo).ToList().Append(da))
                {
                    unito.IdTavoloUnito = principale.IdTavolo;
                    CambiaStato(unito, StatoUnito);
                }
                // A free main table becomes occupied once it heads a group; any other state, such
                // as a bill asked for, is kept.
                if (principale.IdTipoStatoTavolo == StatoLibero)
                {
                    CambiaStato(principale, StatoOccupato);
                }
                db.SaveChanges();
                // The group is read back after the save: the main table first, then every table
                // now joined to it.
                return Gruppo(db, principale).Select(ToDTO).ToList();
            }
        }

        /// <summary>
        /// Separates a joined table from its group, or all the tables joined to the given one;
        /// each goes back to occupied or free after its own lines, and the main table to free once no
        /// table is joined to it and it has no open lines. Returns the tables touched.
        /// </summary>
        public List<DTOTavolo> SeparaTavoli(int idTavoloDaSeparare, int idUtente)
        {
            using (var db = Contesto())
            {
                PIZ_tabTavoli tavolo = Trova(db, idTavoloDaSeparare);
                ControllaBlocco(tavolo, idUtente);
                // A joined table leaves its group alone; a main table sends away all the tables
                // joined to it. With 3 and 5 joined to 1, separating 1 separates 3 and 5, while
                // separating 3 separates only 3.
                List<PIZ_tabTavoli> daSeparare = tavolo.IdTavoloUnito != null
                    ? new List<PIZ_tabTavoli> { tavolo }
                    : db.PIZ_tabTavoli.Where(x => x.IdTavoloUnito == tavolo.IdTavolo).ToList();
                if (daSeparare.Count == 0)
                {
                    throw new FwkException($"Il tavolo {tavolo.Descrizione} non è unito ad altri tavoli", -409);
                }
                // Taken before IdTavoloUnito is cleared below; for a main table it is the table
                // itself.
                PIZ_tabTavoli principale = Principale(db, tavolo);
                // One new order id is taken and counted up, so each separated table with open
                // lines gets an order of its own: the id from NuovoIdComanda, then one more, in
                // loop order.
                int idComanda = ComandaService.NuovoIdComanda(db);
                foreach (PIZ_tabTavoli separato in daSeparare)
                {
                    int id = separato.IdTavolo;
                    // Only lines not deleted and with no IdContoPDA are moved to the new order.
                    List<PIZ_tabComande> righe = db.PIZ_tabComande.Where(r => r.IdTavolo == id && !r.Eliminato && r.IdContoPDA == null).ToList();
                    bool haRighe = righe.Count > 0;
                    if (haRighe)
                    {
                        // The separated table's lines make an order of their own.
                        righe.ForEach(r => r.IdComanda = idComanda);
                        idComanda++;
                    }
                    separato.IdTavoloUnito = null;
                    // A table keeping lines takes the main table's course; one with none goes back
                    // to course 0.
                    separato.TurnoCorrente = haRighe ? principale.TurnoCorrente : 0;
                    CambiaStato(separato, haRighe ? StatoOccupato : StatoLibero);
                }
                // Saved first so that the queries below see the separated tables no longer joined.
                db.SaveChanges();
                int idPrincipale = principale.IdTavolo;
                // The main table is freed only when nothing is still joined to it and it has no
                // open lines of its own; separating one of three joined tables leaves it as it
                // was.
                if (!db.PIZ_tabTavoli.Any(x => x.IdTavoloUnito == idPrincipale)
                    && !db.PIZ_tabComande.Any(r => r.IdTavolo == idPrincipale && !r.Eliminato && r.IdContoPDA == null))
                {
                    principale.TurnoCorrente = 0;
                    CambiaStato(principale, StatoLibero);
                    db.SaveChanges();
                }
                // Returns the separated tables followed by the main table.
                return daSeparare.Append(principale).Distinct().Select(ToDTO).ToList();
            }
        }

        public DTOTavolo AbilitaSottoTavoli(int idTavolo, int idUtente)
        {
            return ImpostaSottoTavoli(idTavolo, idUtente, true);
        }

        /// <summary>Refused while a sub-table has an open order.</summary>
        public DTOTavolo DisabilitaSottoTavoli(int idTavolo, int idUtente)
        {
            return ImpostaSottoTavoli(idTavolo, idUtente, false);
        }

        private DTOTavolo ImpostaSottoTavoli(int idTavolo, int idUtente, bool abilitati)
        {
            using (var db = Contesto())
            {
                PIZ_tabTavoli tavolo = Trova(db, idTavolo);
                ControllaBlocco(tavolo, idUtente);
                // Sub-tables are the tables whose IdTavoloPadre is this one; a table with none
                // can't be switched either way.
                List<int> sottoTavoli = db.PIZ_tabTavoli.Where(x => x.IdTavoloPadre == idTavolo).Select(x => x.IdTavolo).ToList();
                if (sottoTavoli.Count == 0)
                {
                    throw new FwkException($"Il tavolo {tavolo.Descrizione} non ha sottotavoli", -409);
                }
                // Only disabling looks at open lines, so enabling never fails for that reason.
                if (!abilitati && db.PIZ_tabComande.Any(r => r.IdTavolo != null && sottoTavoli.Contains(r.IdTavolo.Value) && !r.Eliminato && r.IdContoPDA == null))
                {
                    throw new FwkException($"Un sottotavolo del tavolo {tavolo.Descrizione} ha una comanda aperta", -409);
                }
                tavolo.SottoTavoliAbilitati = abilitati;
                tavolo.DataModifica = DateTime.Now;
                db.SaveChanges();
                return ToDTO(tavolo);
            }
        }

        /// <summary>The user takes the table; refused when another user holds it.</summary>
        public void BloccaTavolo(int idTavolo, int idUtente)
        {
            using (var db = Contesto())
            {
                PIZ_tabTavoli tavolo = Trova(db, idTavolo);
                ControllaBlocco(tavolo, idUtente);
                // A sub-table can't be taken while its parent keeps sub-tables disabled.
                ControllaUtilizzabile(db, tavolo);
                // Taking a table the same user already holds passes ControllaBlocco and only
                // renews DataModifica.
                tavolo.IdUtenteBlocco = idUtente;
                tavolo.DataModifica = DateTime.Now;
                db.SaveChanges();
            }
        }

        public void RilasciaTavolo(int idTavolo, int idUtente)
        {
            using (var db = Contesto())
            {
                PIZ_tabTavoli tavolo = Trova(db, idTavolo);
                // Passes only for the holder or when no one holds the table, so a user can't
                // release a table held by another.
                ControllaBlocco(tavolo, idUtente);
                tavolo.IdUtenteBlocco = null;
                tavolo.DataModifica = DateTime.Now;
                db.SaveChanges();
            }
        }

        public DTOComanda GetComandaByIdTavolo(int idTavolo)
        {
            return new ComandaService().GetByIdTavolo(idTavolo);
        }

        /// <summary>
        /// Moves the whole open order of idDaTavolo (and of the tables joined to it) onto
        /// idATavolo, into its open order if it has one; the first tables become free.
        /// </summary>
        public void SpostaComanda(int idDaTavolo, int idATavolo, int idUtente)
        {
            using (var db = Contesto())
            {
                PIZ_tabTavoli da;
                PIZ_tabTavoli a;
                // Coppia replaces both tables with their main tables, so the whole source group's
                // order moves and lands on the destination's main table.
                Coppia(db, idDaTavolo, idATavolo, idUtente, out da, out a);
                List<PIZ_tabComande> righe = ComandaService.RigheAperte(db, da).ToList();
                if (righe.Count == 0)
                {
                    throw new FwkException($"Il tavolo {da.Descrizione} non ha una comanda da spostare", -409);
                }
                // The lines join the destination's open order when IdComandaAperta finds one, else
                // they keep the order id of the first source line.
                int? idComanda = ComandaService.IdComandaAperta(db, a) ?? righe[0].IdComanda;
                int riga = ComandaService.UltimaRiga(db, a);
                foreach (var gruppo in righe.GroupBy(r => new { r.IdComanda, r.Riga }).OrderBy(g => g.Key.IdComanda).ThenBy(g => g.Key.Riga))
                {
                    riga++;
                    foreach (PIZ_tabComande r in gruppo)
                    {
                        r.IdComanda = idComanda;
                        r.IdTavolo = a.IdTavolo;
                        r.IdSala = a.IdSala;
                        r.Riga = riga;
                    }
                }
                // The destination keeps the higher course number of the two.
                a.TurnoCorrente = Math.Max(a.TurnoCorrente, da.TurnoCorrente);
                Occupa(a);
                // Libera frees the whole source group and clears its joins.
                Libera(db, da);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Moves some lines (or part of their quantity) of the order of idDaTavolo to idATavolo,
        /// each dish with its variations; returns what stays on idDaTavolo.
        /// </summary>
        public DTOComanda SpostaRigheComanda(int idDaTavolo, int idATavolo, List<DTOComandaDettaglio> dtoComandaDettagli, int idUtente)
        {
            if (dtoComandaDettagli == null || dtoComandaDettagli.Count == 0)
            {
                throw new FwkException("Nessuna riga da spostare", -400);
            }
            using (var db = Contesto())
            {
                PIZ_tabTavoli da;
                PIZ_tabTavoli a;
                Coppia(db, idDaTavolo, idATavolo, idUtente, out da, out a);
                List<PIZ_tabComande> aperte = ComandaService.RigheAperte(db, da).ToList();
                // With no open order on the destination, the moved lines get a fresh order id.
                int? idComanda = ComandaService.IdComandaAperta(db, a) ?? ComandaService.NuovoIdComanda(db);
                int riga = ComandaService.UltimaRiga(db, a);
                foreach (DTOComandaDettaglio dettaglio in dtoComandaDettagli)
                {
                    // Only dish lines, not variations, can be named, and only among the source
                    // group's open lines.
                    PIZ_tabComande piatto = aperte.FirstOrDefault(r => r.Id == dettaglio.Id && !r.Variazione)
                        ?? throw new FwkException($"La riga {dettaglio.Id} non è nella comanda del tavolo {da.Descrizione}", -404);
                    double totale = piatto.Qta ?? 0;
                    // Share of the dish to move: a quantity of zero or less, or of at least the
                    // whole, moves all of it; 2 of 5 gives 0.4.
                    double quota = dettaglio.Quantita <= 0 || dettaglio.Quantita >= totale ? 1 : dettaglio.Quantita / totale;
                    riga++;
                    // The dish and the variations on its line move together under one new line
                    // number, each with the same share: at share 0.4 a variation of quantity 5
                    // splits off 2.
                    foreach (PIZ_tabComande r in aperte.Where(x => x.IdComanda == piatto.IdComanda && x.Riga == piatto.Riga && (x.Id == piatto.Id || x.Variazione)).ToList())
                    {
                        PIZ_tabComande spostata = r;
                        if (quota < 1)
                        {
                            // The row Dividi returns is the one moved; r stays in aperte with the
                            // source, so a partial move never frees the source.
                            spostata = ComandaService.Dividi(db, r, (r.Qta ?? 0) * quota);
                        }
                        else
                        {
                            // Rows moved whole leave aperte, so a source with nothing left is
                            // detected below.
                            aperte.Remove(r);
                        }
                        spostata.IdComanda = idComanda;
                        spostata.IdTavolo = a.IdTavolo;
                        spostata.IdSala = a.IdSala;
                        spostata.Riga = riga;
                    }
                }
                // The source is freed and its course passed on only when every open line has left;
                // otherwise the destination keeps its own course.
                if (aperte.Count == 0)
                {
                    a.TurnoCorrente = Math.Max(a.TurnoCorrente, da.TurnoCorrente);
                    Libera(db, da);
                }
                Occupa(a);
                db.SaveChanges();
                // Returns the order left on the source's main table, read from the same context
                // after the save.
                return ComandaService.Comanda(db, da);
            }
        }

        /// <summary>The guests ask for the bill of the table's open order.</summary>
        public void RichiediConto(int idTavolo, int idUtente)
        {
            using (var db = Contesto())
            {
                // The bill is asked on the main table, so asking from a joined table marks the
                // group's main table.
                PIZ_tabTavoli tavolo = Principale(db, Trova(db, idTavolo));
                ControllaBlocco(tavolo, idUtente);
                if (!ComandaService.RigheAperte(db, tavolo).Any())
                {
                    throw new FwkException($"Il tavolo {tavolo.Descrizione} non ha una comanda", -409);
                }
                CambiaStato(tavolo, StatoContoRichiesto);
                db.SaveChanges();
            }
        }

        /// <summary>The bill asked for is put off: the table is occupied again.</summary>
        public void SospendiConto(int idTavolo, int idUtente)
        {
            using (var db = Contesto())
            {
                PIZ_tabTavoli tavolo = Principale(db, Trova(db, idTavolo));
                ControllaBlocco(tavolo, idUtente);
                // Only a table whose bill was asked for can go back to occupied.
                if (tavolo.IdTipoStatoTavolo != StatoContoRichiesto)
                {
                    throw new FwkException($"Il conto del tavolo {tavolo.Descrizione} non è stato richiesto", -409);
                }
                CambiaStato(tavolo, StatoOccupato);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Checks the two tables as given and then their main tables, since either main table may
        /// be held by another user; the destination must be usable, and two tables of one group are
        /// refused.
        /// </summary>
        private static void Coppia(VelroVelModelContext db, int idDaTavolo, int idATavolo, int idUtente, out PIZ_tabTavoli da, out PIZ_tabTavoli a)
        {
            PIZ_tabTavoli origine = Trova(db, idDaTavolo);
            PIZ_tabTavoli destinazione = Trova(db, idATavolo);
            ControllaBlocco(origine, idUtente);
            ControllaBlocco(destinazione, idUtente);
            ControllaUtilizzabile(db, destinazione);
            da = Principale(db, origine);
            a = Principale(db, destinazione);
            if (da.IdTavolo == a.IdTavolo)
            {
                throw new FwkException($"I tavoli {origine.Descrizione} e {destinazione.Descrizione} hanno la stessa comanda", -409);
            }
            ControllaBlocco(da, idUtente);
            ControllaBlocco(a, idUtente);
        }

        internal static PIZ_tabTavoli Trova(VelroVelModelContext db, int idTavolo)
        {
            return db.PIZ_tabTavoli.Find(idTavolo) ?? throw new FwkException($"Tavolo {idTavolo} non trovato", -404);
        }

        /// <summary>The table that holds the order: the one this table is joined to, else itself.</summary>
        internal static PIZ_tabTavoli Principale(VelroVelModelContext db, PIZ_tabTavoli tavolo)
        {
            // Follows one link only, in line with the one-level groups UnisciTavoli builds.
            return tavolo.IdTavoloUnito == null ? tavolo : Trova(db, tavolo.IdTavoloUnito.Value);
        }

        /// <summary>The table with the tables joined to it.</summary>
        internal static List<PIZ_tabTavoli> Gruppo(VelroVelModelContext db, PIZ_tabTavoli principale)
        {
            int id = principale.IdTavolo;
            // The main table comes first, then the joined tables as loaded.
            return new List<PIZ_tabTavoli> { principale }.Concat(db.PIZ_tabTavoli.Where(x => x.IdTavoloUnito == id).ToList()).ToList();
        }

        internal static void ControllaBlocco(PIZ_tabTavoli tavolo, int idUtente)
        {
            // A table held by no one passes for every user.
            if (tavolo.IdUtenteBlocco != null && tavolo.IdUtenteBlocco != idUtente)
            {
                throw new FwkException($"Il tavolo {tavolo.Descrizione} è bloccato dall'utente {tavolo.IdUtenteBlocco}", -423);
            }
        }

        /// <summary>A sub-table is usable only while its parent enables sub-tables.</summary>
        internal static void ControllaUtilizzabile(VelroVelModelContext db, PIZ_tabTavoli tavolo)
        {
            // The parent is loaded through Trova, so a missing parent raises its not found error.
            if (tavolo.IdTavoloPadre != null && !Trova(db, tavolo.IdTavoloPadre.Value).SottoTavoliAbilitati)
            {
                throw new FwkException($"I sottotavoli del tavolo di {tavolo.Descrizione} non sono abilitati", -409);
            }
        }

        internal static void CambiaStato(PIZ_tabTavoli tavolo, int stato)
        {
            tavolo.IdTipoStatoTavolo = stato;
            tavolo.DataModifica = DateTime.Now;
        }

        /// <summary>A free table that gets an order becomes occupied.</summary>
        internal static void Occupa(PIZ_tabTavoli tavolo)
        {
            // Other states are kept, so a table whose bill was asked for stays in that state.
            if (tavolo.IdTipoStatoTavolo == StatoLibero)
            {
                CambiaStato(tavolo, StatoOccupato);
            }
        }

        /// <summary>The table and the tables joined to it are free again, at the first course.</summary>
        internal static void Libera(VelroVelModelContext db, PIZ_tabTavoli principale)
        {
            // Every table of the group loses its join and its course and goes free; the order
            // lines are left untouched here.
            foreach (PIZ_tabTavoli tavolo in Gruppo(db, principale))
            {
                tavolo.IdTavoloUnito = null;
                tavolo.TurnoCorrente = 0;
                CambiaStato(tavolo, StatoLibero);
            }
        }
    }
}
