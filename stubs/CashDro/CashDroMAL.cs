// Stand-in for the CashDro cash machine's client library (CashDroMAL); neither the library nor the
// machine can be had here. It simulates one machine per address: operations get ids and move from
// queued ("Q") to executing ("E") when acknowledged, to finished ("F"); a payment (type 4) takes the
// customer's banknotes one at a time and gives the change from the machine's float, a payout (type 3)
// gives out pieces of the float, a change (type 2) takes CASHMACHINES_SIM_CAMBIO euros and gives them
// back in smaller pieces. Operations stay pending until marked imported. Timing and the cash model:
// ../CashMachinesSim/Contante.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CashMachinesSim;

namespace CashDro
{
    public class CashDroMAL
    {
        private const int TipoCambio = 2;
        private const int TipoPrelievo = 3;
        private const int TipoVersamento = 4;

        private static readonly Dictionary<string, Macchina> Macchine = new Dictionary<string, Macchina>();
        private readonly Macchina _macchina;

        public delegate void FinishOperationEventHandler(object sender, EventArgs e, int operationId, ResponseCashDro response);

        /// <summary>Raised with an <see cref="AvanzamentoPagamento"/> while an asked operation moves money.</summary>
        public event EventHandler OnInsertingEvent;
        public event FinishOperationEventHandler OnFinishOperation;

        public CashDroMAL(string ip, string username, string password)
        {
            if (string.IsNullOrWhiteSpace(ip))
                throw new ArgumentException("Indirizzo della CashDro mancante.");

            lock (Macchine)
            {
                if (!Macchine.TryGetValue(ip, out _macchina))
                    Macchine[ip] = _macchina = new Macchina();
            }
        }

        public ResponseCashDro TestConnection()
        {
            return new ResponseCashDro { code = 1 };
        }

        /// <summary>Type 4 payment, 3 payout; the amount in cents. The operation waits to be acknowledged.</summary>
        public ResponseCashDro StartOperation(string posName, string userName, int amount, int type)
        {
            lock (_macchina)
            {
                if (type != TipoVersamento && type != TipoPrelievo)
                    return Errore($"Tipo di operazione {type} non gestito.");
                if (amount <= 0)
                    return Errore("Importo non valido.");
                if (type == TipoPrelievo && Contante.Pezzi(_macchina.Fondo, amount) == null)
                    return Errore("Fondo cassa insufficiente.");

                return Nuova(type, amount);
            }
        }

        /// <summary>Starts a change: the customer's money is given back in smaller pieces.</summary>
        public ResponseCashDro InizioCambio(string posName, string userName)
        {
            lock (_macchina)
                return Nuova(TipoCambio, Contante.ImportoCambio());
        }

        /// <summary>The machine starts the queued operation.</summary>
        public ResponseCashDro AcknowledgeOperationId(int operationId)
        {
            Operazione operazione;
            lock (_macchina)
            {
                if (!_macchina.Operazioni.TryGetValue(operationId, out operazione) || operazione.Stato != "Q")
                    return Errore($"Operazione {operationId} non in coda.");
                if (_macchina.Operazioni.Values.Any(o => o.Stato == "E"))
                    return Errore("Un'altra operazione è in corso.");
                operazione.Stato = "E";
            }

            Task.Run(() => Esegui(operazione));
            return new ResponseCashDro { code = 1 };
        }

        /// <summary>
        /// Waits in the background for the operation: raises OnInsertingEvent each time money moves,
        /// then OnFinishOperation with the operation's totals.
        /// </summary>
        public void AskOperation_Async(int operationId)
        {
            Task.Run(() =>
            {
                Operazione operazione;
                lock (_macchina)
                    if (!_macchina.Operazioni.TryGetValue(operationId, out operazione))
                        return;

                var riportati = 0;
                while (true)
                {
                    List<int> avanzamenti;
                    bool finita;
                    lock (_macchina)
                    {
                        while (operazione.Stato != "F" && operazione.Avanzamenti.Count == riportati)
                            Monitor.Wait(_macchina);
                        avanzamenti = operazione.Avanzamenti.Skip(riportati).ToList();
                        finita = operazione.Stato == "F";
                    }

                    riportati += avanzamenti.Count;
                    foreach (var avanzamento in avanzamenti)
                        OnInsertingEvent?.Invoke(this, new AvanzamentoPagamento { Avanzamento = avanzamento / 100d, Richiesto = operazione.Importo / 100d });

                    if (finita)
                    {
                        OnFinishOperation?.Invoke(this, EventArgs.Empty, operationId, AskOperation(operationId));
                        return;
                    }
                }
            });
        }

        public ResponseCashDro AskOperation(int operationId)
        {
            lock (_macchina)
            {
                Operazione operazione;
                if (!_macchina.Operazioni.TryGetValue(operationId, out operazione))
                    return Errore($"Operazione {operationId} inesistente.");

                return new ResponseCashDro
                {
                    code = 1,
                    data_DataOperation = new DataOperationCashDro
                    {
                        operation = new OperationDetailCashDro
                        {
                            state = operazione.Stato,
                            totalin = operazione.Inserito.ToString(CultureInfo.InvariantCulture),
                            totalout = (-operazione.Uscito).ToString(CultureInfo.InvariantCulture)
                        }
                    }
                };
            }
        }

        /// <summary>Operation id "0" when nothing is executing.</summary>
        public ResponseCashDro AskOperationExecuting()
        {
            lock (_macchina)
            {
                var operazione = _macchina.Operazioni.Values.FirstOrDefault(o => o.Stato == "E");
                return new ResponseCashDro { code = 1, Operation = new OperationCashDro { OperationId = (operazione?.Id ?? 0).ToString() } };
            }
        }

        /// <summary>Every operation not yet marked imported, whatever its state.</summary>
        public ResponseCashDro AskPendingOperations(string queue)
        {
            lock (_macchina)
                return new ResponseCashDro
                {
                    code = 1,
                    OperationList = _macchina.Operazioni.Values.Where(o => !o.Importata).OrderBy(o => o.Id)
                        .Select(o => new OperationCashDro { OperationId = o.Id.ToString() }).ToList()
                };
        }

        /// <summary>Type 2 gives back the money taken in, 1 keeps it.</summary>
        public ResponseCashDro ForceFinishOperation(int operationId, int type)
        {
            lock (_macchina)
            {
                Operazione operazione;
                if (!_macchina.Operazioni.TryGetValue(operationId, out operazione))
                    return Errore($"Operazione {operationId} inesistente.");
                if (operazione.Stato == "F")
                    return Errore($"Operazione {operationId} già terminata.");
                if (type != 1 && type != 2)
                    return Errore($"Tipo di chiusura {type} non gestito.");

                if (type == 2)
                    operazione.Uscito += Contante.EsciFinoA(_macchina.Fondo, operazione.Inserito);
                Termina(operazione);
                return new ResponseCashDro { code = 1 };
            }
        }

        public ResponseCashDro SetOperationImported(int operationId)
        {
            lock (_macchina)
            {
                Operazione operazione;
                if (!_macchina.Operazioni.TryGetValue(operationId, out operazione) || operazione.Stato != "F")
                    return Errore($"Operazione {operationId} non terminata.");

                operazione.Importata = true;
                return new ResponseCashDro { code = 1 };
            }
        }

        /// <summary>One alert per recycled denomination that is empty, below 5 or above 100 pieces.</summary>
        public ResponseAlertsCashDro GetAlerts()
        {
            lock (_macchina)
            {
                var allarmi = new List<AlertCashDro>();
                foreach (var taglio in _macchina.Fondo.Keys.OrderBy(t => t))
                {
                    var pezzi = _macchina.Fondo[taglio];
                    var tipo = pezzi == 0 ? "0" : pezzi < 5 ? "2" : pezzi > 100 ? "3" : null;
                    if (tipo != null)
                        allarmi.Add(new AlertCashDro { Source = taglio < Contante.BanconotaMinima ? "1" : "2", Value = taglio.ToString(), Type = tipo });
                }
                return new ResponseAlertsCashDro { code = 1, data = allarmi };
            }
        }

        private ResponseCashDro Nuova(int tipo, int importo)
        {
            var operazione = new Operazione { Id = ++_macchina.UltimoId, Tipo = tipo, Importo = importo };
            _macchina.Operazioni[operazione.Id] = operazione;
            return new ResponseCashDro { code = 1, data = operazione.Id.ToString() };
        }

        private static ResponseCashDro Errore(string messaggio)
        {
            return new ResponseCashDro { code = -1, InternalStatus = 1, ExceptionMessage = messaggio };
        }

        private void Termina(Operazione operazione)
        {
            operazione.Stato = "F";
            Monitor.PulseAll(_macchina);
        }

        /// <summary>The machine's side of an executing operation; a forced finish stops it.</summary>
        private void Esegui(Operazione operazione)
        {
            var pezzi = operazione.Tipo == TipoPrelievo
                ? Contante.Pezzi(_macchina.Fondo, operazione.Importo) ?? new List<int>()
                : Contante.BanconoteCliente(operazione.Importo);

            foreach (var pezzo in pezzi)
            {
                Contante.Attendi();
                lock (_macchina)
                {
                    if (operazione.Stato != "E")
                        return;
                    if (operazione.Tipo == TipoPrelievo)
                    {
                        if (_macchina.Fondo[pezzo] == 0)
                            continue;
                        _macchina.Fondo[pezzo]--;
                        operazione.Uscito += pezzo;
                    }
                    else
                    {
                        operazione.Inserito += pezzo;
                        Contante.Incassa(_macchina.Fondo, pezzo);
                    }
                    operazione.Avanzamenti.Add(operazione.Tipo == TipoPrelievo ? operazione.Uscito : operazione.Inserito);
                    Monitor.PulseAll(_macchina);
                }
            }

            lock (_macchina)
            {
                if (operazione.Stato != "E")
                    return;
                if (operazione.Tipo == TipoVersamento)
                    operazione.Uscito = Contante.EsciFinoA(_macchina.Fondo, operazione.Inserito - operazione.Importo);
                else if (operazione.Tipo == TipoCambio)
                {
                    // Smaller pieces than the largest note taken in; whatever is left comes back as it came.
                    operazione.Uscito = Contante.EsciFinoA(_macchina.Fondo, operazione.Inserito, pezzi.Max());
                    operazione.Uscito += Contante.EsciFinoA(_macchina.Fondo, operazione.Inserito - operazione.Uscito);
                }
                Termina(operazione);
            }
        }

        private class Macchina
        {
            internal readonly Dictionary<int, Operazione> Operazioni = new Dictionary<int, Operazione>();
            internal readonly Dictionary<int, int> Fondo = Contante.FondoIniziale();
            internal int UltimoId;
        }

        private class Operazione
        {
            internal int Id;
            internal int Tipo;
            /// <summary>Cents.</summary>
            internal int Importo;
            internal int Inserito;
            internal int Uscito;
            internal string Stato = "Q";
            internal bool Importata;
            /// <summary>The money moved after each piece: given out for a payout, taken in otherwise.</summary>
            internal readonly List<int> Avanzamenti = new List<int>();
        }
    }
}
