/*
 * Provides the COM-visible entry point that delegates to one device wrapper. A client first calls
 * DeviceType to create the wrapper and subscribe to its events, then authenticates with the method
 * the device accepts, then starts operations. Wrapper events are re-raised as this class's
 * OnInserting and OnComplete for COM clients. Most methods forward without checking the wrapper,
 * so calling them before DeviceType throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CashMachines.Devices;

namespace CashMachines
{
    [Guid("3A5D2B15-818C-4C03-8357-DF83656CD072")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IVelroVelCashMachineEvents4Com))]
    [ProgId("VelroVelCashMachine")]
    [ComVisible(true)]
    public class VelroVelCashMachineBL : IVelroVelCashMachine4Com, IDisposable
    {
        /// <summary>
        /// Null until DeviceType selects a device.
        /// </summary>
        private IVelroVelCashMachine _cashMachineMng;
        private int _lastOpId;
        /// <summary>
        /// Message for errors found here before any wrapper exists.
        /// </summary>
        private string _lastErr;
        private EnumCashMachine.EnumCashMachineDeviceType _deviceType;

        /// <summary>
        /// Each call replaces any previous wrapper, together with its session and subscriptions. An
        /// unknown value throws ArgumentOutOfRangeException after _deviceType has already been set,
        /// while the old wrapper stays in place.
        /// </summary>
        public void DeviceType(EnumCashMachine.EnumCashMachineDeviceType deviceType)
        {
            _deviceType = deviceType;

            switch (_deviceType)
            {
                case EnumCashMachine.EnumCashMachineDeviceType.CashDro:
                    _cashMachineMng = new CashDroWrapper();
                    break;
                case EnumCashMachine.EnumCashMachineDeviceType.CashGuard:
                    _cashMachineMng = new CashGuardWrapper();
                    break;
                case EnumCashMachine.EnumCashMachineDeviceType.IlRendiresto:
                    _cashMachineMng = new IlRendirestoWrapper();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            _cashMachineMng.OnInserting += CashMachineMngOnInserting;
            _cashMachineMng.OnComplete += CashMachineMngOnComplete;
        }

        /// <summary>
        /// Each entry is the numeric value, a semicolon and the name, for example "1;CashDro".
        /// </summary>
        public string[] DispositiviInterfacciati()
        {
            return new List<string>()
            {
                $"{(int)EnumCashMachine.EnumCashMachineDeviceType.CashDro};{EnumCashMachine.EnumCashMachineDeviceType.CashDro.ToString()}",
                $"{(int)EnumCashMachine.EnumCashMachineDeviceType.CashGuard};{EnumCashMachine.EnumCashMachineDeviceType.CashGuard.ToString()}",
                $"{(int)EnumCashMachine.EnumCashMachineDeviceType.IlRendiresto};{EnumCashMachine.EnumCashMachineDeviceType.IlRendiresto.ToString()}"
            }.ToArray();
        }
        /// <summary>
        /// Returns this class's own message only until a wrapper exists; after that, the wrapper's.
        /// </summary>
        public string LastErr()
        {
            if (_cashMachineMng == null)
                return _lastErr;

            return _cashMachineMng.LastErr();
        }

        /// <summary>
        /// Any exception, including one from a missing wrapper, becomes false. Errors a wrapper
        /// only records still return true, so callers check LastErr.
        /// </summary>
        public bool CambioAsync(string nomePostazione, string nomeOperatore)
        {
            try
            {
                _cashMachineMng.InizioCambio();
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// CashDro and IlRendiresto throw NotSupportedException here, so this returns false for
        /// them.
        /// </summary>
        public bool FineCambioAsync(string nomePostazione, string nomeOperatore)
        {
            try
            {
                _cashMachineMng.FineCambio();
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// CashGuard is refused here, so its wrapper's NotSupportedException is never reached.
        /// </summary>
        public bool AutenticazioneIp(string ip, string username, string password)
        {
            if (_cashMachineMng == null)
            {
                _lastErr = "Oggetto manager non inizializzato";
                return false;
            }

            if (_deviceType == EnumCashMachine.EnumCashMachineDeviceType.CashGuard)
            {
                _lastErr = "Connessione LAN non abilitata";
                return false;
            }

            return _cashMachineMng.AutenticazioneIp(ip, username, password);
        }
        /// <summary>
        /// CashDro is refused here. IlRendiresto passes, but its wrapper throws
        /// NotSupportedException.
        /// </summary>
        public bool AutenticazioneCom(int comPort, int baudRate, string cashRegisterId, string cashierId)
        {
            if (_cashMachineMng == null)
            {
                _lastErr = "Oggetto manager non inizializzato";
                return false;
            }

            if (_deviceType == EnumCashMachine.EnumCashMachineDeviceType.CashDro)
            {
                _lastErr = "Connessione COM non abilitata";
                return false;
            }

            return _cashMachineMng.AutenticazioneCom(comPort, baudRate, cashRegisterId, cashierId);
        }
        /// <summary>
        /// VersamentoAsync, PrelievoAsync, the cancel methods and Allarmi forward without checking
        /// for a wrapper.
        /// </summary>
        public bool VersamentoAsync(string nomePostazione, string nomeOperatore, double importo)
        {
            return _cashMachineMng.VersamentoAsync(nomePostazione, nomeOperatore, importo);
        }
        public bool PrelievoAsync(string nomePostazione, string nomeOperatore, double importo)
        {
            return _cashMachineMng.PrelievoAsync(nomePostazione, nomeOperatore, importo);
        }
        public bool AnnullaOperazionePendente(bool isRestituisciDenaro)
        {
            return _cashMachineMng.AnnullaOperazionePendente(isRestituisciDenaro);
        }
        public bool AnnullaTutteOperazioniPendenti()
        {
            return _cashMachineMng.AnnullaTutteOperazioniPendenti();
        }

        public string[] Allarmi()
        {
            return _cashMachineMng.Allarmi();
        }
        /// <summary>
        /// Chiusura, TrasferisciBanconote and TrasferisciMonete answer true without calling the
        /// wrapper.
        /// </summary>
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
        /// Throws if DeviceType was never called.
        /// </summary>
        public void Dispose()
        {
            _cashMachineMng.Dispose();
        }

        /// <summary>
        /// Events here use named delegate types, while the wrappers use Action. The private
        /// handlers below bridge the two.
        /// </summary>
        public delegate void OnInsertingDelegate(double importoProgressivo, double importoTotale);
        public event OnInsertingDelegate OnInserting;


        private void CashMachineMngOnInserting(double importoProgressivo, double importoTotale)
        {
            // The null-conditional call means no subscriber is needed.
            OnInserting?.Invoke(importoProgressivo, importoTotale);
        }

        public delegate void OnCompleteDelegate(double totaleInserito, double totaleReso, int esito);
        public event OnCompleteDelegate OnComplete;

        private void CashMachineMngOnComplete(double totaleInserito, double totaleReso, int esito)
        {
            // Arguments are passed on unchanged, including outcome -1 from the wrappers.
            OnComplete?.Invoke(totaleInserito, totaleReso, esito);
        }
    }
}
