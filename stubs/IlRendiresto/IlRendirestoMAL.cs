// Stand-in for the IlRendiresto cash machine's client library (IlRendirestoMAL); neither the library
// nor the machine can be had here. It simulates one machine per address, running one operation at a
// time: a payment (type 4) takes the customer's banknotes one at a time (CurrentAmount, in euros, with
// PropertyChanged) and gives the change from the float, or reports "CHANGE_NOT_AVAILABLE" when the
// float can't make it; a payout (type 3) gives out pieces of the float. AskOperation_Async and
// AskOperationOUT_Async wait for the end. A forced finish gives back what was taken in (2) or keeps
// it (1). Timing and the cash model: ../CashMachinesSim/Contante.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using CashMachinesSim;

namespace IlRendiresto
{
    public class IlRendirestoMAL : INotifyPropertyChanged
    {
        private const int TipoPrelievo = 3;
        private const int TipoVersamento = 4;

        private static readonly Dictionary<string, Macchina> Macchine = new Dictionary<string, Macchina>();
        private readonly Macchina _macchina;

        public delegate void EventHandlerIN(object sender, EventArgs e, ResponseIlRendiresto result);
        public delegate void EventHandlerOUT(object sender, EventArgs e);

        public event EventHandlerIN OnFinishOperation;
        public event EventHandlerOUT OnFinishOperationOUT;
        public event PropertyChangedEventHandler PropertyChanged;

        public IlRendirestoMAL(string ip, string cassa, int postazione, string operatore)
        {
            if (string.IsNullOrWhiteSpace(ip))
                throw new ArgumentException("Indirizzo di IlRendiresto mancante.");

            lock (Macchine)
            {
                if (!Macchine.TryGetValue(ip, out _macchina))
                    Macchine[ip] = _macchina = new Macchina();
            }
        }

        /// <summary>Euros taken in (given out, for a payout) by the current or last operation.</summary>
        public decimal CurrentAmount
        {
            get
            {
                lock (_macchina)
                    return (_macchina.Operazione?.Corrente ?? 0) / 100m;
            }
        }

        /// <summary>Type 4 payment, 3 payout; the machine starts at once.</summary>
        public ResponseIlRendiresto StartOperation(decimal importo, int tipo)
        {
            var centesimi = (int)Math.Round(importo * 100);
            List<int> pezzi;
            Operazione operazione;
            lock (_macchina)
            {
                if (tipo != TipoVersamento && tipo != TipoPrelievo)
                    return Errore($"Tipo di operazione {tipo} non gestito.");
                if (centesimi <= 0)
                    return Errore("Importo non valido.");
                if (_macchina.Operazione != null && !_macchina.Operazione.Finita)
                    return Errore("Un'altra operazione è in corso.");

                pezzi = tipo == TipoPrelievo ? Contante.Pezzi(_macchina.Fondo, centesimi) : Contante.BanconoteCliente(centesimi);
                if (pezzi == null)
                    return Errore("Fondo cassa insufficiente.");

                _macchina.Operazione = operazione = new Operazione { Tipo = tipo, Importo = centesimi };
            }

            Task.Run(() => Esegui(operazione, pezzi));
            return new ResponseIlRendiresto { code = 1 };
        }

        /// <summary>Waits in the background for the running payment; then raises OnFinishOperation.</summary>
        public void AskOperation_Async()
        {
            var operazione = OperazioneInCorso();
            Task.Run(() =>
            {
                if (operazione == null)
                    return;
                AttendiFine(operazione);
                ResponseIlRendiresto esito;
                lock (_macchina)
                    esito = new ResponseIlRendiresto
                    {
                        code = 1,
                        CurrentAmount = operazione.Corrente / 100m,
                        AmountRequest = operazione.Addebitato / 100m,
                        data = "\"" + operazione.Esito + "\""
                    };
                OnFinishOperation?.Invoke(this, EventArgs.Empty, esito);
            });
        }

        /// <summary>Waits in the background for the running payout; then raises OnFinishOperationOUT.</summary>
        public void AskOperationOUT_Async()
        {
            var operazione = OperazioneInCorso();
            Task.Run(() =>
            {
                if (operazione == null)
                    return;
                AttendiFine(operazione);
                OnFinishOperationOUT?.Invoke(this, EventArgs.Empty);
            });
        }

        /// <summary>Type 2 gives back what was taken in, 1 keeps it; code 0 when nothing runs.</summary>
        public ResponseIlRendiresto ForceFinishOperation(int tipo)
        {
            lock (_macchina)
            {
                var operazione = _macchina.Operazione;
                if (operazione == null || operazione.Finita)
                    return new ResponseIlRendiresto { code = 0, ExceptionMessage = "Nessuna operazione in corso." };
                if (tipo != 1 && tipo != 2)
                    return Errore($"Tipo di chiusura {tipo} non gestito.");

                if (operazione.Tipo == TipoVersamento)
                {
                    if (tipo == 2)
                        Contante.EsciFinoA(_macchina.Fondo, operazione.Corrente);
                    operazione.Addebitato = tipo == 2 ? 0 : operazione.Corrente;
                }
                Termina(operazione, "CANCELLED");
                return new ResponseIlRendiresto { code = 1 };
            }
        }

        private Operazione OperazioneInCorso()
        {
            lock (_macchina)
                return _macchina.Operazione;
        }

        private void AttendiFine(Operazione operazione)
        {
            lock (_macchina)
                while (!operazione.Finita)
                    Monitor.Wait(_macchina);
        }

        private static ResponseIlRendiresto Errore(string messaggio)
        {
            return new ResponseIlRendiresto { code = -1, InternalStatus = 1, ExceptionMessage = messaggio };
        }

        private void Termina(Operazione operazione, string esito)
        {
            operazione.Esito = esito;
            operazione.Finita = true;
            Monitor.PulseAll(_macchina);
        }

        /// <summary>The machine's side of the operation; a forced finish stops it.</summary>
        private void Esegui(Operazione operazione, List<int> pezzi)
        {
            foreach (var pezzo in pezzi)
            {
                Contante.Attendi();
                lock (_macchina)
                {
                    if (operazione.Finita)
                        return;
                    if (operazione.Tipo == TipoPrelievo)
                    {
                        if (_macchina.Fondo[pezzo] == 0)
                            continue;
                        _macchina.Fondo[pezzo]--;
                    }
                    else
                        Contante.Incassa(_macchina.Fondo, pezzo);
                    operazione.Corrente += pezzo;
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentAmount)));
            }

            lock (_macchina)
            {
                if (operazione.Finita)
                    return;

                operazione.Addebitato = operazione.Importo;
                var esito = "COMPLETED";
                if (operazione.Tipo == TipoVersamento)
                {
                    var resto = Contante.Pezzi(_macchina.Fondo, operazione.Corrente - operazione.Importo);
                    if (resto == null)
                        esito = "CHANGE_NOT_AVAILABLE";
                    else
                        Contante.EsciFinoA(_macchina.Fondo, operazione.Corrente - operazione.Importo);
                }
                Termina(operazione, esito);
            }
        }

        private class Operazione
        {
            internal int Tipo;
            /// <summary>Cents, as are the amounts below.</summary>
            internal int Importo;
            internal int Corrente;
            internal int Addebitato;
            internal bool Finita;
            internal string Esito;
        }

        private class Macchina
        {
            internal readonly Dictionary<int, int> Fondo = Contante.FondoIniziale();
            internal Operazione Operazione;
        }
    }
}
