using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.DTO.Documento;
using VelroVel.DTO.EnumeratoriDTO;
using VelroVel.ORM;
using VelroVel.Service.CrystalReport;
using VelroVel.Service.Documento.BarcodeProcessor;

namespace VelroVel.Service
{
    /// <summary>
    /// The rules that customer and supplier order picking share: a barcode read gives its article
    /// and quantity as the barcode preprocessor reads it (article barcodes count their units, scale
    /// barcodes their weight or pieces); the reads fill the order rows in order up to
    /// what is left on each; fulfilment writes a warehouse movement numbered in its receipt book and
    /// prints it.
    /// </summary>
    internal static class Picking
    {
        /// <summary>An order row being picked.</summary>
        internal class Riga
        {
            public Riga(int idOrdine, int idRiga, int? idArticolo, string descrizione, decimal quantita, decimal quantitaEvasa, decimal prezzo)
            {
                IdOrdine = idOrdine;
                IdRiga = idRiga;
                IdArticolo = idArticolo;
                Descrizione = descrizione;
                Residua = Math.Max(0, quantita - quantitaEvasa);
                Prezzo = prezzo;
            }

            public int IdOrdine { get; }

            public int IdRiga { get; }

            public int? IdArticolo { get; }

            public string Descrizione { get; }

            public decimal Residua { get; }

            public decimal Prezzo { get; }

            /// <summary>What this fulfilment takes from the row.</summary>
            public decimal Evasa { get; set; }

            public string Barcode { get; set; }
        }

        /// <summary>The options of the document that fulfilment writes.</summary>
        internal class Documento
        {
            public string Prefisso { get; set; }

            public int? IdCausale { get; set; }

            public string Report { get; set; }

            public string Stampante { get; set; }

            public int NumeroCopie { get; set; }
        }

        /// <summary>A barcode read: its article and the quantity of the read.</summary>
        internal class Lettura
        {
            public int IdArticolo { get; set; }

            public string Codice { get; set; }

            public string Descrizione { get; set; }

            public decimal Quantita { get; set; }

            /// <summary>The read as a row it can fill.</summary>
            public DTOAcquisibile Acquisibile(string barcode, int? idRiga, decimal? residua)
            {
                return new DTOAcquisibile { IdArticolo = IdArticolo, Codice = Codice, Descrizione = Descrizione, Barcode = barcode, Quantita = Quantita, IdRiga = idRiga, QuantitaResidua = residua };
            }
        }

        /// <summary>The fields of a customer or supplier order that picking reads and sets.</summary>
        internal interface IOrdine
        {
            int? NumeroDocumento { get; }

            int idStatoOrdine { get; set; }

            string Locked { get; set; }

            DateTime? DataLock { get; set; }
        }

        /// <summary>The orders of the ids (one at least), each found by trova.</summary>
        internal static List<T> Ordini<T>(List<int> idOrdini, Func<int, T> trova, string tipo) where T : class, IOrdine
        {
            if (idOrdini == null || idOrdini.Count == 0)
            {
                throw new FwkException("Nessun ordine indicato", -400);
            }
            return idOrdini.Distinct().Select(id => trova(id) ?? throw new FwkException($"Ordine {tipo} {id} non trovato", -404)).ToList();
        }

        /// <summary>
        /// Locks the orders for the user's picking: all or none (an order fulfilled or picked by
        /// another user stops the lot).
        /// </summary>
        internal static List<T> Blocca<T>(List<int> idOrdini, string utente, Func<int, T> trova, string tipo) where T : class, IOrdine
        {
            if (idOrdini == null || idOrdini.Count == 0)
            {
                throw new FwkException("Nessun ordine da bloccare", -400);
            }
            if (string.IsNullOrEmpty(utente))
            {
                throw new FwkException("Utente non indicato", -400);
            }
            List<T> ordini = Ordini(idOrdini, trova, tipo);
            foreach (T ordine in ordini)
            {
                if (ordine.idStatoOrdine == (int)EnumStatoOrdine.Evaso)
                {
                    throw new FwkException($"Ordine {ordine.NumeroDocumento} già evaso", -409);
                }
                if (ordine.idStatoOrdine == (int)EnumStatoOrdine.InPicking && ordine.Locked != utente)
                {
                    throw new FwkException($"Ordine {ordine.NumeroDocumento} già in picking da {ordine.Locked}", -409);
                }
            }
            foreach (T ordine in ordini)
            {
                ordine.idStatoOrdine = (int)EnumStatoOrdine.InPicking;
                ordine.Locked = utente;
                ordine.DataLock = DateTime.Now;
            }
            return ordini;
        }

        /// <summary>The orders, each in picking by the user (lock ownership).</summary>
        internal static List<T> InPicking<T>(List<int> idOrdini, string utente, Func<int, T> trova, string tipo) where T : class, IOrdine
        {
            List<T> ordini = Ordini(idOrdini, trova, tipo);
            foreach (T ordine in ordini)
            {
                if (ordine.idStatoOrdine != (int)EnumStatoOrdine.InPicking || ordine.Locked != utente)
                {
                    throw new FwkException($"Ordine {ordine.NumeroDocumento} non in picking da {utente}", -409);
                }
            }
            return ordini;
        }

        /// <summary>Ends the picking of the orders (each must be in picking) in the state given.</summary>
        internal static void FinePicking<T>(List<int> idOrdini, EnumStatoOrdine stato, Func<int, T> trova, string tipo) where T : class, IOrdine
        {
            List<T> ordini = Ordini(idOrdini, trova, tipo);
            foreach (T ordine in ordini)
            {
                if (ordine.idStatoOrdine != (int)EnumStatoOrdine.InPicking)
                {
                    throw new FwkException($"Ordine {ordine.NumeroDocumento} non in picking", -409);
                }
            }
            ordini.ForEach(x => Rilascia(x, stato));
        }

        /// <summary>The order leaves picking in the state given, released.</summary>
        internal static void Rilascia(IOrdine ordine, EnumStatoOrdine stato)
        {
            ordine.idStatoOrdine = (int)stato;
            ordine.Locked = null;
            ordine.DataLock = null;
        }

        /// <summary>The article and quantity of a barcode read lette times (0 = once); null for a code
        /// the preprocessor does not recognise.</summary>
        internal static Lettura Leggi(VelroVelModelContext db, string barcode, decimal lette)
        {
            var dato = new DTOStrutturaAcquisizioneBarcode { Barcode = barcode, Quantita = (double)lette };
            if (string.IsNullOrEmpty(barcode) || BarcodePreprocessorService.Trasforma(db, db.tabBarcodePesoStruct.AsNoTracking().ToList(), dato, null) == EnumTipoOperazioneTrasformazioneBarcode.NonRiconosciuto)
            {
                return null;
            }
            return new Lettura { IdArticolo = dato.IdArticolo.Value, Codice = dato.CodiceArticolo, Descrizione = dato.Descrizione, Quantita = (decimal)dato.Quantita };
        }

        /// <summary>
        /// A barcode read while picking: its article must be on the rows and, with the reads before
        /// it, not exceed what is left; the answer names the row it fills.
        /// </summary>
        internal static DTOValidaBarcodePickingResponse Valida(VelroVelModelContext db, DTOValidaBarcodePicking dto, List<Riga> righe)
        {
            var risposta = new DTOValidaBarcodePickingResponse { Barcode = dto.Barcode };
            Lettura lettura = Leggi(db, dto.Barcode, dto.Quantita);
            if (lettura == null)
            {
                risposta.Messaggio = $"Barcode {dto.Barcode} sconosciuto";
                return risposta;
            }
            risposta.IdArticolo = lettura.IdArticolo;
            risposta.Codice = lettura.Codice;
            risposta.Descrizione = lettura.Descrizione;
            List<Riga> righeArticolo = righe.Where(x => x.IdArticolo == lettura.IdArticolo).ToList();
            if (righeArticolo.Count == 0)
            {
                risposta.Messaggio = $"Articolo {risposta.Codice} non presente negli ordini";
                return risposta;
            }
            decimal giaLette = 0;
            foreach (DTOBarcodePicking letto in dto.BarcodePrelevati ?? new List<DTOBarcodePicking>())
            {
                Lettura prima = Leggi(db, letto.Barcode, letto.Quantita);
                if (prima != null && prima.IdArticolo == lettura.IdArticolo)
                {
                    giaLette += prima.Quantita;
                }
            }
            decimal quantita = lettura.Quantita;
            risposta.QuantitaOrdinata = righeArticolo.Sum(x => x.Residua);
            risposta.QuantitaPrelevata = giaLette;
            if (giaLette + quantita > risposta.QuantitaOrdinata)
            {
                risposta.QuantitaResidua = risposta.QuantitaOrdinata - giaLette;
                risposta.Messaggio = $"Quantità oltre il residuo dell'articolo {risposta.Codice} ({risposta.QuantitaResidua})";
                return risposta;
            }
            decimal cumulata = 0;
            foreach (Riga riga in righeArticolo)
            {
                cumulata += riga.Residua;
                if (cumulata > giaLette)
                {
                    risposta.IdRiga = riga.IdRiga;
                    risposta.IdOrdine = riga.IdOrdine;
                    break;
                }
            }
            risposta.QuantitaPrelevata = giaLette + quantita;
            risposta.QuantitaResidua = risposta.QuantitaOrdinata - risposta.QuantitaPrelevata;
            risposta.Valido = true;
            return risposta;
        }

        /// <summary>The rows of the order that the articles of a barcode can fill, with what is left on each.</summary>
        internal static DTOListaAcquisibili Acquisibili(VelroVelModelContext db, DTOValidaBarcode dto, List<Riga> righe)
        {
            var lista = new DTOListaAcquisibili { Barcode = dto.Barcode };
            Lettura lettura = Leggi(db, dto.Barcode, dto.Quantita);
            if (lettura == null)
            {
                lista.Messaggio = $"Barcode {dto.Barcode} sconosciuto";
                return lista;
            }
            foreach (Riga riga in righe.Where(x => x.IdArticolo == lettura.IdArticolo && x.Residua > 0))
            {
                lista.Acquisibili.Add(lettura.Acquisibile(dto.Barcode, riga.IdRiga, riga.Residua));
            }
            lista.Valido = lista.Acquisibili.Count > 0;
            if (!lista.Valido)
            {
                lista.Messaggio = $"Barcode {dto.Barcode}: articolo non presente nell'ordine o già evaso";
            }
            return lista;
        }

        /// <summary>Fills the rows with the reads (Evasa); an unknown barcode, an article not on the rows
        /// or more than is left throws.</summary>
        internal static void Alloca(VelroVelModelContext db, List<DTOBarcodePicking> letti, List<Riga> righe)
        {
            if (letti == null || letti.Count == 0)
            {
                throw new FwkException("Nessun barcode prelevato", -400);
            }
            foreach (DTOBarcodePicking letto in letti)
            {
                Lettura lettura = Leggi(db, letto.Barcode, letto.Quantita) ?? throw new FwkException($"Barcode {letto.Barcode} sconosciuto", -404);
                decimal quantita = lettura.Quantita;
                foreach (Riga riga in righe.Where(x => x.IdArticolo == lettura.IdArticolo))
                {
                    decimal presa = Math.Min(quantita, riga.Residua - riga.Evasa);
                    if (presa > 0)
                    {
                        riga.Evasa += presa;
                        riga.Barcode = riga.Barcode ?? letto.Barcode;
                        quantita -= presa;
                    }
                }
                if (quantita > 0)
                {
                    throw new FwkException($"Barcode {letto.Barcode}: quantità oltre il residuo degli ordini", -409);
                }
            }
        }

        internal static Documento LeggiDocumento(string prefisso)
        {
            var opzioni = new OptionManagerService();
            return new Documento
            {
                Prefisso = prefisso,
                IdCausale = int.TryParse(opzioni.GetOption(prefisso + "IdCausale").OptionValue, out int causale) ? causale : (int?)null,
                Report = opzioni.GetOption(prefisso + "Report").OptionValue,
                Stampante = opzioni.GetOption(prefisso + "Stampante").OptionValue,
                NumeroCopie = int.TryParse(opzioni.GetOption(prefisso + "NumeroCopie").OptionValue, out int copie) && copie > 0 ? copie : 1,
            };
        }

        /// <summary>The receipt books of the document's reason in the warehouses given.</summary>
        internal static List<string> Bollettari(Documento info, IEnumerable<int?> magazzini)
        {
            if (info.IdCausale == null)
            {
                return new List<string>();
            }
            var service = new BollettarioService();
            return magazzini.Where(x => x.HasValue).Distinct()
                .Select(x => service.GetBollettario(new DTOSearchBollettario { IdMagazzino = x.Value, IdCausale = info.IdCausale.Value })?.Bollettario)
                .Where(x => x != null).Distinct().ToList();
        }

        /// <summary>
        /// The movement of the rows taken: from the warehouse (uscita) or into it, numbered after the
        /// last of its receipt book in the year.
        /// </summary>
        internal static tabTestateMagazzino NuovoMovimento(VelroVelModelContext db, Documento info, int? idMagazzino, bool uscita, string utente)
        {
            if (info.IdCausale == null)
            {
                throw new FwkException($"Opzione {info.Prefisso}IdCausale non impostata", -500);
            }
            if (idMagazzino == null)
            {
                throw new FwkException("Ordine senza magazzino", -400);
            }
            string bollettario = new BollettarioService().GetBollettario(new DTOSearchBollettario { IdMagazzino = idMagazzino.Value, IdCausale = info.IdCausale.Value })?.Bollettario
                ?? throw new FwkException($"Nessun bollettario per il magazzino {idMagazzino} e la causale {info.IdCausale}", -404);
            DateTime ora = DateTime.Now;
            int ultimo = db.tabTestateMagazzino.Where(x => x.Bollettario == bollettario && x.NumeroDocumento != null)
                .Select(x => new { x.NumeroDocumento, x.DataDocumento }).ToList()
                .Where(x => x.DataDocumento?.Year == ora.Year).Select(x => x.NumeroDocumento.Value).DefaultIfEmpty(0).Max();
            var testata = new tabTestateMagazzino
            {
                IdCausale = info.IdCausale,
                IdMagazzinoPartenza = uscita ? idMagazzino : null,
                IdMagazzinoDestinazione = uscita ? null : idMagazzino,
                NumeroDocumento = ultimo + 1,
                DataDocumento = ora,
                Bollettario = bollettario,
                Note = $"Evasione da picking di {utente}",
                DataAgg = ora,
            };
            db.tabTestateMagazzino.Add(testata);
            return testata;
        }

        internal static tabDettaglioMagazzino RigaMovimento(tabTestateMagazzino testata, Riga riga)
        {
            return new tabDettaglioMagazzino
            {
                IdTestata = testata.IdTestata,
                IdArticolo = riga.IdArticolo,
                Barcode = riga.Barcode,
                Descrizione = riga.Descrizione,
                Quantita = (double)riga.Evasa,
                PrezzoVenditaNettoIva = (double)riga.Prezzo,
                Imponibile = (double)(riga.Evasa * riga.Prezzo),
            };
        }

        internal static DTOEvadiBarcodePickingResponse Risposta(tabTestateMagazzino testata, List<int> idOrdini, List<Riga> evase)
        {
            return new DTOEvadiBarcodePickingResponse
            {
                IdDocumento = testata.IdTestata,
                Bollettario = testata.Bollettario,
                NumeroDocumento = testata.NumeroDocumento,
                DataDocumento = testata.DataDocumento,
                IdDestinazione = testata.IdDestinazione,
                Totale = evase.Sum(x => x.Evasa * x.Prezzo),
                IdOrdini = idOrdini,
            };
        }

        /// <summary>Prints each movement with the document's report on the printer and copies asked, else
        /// the options'.</summary>
        internal static void Stampa(Documento info, DTOEvadiBarcodePicking dto, List<DTOEvadiBarcodePickingResponse> risposte)
        {
            foreach (DTOEvadiBarcodePickingResponse risposta in risposte)
            {
                if (string.IsNullOrEmpty(info.Report))
                {
                    risposta.Messaggio = $"Opzione {info.Prefisso}Report non impostata: documento non stampato";
                    continue;
                }
                new CrystalReportService().PrintReportDirect(new PrintReportParameter
                {
                    ReportName = info.Report,
                    PrinterName = string.IsNullOrEmpty(dto.Stampante) ? info.Stampante : dto.Stampante,
                    NumberOfCopies = dto.NumeroCopie > 0 ? dto.NumeroCopie : info.NumeroCopie,
                    RecordSelectionFormula = "{tabTestateMagazzino.IdTestata} = " + risposta.IdDocumento,
                });
                risposta.Stampato = true;
            }
        }
    }
}
