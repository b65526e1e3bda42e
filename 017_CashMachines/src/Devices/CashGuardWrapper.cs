/*
 * Adapts a CashGuardMAL device reached over a serial port. AutenticazioneCom only stores the port
 * settings. Each deposit, withdrawal, change or cancel then opens a new CashGuardMAL on that port,
 * calls InitAPI and Login, and then acts. Progress comes from PropertyChanged on CurrentAmount.
 * The finish event logs out, exits the API and raises OnComplete. FineCambio works on the manager
 * left by InizioCambio, so the two must be called in that order.
 */
using System;
using System.Collections.Generic;
using CashGuard;

namespace CashMachines.Devices
{
    public class CashGuardWrapper : IVelroVelCashMachine, IDisposable
    {
        private CashGuardMAL _cashGuardMng;
        private int _lastOpId;
        private string _lastErr;

        /// <summary>
        /// Settings saved by AutenticazioneCom. A _comPort of 0 is treated as not initialized.
        /// </summary>
        private int _comPort;
        private int _baudrate;
        private string _cashRegisterId;
        private string _cashierId;
        /// <summary>
        /// Requested amount in currency units, sent as the second OnInserting argument. It is reset
        /// to 0 at the start of each deposit or withdrawal and after a successful cancel.
        /// </summary>
        private double _importoRichiesto;

        public string LastErr()
        {
            return _lastErr;
        }

        public bool AutenticazioneIp(string ip, string username, string password)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Makes no device contact and always returns true, so a wrong port shows up only at the
        /// first operation.
        /// </summary>
        public bool AutenticazioneCom(int comPort, int baudRate, string cashRegisterId, string cashierId)
        {
            _comPort = comPort;
            _baudrate = baudRate;
            _cashRegisterId = cashRegisterId;
            _cashierId = cashierId;
            return true;
        }
        public bool VersamentoAsync(string nomePostazione, string nomeOperatore, double importo)
        {
            // Cleared first so that a refused call leaves no stale requested amount for progress
            // reports.
            _importoRichiesto = 0;
            if (_comPort == 0)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneCom.";
                return false;
            }

            try
            {
                _importoRichiesto = importo;
                // A fresh manager replaces the field on each call. "3" and "7" are passed as
                // given.
                _cashGuardMng = new CashGuardMAL(_comPort, "3", "7");
                _cashGuardMng.InitAPI();
                _cashGuardMng.Login();
                _cashGuardMng.OnFinishOperation += CashGuardMngOnOnFinishEvent;
                _cashGuardMng.PropertyChanged += CashGuardMngOnOnInsertingEvent;
                // Handlers are attached before the amount is sent. The amount goes in hundredths,
                // for example 25.30 becomes 2530.
                _cashGuardMng.SetImportoRichiesto((int)Math.Round(importo * 100, 0));
            }
            catch (Exception ex)
            {
                _lastErr = ex.Message;
                return false;
            }
            _lastErr = "";
            return true;
        }
        /// <summary>
        /// Same sequence as VersamentoAsync, but dispenses through CashOut instead of setting a
        /// requested amount.
        /// </summary>
        public bool PrelievoAsync(string nomePostazione, string nomeOperatore, double importo)
        {
            _importoRichiesto = 0;
            if (_comPort == 0)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneCom.";
                return false;
            }

            try
            {
                _importoRichiesto = importo;
                _cashGuardMng = new CashGuardMAL(_comPort, "3", "7");
                _cashGuardMng.InitAPI();
                _cashGuardMng.Login();
                _cashGuardMng.OnFinishOperation += CashGuardMngOnOnFinishEvent;
                _cashGuardMng.PropertyChanged += CashGuardMngOnOnInsertingEvent;
                _cashGuardMng.CashOut((int)Math.Round(importo * 100, 0));
            }
            catch (Exception ex)
            {
                _lastErr = ex.Message;
                return false;
            }
            _lastErr = "";
            return true;
        }
        /// <summary>
        /// Cancels through a separate short-lived manager: InitAPI, Login, AnnullaTransazione,
        /// Logout. Keeping the money is refused with a message. An exception returns false without
        /// changing _lastErr.
        /// </summary>
        public bool AnnullaOperazionePendente(bool isRestituisciDenaro)
        {
            if (_comPort == 0)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneCom.";
                return false;
            }

            if (!isRestituisciDenaro)
            {
                _lastErr = "Impossibile trattenere il denaro.";
                return false;
            }

            try
            {
                var annullaMng = new CashGuardMAL(_comPort, "3", "7");
                annullaMng.InitAPI();
                annullaMng.Login();
                annullaMng.AnnullaTransazione();
                annullaMng.Logout();
            }
            catch (Exception)
            {
                return false;
            }

            _lastErr = "";
            _importoRichiesto = 0;
            return true;
        }
        /// <summary>
        /// Cancelling everything is the same as cancelling one transaction with the money returned.
        /// </summary>
        public bool AnnullaTutteOperazioniPendenti()
        {
            return AnnullaOperazionePendente(true);
        }

        /// <summary>
        /// Starts change like a deposit, but attaches only the progress handler, so OnComplete is
        /// not raised for change. The manager stays in the field for FineCambio.
        /// </summary>
        public void InizioCambio()
        {
            if (_comPort == 0)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneCom.";
                return;
            }

            try
            {
                _cashGuardMng = new CashGuardMAL(_comPort, "3", "7");
                _cashGuardMng.InitAPI();
                _cashGuardMng.Login();
                _cashGuardMng.PropertyChanged += CashGuardMngOnOnInsertingEvent;
                _cashGuardMng.InizioCambio();
            }
            catch (Exception ex)
            {
                _lastErr = ex.Message;
                return;
            }
            _lastErr = "";
        }

        /// <summary>
        /// Needs the manager left by InizioCambio or a previous operation. With none, the call
        /// throws, and FineCambioAsync turns that into false. Afterwards the field is null until
        /// the next operation.
        /// </summary>
        public void FineCambio()
        {
            _cashGuardMng.InitAPI();
            _cashGuardMng.FineCambio();
            _cashGuardMng.Logout();
            _cashGuardMng.PropertyChanged -= CashGuardMngOnOnInsertingEvent;
            _cashGuardMng = null;

        }
        /// <summary>
        /// No alarms are read from this device; the result is always an empty array.
        /// </summary>
        public string[] Allarmi()
        {
            var elencoAllarmi = new List<string>();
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
        public bool TrasferisciMonete()
        {
            return true;
        }

        /// <summary>
        /// Detaches both handlers from the current manager and drops it. Port settings are kept, so
        /// operations can still start.
        /// </summary>
        public void Dispose()
        {
            if (_cashGuardMng == null)
                return;

            _cashGuardMng.OnFinishOperation -= CashGuardMngOnOnFinishEvent;
            _cashGuardMng.PropertyChanged -= CashGuardMngOnOnInsertingEvent;
            _cashGuardMng = null;
        }

        /// <summary>
        /// Reads the amount from _cashGuardMng, not from sender. The amount is in hundredths and
        /// rounded to four decimals after division, for example 1230 gives 12.3.
        /// </summary>
        private void CashGuardMngOnOnInsertingEvent(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "CurrentAmount")
                return;

            double valore = _cashGuardMng.CurrentAmount;
            OnInserting?.Invoke(Math.Round(valore / 100, 4), _importoRichiesto);
        }

        public delegate void OnInsertingDelegate(double importoProgressivo, double importoTotale);

        public event Action<double, double> OnInserting;


        public delegate void OnCompleteDelegate(double totaleInserito, double totaleReso, int esito);

        public event Action<double, double, int> OnComplete;

        /// <summary>
        /// Logs out and exits the API before reporting. The inserted total is TotaleDovuto plus
        /// TotalResto, for example 2000 and 500 give 25.00 inserted and 5.00 returned. A retValue
        /// of 8 reports outcome -1 with the inserted total passed as both amounts.
        /// </summary>
        private void CashGuardMngOnOnFinishEvent(object sender, EventArgs e, ResponseCashGuard result)
        {
            _cashGuardMng.Logout();
            _cashGuardMng.ExitAPI();

            double totaleInserito = Math.Round((result.TotaleDovuto + result.TotalResto) / 100d, 4);
            if (result.retValue == 8)
            {
                OnComplete?.Invoke(totaleInserito, totaleInserito, -1);
                return;
            }

            double totaleReso = Math.Round(result.TotalResto / 100d, 4);
            OnComplete?.Invoke(totaleInserito, totaleReso, 0);
        }
    }
}
