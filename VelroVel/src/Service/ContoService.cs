/*
 * Reads the bill-closing and payment lookup tables and prints a table's bill. StampaConto checks
 * the lock on the requested table and on the table TavoloService.Principale returns. It gathers
 * the open order rows through ComandaService, narrows them to the chosen dishes with their
 * variation rows, and checks the discount against their rounded sum. A non-final closing only
 * prints Preconto.rpt over those row ids; a final one saves a PIZ_tabConti row, stamps its id on
 * the rows, updates the table and prints Conto.rpt inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelroVel.DTO;
using VelroVel.ORM;
using VelroVel.Service.CrystalReport;

namespace VelroVel.Service
{
    /// <summary>
    /// The bills of the tables (PIZ_tabConti), the ways of closing them and of paying.
    /// </summary>
    public class ContoService : BaseService<PIZ_tabConti, DTOConto>
    {
        public ContoService() : base(nameof(PIZ_tabConti.IdConto), nameof(DTOConto.Id))
        {
        }

        public List<DTOModalitaChiusuraConto> GetModalitaChiusuraConto()
        {
            using (var db = Contesto())
            {
                // The first ToList runs the ordered query, so the DTO projection happens in memory
                // and keeps the id order.
                return db.PIZ_tabModalitaChiusuraConto.AsNoTracking().OrderBy(x => x.IdModalitaChiusuraConto).ToList()
                    .Select(x => new DTOModalitaChiusuraConto { Id = x.IdModalitaChiusuraConto, Descrizione = x.Descrizione, Definitiva = x.Definitiva }).ToList();
            }
        }

        public List<DTOModalitaPagamento> GetModalitaPagamento()
        {
            using (var db = Contesto())
            {
                return db.PIZ_tabModalitaPagamento.AsNoTracking().OrderBy(x => x.IdModalitaPagamento).ToList()
                    .Select(x => new DTOModalitaPagamento { Id = x.IdModalitaPagamento, Descrizione = x.Descrizione }).ToList();
            }
        }

        /// <summary>
        /// Prints the bill of the table's open order, or of the lines chosen (each dish with its
        /// variations), less the discount. A closing way that is not final (the pre-bill) only
        /// prints; a final one records the bill with its payment, closes its lines and, when no
        /// line is left, frees the table. Returns what stays of the order.
        /// </summary>
        public DTOComanda StampaConto(int idTavolo, DTOStampaConto dtoStampaConto, int idUtente)
        {
            if (dtoStampaConto == null)
            {
                throw new FwkException("Modalità di stampa del conto mancante", -400);
            }
            using (var db = Contesto())
            {
                PIZ_tabTavoli tavolo = TavoloService.Trova(db, idTavolo);
                TavoloService.ControllaBlocco(tavolo, idUtente);
                PIZ_tabTavoli principale = TavoloService.Principale(db, tavolo);
                // Both the table given and the one Principale returns go through ControllaBlocco
                // before anything is read or written.
                TavoloService.ControllaBlocco(principale, idUtente);
                PIZ_tabModalitaChiusuraConto chiusura = db.PIZ_tabModalitaChiusuraConto.Find(dtoStampaConto.IdModalitaChiusuraConto)
                    ?? throw new FwkException($"Modalità di chiusura {dtoStampaConto.IdModalitaChiusuraConto} non trovata", -404);
                // Only a final closing needs a payment way, and it must exist; a pre-bill ignores
                // IdModalitaPagamento.
                if (chiusura.Definitiva && (dtoStampaConto.IdModalitaPagamento == null || db.PIZ_tabModalitaPagamento.Find(dtoStampaConto.IdModalitaPagamento.Value) == null))
                {
                    throw new FwkException($"Modalità di pagamento {dtoStampaConto.IdModalitaPagamento} non trovata", -404);
                }
                List<PIZ_tabComande> aperte = ComandaService.RigheAperte(db, principale).ToList();
                // This guarantees righe is never empty below, which righe[0] in the new bill
                // relies on.
                if (aperte.Count == 0)
                {
                    throw new FwkException($"Il tavolo {principale.Descrizione} non ha una comanda", -409);
                }
                List<PIZ_tabComande> righe = aperte;
                List<int> scelte = dtoStampaConto.IdDettagli ?? new List<int>();
                if (scelte.Count > 0)
                {
                    // A null or empty IdDettagli bills the whole order; otherwise each chosen id
                    // must be a dish row of this order, not a variation, or the whole call fails.
                    List<PIZ_tabComande> piatti = scelte.Select(id => aperte.FirstOrDefault(r => r.Id == id && !r.Variazione)
                        ?? throw new FwkException($"La riga {id} non è nella comanda del tavolo {principale.Descrizione}", -404)).ToList();
                    // Variation rows go with their dish by matching IdComanda and Riga, so
                    // choosing dish 7 at IdComanda 3, Riga 2 also takes every variation at 3/2;
                    // filtering aperte keeps its order and makes a repeated id harmless.
                    righe = aperte.Where(r => piatti.Any(p => p.Id == r.Id || (r.Variazione && p.IdComanda == r.IdComanda && p.Riga == r.Riga))).ToList();
                }
                // Rows with no total count as zero, so totals of 12.5, 3.25 and null give 15.75.
                double imponibile = Math.Round(righe.Sum(r => r.Totale ?? 0), 2);
                // The discount may be anything from 0 up to the whole amount, so a discount of
                // 15.75 on 15.75 gives a total of 0.
                if (dtoStampaConto.Sconto < 0 || dtoStampaConto.Sconto > imponibile)
                {
                    throw new FwkException($"Sconto {dtoStampaConto.Sconto} non valido su un conto di {imponibile}", -400);
                }
                var stampa = new PrintReportParameter
                {
                    ReportName = "Preconto.rpt",
                    PrinterName = dtoStampaConto.Stampante ?? "",
                    RecordSelectionFormula = "{PIZ_tabComande.Id} in [" + string.Join(",", righe.Select(r => r.Id)) + "]",
                    NumberOfCopies = 1,
                    Margins = new double[4],
                };
                if (chiusura.Definitiva)
                {
                    var conto = new PIZ_tabConti
                    {
                        IdTavolo = principale.IdTavolo,
                        IdComanda = righe[0].IdComanda,
                        IdModalitaChiusuraConto = chiusura.IdModalitaChiusuraConto,
                        IdModalitaPagamento = dtoStampaConto.IdModalitaPagamento,
                        Imponibile = imponibile,
                        Sconto = dtoStampaConto.Sconto,
                        Totale = Math.Round(imponibile - dtoStampaConto.Sconto, 2),
                        Data = DateTime.Now,
                        IdUtente = idUtente,
                    };
                    using (var transazione = db.Database.BeginTransaction())
                    {
                        db.PIZ_tabConti.Add(conto);
                        // Saved first so the generated IdConto exists before the rows point to it.
                        db.SaveChanges();
                        righe.ForEach(r => r.IdContoPDA = conto.IdConto);
                        // Equal counts mean every open row is now billed, because righe is drawn
                        // from aperte.
                        if (righe.Count == aperte.Count)
                        {
                            TavoloService.Libera(db, principale);
                            principale.IdUtenteBlocco = null;
                        }
                        else if (principale.IdTipoStatoTavolo == TavoloService.StatoContoRichiesto)
                        {
                            // A partial bill leaves rows open, so a table that had asked for the
                            // bill goes back to occupied.
                            TavoloService.CambiaStato(principale, TavoloService.StatoOccupato);
                        }
                        db.SaveChanges();
                        // Printer, copies and margins stay as set; only the report and its
                        // selection switch to the saved bill.
                        stampa.ReportName = "Conto.rpt";
                        stampa.RecordSelectionFormula = "{PIZ_tabConti.IdConto} = " + conto.IdConto;
                        // Printing comes before Commit: if it throws, the transaction is disposed
                        // uncommitted and the bill and row changes are rolled back.
                        new CrystalReportService().PrintReportDirect(stampa);
                        transazione.Commit();
                    }
                }
                else
                {
                    new CrystalReportService().PrintReportDirect(stampa);
                }
                return ComandaService.Comanda(db, principale);
            }
        }
    }
}
