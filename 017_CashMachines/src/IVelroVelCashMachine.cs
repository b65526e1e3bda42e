/*
 * Declares two contracts. IVelroVelCashMachine is implemented by each device wrapper and used by
 * VelroVelCashMachineBL. IVelroVelCashMachine4Com is the IDispatch interface COM clients call. The
 * COM interface adds device selection, the device list and CambioAsync/FineCambioAsync in place of
 * InizioCambio/FineCambio. It declares no events; those reach COM clients through the source
 * interface named on the class.
 */
using System;
using System.Runtime.InteropServices;

namespace CashMachines
{
    /// <summary>
    /// Amounts are in currency units. The Async methods return whether the operation started;
    /// OnInserting then reports progress and the requested total, and OnComplete reports inserted,
    /// returned and an outcome code.
    /// </summary>
    public interface IVelroVelCashMachine
    {
        bool AutenticazioneIp(string ip, string username, string password);
        bool AutenticazioneCom(int comPort, int baudRate, string cashRegisterId, string cashierId);
        bool VersamentoAsync(string nomePostazione, string nomeOperatore, double importo);
        bool PrelievoAsync(string nomePostazione, string nomeOperatore, double importo);
        bool AnnullaOperazionePendente(bool isRestituisciDenaro);
        bool AnnullaTutteOperazioniPendenti();
        string[] Allarmi();
        bool Chiusura();
        bool TrasferisciBanconote();
        bool TrasferisciMonete();
        void Dispose();
        event Action<double, double> OnInserting;
        event Action<double, double, int> OnComplete;
        string LastErr();
        void InizioCambio();
        void FineCambio();
    }

    /// <summary>
    /// The DispId values fix the dispatch numbers, so changing one changes which method a client
    /// calling by number reaches.
    /// </summary>
    [Guid("D5F1345A-1A7A-4A83-8047-1BF66A022BE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IVelroVelCashMachine4Com
    {
        [DispId(1)]
        bool AutenticazioneIp(string ip, string username, string password);
        [DispId(2)]
        bool AutenticazioneCom(int comPort, int baudRate, string cashRegisterId, string cashierId);
        [DispId(3)]
        bool VersamentoAsync(string nomePostazione, string nomeOperatore, double importo);
        [DispId(4)]
        bool PrelievoAsync(string nomePostazione, string nomeOperatore, double importo);
        [DispId(5)]
        bool AnnullaOperazionePendente(bool isRestituisciDenaro);
        [DispId(6)]
        bool AnnullaTutteOperazioniPendenti();
        [DispId(7)]
        string[] Allarmi();
        [DispId(8)]
        bool Chiusura();
        [DispId(9)]
        bool TrasferisciBanconote();
        [DispId(10)]
        bool TrasferisciMonete();
        [DispId(11)]
        void Dispose();
        [DispId(12)]
        void DeviceType(EnumCashMachine.EnumCashMachineDeviceType deviceType);
        [DispId(13)]
        string[] DispositiviInterfacciati();
        [DispId(14)]
        string LastErr();
        [DispId(15)]
        bool CambioAsync(string nomePostazione, string nomeOperatore);
        [DispId(16)]
        bool FineCambioAsync(string nomePostazione, string nomeOperatore);
    }
}
