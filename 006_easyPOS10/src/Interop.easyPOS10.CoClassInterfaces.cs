// Coclass interfaces (X : _X) of the coclasses of this part, as a type library import makes
// them: same id as the class interface, CoClass naming the class that `new X()` creates.
namespace easyPOS10
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The body is empty: every member a caller uses comes from _AnagraficaSconti, so one variable
    /// of this type serves both as the target of creation and as the way to the class interface's
    /// methods. Because of ComImport, casting a COM object to this interface makes the runtime call
    /// QueryInterface on that object with the Guid above. The cast throws InvalidCastException when
    /// the object does not support that id.
    /// </summary>
    [ComImport, Guid("DDF98437-26F8-4C88-B5DE-14A953D53B50"), CoClass(typeof(AnagraficaScontiClass))]
    public interface AnagraficaSconti : _AnagraficaSconti
    {
    }

    [ComImport, Guid("82FCE8D8-62E9-48E2-9A7C-549695FC06C1"), CoClass(typeof(BancaClienteClass))]
    public interface BancaCliente : _BancaCliente
    {
    }

    [ComImport, Guid("E53E8F60-F71A-4CC0-B60F-C6D1E0463259"), CoClass(typeof(BuonoPastoClass))]
    public interface BuonoPasto : _BuonoPasto
    {
    }

    [ComImport, Guid("95891231-BB7E-4BE3-A7C9-CB25DFE90901"), CoClass(typeof(MenuFissoClass))]
    public interface MenuFisso : _MenuFisso
    {
    }

    [ComImport, Guid("BFB11609-62C7-4BDD-AB00-FFF35EA9B5D8"), CoClass(typeof(PagamentoClass))]
    public interface Pagamento : _Pagamento
    {
    }

    /// <summary>
    /// This declaration and the others that follow keep the pattern of AnagraficaSconti: one base
    /// interface, no members of their own and one CoClass. SyncroLocalData is the only exception.
    /// </summary>
    [ComImport, Guid("C6FB8DF0-374F-4996-B5C5-25723E5FA1DE"), CoClass(typeof(KM_RegolaMonitorClass))]
    public interface KM_RegolaMonitor : _KM_RegolaMonitor
    {
    }

    [ComImport, Guid("34E3373E-5DE8-4C48-BE70-98DF2D481E68"), CoClass(typeof(KitchenMonitorClass))]
    public interface KitchenMonitor : _KitchenMonitor
    {
    }

    [ComImport, Guid("8B791AF4-D86A-4909-8F47-EF23F577E179"), CoClass(typeof(LayoutStampaPersClass))]
    public interface LayoutStampaPers : _LayoutStampaPers
    {
    }

    [ComImport, Guid("E9DDB755-B18C-410F-8C26-C63B18631326"), CoClass(typeof(ListinoPietanzeClass))]
    public interface ListinoPietanze : _ListinoPietanze
    {
    }

    [ComImport, Guid("3CCA35DA-0534-447B-933C-5FDB4DBAFC5C"), CoClass(typeof(MenuDelGiornoClass))]
    public interface MenuDelGiorno : _MenuDelGiorno
    {
    }

    [ComImport, Guid("FF9F9995-38E4-4E6F-96AA-B349E68F4B39"), CoClass(typeof(Promozioni_CaratteristicheClass))]
    public interface Promozioni_Caratteristiche : _Promozioni_Caratteristiche
    {
    }

    [ComImport, Guid("85B0E8A0-EC12-426C-81C9-CAC422DFEEEC"), CoClass(typeof(Promozioni_DettagliClass))]
    public interface Promozioni_Dettagli : _Promozioni_Dettagli
    {
    }

    [ComImport, Guid("7C42D656-0670-47A0-9576-850279EF9945"), CoClass(typeof(Promozioni_GruppiClass))]
    public interface Promozioni_Gruppi : _Promozioni_Gruppi
    {
    }

    [ComImport, Guid("5E09A213-6C34-4B86-8B69-52FE39A7050D"), CoClass(typeof(RistampaDocClass))]
    public interface RistampaDoc : _RistampaDoc
    {
    }

    [ComImport, Guid("E672D659-19BD-4F0F-9112-09E3544436E2"), CoClass(typeof(SalaClass))]
    public interface Sala : _Sala
    {
    }

    [ComImport, Guid("33B06B83-1F76-4FCE-88E5-23DCA4ABF13E"), CoClass(typeof(ScontoClass))]
    public interface Sconto : _Sconto
    {
    }

    [ComImport, Guid("55C69A94-E918-4D13-A973-6BF13DA0848C"), CoClass(typeof(ServizioClass))]
    public interface Servizio : _Servizio
    {
    }

    [ComImport, Guid("33367C25-068B-4B9A-9DCB-7F2F14DA5EB6"), CoClass(typeof(SpeseTrasportoClass))]
    public interface SpeseTrasporto : _SpeseTrasporto
    {
    }

    [ComImport, Guid("8FEAEAA2-0CC7-4D58-BD95-7C3C1FDD625C"), CoClass(typeof(StoricoDocumentiClass))]
    public interface StoricoDocumenti : _StoricoDocumenti
    {
    }

    /// <summary>
    /// Besides its class interface, this interface also inherits __SyncroLocalData_Event. That
    /// interface declares no add_ or remove_ accessors, so a variable of this type exposes no
    /// events of its own. The ComEventInterface attribute on __SyncroLocalData_Event names
    /// __SyncroLocalData_EventProvider as the provider. The sink that provider connects receives
    /// the six events of __SyncroLocalData, dispatched by DispId 1 to 6 and running from
    /// ListOfTasks to SyncroError.
    /// </summary>
    [ComImport, Guid("DB2371D6-DB89-47BA-A840-2C35F30D3920"), CoClass(typeof(SyncroLocalDataClass))]
    public interface SyncroLocalData : _SyncroLocalData, __SyncroLocalData_Event
    {
    }

    /// <summary>
    /// The typeof in CoClass must name a class that exists in this namespace. Renaming either an
    /// interface or its class on only one side stops the compile, so the lower-case names here and
    /// below must keep matching their classes exactly.
    /// </summary>
    [ComImport, Guid("8AC96FFC-E4EF-45A5-A39A-B1D5102A1EC2"), CoClass(typeof(categoriaVariazioniClass))]
    public interface categoriaVariazioni : _categoriaVariazioni
    {
    }

    [ComImport, Guid("420CD6AB-A7AA-4497-ABC6-518918085DF1"), CoClass(typeof(centriProduzioneClass))]
    public interface centriProduzione : _centriProduzione
    {
    }

    [ComImport, Guid("1E36FE4F-FCC2-4354-BD05-FE81EA4AD421"), CoClass(typeof(comandeSospesePDAClass))]
    public interface comandeSospesePDA : _comandeSospesePDA
    {
    }

    [ComImport, Guid("5F58799F-8EA7-4046-A41A-E14F66517432"), CoClass(typeof(easyPOS_FideltyCardClass))]
    public interface easyPOS_FideltyCard : _easyPOS_FideltyCard
    {
    }

    [ComImport, Guid("FDF04464-AA32-4DF9-8574-FC05E5E78D28"), CoClass(typeof(easyPOS_SQLStringClass))]
    public interface easyPOS_SQLString : _easyPOS_SQLString
    {
    }

    /// <summary>
    /// Creating this interface with new goes through easyposDestinazioniClienteClass, as for every
    /// declaration above. Code that holds one of these objects calls its members only through
    /// _easyposDestinazioniCliente.
    /// </summary>
    [ComImport, Guid("ABD426F4-D5BA-488B-98DD-9FC5851A9100"), CoClass(typeof(easyposDestinazioniClienteClass))]
    public interface easyposDestinazioniCliente : _easyposDestinazioniCliente
    {
    }
}
