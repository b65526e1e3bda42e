// The event side of the easyPOS10 declarations that the sink helpers and event providers of this
// part name: the delegates (signatures of the SinkHelper methods), the outgoing (sink) interfaces
// with the ids the providers look up, and the __X_Event interfaces the providers implement.
// Event DispIds are not in the part; they are numbered from 1 in the order the sink helpers
// declare the events, as the library's compiler numbers them.
namespace easyPOS10
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __easyPOSAnagrafiche_ConnServerIsDownEventHandler();

    [ComVisible(false)]
    public delegate void __Comanda_AggiuntaQtaRigaPrecedenteEventHandler(ref RigaComanda RigaT, ref double Qta, ref bool Cancellate);
    [ComVisible(false)]
    public delegate void __Comanda_InserimentoNuovaRigaEventHandler(ref double QtaGiaInserita, ref Pietanza P, ref bool Cancellate);
    [ComVisible(false)]
    public delegate void __Comanda_NuovoNumeroComandaLocaleEventHandler(ref int NumeroComanda);
    [ComVisible(false)]
    public delegate void __Comanda_SetIdUtenteRichiestaStampaEventHandler(ref int IdUtente);
    [ComVisible(false)]
    public delegate void __Comanda_ForzaRefreshComandaEventHandler();

    [ComVisible(false)]
    public delegate void __SyncroLocalData_ListOfTasksEventHandler(ref Array TaskArray);
    [ComVisible(false)]
    public delegate void __SyncroLocalData_SyncroStartEventHandler();
    [ComVisible(false)]
    public delegate void __SyncroLocalData_SyncroRunningEventHandler(ref string Task, ref short Status, ref bool Cancel);
    [ComVisible(false)]
    public delegate void __SyncroLocalData_SyncroNotifyIndexEventHandler(ref string RelativeFileJSON, ref KSincroLocalData KSincroData, ref short Status, ref bool Cancel);
    [ComVisible(false)]
    public delegate void __SyncroLocalData_SyncroEndEventHandler();
    [ComVisible(false)]
    public delegate void __SyncroLocalData_SyncroErrorEventHandler(ref string Task);

    [ComImport, Guid("D4CB2F12-48FE-4894-BFC9-79E456565C3C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __easyPOSAnagrafiche
    {
        [DispId(1)]
        void ConnServerIsDown();
    }

    [ComImport, Guid("27FD6F09-BDC9-46CE-8879-B2407CB93400"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __Comanda
    {
        [DispId(1)]
        void AggiuntaQtaRigaPrecedente([In, Out, MarshalAs(UnmanagedType.Interface)] ref RigaComanda RigaT, [In, Out] ref double Qta, [In, Out] ref bool Cancellate);
        [DispId(2)]
        void InserimentoNuovaRiga([In, Out] ref double QtaGiaInserita, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Pietanza P, [In, Out] ref bool Cancellate);
        [DispId(3)]
        void NuovoNumeroComandaLocale([In, Out] ref int NumeroComanda);
        [DispId(4)]
        void SetIdUtenteRichiestaStampa([In, Out] ref int IdUtente);
        [DispId(5)]
        void ForzaRefreshComanda();
    }

    [ComImport, Guid("A5C6FC8A-CFB5-4615-A800-944090D5B462"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __SyncroLocalData
    {
        [DispId(1)]
        void ListOfTasks([In, Out] ref Array TaskArray);
        [DispId(2)]
        void SyncroStart();
        [DispId(3)]
        void SyncroRunning([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Task, [In, Out] ref short Status, [In, Out] ref bool Cancel);
        [DispId(4)]
        void SyncroNotifyIndex([In, Out, MarshalAs(UnmanagedType.BStr)] ref string RelativeFileJSON, [In, Out] ref KSincroLocalData KSincroData, [In, Out] ref short Status, [In, Out] ref bool Cancel);
        [DispId(5)]
        void SyncroEnd();
        [DispId(6)]
        void SyncroError([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Task);
    }

    /// <summary>
    /// The events of the connection-server notice, as the provider's add_/remove_ methods give them.
    /// </summary>
    [ComEventInterface(typeof(__easyPOSAnagrafiche), typeof(__easyPOSAnagrafiche_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __easyPOSAnagrafiche_Event
    {
        void add_ConnServerIsDown(__easyPOSAnagrafiche_ConnServerIsDownEventHandler handler);
        void remove_ConnServerIsDown(__easyPOSAnagrafiche_ConnServerIsDownEventHandler handler);
    }

    /// <summary>
    /// The events of an order, as the provider's add_/remove_ methods give them.
    /// </summary>
    [ComEventInterface(typeof(__Comanda), typeof(__Comanda_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __Comanda_Event
    {
        void add_AggiuntaQtaRigaPrecedente(__Comanda_AggiuntaQtaRigaPrecedenteEventHandler handler);
        void remove_AggiuntaQtaRigaPrecedente(__Comanda_AggiuntaQtaRigaPrecedenteEventHandler handler);
        void add_InserimentoNuovaRiga(__Comanda_InserimentoNuovaRigaEventHandler handler);
        void remove_InserimentoNuovaRiga(__Comanda_InserimentoNuovaRigaEventHandler handler);
        void add_NuovoNumeroComandaLocale(__Comanda_NuovoNumeroComandaLocaleEventHandler handler);
        void remove_NuovoNumeroComandaLocale(__Comanda_NuovoNumeroComandaLocaleEventHandler handler);
        void add_SetIdUtenteRichiestaStampa(__Comanda_SetIdUtenteRichiestaStampaEventHandler handler);
        void remove_SetIdUtenteRichiestaStampa(__Comanda_SetIdUtenteRichiestaStampaEventHandler handler);
        void add_ForzaRefreshComanda(__Comanda_ForzaRefreshComandaEventHandler handler);
        void remove_ForzaRefreshComanda(__Comanda_ForzaRefreshComandaEventHandler handler);
    }

    /// <summary>
    /// Declares no accessor: SyncroLocalDataClass lists this interface but none of the event
    /// accessors, so any declared here would leave that class incomplete. The accessors live on
    /// __SyncroLocalData_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__SyncroLocalData), typeof(__SyncroLocalData_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __SyncroLocalData_Event
    {
    }
}
