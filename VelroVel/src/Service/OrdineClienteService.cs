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
    /// Customer orders (tabOrdiniClienti) and their picking: a user locks open orders, reads the
    /// barcodes of the goods, then confirms, suspends or fulfils them; fulfilment writes one document
    /// (tabTestateMagazzino) per customer and destination and prints it. The document's reason, report,
    /// printer and copies are the options EvasioneOrdiniClienti_*, its receipt book the one of the
    /// order's warehouse and that reason.
    /// </summary>
    public class OrdineClienteService : BaseService<tabOrdiniClienti, DTOOrdineCliente>
    {
        private const string Opzioni = "EvasioneOrdiniClienti_";

        public OrdineClienteService() : base(nameof(tabOrdiniClienti.IdOrdineCliente), nameof(DTOOrdineCliente.Id))
        {
        }

        public override DTOOrdineCliente GetById(int id)
        {
            using (var db = Contesto())
            {
                return Completa(db, db.tabOrdiniClienti.AsNoTracking().Where(x => x.IdOrdineCliente == id).ToList()).FirstOrDefault();
            }
        }

        /// <summary>Inserts the order with its rows.</summary>
        public override int? Insert(DTOOrdineCliente dato)
        {
            using (var db = Contesto())
            {
                tabOrdiniClienti ordine = ToEntity(dato, new tabOrdiniClienti());
                db.tabOrdiniClienti.Add(ordine);
                db.SaveChanges();
                foreach (DTOOrdineClienteDettaglio riga in dato.Dettagli ?? new List<DTOOrdineClienteDettaglio>())
                {
                    tabOrdiniClientiDettaglio nuova = DTOMapper.DTOCopia.Copia(riga, new tabOrdiniClientiDettaglio(), new Dictionary<string, string> { { nameof(DTOOrdineClienteDettaglio.Id), "" } });
                    nuova.IdOrdineCliente = ordine.IdOrdineCliente;
                    db.tabOrdiniClientiDettaglio.Add(nuova);
                }
                db.SaveChanges();
                return ordine.IdOrdineCliente;
            }
        }

        /// <summary>Removes the order with its rows.</summary>
        public override void Remove(int id)
        {
            using (var db = Contesto())
            {
                tabOrdiniClienti ordine = db.tabOrdiniClienti.Find(id) ?? throw new FwkException($"Ordine cliente {id} non trovato", -404);
                db.tabOrdiniClientiDettaglio.RemoveRange(db.tabOrdiniClientiDettaglio.Where(x => x.IdOrdineCliente == id));
                db.tabOrdiniClienti.Remove(ordine);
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
                var coppie = OrdiniAperti(db, ricerca ?? new DTOSearchOrdineCliente()).Select(x => new { x.IdCliente, x.IdDestinazione }).Distinct().ToList();
                var risultato = new List<DTOCliente>();
                foreach (var coppia in coppie.Where(x => x.IdCliente.HasValue))
                {
                    tabClienti anagrafica = db.tabClienti.Find(coppia.IdCliente.Value);
                    if (anagrafica == null)
                    {
                        continue;
                    }
                    DTOCliente cliente = DTOMapper.DTOCopia.Copia(anagrafica, new DTOCliente(), new Dictionary<string, string> { { nameof(tabClienti.IdCliente), nameof(DTOCliente.Id) } });
                    tabDestinazioniClienti destinazione = coppia.IdDestinazione.HasValue ? db.tabDestinazioniClienti.Find(coppia.IdDestinazione.Value) : null;
                    cliente.IdDestinazione = destinazione?.IdDestinazione;
                    cliente.Destinazione = destinazione?.Destinazione;
                    risultato.Add(cliente);
                }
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
                List<tabOrdiniClienti> ordini = Picking.Blocca(dtoLock?.IdOrdiniCliente, dtoLock?.Utente, n => db.tabOrdiniClienti.Find(n), "cliente");
                db.SaveChanges();
                List<int> id = ordini.Select(x => x.IdOrdineCliente).ToList();
                List<int> articoli = db.tabOrdiniClientiDettaglio
                    .Where(x => x.IdOrdineCliente.HasValue && id.Contains(x.IdOrdineCliente.Value) && x.IdArticolo.HasValue && x.Quantita > x.QuantitaEvasa)
                    .Select(x => x.IdArticolo.Value).Distinct().ToList();
                var articoloService = new ArticoloService();
                return articoli.Select(articoloService.GetById).Where(x => x != null).ToList();
            }
        }

        /// <summary>Ends the picking of the orders as confirmed and releases them.</summary>
        public void ConfermaOrdiniCliente(List<int> idOrdiniClienti)
        {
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
                List<tabOrdiniClienti> ordini = OrdiniInPicking(db, dto?.IdOrdini, dto?.Utente);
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
                tabOrdiniClienti ordine = db.tabOrdiniClienti.Find(dto.IdTestata) ?? throw new FwkException($"Ordine cliente {dto.IdTestata} non trovato", -404);
                return Picking.Acquisibili(db, dto, Righe(db, new List<tabOrdiniClienti> { ordine }));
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
            using (var db = Contesto())
            using (var transazione = db.Database.BeginTransaction())
            {
                List<tabOrdiniClienti> ordini = OrdiniInPicking(db, dto?.IdOrdini, dto?.Utente);
                List<Picking.Riga> righe = Righe(db, ordini);
                Picking.Alloca(db, dto.BarcodePrelevati, righe);
                Picking.Documento info = Picking.LeggiDocumento(Opzioni);
                var risposte = new List<DTOEvadiBarcodePickingResponse>();
                foreach (var gruppo in ordini.GroupBy(x => new { x.IdCliente, x.IdDestinazione }))
                {
                    List<int> idGruppo = gruppo.Select(x => x.IdOrdineCliente).ToList();
                    List<Picking.Riga> evase = righe.Where(x => idGruppo.Contains(x.IdOrdine) && x.Evasa > 0).ToList();
                    if (evase.Count == 0)
                    {
                        continue;
                    }
                    tabTestateMagazzino testata = Picking.NuovoMovimento(db, info, gruppo.First().IdMagazzino, true, dto.Utente);
                    testata.IdCliente = gruppo.Key.IdCliente;
                    testata.IdDestinazione = gruppo.Key.IdDestinazione;
                    db.SaveChanges();
                    foreach (Picking.Riga riga in evase)
                    {
                        tabDettaglioMagazzino dettaglio = Picking.RigaMovimento(testata, riga);
                        dettaglio.IdOrdineClienteDettaglio = riga.IdRiga;
                        db.tabDettaglioMagazzino.Add(dettaglio);
                        db.tabOrdiniClientiDettaglio.Find(riga.IdRiga).QuantitaEvasa += riga.Evasa;
                    }
                    DTOEvadiBarcodePickingResponse risposta = Picking.Risposta(testata, idGruppo, evase);
                    risposta.IdCliente = testata.IdCliente;
                    risposte.Add(risposta);
                }
                foreach (tabOrdiniClienti ordine in ordini)
                {
                    bool evaso = righe.Where(x => x.IdOrdine == ordine.IdOrdineCliente).All(x => x.Residua - x.Evasa <= 0);
                    Picking.Rilascia(ordine, evaso ? EnumStatoOrdine.Evaso : EnumStatoOrdine.Aperto);
                    if (evaso)
                    {
                        risposte.FirstOrDefault(x => x.IdOrdini.Contains(ordine.IdOrdineCliente))?.IdOrdiniEvasi.Add(ordine.IdOrdineCliente);
                    }
                }
                db.SaveChanges();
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
                List<tabOrdiniClienti> aperti = OrdiniAperti(db, new DTOSearchOrdineCliente()).ToList();
                return new DTOInfoDocumentiEvasioneOrdineCliente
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

        private static IQueryable<tabOrdiniClienti> OrdiniAperti(VelroVelModelContext db, DTOSearchOrdineCliente ricerca)
        {
            int evaso = (int)EnumStatoOrdine.Evaso;
            IQueryable<tabOrdiniClienti> ordini = db.tabOrdiniClienti.AsNoTracking()
                .Where(o => o.Stato != evaso && db.tabOrdiniClientiDettaglio.Any(r => r.IdOrdineCliente == o.IdOrdineCliente && r.Quantita > r.QuantitaEvasa));
            if (ricerca.IdCliente.HasValue)
            {
                ordini = ordini.Where(x => x.IdCliente == ricerca.IdCliente);
            }
            if (ricerca.IdDestinazione.HasValue)
            {
                ordini = ordini.Where(x => x.IdDestinazione == ricerca.IdDestinazione);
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
            if (!string.IsNullOrEmpty(ricerca.Cliente))
            {
                string testo = ricerca.Cliente.ToLower();
                IQueryable<int> clienti = db.tabClienti.Where(x => x.RagioneSociale1.ToLower().Contains(testo)).Select(x => x.IdCliente);
                ordini = ordini.Where(x => clienti.Contains(x.IdCliente.Value));
            }
            return ordini.OrderBy(x => x.DataConsegna).ThenBy(x => x.NumeroOrdine);
        }

        private List<DTOOrdineCliente> Completa(VelroVelModelContext db, List<tabOrdiniClienti> ordini)
        {
            List<int> id = ordini.Select(x => x.IdOrdineCliente).ToList();
            List<tabOrdiniClientiDettaglio> righe = db.tabOrdiniClientiDettaglio.AsNoTracking().Where(x => x.IdOrdineCliente.HasValue && id.Contains(x.IdOrdineCliente.Value)).ToList();
            var risultato = new List<DTOOrdineCliente>();
            foreach (tabOrdiniClienti ordine in ordini)
            {
                DTOOrdineCliente dato = ToDTO(ordine);
                dato.Cliente = ordine.IdCliente.HasValue ? db.tabClienti.Find(ordine.IdCliente.Value)?.RagioneSociale1 : null;
                dato.Destinazione = ordine.IdDestinazione.HasValue ? db.tabDestinazioniClienti.Find(ordine.IdDestinazione.Value)?.Destinazione : null;
                foreach (tabOrdiniClientiDettaglio riga in righe.Where(x => x.IdOrdineCliente == ordine.IdOrdineCliente).OrderBy(x => x.IdOrdineClienteDettaglio))
                {
                    DTOOrdineClienteDettaglio dettaglio = DTOMapper.DTOCopia.Copia(riga, new DTOOrdineClienteDettaglio(), new Dictionary<string, string> { { nameof(riga.IdOrdineClienteDettaglio), nameof(DTOOrdineClienteDettaglio.Id) } });
                    dettaglio.Codice = riga.IdArticolo.HasValue ? db.tabArticoli.Find(riga.IdArticolo.Value)?.CodiceArticolo : null;
                    dato.Dettagli.Add(dettaglio);
                }
                risultato.Add(dato);
            }
            return risultato;
        }

        /// <summary>The orders, each in picking by the user (lock ownership).</summary>
        private static List<tabOrdiniClienti> OrdiniInPicking(VelroVelModelContext db, List<int> idOrdini, string utente)
        {
            return Picking.InPicking(idOrdini, utente, n => db.tabOrdiniClienti.Find(n), "cliente");
        }

        private void CambiaStatoPicking(List<int> idOrdini, EnumStatoOrdine stato)
        {
            using (var db = Contesto())
            {
                Picking.FinePicking(idOrdini, stato, n => db.tabOrdiniClienti.Find(n), "cliente");
                db.SaveChanges();
            }
        }

        private static List<Picking.Riga> Righe(VelroVelModelContext db, List<tabOrdiniClienti> ordini)
        {
            List<int> id = ordini.Select(x => x.IdOrdineCliente).ToList();
            return db.tabOrdiniClientiDettaglio.AsNoTracking()
                .Where(x => x.IdOrdineCliente.HasValue && id.Contains(x.IdOrdineCliente.Value))
                .OrderBy(x => x.IdOrdineCliente).ThenBy(x => x.IdOrdineClienteDettaglio).ToList()
                .Select(x => new Picking.Riga(x.IdOrdineCliente.Value, x.IdOrdineClienteDettaglio, x.IdArticolo, x.Descrizione, x.Quantita, x.QuantitaEvasa, x.Prezzo)).ToList();
        }
    }
}
