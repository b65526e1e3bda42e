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
    /// Supplier orders (tabOrdiniFornitori) and their picking on arrival: a user locks open orders,
    /// reads the barcodes of the goods, then suspends or fulfils them; fulfilment writes one movement
    /// into the warehouse (tabTestateMagazzino) per supplier and prints it. The document's reason, report,
    /// printer and copies are the options EvasioneOrdiniFornitori_*, its receipt book the one of the
    /// order's warehouse and that reason.
    /// </summary>
    public class OrdineFornitoreService : BaseService<tabOrdiniFornitori, DTOOrdineFornitore>
    {
        private const string Opzioni = "EvasioneOrdiniFornitori_";

        public OrdineFornitoreService() : base(nameof(tabOrdiniFornitori.IdOrdineFornitore), nameof(DTOOrdineFornitore.Id))
        {
        }

        public override DTOOrdineFornitore GetById(int id)
        {
            using (var db = Contesto())
            {
                return Completa(db, db.tabOrdiniFornitori.AsNoTracking().Where(x => x.IdOrdineFornitore == id).ToList()).FirstOrDefault();
            }
        }

        /// <summary>Inserts the order with its rows.</summary>
        public override int? Insert(DTOOrdineFornitore dato)
        {
            using (var db = Contesto())
            {
                tabOrdiniFornitori ordine = ToEntity(dato, new tabOrdiniFornitori());
                db.tabOrdiniFornitori.Add(ordine);
                db.SaveChanges();
                foreach (DTOOrdineFornitoreDettaglio riga in dato.Dettagli ?? new List<DTOOrdineFornitoreDettaglio>())
                {
                    tabOrdiniFornitoriDettaglio nuova = DTOMapper.DTOCopia.Copia(riga, new tabOrdiniFornitoriDettaglio(), new Dictionary<string, string> { { nameof(DTOOrdineFornitoreDettaglio.Id), "" } });
                    nuova.IdOrdineFornitore = ordine.IdOrdineFornitore;
                    db.tabOrdiniFornitoriDettaglio.Add(nuova);
                }
                db.SaveChanges();
                return ordine.IdOrdineFornitore;
            }
        }

        /// <summary>Removes the order with its rows.</summary>
        public override void Remove(int id)
        {
            using (var db = Contesto())
            {
                tabOrdiniFornitori ordine = db.tabOrdiniFornitori.Find(id) ?? throw new FwkException($"Ordine fornitore {id} non trovato", -404);
                db.tabOrdiniFornitoriDettaglio.RemoveRange(db.tabOrdiniFornitoriDettaglio.Where(x => x.IdOrdineFornitore == id));
                db.tabOrdiniFornitori.Remove(ordine);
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
                return Completa(db, OrdiniAperti(db, ricerca ?? new DTOSearchOrdineFornitore()).ToList());
            }
        }

        /// <summary>The suppliers with open orders matching the search, by name.</summary>
        public List<DTOFornitore> GetFornitoriOrdiniApertiByDTOSearch(DTOSearchOrdineFornitore ricerca)
        {
            using (var db = Contesto())
            {
                List<int> id = OrdiniAperti(db, ricerca ?? new DTOSearchOrdineFornitore()).Where(x => x.IdFornitore.HasValue).Select(x => x.IdFornitore.Value).Distinct().ToList();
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
                List<tabOrdiniFornitori> ordini = Picking.Blocca(dtoLock?.IdOrdiniFornitore, dtoLock?.Utente, n => db.tabOrdiniFornitori.Find(n), "fornitore");
                db.SaveChanges();
                List<int> id = ordini.Select(x => x.IdOrdineFornitore).ToList();
                List<int> articoli = db.tabOrdiniFornitoriDettaglio
                    .Where(x => x.IdOrdineFornitore.HasValue && id.Contains(x.IdOrdineFornitore.Value) && x.IdArticolo.HasValue && x.Quantita > x.QuantitaEvasa)
                    .Select(x => x.IdArticolo.Value).Distinct().ToList();
                var articoloService = new ArticoloService();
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
                List<tabOrdiniFornitori> ordini = OrdiniInPicking(db, dto?.IdOrdini, dto?.Utente);
                return Picking.Valida(db, dto, Righe(db, ordini));
            }
        }

        /// <summary>
        /// The articles of a barcode that can go into the order: the row of the order each fills and
        /// what is left to deliver on it.
        /// </summary>
        public DTOListaAcquisibili ValidaBarcode(DTOValidaBarcode dto)
        {
            if (dto == null)
            {
                throw new FwkException("Richiesta vuota", -400);
            }
            using (var db = Contesto())
            {
                tabOrdiniFornitori ordine = db.tabOrdiniFornitori.Find(dto.IdTestata) ?? throw new FwkException($"Ordine fornitore {dto.IdTestata} non trovato", -404);
                return Picking.Acquisibili(db, dto, Righe(db, new List<tabOrdiniFornitori> { ordine }));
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
            using (var db = Contesto())
            using (var transazione = db.Database.BeginTransaction())
            {
                List<tabOrdiniFornitori> ordini = OrdiniInPicking(db, dto?.IdOrdini, dto?.Utente);
                List<Picking.Riga> righe = Righe(db, ordini);
                Picking.Alloca(db, dto.BarcodePrelevati, righe);
                Picking.Documento info = Picking.LeggiDocumento(Opzioni);
                var risposte = new List<DTOEvadiBarcodePickingResponse>();
                foreach (var gruppo in ordini.GroupBy(x => x.IdFornitore))
                {
                    List<int> idGruppo = gruppo.Select(x => x.IdOrdineFornitore).ToList();
                    List<Picking.Riga> evase = righe.Where(x => idGruppo.Contains(x.IdOrdine) && x.Evasa > 0).ToList();
                    if (evase.Count == 0)
                    {
                        continue;
                    }
                    tabTestateMagazzino testata = Picking.NuovoMovimento(db, info, gruppo.First().IdMagazzino, false, dto.Utente);
                    testata.IdCliente = gruppo.Key;
                    db.SaveChanges();
                    foreach (Picking.Riga riga in evase)
                    {
                        tabDettaglioMagazzino dettaglio = Picking.RigaMovimento(testata, riga);
                        dettaglio.IdOrdineFornitoreDettaglio = riga.IdRiga;
                        db.tabDettaglioMagazzino.Add(dettaglio);
                        db.tabOrdiniFornitoriDettaglio.Find(riga.IdRiga).QuantitaEvasa += riga.Evasa;
                    }
                    DTOEvadiBarcodePickingResponse risposta = Picking.Risposta(testata, idGruppo, evase);
                    risposta.IdFornitore = testata.IdCliente;
                    risposte.Add(risposta);
                }
                foreach (tabOrdiniFornitori ordine in ordini)
                {
                    bool evaso = righe.Where(x => x.IdOrdine == ordine.IdOrdineFornitore).All(x => x.Residua - x.Evasa <= 0);
                    Picking.Rilascia(ordine, evaso ? EnumStatoOrdine.Evaso : EnumStatoOrdine.Aperto);
                    if (evaso)
                    {
                        risposte.FirstOrDefault(x => x.IdOrdini.Contains(ordine.IdOrdineFornitore))?.IdOrdiniEvasi.Add(ordine.IdOrdineFornitore);
                    }
                }
                db.SaveChanges();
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
                List<tabOrdiniFornitori> aperti = OrdiniAperti(db, new DTOSearchOrdineFornitore()).ToList();
                return new DTOInfoDocumentiEvasioneOrdineFornitore
                {
                    IdCausale = info.IdCausale,
                    Report = info.Report,
                    Stampante = info.Stampante,
                    NumeroCopie = info.NumeroCopie,
                    Bollettari = Picking.Bollettari(info, aperti.Select(x => x.IdMagazzino)),
                    OrdiniDaEvadere = aperti.Count,
                    OrdiniInPicking = aperti.Count(x => x.Stato == (int)EnumStatoOrdine.InPicking),
                };
            }
        }

        private static IQueryable<tabOrdiniFornitori> OrdiniAperti(VelroVelModelContext db, DTOSearchOrdineFornitore ricerca)
        {
            int evaso = (int)EnumStatoOrdine.Evaso;
            IQueryable<tabOrdiniFornitori> ordini = db.tabOrdiniFornitori.AsNoTracking()
                .Where(o => o.Stato != evaso && db.tabOrdiniFornitoriDettaglio.Any(r => r.IdOrdineFornitore == o.IdOrdineFornitore && r.Quantita > r.QuantitaEvasa));
            if (ricerca.IdFornitore.HasValue)
            {
                ordini = ordini.Where(x => x.IdFornitore == ricerca.IdFornitore);
            }
            if (ricerca.IdMagazzino.HasValue)
            {
                ordini = ordini.Where(x => x.IdMagazzino == ricerca.IdMagazzino);
            }
            if (ricerca.NumeroOrdine.HasValue)
            {
                ordini = ordini.Where(x => x.NumeroOrdine == ricerca.NumeroOrdine);
            }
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
                string testo = ricerca.Fornitore.ToLower();
                IQueryable<int> fornitori = db.tabClienti.Where(x => x.RagioneSociale1.ToLower().Contains(testo)).Select(x => x.IdCliente);
                ordini = ordini.Where(x => fornitori.Contains(x.IdFornitore.Value));
            }
            return ordini.OrderBy(x => x.DataConsegna).ThenBy(x => x.NumeroOrdine);
        }

        private List<DTOOrdineFornitore> Completa(VelroVelModelContext db, List<tabOrdiniFornitori> ordini)
        {
            List<int> id = ordini.Select(x => x.IdOrdineFornitore).ToList();
            List<tabOrdiniFornitoriDettaglio> righe = db.tabOrdiniFornitoriDettaglio.AsNoTracking().Where(x => x.IdOrdineFornitore.HasValue && id.Contains(x.IdOrdineFornitore.Value)).ToList();
            var risultato = new List<DTOOrdineFornitore>();
            foreach (tabOrdiniFornitori ordine in ordini)
            {
                DTOOrdineFornitore dato = ToDTO(ordine);
                dato.Fornitore = ordine.IdFornitore.HasValue ? db.tabClienti.Find(ordine.IdFornitore.Value)?.RagioneSociale1 : null;
                foreach (tabOrdiniFornitoriDettaglio riga in righe.Where(x => x.IdOrdineFornitore == ordine.IdOrdineFornitore).OrderBy(x => x.IdOrdineFornitoreDettaglio))
                {
                    DTOOrdineFornitoreDettaglio dettaglio = DTOMapper.DTOCopia.Copia(riga, new DTOOrdineFornitoreDettaglio(), new Dictionary<string, string> { { nameof(riga.IdOrdineFornitoreDettaglio), nameof(DTOOrdineFornitoreDettaglio.Id) } });
                    dettaglio.Codice = riga.IdArticolo.HasValue ? db.tabArticoli.Find(riga.IdArticolo.Value)?.CodiceArticolo : null;
                    dato.Dettagli.Add(dettaglio);
                }
                risultato.Add(dato);
            }
            return risultato;
        }

        /// <summary>The orders, each in picking by the user (lock ownership).</summary>
        private static List<tabOrdiniFornitori> OrdiniInPicking(VelroVelModelContext db, List<int> idOrdini, string utente)
        {
            return Picking.InPicking(idOrdini, utente, n => db.tabOrdiniFornitori.Find(n), "fornitore");
        }

        private void CambiaStatoPicking(List<int> idOrdini, EnumStatoOrdine stato)
        {
            using (var db = Contesto())
            {
                Picking.FinePicking(idOrdini, stato, n => db.tabOrdiniFornitori.Find(n), "fornitore");
                db.SaveChanges();
            }
        }

        private static List<Picking.Riga> Righe(VelroVelModelContext db, List<tabOrdiniFornitori> ordini)
        {
            List<int> id = ordini.Select(x => x.IdOrdineFornitore).ToList();
            return db.tabOrdiniFornitoriDettaglio.AsNoTracking()
                .Where(x => x.IdOrdineFornitore.HasValue && id.Contains(x.IdOrdineFornitore.Value))
                .OrderBy(x => x.IdOrdineFornitore).ThenBy(x => x.IdOrdineFornitoreDettaglio).ToList()
                .Select(x => new Picking.Riga(x.IdOrdineFornitore.Value, x.IdOrdineFornitoreDettaglio, x.IdArticolo, x.Descrizione, x.Quantita, x.QuantitaEvasa, x.Prezzo)).ToList();
        }
    }
}
