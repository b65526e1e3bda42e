/*
 * Adapts a CashDroMAL session to the common cash machine interface. AutenticazioneIp creates the
 * session and must succeed first: every other device call checks for it and otherwise stores a
 * message in _lastErr and returns false or null. Deposits, withdrawals and change each start an
 * operation, keep its id in _lastOpId, acknowledge it and then poll it asynchronously.
 * OnFinishOperation turns the finished operation's totals into OnComplete and marks it imported,
 * while insertion progress is forwarded as OnInserting. Amounts go to the device as integer
 * hundredths and come back divided by 100.
 */
using CashDro;
using System;
using System.Collections.Generic;

namespace CashMachines.Devices
{
    public class CashDroWrapper : IVelroVelCashMachine, IDisposable
    {
        /// <summary>
        /// Device session. It is null until AutenticazioneIp succeeds, and null again after a
        /// failed connection check or Dispose.
        /// </summary>
        private CashDroMAL _cashDroMng;
        /// <summary>
        /// Id of the operation most recently started by a deposit, withdrawal or change.
        /// AnnullaOperazionePendente cancels this id, and OnFinishOperation compares against it and
        /// marks it imported.
        /// </summary>
        private int _lastOpId;
        /// <summary>
        /// Message read through LastErr. Calls that start an operation successfully reset it to an
        /// empty string.
        /// </summary>
        private string _lastErr;

        public string LastErr()
        {
            return _lastErr;
        }

        /// <summary>
        /// While a session exists this returns true at once, so a new ip or new credentials take
        /// effect only after Dispose.
        /// </summary>
        public bool AutenticazioneIp(string ip, string username, string password)
        {
            if (_cashDroMng != null)
                return true;

            try
            {
                _cashDroMng = new CashDroMAL(ip, username, password);
                _cashDroMng.OnInsertingEvent += CashDroMngOnOnInsertingEvent;
                // The pending-operations query serves as the connection check. A non-positive code
                // returns false and drops the object, so a later call connects again.
                var esito = _cashDroMng.AskPendingOperations("main");
                if (esito.code > 0)
                    return true;

                _cashDroMng.OnInsertingEvent -= CashDroMngOnOnInsertingEvent;
                _cashDroMng = null;
                return false;
            }
            catch (Exception ex)
            {
                // The exception text is kept for LastErr, and the session is dropped so that the
                // next call tries to connect again.
                _lastErr = ex.Message;
                _cashDroMng = null;
                return false;
            }
        }
        /// <summary>
        /// Only IP connection is offered. VelroVelCashMachineBL already rejects COM for this device
        /// before reaching here.
        /// </summary>
        public bool AutenticazioneCom(int comPort, int baudRate, string cashRegisterId, string cashierId)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Deposit: requires a session, tests the connection and starts an operation for the amount
        /// in hundredths.
        /// </summary>
        public bool VersamentoAsync(string nomePostazione, string nomeOperatore, double importo)
        {
            if (_cashDroMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return false;
            }

            _cashDroMng.TestConnection();
            // The amount becomes integer hundredths, for example 12.50 becomes 1250.
            var esito = _cashDroMng.StartOperation("Cassa", "Cassiere", (int)Math.Round(importo * 100, 0), 4);

            // A non-zero InternalStatus means the start failed. Its ExceptionMessage becomes the
            // error and no handler is attached.
            if (esito.InternalStatus != 0)
            {
                _lastErr = esito.ExceptionMessage;
                return false;
            }

            // The new operation id is returned in data. It is stored before acknowledging, so a
            // later cancel targets this operation.
            var operationId = Convert.ToInt32(esito.data);
            _lastOpId = operationId;
            _cashDroMng.AcknowledgeOperationId(operationId);
            // Removing before adding leaves a single subscription even when a previous operation's
            // handler is still attached. With two subscriptions, OnComplete would fire twice per
            // finish.
            _cashDroMng.OnFinishOperation -= OnFinishOperation;
            _cashDroMng.OnFinishOperation += OnFinishOperation;
            // Polling begins only after the finish handler is attached.
            _cashDroMng.AskOperation_Async(operationId);
            _lastErr = "";
            return true;
        }
        /// <summary>
        /// Withdrawal: the same sequence as VersamentoAsync, differing only in the operation type
        /// code passed to StartOperation.
        /// </summary>
        public bool PrelievoAsync(string nomePostazione, string nomeOperatore, double importo)
        {
            if (_cashDroMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return false;
            }

            _cashDroMng.TestConnection();
            var esito = _cashDroMng.StartOperation("Cassa", "Cassiere", (int)Math.Round(importo * 100, 0), 3);

            if (esito.InternalStatus != 0)
            {
                _lastErr = esito.ExceptionMessage;
                return false;
            }

            var operationId = Convert.ToInt32(esito.data);
            _lastOpId = operationId;
            _cashDroMng.AcknowledgeOperationId(operationId);
            _cashDroMng.OnFinishOperation -= OnFinishOperation;
            _cashDroMng.OnFinishOperation += OnFinishOperation;
            _cashDroMng.AskOperation_Async(operationId);
            _lastErr = "";
            return true;
        }

        /// <summary>
        /// Cancels only the operation in _lastOpId, which is 0 if nothing has been started yet.
        /// Mode 2 is sent when money is to be returned and 1 otherwise. TryParseCodeError treats a
        /// positive code as success and, on failure, replaces _lastErr with the device message.
        /// </summary>
        public bool AnnullaOperazionePendente(bool isRestituisciDenaro)
        {
            if (_cashDroMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return false;
            }

            return TryParseCodeError(_cashDroMng.ForceFinishOperation(_lastOpId, isRestituisciDenaro ? 2 : 1), out _lastErr);
        }
        /// <summary>
        /// Force-finishes the executing operation with money returned. Then each pending one is
        /// marked imported if its state is "F", otherwise force-finished. Returns true once
        /// connected; exceptions propagate.
        /// </summary>
        public bool AnnullaTutteOperazioniPendenti()
        {
            if (_cashDroMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return false;
            }

            var executingOperation = _cashDroMng.AskOperationExecuting();
            _cashDroMng.ForceFinishOperation(Convert.ToInt32(executingOperation.Operation.OperationId), 2);
            var pendings = _cashDroMng.AskPendingOperations("main");
            foreach (var pendingOperation in pendings.OperationList)
            {
                int id = Convert.ToInt32(pendingOperation.OperationId);
                var operation = _cashDroMng.AskOperation(id);
                if (operation.data_DataOperation.operation.state == "F")
                    _cashDroMng.SetOperationImported(id);
                else
                    _cashDroMng.ForceFinishOperation(id, 2);
            }

            return true;
        }
        /// <summary>
        /// Builds one Italian description per device alert. For example, Source "2", Value "500"
        /// and Type "2" give "Banconota da" followed by 5 formatted as currency and " - Sotto il
        /// minimo". It returns null, not an empty array, when there is no session.
        /// </summary>
        public string[] Allarmi()
        {
            var elencoAllarmi = new List<string>();

            if (_cashDroMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return null;
            }

            _cashDroMng.TestConnection();
            var alertList = _cashDroMng.GetAlerts();
            foreach (var datum in alertList.data)
            {
                string source = datum.Source;
                // Source codes "1" to "5" select a label. Any other value gives "Sconosciuto da".
                string curAlert = source == "1" ? "Moneta da" :
                    source == "2" ? "Banconota da" :
                    source == "3" ? "Cassetto monete da" :
                    source == "4" ? "Cassetto banconote da" :
                    source == "5" ? "Riciclatore monete da" : "Sconosciuto da";

                double alertValue;
                // Value is read in hundredths and formatted with the current culture's currency
                // format. An unparseable value simply leaves the amount out.
                if (double.TryParse(datum.Value, out alertValue))
                    curAlert += $" {(alertValue / 100).ToString("C")}";

                string type = datum.Type;
                // Types other than "0" to "3" add no suffix, but the alert is still listed.
                switch (type)
                {
                    case "0":
                        curAlert += $" - Livello critico";
                        break;
                    case "1":
                        curAlert += $" - Livello di inibizione";
                        break;
                    case "2":
                        curAlert += $" - Sotto il minimo";
                        break;
                    case "3":
                        curAlert += $" - Sopra il massimo";
                        break;
                }

                elencoAllarmi.Add(curAlert);
            }

            return elencoAllarmi.ToArray();
        }
        /// <summary>
        /// Chiusura, TrasferisciBanconote and TrasferisciMonete contact no device and always report
        /// success.
        /// </summary>
        public bool Chiusura()
        {
            return true;
        }

        public bool TrasferisciBanconote()
        {
            return true;
        }

        /// <summary>
        /// Starts a change operation and then handles its id like a deposit. Because it returns
        /// nothing, failures show only through LastErr.
        /// </summary>
        public void InizioCambio()
        {
            if (_cashDroMng == null)
            {
                _lastErr = "Oggetto non inizializzato. Utilizzare metodo AutenticazioneIp.";
                return;
            }

            var esito = _cashDroMng.InizioCambio("Cassa", "Cassiere");
            
            if (esito.InternalStatus != 0)
            {
                _lastErr = esito.ExceptionMessage;
                return;
            }

            var operationId = Convert.ToInt32(esito.data);
            _lastOpId = operationId;
            _cashDroMng.AcknowledgeOperationId(operationId);
            _cashDroMng.OnFinishOperation -= OnFinishOperation;
            _cashDroMng.OnFinishOperation += OnFinishOperation;
            _cashDroMng.AskOperation_Async(operationId);
            _lastErr = "";
        }

        /// <summary>
        /// VelroVelCashMachineBL.FineCambioAsync catches this exception and returns false.
        /// </summary>
        public void FineCambio()
        {
            throw new NotSupportedException();
        }

        public bool TrasferisciMonete()
        {
            return true;
        }

        /// <summary>
        /// Detaches the progress handler and drops the session, so the next AutenticazioneIp
        /// connects again.
        /// </summary>
        public void Dispose()
        {
            if (_cashDroMng == null)
                return;

            _cashDroMng.OnInsertingEvent -= CashDroMngOnOnInsertingEvent;
            _cashDroMng = null;
        }
        /// <summary>
        /// Uses an exact type comparison, so only AvanzamentoPagamento arguments are forwarded.
        /// Avanzamento becomes the progress amount and Richiesto the requested total.
        /// </summary>
        private void CashDroMngOnOnInsertingEvent(object sender, EventArgs eventArgs)
        {
            if (eventArgs.GetType() != typeof(AvanzamentoPagamento))
                return;

            AvanzamentoPagamento avanzamento = (AvanzamentoPagamento)eventArgs;

            OnInserting?.Invoke(avanzamento.Avanzamento, avanzamento.Richiesto);
        }

        /// <summary>
        /// The events are declared with Action types that have the same parameter lists, so these
        /// delegate types are not what subscribers receive.
        /// </summary>
        public delegate void OnInsertingDelegate(double importoProgressivo, double importoTotale);
        public event Action<double, double> OnInserting;


        public delegate void OnCompleteDelegate(double totaleInserito, double totaleReso, int esito);
        public event Action<double, double, int> OnComplete;

        /// <summary>
        /// The out value starts as the current _lastErr, so a caller passing out _lastErr keeps its
        /// message on success. On failure (code 0 or below) it gets the device's ExceptionMessage.
        /// </summary>
        private bool TryParseCodeError(ResponseCashDro esito, out string lastErr)
        {
            lastErr = _lastErr;
            if (esito.code > 0)
                return true;

            lastErr = esito.ExceptionMessage;
            return false;
        }

        /// <summary>
        /// Runs for every finished operation reported while subscribed. It unsubscribes only when
        /// the id matches the last one started.
        /// </summary>
        private void OnFinishOperation(object sender, EventArgs EventArgs, int operationId, ResponseCashDro response)
        {
            var mngCashDro = (CashDroMAL)sender;
            // Unsubscribed once the last started operation finishes.
            if (operationId == _lastOpId)
                mngCashDro.OnFinishOperation -= OnFinishOperation;

            var input = response.data_DataOperation.operation.totalin;
            var output = response.data_DataOperation.operation.totalout;
            double totalIn = 0;
            double totalOut = 0;

            // totalin and totalout are strings in hundredths. If either fails to parse, nothing is
            // reported and the operation is not marked imported.
            if (!double.TryParse(input, out totalIn) || !double.TryParse(output, out totalOut))
                return;

            // For example, totalin "2000" and totalout "-750" give 20.00 inserted and 7.50
            // returned; Abs keeps the returned amount non-negative.
            double totaleInserito = totalIn / 100;
            totalOut = Math.Abs(totalOut / 100);

            // Marks the operation in _lastOpId as imported, then reports outcome 0.
            mngCashDro.SetOperationImported(_lastOpId);
            OnComplete?.Invoke(totaleInserito, totalOut, 0);
        }
    }
}
