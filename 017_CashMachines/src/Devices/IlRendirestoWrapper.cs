/*
 * Adapts an IlRendirestoMAL device. AutenticazioneIp builds the manager once, and each operation
 * checks for it. Deposits and withdrawals start an operation with the amount in currency units
 * rounded to two decimals, not in hundredths. They then attach handlers that capture the requested
 * amount and start asynchronous polling. Deposits finish through OnFinishOperation and withdrawals
 * through OnFinishOperationOUT. Lambda handlers are kept in fields so the same instances can be
 * detached later.
 */
using System;
using System.Collections.Generic;
using IlRendiresto;

namespace CashMachines.Devices
{
    public class IlRendirestoWrapper : IVelroVelCashMachine, IDisposable
    {
        private IlRendirestoMAL _ilRendirestoMng;
        private int _lastOpId;
        private string _lastErr;
        /// <summary>
        /// Kept because a new lambda would not match the one attached, so only this stored instance
        /// can be removed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _insertingHandler;
        private IlRendirestoMAL.EventHandlerOUT _finishOperationOutHandler;

        public string LastErr()
        {
            return _lastErr;
        }
        /// <summary>
        /// Success means only that the manager object was built. An exception returns false without
        /// storing a message. "1" and 1 are passed as given.
        /// </summary>
        public bool AutenticazioneIp(string ip, string username, string password)
        {
            if (_ilRendirestoMng != null)
                return true;

            try
            {
                _ilRendirestoMng = new IlRendirestoMAL(ip, "1", 1, username);
                return true;
            }
            catch (Exception)
            {
                _ilRendirestoMng = null;
                return false;
            }
        }
        public bool AutenticazioneCom(int comPort, int baudRate, string cashRegisterId, string cashierId)
        {
            throw new NotSupportedException();
        }
        public bool VersamentoAsync(string nomePostazione, string nomeOperatore, double importo)
        {
            if (_ilRendirestoMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return false;
            }

            // The amount goes in currency units as a decimal rounded to two places, unlike the
            // hundredths sent to the other devices.
            var esito = _ilRendirestoMng.StartOperation((decimal)Math.Round(importo, 2), 4);

            if (esito.InternalStatus != 0)
            {
                _lastErr = esito.ExceptionMessage;
                return false;
            }

            // Replaces the previous progress handler so that only one is attached and it carries
            // this call's amount.
            _ilRendirestoMng.PropertyChanged -= _insertingHandler;
            _insertingHandler = (sender, args) => IlRendirestoMngOnOnInsertingEvent(sender, args, importo);
            _ilRendirestoMng.PropertyChanged += _insertingHandler;
            // Added without prior removal; OnFinishOperation detaches itself when it runs.
            _ilRendirestoMng.OnFinishOperation += OnFinishOperation;
            _ilRendirestoMng.AskOperation_Async();
            _lastErr = "";
            return true;
        }
        public bool PrelievoAsync(string nomePostazione, string nomeOperatore, double importo)
        {
            if (_ilRendirestoMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return false;
            }

            var esito = _ilRendirestoMng.StartOperation((decimal)Math.Round(importo, 2), 3);

            if (esito.InternalStatus != 0)
            {
                _lastErr = esito.ExceptionMessage;
                return false;
            }

            _ilRendirestoMng.PropertyChanged -= _insertingHandler;
            _insertingHandler = (sender, args) => IlRendirestoMngOnOnInsertingEvent(sender, args, importo);
            _ilRendirestoMng.PropertyChanged += _insertingHandler;
            // The field is overwritten on each withdrawal, and
            // IlRendirestoMngOnOnFinishOperationOut removes the stored instance.
            _finishOperationOutHandler = (sender, args) => IlRendirestoMngOnOnFinishOperationOut(sender, args, importo);
            _ilRendirestoMng.OnFinishOperationOUT += _finishOperationOutHandler;
            _ilRendirestoMng.AskOperationOUT_Async();
            _lastErr = "";
            return true;
        }

        /// <summary>
        /// Reports the requested amount as the total with 0 returned and outcome 0, without reading
        /// device totals.
        /// </summary>
        private void IlRendirestoMngOnOnFinishOperationOut(object sSender, EventArgs eventArgs, double importo)
        {
            _ilRendirestoMng.OnFinishOperationOUT -= _finishOperationOutHandler;
            OnComplete(importo, 0, 0);
        }

        /// <summary>
        /// Mode 2 returns the money and 1 keeps it. A positive code counts as success, and
        /// otherwise the device message replaces _lastErr.
        /// </summary>
        public bool AnnullaOperazionePendente(bool isRestituisciDenaro)
        {
            if (_ilRendirestoMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return false;
            }

            return TryParseCodeError(_ilRendirestoMng.ForceFinishOperation(isRestituisciDenaro ? 2 : 1), out _lastErr);
        }
        /// <summary>
        /// Force-finishes once with mode 1 and judges success by InternalStatus being 0, not by
        /// code.
        /// </summary>
        public bool AnnullaTutteOperazioniPendenti()
        {
            if (_ilRendirestoMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return false;
            }

            var esito = _ilRendirestoMng.ForceFinishOperation(1);
            return esito.InternalStatus == 0;
        }
        /// <summary>
        /// Returns null without a manager; otherwise always an empty array.
        /// </summary>
        public string[] Allarmi()
        {
            var elencoAllarmi = new List<string>();

            if (_ilRendirestoMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return null;
            }

            return elencoAllarmi.ToArray();
        }
        public bool Chiusura()
        {
            return true;
        }

        public bool TrasferisciBanconote()
        {
            return true;
        }

        /// <summary>
        /// Does nothing and sets no error, so CambioAsync reports success for this device.
        /// </summary>
        public void InizioCambio()
        {
        }

        public void FineCambio()
        {
            throw new NotSupportedException();
        }

        public bool TrasferisciMonete()
        {
            return true;
        }

        /// <summary>
        /// Detaches only the progress handler before dropping the manager.
        /// </summary>
        public void Dispose()
        {
            if (_ilRendirestoMng == null)
                return;

            _ilRendirestoMng.PropertyChanged -= _insertingHandler;
            _ilRendirestoMng = null;
        }

        /// <summary>
        /// CurrentAmount is forwarded as is, in currency units, together with the amount captured
        /// when the operation started.
        /// </summary>
        private void IlRendirestoMngOnOnInsertingEvent(object sender, System.ComponentModel.PropertyChangedEventArgs e, double importo)
        {
            if (e.PropertyName != "CurrentAmount")
                return;

            OnInserting?.Invoke((double)_ilRendirestoMng.CurrentAmount, importo);
        }

        public delegate void OnInsertingDelegate(double importoProgressivo, double importoTotale);
        public event Action<double, double> OnInserting;


        public delegate void OnCompleteDelegate(double totaleInserito, double totaleReso, int esito);
        public event Action<double, double, int> OnComplete;

        /// <summary>
        /// A positive code is success and leaves _lastErr unchanged; otherwise the device's
        /// ExceptionMessage is returned.
        /// </summary>
        private bool TryParseCodeError(ResponseIlRendiresto esito, out string lastErr)
        {
            lastErr = _lastErr;
            if (esito.code > 0)
                return true;

            lastErr = esito.ExceptionMessage;
            return false;
        }

        /// <summary>
        /// The returned amount is the absolute difference between the inserted and requested
        /// amounts, for example 20 inserted against 12.50 requested gives 7.50. Outcome is -1 when
        /// data equals CHANGE_NOT_AVAILABLE including its surrounding quote characters.
        /// </summary>
        private void OnFinishOperation(object sender, EventArgs EventArgs, ResponseIlRendiresto result)
        {
            ((IlRendirestoMAL)sender).OnFinishOperation -= OnFinishOperation;

            var totaleInserito = (double)result.CurrentAmount;
            var totaleReso = (double)(result.CurrentAmount - result.AmountRequest);
            
            totaleReso = Math.Abs(totaleReso);

            var esito = 0;
            if (result.data == "\"CHANGE_NOT_AVAILABLE\"")
                esito = -1;

            OnComplete?.Invoke(totaleInserito, totaleReso, esito);
        }
    }
}
