/*
 * Manages supplier orders with their rows and the picking done when goods arrive. OrdiniAperti
 * filters, Completa attaches supplier names, rows and article codes, and Righe turns rows into
 * Picking.Riga values for the shared Picking helpers, which get a Find lambda over
 * tabTestateOrdiniFornitore and the label fornitore. Fulfilment runs in one transaction: picked
 * barcodes are allocated over the rows, movements are written, received quantities go into
 * Arrivato, order states change, and the movements are printed before commit. Supplier ids are
 * matched against tabClienti both for names and for searches.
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
    /// Supplier orders (tabTestateOrdiniFornitore) and their picking on arrival: a user locks open orders,
    /// reads the barcodes of the goods, then suspends or fulfils them; fulfilment writes one movement
    /// into the warehouse (tabTestateMagazzino) per supplier and prints it. The document's reason, report,
    /// printer and copies are the options EvasioneOrdiniFornitori_*, its receipt book the one of the
    /// order's warehouse and that reason.
    /// </summary>
    public class OrdineFornitoreService : BaseService<tabTestateOrdiniFornitore, DTOOrdineFornitore>
    {
        /// <summary>
        /// Read by Picking.LeggiDocumento both in fulfilment and in GetInfoDocumentiPerEvasione,
        /// which therefore report and use the same document settings.
        /// </summary>
        private const string Opzioni = "EvasioneOrdiniFornitori_";

        /// <summary>The columns whose DTO member has another name.</summary>
        private static readonly Dictionary<string, string> NomiTestata = new Dictionary<string, string>
        {
            { nameof(tabTestateOrdiniFornitore.idMagazzino), nameof(DTOOrdineFornitore.IdMagazzino) },
            { nameof(tabTestateOrdiniFornitore.NumeroDocumento), nameof(DTOOrdineFornitore.NumeroOrdine) },
            { nameof(tabTestateOrdiniFornitore.Data), nameof(DTOOrdineFornitore.DataOrdine) },
            { nameof(tabTestateOrdiniFornitore.idStatoOrdine), nameof(DTOOrdineFornitore.Stato) },
            { nameof(tabTestateOrdiniFornitore.Locked), nameof(DTOOrdineFornitore.UtenteLock) },
        };

        /// <summary>
        /// Rows map with Arrivato shown as QuantitaEvasa; Insert flips this map to copy DTO rows
        /// into entities.
        /// </summary>
        internal static readonly Dictionary<string, string> NomiRiga = new Dictionary<string, string>
        {
            { nameof(tabDettaglioOrdiniFornitore.idRiga), nameof(DTOOrdineFornitoreDettaglio.Id) },
            { nameof(tabDettaglioOrdiniFornitore.idOrdine), nameof(DTOOrdineFornitoreDettaglio.IdOrdineFornitore) },
            { nameof(tabDettaglioOrdiniFornitore.idArticolo), nameof(DTOOrdineFornitoreDettaglio.IdArticolo) },
            { nameof(tabDettaglioOrdiniFornitore.DescrizioneArticolo), nameof(DTOOrdineFornitoreDettaglio.Descrizione) },
            { nameof(tabDettaglioOrdiniFornitore.Arrivato), nameof(DTOOrdineFornitoreDettaglio.QuantitaEvasa) },
        };

        /// <summary>
        /// Hands the header renames to the base service together with the key names.
        /// </summary>
        public OrdineFornitoreService() : base(nameof(tabTestateOrdiniFornitore.IdOrdine), nameof(DTOOrdineFornitore.Id), NomiTestata)
        {
        }

        /// <summary>
        /// Built by Completa, so the supplier name, the rows and their article codes are included;
        /// the result is null for an unknown id.
        /// </summary>
        public override DTOOrdineFornitore GetById(int id)
        {
            using (var db = Contesto())
            {
                return Completa(db, db.tabTestateOrdiniFornitore.AsNoTracking().Where(x => x.IdOrdine == id).ToList()).FirstOrDefault();
            }
        }

        /// <summary>Inserts the order with its rows.</summary>
        public override int? Insert(DTOOrdineFornitore dato)
        {
            using (var db = Contesto())
            {
                tabTestateOrdiniFornitore ordine = ToEntity(dato, new tabTestateOrdiniFornitore());
                db.tabTestateOrdiniFornitore.Add(ordine);
                // The first save gives the header its IdOrdine, which the rows need before the
                // second save.
                db.SaveChanges();
                foreach (DTOOrdineFornitoreDettaglio riga in dato.Dettagli ?? new List<DTOOrdineFornitoreDettaglio>())
                {
                    // Flipped to DTO member to column, for example QuantitaEvasa to Arrivato.
                    Dictionary<string, string> nomi = NomiRiga.ToDictionary(x => x.Value, x => x.Key);
                    // Id is redirected from idRiga to an empty name, so the flipped map does not
                    // send the DTO's row id to the key column.
                    nomi[nameof(DTOOrdineFornitoreDettaglio.Id)] = "";
                    tabDettaglioOrdiniFornitore nuova = DTOMapper.DTOCopia.Copia(riga, new tabDettaglioOrdiniFornitore(), nomi);
                    // Overrides any IdOrdineFornitore in the DTO, so every row joins the header
                    // just saved.
                    nuova.idOrdine = ordine.IdOrdine;
                    db.tabDettaglioOrdiniFornitore.Add(nuova);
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
                tabTestateOrdiniFornitore ordine = db.tabTestateOrdiniFornitore.Find(id) ?? throw new FwkException($"Ordine fornitore {id} non trovato", -404);
                // Rows and header are deleted by the same SaveChanges.
                db.tabDettaglioOrdiniFornitore.RemoveRange(db.tabDettaglioOrdiniFornitore.Where(x => x.idOrdine == id));
                db.tabTestateOrdiniFornitore.Remove(ordine);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The open orders (not fulfilled, with something left to deliver) that match the search,
        /// by delivery date and number, with their rows.
        /// </summary>
        public List<DTOOrdineFornitore> GetOrdiniApertiByDTOSearch(DTOSearchOrdineFornitore ricerca)
        {
            using (var db = Contesto())
            {
                // A null search is treated as empty, which gives every open order.
                return Completa(db, OrdiniAperti(db, ricerca ?? new DTOSearchOrdineFornitore()).ToList());
            }
        }

        /// <summary>The suppliers with open orders matching the search, by name.</summary>
        public List<DTOFornitore> GetFornitoriOrdiniApertiByDTOSearch(DTOSearchOrdineFornitore ricerca)
        {
            using (var db = Contesto())
            {
                // The supplier ids of the matching orders, each listed once; orders without a
                // supplier are left out.
                List<int> id = OrdiniAperti(db, ricerca ?? new DTOSearchOrdineFornitore()).Where(x => x.IdFornitore.HasValue).Select(x => x.IdFornitore.Value).Distinct().ToList();
                // Suppliers are read from tabClienti by IdCliente, the same table Completa reads
                // supplier names from; ids with no record do not appear. Sorting runs in SQL, and
                // mapping runs in memory after ToList.
                return db.tabClienti.AsNoTracking().Where(x => id.Contains(x.IdCliente)).OrderBy(x => x.RagioneSociale1).ToList()
                    .Select(x => DTOMapper.DTOCopia.Copia(x, new DTOFornitore(), new Dictionary<string, string> { { nameof(tabClienti.IdCliente), nameof(DTOFornitore.Id) } })).ToList();
            }
        }

        /// <summary>
        /// Locks the orders for the user's picking (all or none: an order fulfilled or picked by
        /// another user stops the lot) and returns the articles still to deliver on them.
        /// </summary>
        public List<DTOArticolo> LockOrdiniFornitorePicking(DTOLockOrdineFornitore dtoLock)
        {
            using (var db = Contesto())
            {
                // Blocca gets tracked entities through the Find lambda, so the following
                // SaveChanges stores what it set on them.
                List<tabTestateOrdiniFornitore> ordini = Picking.Blocca(dtoLock?.IdOrdiniFornitore, dtoLock?.Utente, n => db.tabTestateOrdiniFornitore.Find(n), "fornitore");
                db.SaveChanges();
                List<int> id = ordini.Select(x => x.IdOrdine).ToList();
                // Rows still waiting for goods have Quantita above Arrivato: Quantita 12 with
                // Arrivato 12 is left out, while Arrivato 5 is kept. Each article id appears once.
                List<int> articoli = db.tabDettaglioOrdiniFornitore
                    .Where(x => x.idOrdine.HasValue && id.Contains(x.idOrdine.Value) && x.idArticolo.HasValue && x.Quantita > x.Arrivato)
                    .Select(x => x.idArticolo.Value).Distinct().ToList();
                var articoloService = new ArticoloService();
                // One ArticoloService read per article; null results are dropped.
                return articoli.Select(articoloService.GetById).Where(x => x != null).ToList();
            }
        }

        /// <summary>Suspends the picking of the orders and releases them.</summary>
        public void SospendiOrdiniFornitore(List<int> idOrdiniFornitori)
        {
            CambiaStatoPicking(idOrdiniFornitori, EnumStatoOrdine.Sospeso);
        }

        /// <summary>
        /// Checks a barcode read while picking the orders the user holds: its article must be on
        /// them and, with the barcodes already read, not exceed what is left to deliver.
        /// </summary>
        public DTOValidaBarcodePickingResponse ValidaBarcodePicking(DTOValidaBarcodePicking dto)
        {
            using (var db = Contesto())
            {
                // The rows checked are those of the orders OrdiniInPicking returns for this user.
                List<tabTestateOrdiniFornitore> ordini = OrdiniInPicking(db, dto?.IdOrdini, dto?.Utente);
                return Picking.Valida(db, dto, Righe(db, ordini));
            }
        }

        /// <summary>
        /// The articles of a barcode that can go into the order: the row of the order each fills and
        /// what is left to deliver on it.
        /// </summary>
        public DTOListaAcquisibili ValidaBarcode(DTOValidaBarcode dto)
        {
            // A null request is refused before any database access.
            if (dto == null)
            {
                throw new FwkException("Richiesta vuota", -400);
            }
            using (var db = Contesto())
            {
                tabTestateOrdiniFornitore ordine = db.tabTestateOrdiniFornitore.Find(dto.IdTestata) ?? throw new FwkException($"Ordine fornitore {dto.IdTestata} non trovato", -404);
                // Only this order's rows are candidates.
                return Picking.Acquisibili(db, dto, Righe(db, new List<tabTestateOrdiniFornitore> { ordine }));
            }
        }

        /// <summary>
        /// Fulfils the orders the user holds with the barcodes picked: one movement for each supplier,
        /// its rows taken from the order rows in order, the quantities received
        /// added to them; orders with nothing left become fulfilled, the others open again. Each
        /// document is printed; a failure undoes everything.
        /// </summary>
        public List<DTOEvadiBarcodePickingResponse> OrdineFornitoreEvasioneDaPickingConStampa(DTOEvadiBarcodePicking dto)
        {
            // Every write below is inside this transaction; if Commit is not reached, disposal
            // rolls it back.
            using (var db = Contesto())
            using (var transazione = db.Database.BeginTransaction())
            {
                List<tabTestateOrdiniFornitore> ordini = OrdiniInPicking(db, dto?.IdOrdini, dto?.Utente);
                List<Picking.Riga> righe = Righe(db, ordini);
                // After Alloca, each row's Evasa is the quantity received on it in this run.
                Picking.Alloca(db, dto.BarcodePrelevati, righe);
                Picking.Documento info = Picking.LeggiDocumento(Opzioni);
                var risposte = new List<DTOEvadiBarcodePickingResponse>();
                // Grouped by supplier and warehouse, so one supplier's orders on two warehouses
                // produce two movements.
                foreach (var gruppo in ordini.GroupBy(x => new { x.IdFornitore, x.idMagazzino }))
                {
                    List<int> idGruppo = gruppo.Select(x => x.IdOrdine).ToList();
                    List<Picking.Riga> evase = righe.Where(x => idGruppo.Contains(x.IdOrdine) && x.Evasa > 0).ToList();
                    // A group with nothing received gets no movement, but its orders are still
                    // released below.
                    if (evase.Count == 0)
                    {
                        continue;
                    }
                    tabTestateMagazzino testata = Picking.NuovoMovimento(db, info, gruppo.Key.idMagazzino, false, dto.Utente);
                    // The supplier id is stored in the IdCliente field of the movement header.
                    testata.IdCliente = gruppo.Key.IdFornitore;
                    // Saved before the rows so Picking.RigaMovimento builds them from a header
                    // that already has its key.
                    db.SaveChanges();
                    foreach (Picking.Riga riga in evase)
                    {
                        tabDettaglioMagazzino dettaglio = Picking.RigaMovimento(testata, riga);
                        dettaglio.NumeroOrdine = riga.IdOrdine;
                        dettaglio.RigaOrdine = riga.IdRiga;
                        db.tabDettaglioMagazzino.Add(dettaglio);
                        // Updated on the tracked row returned by Find, since righe was read
                        // untracked. For example, Arrivato 5 plus Evasa 4 becomes 9.
                        db.tabDettaglioOrdiniFornitore.Find(riga.IdRiga).Arrivato += riga.Evasa;
                    }
                    DTOEvadiBarcodePickingResponse risposta = Picking.Risposta(testata, idGruppo, evase);
                    // Read back from IdCliente, where the supplier id was stored.
                    risposta.IdFornitore = testata.IdCliente;
                    risposte.Add(risposta);
                }
                foreach (tabTestateOrdiniFornitore ordine in ordini)
                {
                    // An order is fulfilled when nothing is left once this pick is counted.
                    // Residua 3 with Evasa 3 gives 0, so the order becomes Evaso; Evasa 1 leaves
                    // 2, so it returns to Aperto. An order without rows counts as fulfilled.
                    bool evaso = righe.Where(x => x.IdOrdine == ordine.IdOrdine).All(x => x.Residua - x.Evasa <= 0);
                    Picking.Rilascia(ordine, evaso ? EnumStatoOrdine.Evaso : EnumStatoOrdine.Aperto);
                    if (evaso)
                    {
                        // Recorded on the response of the order's group, if that group produced a
                        // movement.
                        risposte.FirstOrDefault(x => x.IdOrdini.Contains(ordine.IdOrdine))?.IdOrdiniEvasi.Add(ordine.IdOrdine);
                    }
                }
                db.SaveChanges();
                // Printing comes after the last save and before Commit, so a print error undoes
                // the movements and the order updates.
                Picking.Stampa(info, dto, risposte);
                transazione.Commit();
                return risposte;
            }
        }

        /// <summary>The document fulfilment produces and how many orders wait for it.</summary>
        public DTOInfoDocumentiEvasioneOrdineFornitore GetInfoDocumentiPerEvasione()
        {
            using (var db = Contesto())
            {
                Picking.Documento info = Picking.LeggiDocumento(Opzioni);
                // The empty search gives all open orders, including those in picking, which are
                // also counted in OrdiniInPicking.
                List<tabTestateOrdiniFornitore> aperti = OrdiniAperti(db, new DTOSearchOrdineFornitore()).ToList();
                return new DTOInfoDocumentiEvasioneOrdineFornitore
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

        private static IQueryable<tabTestateOrdiniFornitore> OrdiniAperti(VelroVelModelContext db, DTOSearchOrdineFornitore ricerca)
        {
            // Kept as an int so the query compares against a plain value.
            int evaso = (int)EnumStatoOrdine.Evaso;
            // An order is open when it is not Evaso and has a row where Quantita exceeds Arrivato;
            // an order without rows never qualifies.
            IQueryable<tabTestateOrdiniFornitore> ordini = db.tabTestateOrdiniFornitore.AsNoTracking()
                .Where(o => o.idStatoOrdine != evaso && db.tabDettaglioOrdiniFornitore.Any(r => r.idOrdine == o.IdOrdine && r.Quantita > r.Arrivato));
            // Each filter set in the search is added as a further condition; filters left unset
            // are ignored.
            if (ricerca.IdFornitore.HasValue)
            {
                ordini = ordini.Where(x => x.IdFornitore == ricerca.IdFornitore);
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
            if (!string.IsNullOrEmpty(ricerca.Fornitore))
            {
                // Lowering both sides makes the partial name match case-insensitive; the matching
                // ids form a subquery.
                string testo = ricerca.Fornitore.ToLower();
                IQueryable<int> fornitori = db.tabClienti.Where(x => x.RagioneSociale1.ToLower().Contains(testo)).Select(x => x.IdCliente);
                ordini = ordini.Where(x => fornitori.Contains(x.IdFornitore.Value));
            }
            // Orders with the same delivery date are ordered by document number.
            return ordini.OrderBy(x => x.DataConsegna).ThenBy(x => x.NumeroDocumento);
        }

        private List<DTOOrdineFornitore> Completa(VelroVelModelContext db, List<tabTestateOrdiniFornitore> ordini)
        {
            List<int> id = ordini.Select(x => x.IdOrdine).ToList();
            // One query fetches the rows of all the orders, which are then split per order in
            // memory.
            List<tabDettaglioOrdiniFornitore> righe = db.tabDettaglioOrdiniFornitore.AsNoTracking().Where(x => x.idOrdine.HasValue && id.Contains(x.idOrdine.Value)).ToList();
            var risultato = new List<DTOOrdineFornitore>();
            foreach (tabTestateOrdiniFornitore ordine in ordini)
            {
                DTOOrdineFornitore dato = ToDTO(ordine);
                // A supplier id with no tabClienti record leaves Fornitore null.
                dato.Fornitore = ordine.IdFornitore.HasValue ? db.tabClienti.Find(ordine.IdFornitore.Value)?.RagioneSociale1 : null;
                foreach (tabDettaglioOrdiniFornitore riga in righe.Where(x => x.idOrdine == ordine.IdOrdine).OrderBy(x => x.idRiga))
                {
                    DTOOrdineFornitoreDettaglio dettaglio = DTOMapper.DTOCopia.Copia(riga, new DTOOrdineFornitoreDettaglio(), NomiRiga);
                    // Article codes are looked up per row; rows with a missing or unknown article
                    // get null.
                    dettaglio.Codice = riga.idArticolo.HasValue ? db.tabArticoli.Find(riga.idArticolo.Value)?.CodiceArticolo : null;
                    dato.Dettagli.Add(dettaglio);
                }
                risultato.Add(dato);
            }
            return risultato;
        }

        /// <summary>The orders, each in picking by the user (lock ownership).</summary>
        private static List<tabTestateOrdiniFornitore> OrdiniInPicking(VelroVelModelContext db, List<int> idOrdini, string utente)
        {
            // The label and the Find lambda point the shared Picking code at supplier orders.
            return Picking.InPicking(idOrdini, utente, n => db.tabTestateOrdiniFornitore.Find(n), "fornitore");
        }

        private void CambiaStatoPicking(List<int> idOrdini, EnumStatoOrdine stato)
        {
            using (var db = Contesto())
            {
                // The state FinePicking sets on tracked entities is written by the next
                // SaveChanges.
                Picking.FinePicking(idOrdini, stato, n => db.tabTestateOrdiniFornitore.Find(n), "fornitore");
                db.SaveChanges();
            }
        }

        private static List<Picking.Riga> Righe(VelroVelModelContext db, List<tabTestateOrdiniFornitore> ordini)
        {
            List<int> id = ordini.Select(x => x.IdOrdine).ToList();
            // Read untracked, since fulfilment writes Arrivato through Find. The ordering by
            // idOrdine and then idRiga is kept in the rows handed to Picking and in the movement
            // rows.
            return db.tabDettaglioOrdiniFornitore.AsNoTracking()
                .Where(x => x.idOrdine.HasValue && id.Contains(x.idOrdine.Value))
                .OrderBy(x => x.idOrdine).ThenBy(x => x.idRiga).ToList()
                .Select(x => new Picking.Riga(x.idOrdine.Value, x.idRiga, x.idArticolo, x.DescrizioneArticolo, x.Quantita, x.Arrivato, x.Prezzo)).ToList();
        }
    }
}
