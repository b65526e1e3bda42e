// Stand-in for the CashGuard cash machine's client library (CashGuardMAL); neither the library nor
// the machine (on a serial port) can be had here. It simulates one machine per COM port, shared by
// the sessions opened on it (InitAPI, Login ... Logout, ExitAPI): one transaction at a time, whose
// money moves piece by piece (CurrentAmount, in cents, with PropertyChanged) and whose end is told
// to the session that started it (OnFinishOperation). A payment takes the customer's banknotes and
// gives the change from the float; a payout gives out pieces of the float; a change takes
// CASHMACHINES_SIM_CAMBIO euros and, at FineCambio, gives them back in smaller pieces; a cancelled
// transaction gives back what was taken in. Timing and the cash model: ../CashMachinesSim/Contante.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using CashMachinesSim;

namespace CashGuard
{
    public class CashGuardMAL : INotifyPropertyChanged
    {
        private const int Annullata = 8;

        private static readonly Dictionary<int, Macchina> Macchine = new Dictionary<int, Macchina>();
        private readonly Macchina _macchina;
        private bool _apiAperta;
        private bool _collegato;

        public delegate void FinishOperationEventHandler(object sender, EventArgs e, ResponseCashGuard result);

        public event FinishOperationEventHandler OnFinishOperation;
        public event PropertyChangedEventHandler PropertyChanged;

        public CashGuardMAL(int comPort, string cashRegisterId, string cashierId)
        {
            if (comPort <= 0)
                throw new ArgumentOutOfRangeException(nameof(comPort), "Porta COM non valida.");

            lock (Macchine)
            {
                if (!Macchine.TryGetValue(comPort, out _macchina))
                    Macchine[comPort] = _macchina = new Macchina();
            }
        }

        /// <summary>Cents taken in (or given out, for a payout) by the machine's current or last transaction.</summary>
        public int CurrentAmount
        {
            get
            {
                lock (_macchina)
                    return _macchina.Corrente;
            }
        }

        public void InitAPI()
        {
            _apiAperta = true;
        }

        public void ExitAPI()
        {
            _collegato = false;
            _apiAperta = false;
        }

        public void Login()
        {
            if (!_apiAperta)
                throw new InvalidOperationException("API CashGuard non inizializzata.");
            _collegato = true;
        }

        public void Logout()
        {
            _collegato = false;
        }

        /// <summary>Starts a payment of the amount in cents.</summary>
        public void SetImportoRichiesto(int importo)
        {
            if (importo <= 0)
                throw new ArgumentOutOfRangeException(nameof(importo), "Importo non valido.");
            Avvia(Tipo.Versamento, importo, Contante.BanconoteCliente(importo));
        }

        /// <summary>Starts a payout of the amount in cents.</summary>
        public void CashOut(int importo)
        {
            if (importo <= 0)
                throw new ArgumentOutOfRangeException(nameof(importo), "Importo non valido.");
            List<int> pezzi;
            lock (_macchina)
                pezzi = Contante.Pezzi(_macchina.Fondo, importo);
            if (pezzi == null)
                throw new InvalidOperationException("Fondo cassa insufficiente.");
            Avvia(Tipo.Prelievo, importo, pezzi);
        }

        public void InizioCambio()
        {
            var importo = Contante.ImportoCambio();
            Avvia(Tipo.Cambio, importo, Contante.BanconoteCliente(importo));
        }

        /// <summary>Ends the change: what was taken in is given back in smaller pieces.</summary>
        public void FineCambio()
        {
            VerificaSessione();
            lock (_macchina)
            {
                var transazione = _macchina.Transazione;
                if (transazione == null || transazione.Tipo != Tipo.Cambio)
                    throw new InvalidOperationException("Nessun cambio in corso.");

                _macchina.Transazione = null;
                var limite = transazione.Presi.Count > 0 ? transazione.Presi.Max() : int.MaxValue;
                var dato = Contante.EsciFinoA(_macchina.Fondo, _macchina.Corrente, limite);
                Contante.EsciFinoA(_macchina.Fondo, _macchina.Corrente - dato);
            }
        }

        /// <summary>Stops the running transaction, if any, and gives back what it took in.</summary>
        public void AnnullaTransazione()
        {
            VerificaSessione();
            Transazione transazione;
            ResponseCashGuard esito;
            lock (_macchina)
            {
                transazione = _macchina.Transazione;
                if (transazione == null)
                    return;

                _macchina.Transazione = null;
                esito = transazione.Tipo == Tipo.Prelievo
                    ? new ResponseCashGuard { TotaleDovuto = -_macchina.Corrente, TotalResto = _macchina.Corrente, retValue = Annullata }
                    : new ResponseCashGuard { TotaleDovuto = 0, TotalResto = Contante.EsciFinoA(_macchina.Fondo, _macchina.Corrente), retValue = Annullata };
            }

            transazione.Sessione.OnFinishOperation?.Invoke(transazione.Sessione, EventArgs.Empty, esito);
        }

        private void VerificaSessione()
        {
            if (!_collegato)
                throw new InvalidOperationException("Sessione CashGuard non aperta: eseguire Login.");
        }

        private void Avvia(Tipo tipo, int importo, List<int> pezzi)
        {
            VerificaSessione();
            var transazione = new Transazione { Tipo = tipo, Importo = importo, Sessione = this };
            lock (_macchina)
            {
                if (_macchina.Transazione != null)
                    throw new InvalidOperationException("Transazione in corso.");
                _macchina.Transazione = transazione;
                _macchina.Corrente = 0;
            }

            Task.Run(() => Esegui(transazione, pezzi));
        }

        /// <summary>The machine's side of a transaction; a cancel or FineCambio stops it.</summary>
        private void Esegui(Transazione transazione, List<int> pezzi)
        {
            foreach (var pezzo in pezzi)
            {
                Contante.Attendi();
                lock (_macchina)
                {
                    if (_macchina.Transazione != transazione)
                        return;
                    if (transazione.Tipo == Tipo.Prelievo)
                    {
                        if (_macchina.Fondo[pezzo] == 0)
                            continue;
                        _macchina.Fondo[pezzo]--;
                    }
                    else
                    {
                        transazione.Presi.Add(pezzo);
                        Contante.Incassa(_macchina.Fondo, pezzo);
                    }
                    _macchina.Corrente += pezzo;
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentAmount)));
            }

            ResponseCashGuard esito;
            lock (_macchina)
            {
                // A change stays open until FineCambio.
                if (_macchina.Transazione != transazione || transazione.Tipo == Tipo.Cambio)
                    return;

                _macchina.Transazione = null;
                esito = transazione.Tipo == Tipo.Prelievo
                    ? new ResponseCashGuard { TotaleDovuto = -transazione.Importo, TotalResto = _macchina.Corrente }
                    : new ResponseCashGuard { TotaleDovuto = transazione.Importo, TotalResto = Contante.EsciFinoA(_macchina.Fondo, _macchina.Corrente - transazione.Importo) };
            }

            OnFinishOperation?.Invoke(this, EventArgs.Empty, esito);
        }

        private enum Tipo
        {
            Versamento,
            Prelievo,
            Cambio
        }

        private class Transazione
        {
            internal Tipo Tipo;
            internal int Importo;
            internal CashGuardMAL Sessione;
            internal readonly List<int> Presi = new List<int>();
        }

        private class Macchina
        {
            internal readonly Dictionary<int, int> Fondo = Contante.FondoIniziale();
            internal Transazione Transazione;
            internal int Corrente;
        }
    }
}
