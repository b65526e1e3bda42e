/*
 * Manages customer orders with their rows and runs the picking cycle on them. Reads go through
 * OrdiniAperti for filtering and Completa for attaching names, rows and article codes. The picking
 * methods get the orders through the shared Picking helpers, passing a Find lambda over
 * tabTestateOrdiniCliente, and load their rows as Picking.Riga values with Righe. Validation and
 * fulfilment work on orders obtained through OrdiniInPicking, so the lock taken by
 * LockOrdiniClientePicking comes first. Fulfilment runs in one transaction: barcodes are allocated
 * over the rows, documents are written, delivered quantities and order states are updated, and the
 * documents are printed before commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.Documento;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.Entities;
using VelroVel.ORM;

namespace VelroVel.Service
{
    /// <summary>
    /// Customer orders (tabTestateOrdiniCliente) and their picking: a user locks open orders, reads the
    /// barcodes of the goods, then confirms, suspends or fulfils them; fulfilment writes one document
    /// (tabTestateMagazzino) per customer and destination and prints it. The document's reason, report,
    /// printer and copies are the options EvasioneOrdiniClienti_*, its receipt book the one of the
    /// order's warehouse and that reason.
    /// </summary>
    public class OrdineClienteService : BaseService<tabTestateOrdiniCliente, DTOOrdineCliente>
    {
        /// <summary>
        /// Passed to Picking.LeggiDocumento both by fulfilment and by GetInfoDocumentiPerEvasione,
        /// so the info shown and the documents written come from the same options.
        /// </summary>
        private const string Opzioni = "EvasioneOrdiniClienti_";

        /// <summary>The columns whose DTO member has another name.</summary>
        private static readonly Dictionary<string, string> NomiTestata = new Dictionary<string, string>
        {
            { nameof(tabTestateOrdiniCliente.idDestinazione), nameof(DTOOrdineCliente.IdDestinazione) },
            { nameof(tabTestateOrdiniCliente.idMagazzino), nameof(DTOOrdineCliente.IdMagazzino) },
            { nameof(tabTestateOrdiniCliente.NumeroDocumento), nameof(DTOOrdineCliente.NumeroOrdine) },
            { nameof(tabTestateOrdiniCliente.Data), nameof(DTOOrdineCliente.DataOrdine) },
            { nameof(tabTestateOrdiniCliente.idStatoOrdine), nameof(DTOOrdineCliente.Stato) },
            { nameof(tabTestateOrdiniCliente.Locked), nameof(DTOOrdineCliente.UtenteLock) },
        };

        /// <summary>
        /// Maps entity column names to DTO member names for order rows. It is internal because
        /// OrdineClienteDettaglioService builds its base with it, and Insert reverses it to copy
        /// DTO rows back. Consegnato reaches the client as QuantitaEvasa.
        /// </summary>
        internal static readonly Dictionary<string, string> NomiRiga = new Dictionary<string, string>
        {
            { nameof(tabDettaglioOrdiniCliente.idRiga), nameof(DTOOrdineClienteDettaglio.Id) },
            { nameof(tabDettaglioOrdiniCliente.idOrdine), nameof(DTOOrdineClienteDettaglio.IdOrdineCliente) },
            { nameof(tabDettaglioOrdiniCliente.idArticolo), nameof(DTOOrdineClienteDettaglio.IdArticolo) },
            { nameof(tabDettaglioOrdiniCliente.DescrizioneArticolo), nameof(DTOOrdineClienteDettaglio.Descrizione) },
            { nameof(tabDettaglioOrdiniCliente.Consegnato), nameof(DTOOrdineClienteDettaglio.QuantitaEvasa) },
        };

        /// <summary>
        /// Hands the header renames to the base service together with the key names.
        /// </summary>
        public OrdineClienteService() : base(nameof(tabTestateOrdiniCliente.IdOrdine), nameof(DTOOrdineCliente.Id), NomiTestata)
        {
        }

        /// <summary>
        /// Built through Completa, so unlike a plain mapping the result carries the customer name,
        /// the destination and the rows; it is null when no order has the id.
        /// </summary>
        public override DTOOrdineCliente GetById(int id)
        {
            using (var db = Contesto())
            {
                return Completa(db, db.tabTestateOrdiniCliente.AsNoTracking().Where(x => x.IdOrdine == id).ToList()).FirstOrDefault();
            }
        }

        /// <summary>Inserts the order with its rows.</summary>
        public override int? Insert(DTOOrdineCliente dato)
        {
            using (var db = Contesto())
            {
                tabTestateOrdiniCliente ordine = ToEntity(dato, new tabTestateOrdiniCliente());
                db.tabTestateOrdiniCliente.Add(ordine);
                // Saved first so the database assigns IdOrdine, which every row needs in idOrdine
                // before the second save.
                db.SaveChanges();
                // A null Dettagli list inserts just the header.
                foreach (DTOOrdineClienteDettaglio riga in dato.Dettagli ?? new List<DTOOrdineClienteDettaglio>())
                {
                    // The map is flipped to DTO member to column, for example QuantitaEvasa to
                    // Consegnato and IdOrdineCliente to idOrdine.
                    Dictionary<string, string> nomi = NomiRiga.ToDictionary(x => x.Value, x => x.Key);
                    // Id is pointed at an empty name instead of idRiga, so the flipped map no
                    // longer sends the DTO's row id to the key column.
                    nomi[nameof(DTOOrdineClienteDettaglio.Id)] = "";
                    tabDettaglioOrdiniCliente nuova = DTOMapper.DTOCopia.Copia(riga, new tabDettaglioOrdiniCliente(), nomi);
                    // Set after the copy, so each row belongs to the new header whatever
                    // IdOrdineCliente the DTO held.
                    nuova.idOrdine = ordine.IdOrdine;
                    db.tabDettaglioOrdiniCliente.Add(nuova);
                }
                db.SaveChanges();
                return ordine.IdOrdine;
            }
        }

        /// <summary>Removes the order with its rows.</summary>
        public override void Remove(int id)
        {
            using (var db = Contesto())
            {
                tabTestateOrdiniCliente ordine = db.tabTestateOrdiniCliente.Find(id) ?? throw new FwkException($"Ordine cliente {id} non trovato", -404);
                // Rows are marked for deletion together with the header and go out in the same
                // SaveChanges.
                db.tabDettaglioOrdiniCliente.RemoveRange(db.tabDettaglioOrdiniCliente.Where(x => x.idOrdine == id));
                db.tabTestateOrdiniCliente.Remove(ordine);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The open orders (not fulfilled, with something left to deliver) that match the search,
        /// by delivery date and number, with their rows.
        /// </summary>
        public List<DTOOrdineCliente> GetOrdiniApertiByDTOSearch(DTOSearchOrdineCliente ricerca)
        {
            using (var db = Contesto())
            {
                // A null search becomes an empty one, which applies no filter beyond the order
                // being open.
                return Completa(db, OrdiniAperti(db, ricerca ?? new DTOSearchOrdineCliente()).ToList());
            }
        }

        /// <summary>
        /// The customers with open orders matching the search, one for each destination of those
        /// orders (IdDestinazione and Destinazione set), by name.
        /// </summary>
        public List<DTOCliente> GetClientiDestinazioniOrdiniApertiByDTOSearch(DTOSearchOrdineCliente ricerca)
        {
            using (var db = Contesto())
            {
                // Distinct pairs of customer and destination across the matching orders. A
                // customer with orders to two destinations yields two pairs, while three orders to
                // the same destination yield one.
                var coppie = OrdiniAperti(db, ricerca ?? new DTOSearchOrdineCliente()).Select(x => new { x.IdCliente, IdDestinazione = x.idDestinazione }).Distinct().ToList();
                var risultato = new List<DTOCliente>();
                foreach (var coppia in coppie.Where(x => x.IdCliente.HasValue))
                {
                    tabClienti anagrafica = db.tabClienti.Find(coppia.IdCliente.Value);
                    // A customer id with no record is skipped rather than failing the list.
                    if (anagrafica == null)
                    {
                        continue;
                    }
                    DTOCliente cliente = DTOMapper.DTOCopia.Copia(anagrafica, new DTOCliente(), new Dictionary<string, string> { { nameof(tabClienti.IdCliente), nameof(DTOCliente.Id) } });
                    // The destination stays null when the order has none or its id is not found;
                    // such a pair is still listed.
                    tabDestinazioni destinazione = coppia.IdDestinazione.HasValue ? db.tabDestinazioni.Find(coppia.IdDestinazione.Value) : null;
                    cliente.IdDestinazione = destinazione?.idDestinazione;
                    cliente.Destinazione = destinazione?.Destinazione;
                    risultato.Add(cliente);
                }
                // Sorted in memory after the loop, by company name and then by destination name.
                return risultato.OrderBy(x => x.RagioneSociale1).ThenBy(x => x.Destinazione).ToList();
            }
        }

        /// <summary>
        /// Locks the orders for the user's picking (all or none: an order fulfilled or picked by
        /// another user stops the lot) and returns the articles still to deliver on them.
        /// </summary>
        public List<DTOArticolo> LockOrdiniClientePicking(DTOLockOrdineCliente dtoLock)
        {
            using (var db = Contesto())
            {
                // Picking.Blocca gets the ids, the user and a Find lambda, so it works on tracked
                // entities of this context; the SaveChanges after it writes what it set on them.
                List<tabTestateOrdiniCliente> ordini = Picking.Blocca(dtoLock?.IdOrdiniCliente, dtoLock?.Utente, n => db.tabTestateOrdiniCliente.Find(n), "cliente");
                db.SaveChanges();
                List<int> id = ordini.Select(x => x.IdOrdine).ToList();
                // Only rows still short of their quantity count: Quantita 10 with Consegnato 10 is
                // left out, while Consegnato 7 is kept. Distinct lists an article once however
                // many rows or orders carry it.
                List<int> articoli = db.tabDettaglioOrdiniCliente
                    .Where(x => x.idOrdine.HasValue && id.Contains(x.idOrdine.Value) && x.idArticolo.HasValue && x.Quantita > x.Consegnato)
                    .Select(x => x.idArticolo.Value).Distinct().ToList();
                var articoloService = new ArticoloService();
                // Each article is read through ArticoloService, one call per id; ids for which it
                // returns null are dropped.
                return articoli.Select(articoloService.GetById).Where(x => x != null).ToList();
            }
        }

        /// <summary>Ends the picking of the orders as confirmed and releases them.</summary>
        public void ConfermaOrdiniCliente(List<int> idOrdiniClienti)
        {
            // Confirming and suspending share CambiaStatoPicking and differ only in the state they
            // pass.
            CambiaStatoPicking(idOrdiniClienti, EnumStatoOrdine.Confermato);
        }

        /// <summary>Suspends the picking of the orders and releases them.</summary>
        public void SospendiOrdiniCliente(List<int> idOrdiniClienti)
        {
            CambiaStatoPicking(idOrdiniClienti, EnumStatoOrdine.Sospeso);
        }

        /// <summary>
        /// Checks a barcode read while picking the orders the user holds: its article must be on
        /// them and, with the barcodes already read, not exceed what is left to deliver.
        /// </summary>
        public DTOValidaBarcodePickingResponse ValidaBarcodePicking(DTOValidaBarcodePicking dto)
        {
            using (var db = Contesto())
            {
                // The rows passed to Picking.Valida are those of the orders OrdiniInPicking
                // returns for this user.
                List<tabTestateOrdiniCliente> ordini = OrdiniInPicking(db, dto?.IdOrdini, dto?.Utente);
                return Picking.Valida(db, dto, Righe(db, ordini));
            }
        }

        /// <summary>
        /// The articles of a barcode that can go into the order: the row of the order each fills and
        /// what is left to deliver on it.
        /// </summary>
        public DTOListaAcquisibili ValidaBarcode(DTOValidaBarcode dto)
        {
            // Rejected before a context is opened, since IdTestata is needed for the lookup.
            if (dto == null)
            {
                throw new FwkException("Richiesta vuota", -400);
            }
            using (var db = Contesto())
            {
                tabTestateOrdiniCliente ordine = db.tabTestateOrdiniCliente.Find(dto.IdTestata) ?? throw new FwkException($"Ordine cliente {dto.IdTestata} non trovato", -404);
                // Only this one order's rows are candidates, wrapped in a list so that Righe can
                // be reused.
                return Picking.Acquisibili(db, dto, Righe(db, new List<tabTestateOrdiniCliente> { ordine }));
            }
        }

        /// <summary>
        /// Fulfils the orders the user holds with the barcodes picked: one document for each customer
        /// and destination, its rows taken from the order rows in order, the quantities fulfilled
        /// added to them; orders with nothing left become fulfilled, the others open again. Each
        /// document is printed; a failure undoes everything.
        /// </summary>
        public List<DTOEvadiBarcodePickingResponse> OrdineClienteEvasioneDaPickingConStampa(DTOEvadiBarcodePicking dto)
        {
            // All writes below share this transaction; leaving the block without Commit disposes
            // it uncommitted, which rolls back headers, rows and order states.
            using (var db = Contesto())
            using (var transazione = db.Database.BeginTransaction())
            {
                List<tabTestateOrdiniCliente> ordini = OrdiniInPicking(db, dto?.IdOrdini, dto?.Utente);
                List<Picking.Riga> righe = Righe(db, ordini);
                // Alloca spreads the picked barcodes over the rows; the code below reads each
                // row's Evasa afterwards as the quantity fulfilled on it.
                Picking.Alloca(db, dto.BarcodePrelevati, righe);
                Picking.Documento info = Picking.LeggiDocumento(Opzioni);
                var risposte = new List<DTOEvadiBarcodePickingResponse>();
                // The key includes the warehouse as well as the customer and destination, so
                // orders of one customer to one destination from two warehouses produce two
                // documents.
                foreach (var gruppo in ordini.GroupBy(x => new { x.IdCliente, IdDestinazione = x.idDestinazione, x.idMagazzino }))
                {
                    List<int> idGruppo = gruppo.Select(x => x.IdOrdine).ToList();
                    List<Picking.Riga> evase = righe.Where(x => idGruppo.Contains(x.IdOrdine) && x.Evasa > 0).ToList();
                    // A group with nothing fulfilled gets no document, though its orders are still
                    // released below.
                    if (evase.Count == 0)
                    {
                        continue;
                    }
                    tabTestateMagazzino testata = Picking.NuovoMovimento(db, info, gruppo.Key.idMagazzino, true, dto.Utente);
                    testata.IdCliente = gruppo.Key.IdCliente;
                    testata.IdDestinazione = gruppo.Key.IdDestinazione;
                    // Saved before its rows so the header exists with its key when
                    // Picking.RigaMovimento builds rows from it.
                    db.SaveChanges();
                    foreach (Picking.Riga riga in evase)
                    {
                        tabDettaglioMagazzino dettaglio = Picking.RigaMovimento(testata, riga);
                        dettaglio.NumeroOrdine = riga.IdOrdine;
                        dettaglio.RigaOrdine = riga.IdRiga;
                        db.tabDettaglioMagazzino.Add(dettaglio);
                        // The rows in righe are untracked, so the quantity is added on the tracked
                        // entity returned by Find. For example, Consegnato 4 plus Evasa 3 becomes
                        // 7 at the next save.
                        db.tabDettaglioOrdiniCliente.Find(riga.IdRiga).Consegnato += riga.Evasa;
                    }
                    DTOEvadiBarcodePickingResponse risposta = Picking.Risposta(testata, idGruppo, evase);
                    risposta.IdCliente = testata.IdCliente;
                    risposte.Add(risposta);
                }
                foreach (tabTestateOrdiniCliente ordine in ordini)
                {
                    // An order is fulfilled when no row has anything left after this pick. Residua
                    // 6 with Evasa 6 gives 0, so the order is fulfilled; Evasa 4 leaves 2, so it
                    // reopens as Aperto. An order with no rows counts as fulfilled, since All is
                    // true on an empty set.
                    bool evaso = righe.Where(x => x.IdOrdine == ordine.IdOrdine).All(x => x.Residua - x.Evasa <= 0);
                    Picking.Rilascia(ordine, evaso ? EnumStatoOrdine.Evaso : EnumStatoOrdine.Aperto);
                    if (evaso)
                    {
                        // Marks the order on the response of its group; when that group had
                        // nothing fulfilled, no response exists and nothing is marked.
                        risposte.FirstOrDefault(x => x.IdOrdini.Contains(ordine.IdOrdine))?.IdOrdiniEvasi.Add(ordine.IdOrdine);
                    }
                }
                db.SaveChanges();
                // Printed after the final save but before Commit, so a printing failure leaves
                // everything rolled back.
                Picking.Stampa(info, dto, risposte);
                transazione.Commit();
                return risposte;
            }
        }

        /// <summary>The document fulfilment produces and how many orders wait for it.</summary>
        public DTOInfoDocumentiEvasioneOrdineCliente GetInfoDocumentiPerEvasione()
        {
            using (var db = Contesto())
            {
                Picking.Documento info = Picking.LeggiDocumento(Opzioni);
                // Uses the empty search, so the counts cover all open orders; orders in picking
                // are also open and are counted in both figures.
                List<tabTestateOrdiniCliente> aperti = OrdiniAperti(db, new DTOSearchOrdineCliente()).ToList();
                return new DTOInfoDocumentiEvasioneOrdineCliente
                {
                    IdCausale = info.IdCausale,
                    Report = info.Report,
                    Stampante = info.Stampante,
                    NumeroCopie = info.NumeroCopie,
                    Bollettari = Picking.Bollettari(info, aperti.Select(x => x.idMagazzino)),
                    OrdiniDaEvadere = aperti.Count,
                    OrdiniInPicking = aperti.Count(x => x.idStatoOrdine == (int)EnumStatoOrdine.InPicking),
                };
            }
        }

        private static IQueryable<tabTestateOrdiniCliente> OrdiniAperti(VelroVelModelContext db, DTOSearchOrdineCliente ricerca)
        {
            // The enum is turned into an int outside the expression, so the query compares
            // idStatoOrdine with a plain integer.
            int evaso = (int)EnumStatoOrdine.Evaso;
            // An order is open when it is not fulfilled and at least one row has Quantita above
            // Consegnato, so an order with no rows is never open.
            IQueryable<tabTestateOrdiniCliente> ordini = db.tabTestateOrdiniCliente.AsNoTracking()
                .Where(o => o.idStatoOrdine != evaso && db.tabDettaglioOrdiniCliente.Any(r => r.idOrdine == o.IdOrdine && r.Quantita > r.Consegnato));
            // Each criterion that is given narrows the query further; criteria left empty add no
            // condition.
            if (ricerca.IdCliente.HasValue)
            {
                ordini = ordini.Where(x => x.IdCliente == ricerca.IdCliente);
            }
            if (ricerca.IdDestinazione.HasValue)
            {
                ordini = ordini.Where(x => x.idDestinazione == ricerca.IdDestinazione);
            }
            if (ricerca.IdMagazzino.HasValue)
            {
                ordini = ordini.Where(x => x.idMagazzino == ricerca.IdMagazzino);
            }
            if (ricerca.NumeroOrdine.HasValue)
            {
                ordini = ordini.Where(x => x.NumeroDocumento == ricerca.NumeroOrdine);
            }
            // Both delivery date bounds are inclusive.
            if (ricerca.DataConsegnaDa.HasValue)
            {
                ordini = ordini.Where(x => x.DataConsegna >= ricerca.DataConsegnaDa);
            }
            if (ricerca.DataConsegnaA.HasValue)
            {
                ordini = ordini.Where(x => x.DataConsegna <= ricerca.DataConsegnaA);
            }
            if (!string.IsNullOrEmpty(ricerca.Cliente))
            {
                // The partial match on the company name is case-insensitive because both sides are
                // lowered; the matching customer ids become a subquery of the order query.
                string testo = ricerca.Cliente.ToLower();
                IQueryable<int> clienti = db.tabClienti.Where(x => x.RagioneSociale1.ToLower().Contains(testo)).Select(x => x.IdCliente);
                ordini = ordini.Where(x => clienti.Contains(x.IdCliente.Value));
            }
            // Orders with the same delivery date are ordered by their document number.
            return ordini.OrderBy(x => x.DataConsegna).ThenBy(x => x.NumeroDocumento);
        }

        private List<DTOOrdineCliente> Completa(VelroVelModelContext db, List<tabTestateOrdiniCliente> ordini)
        {
            // The rows of all the orders are fetched in one query and then split per order in
            // memory.
            List<int> id = ordini.Select(x => x.IdOrdine).ToList();
            List<tabDettaglioOrdiniCliente> righe = db.tabDettaglioOrdiniCliente.AsNoTracking().Where(x => x.idOrdine.HasValue && id.Contains(x.idOrdine.Value)).ToList();
            var risultato = new List<DTOOrdineCliente>();
            foreach (tabTestateOrdiniCliente ordine in ordini)
            {
                DTOOrdineCliente dato = ToDTO(ordine);
                // Names come from Find for each order, so a customer id with no record leaves
                // Cliente null instead of failing.
                dato.Cliente = ordine.IdCliente.HasValue ? db.tabClienti.Find(ordine.IdCliente.Value)?.RagioneSociale1 : null;
                dato.Destinazione = ordine.idDestinazione.HasValue ? db.tabDestinazioni.Find(ordine.idDestinazione.Value)?.Destinazione : null;
                foreach (tabDettaglioOrdiniCliente riga in righe.Where(x => x.idOrdine == ordine.IdOrdine).OrderBy(x => x.idRiga))
                {
                    DTOOrdineClienteDettaglio dettaglio = DTOMapper.DTOCopia.Copia(riga, new DTOOrdineClienteDettaglio(), NomiRiga);
                    // The article code is added per row; rows without an article, or with an
                    // unknown one, get a null Codice.
                    dettaglio.Codice = riga.idArticolo.HasValue ? db.tabArticoli.Find(riga.idArticolo.Value)?.CodiceArticolo : null;
                    dato.Dettagli.Add(dettaglio);
                }
                risultato.Add(dato);
            }
            return risultato;
        }

        /// <summary>The orders, each in picking by the user (lock ownership).</summary>
        private static List<tabTestateOrdiniCliente> OrdiniInPicking(VelroVelModelContext db, List<int> idOrdini, string utente)
        {
            // The label and the Find lambda let the shared Picking code work on customer orders;
            // the supplier service passes its own label and lambda.
            return Picking.InPicking(idOrdini, utente, n => db.tabTestateOrdiniCliente.Find(n), "cliente");
        }

        private void CambiaStatoPicking(List<int> idOrdini, EnumStatoOrdine stato)
        {
            using (var db = Contesto())
            {
                // FinePicking works on entities from this context's Find, so the SaveChanges after
                // it writes the new state.
                Picking.FinePicking(idOrdini, stato, n => db.tabTestateOrdiniCliente.Find(n), "cliente");
                db.SaveChanges();
            }
        }

        private static List<Picking.Riga> Righe(VelroVelModelContext db, List<tabTestateOrdiniCliente> ordini)
        {
            List<int> id = ordini.Select(x => x.IdOrdine).ToList();
            // Read untracked, since fulfilment updates quantities through Find instead. The
            // ordering by order and then by row is the order in which rows reach Picking and
            // become document rows.
            return db.tabDettaglioOrdiniCliente.AsNoTracking()
                .Where(x => x.idOrdine.HasValue && id.Contains(x.idOrdine.Value))
                .OrderBy(x => x.idOrdine).ThenBy(x => x.idRiga).ToList()
                .Select(x => new Picking.Riga(x.idOrdine.Value, x.idRiga, x.idArticolo, x.DescrizioneArticolo, x.Quantita, x.Consegnato, x.Prezzo)).ToList();
        }
    }
}
