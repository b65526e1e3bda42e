/*
 * Declares managed views of COM objects; no managed logic runs here. Each interface is a ComImport
 * type whose GUID lets the runtime ask the underlying COM object for that interface when a caller
 * casts to it. Every member is an InternalCall stub that the runtime forwards across the COM
 * boundary. Strings cross as BSTRs, DateTime as an automation date, Array as a SAFEARRAY, and
 * interface-typed arguments as interface pointers.
 */
namespace easyPOS10
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must match the interface ID the COM object exposes; casting an object that lacks it
    /// throws InvalidCastException.
    /// </summary>
    [ComImport, Guid("5E09A213-6C34-4B86-8B69-52FE39A7050D"), TypeLibType((short) 0x10d0)]
    public interface _RistampaDoc
    {
        /// <summary>
        /// The property and both of its accessors carry the same DispId, which is how the COM side
        /// tells them apart from other members of this interface.
        /// </summary>
        [DispId(0x68030004)]
        bool isRistampa
        {
            // The setter is declared before the getter, and that order is kept because the runtime
            // lays out call slots in metadata order. Swapping accessors or members would route
            // calls to the wrong COM entry.
            [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
            [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        [DispId(0x68030003)]
        int NumeroDocumento
        {
            [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
            [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        [DispId(0x68030002)]
        int NumeroTransazioneGestionale
        {
            [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
            [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        [DispId(0x68030001)]
        int numeroComanda
        {
            [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
            [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// DataDocumento marshals to and from an OLE automation DATE, so the value goes through
        /// that conversion both ways.
        /// </summary>
        [DispId(0x68030000)]
        DateTime DataDocumento
        {
            [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
            [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] get;
        }
    }

    /// <summary>
    /// DispIds are only unique within one interface: this interface reuses values that _RistampaDoc
    /// gives to unrelated properties.
    /// </summary>
    [ComImport, ComConversionLoss, Guid("E672D659-19BD-4F0F-9112-09E3544436E2"), TypeLibType((short) 0x10d0)]
    public interface _Sala
    {
        [DispId(0x6803000c)]
        int id
        {
            [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
            [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// The result is returned as a VARIANT, so its runtime type depends on what the COM side
        /// puts in it. All five parameters are passed by reference, so the callee can write back
        /// into the caller's variables. C# requires each to be assigned before the call.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object loadEx([In, Out] ref int id, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string LDdescrizione, [In, Out] ref int LDListino, [In, Out] ref bool LDInserimentoCoperti, [In, Out] ref double LDPercentualeServizio);
        /// <summary>
        /// bool results in these COM interfaces marshal as VARIANT_BOOL by default. id is passed by
        /// reference, so the callee may change the caller's variable.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        bool load([In, Out] ref int id);
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        bool loadLight([In, Out] ref int id);
        [DispId(0x68030008)]
        string Descrizione
        {
            [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out, MarshalAs(UnmanagedType.BStr)] set;
        }
        [DispId(0x68030007)]
        double percentualeServizio
        {
            [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] get;
            [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
        }
        [DispId(0x68030006)]
        int idMagazzino
        {
            [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] get;
            [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
        }
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        bool eliminaSala();
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        int creaSala();
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        void refreshStatoSala([In, Out] ref bool refreshStatoTavolo);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        void refreshStatoSala_ForcePrenot([In, Out] ref bool refreshStatoTavolo);
        /// <summary>
        /// Takes its list as a single BSTR, whereas refreshStatoSalaTavoliSpecificati below takes
        /// an Array.
        /// </summary>
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        void refreshStatoSalaListaIdTavoliSpecificati([In, Out, MarshalAs(UnmanagedType.BStr)] ref string idTavoliDaAggiornare);
        /// <summary>
        /// The Array marshals as a SAFEARRAY by reference, so the callee may hand back a different
        /// array in the caller's variable.
        /// </summary>
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall)]
        void refreshStatoSalaTavoliSpecificati([In, Out] ref Array idTavoliDaAggiornare);
        [DispId(0x68030003)]
        string pathImmagineSfondo
        {
            // This property also declares its setter first, unlike Descrizione above, and the
            // declared order must be kept.
            [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out, MarshalAs(UnmanagedType.BStr)] set;
            [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// All four integers are by-reference, so after the call they may hold values written by
        /// the COM side rather than those passed in.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall)]
        bool allineaTavoli([In, Out] ref int dX, [In, Out] ref int dY, [In, Out] ref int maxX, [In, Out] ref int maxY);
        [DispId(0x68030002)]
        bool inserimentoCoperti
        {
            [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] get;
            [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
        }
    }

    /// <summary>
    /// Every property here has its getter declared before its setter, the reverse of _RistampaDoc,
    /// and that order is part of the slot layout.
    /// </summary>
    [ComImport, Guid("33B06B83-1F76-4FCE-88E5-23DCA4ABF13E"), TypeLibType((short) 0x10d0)]
    public interface _Sconto
    {
        [DispId(0x68030004)]
        int id
        {
            [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] get;
            [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
        }
        [DispId(0x68030003)]
        kTipoSconto TipoSconto
        {
            [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] get;
            [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
        }
        [DispId(0x68030002)]
        double Valore
        {
            [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] get;
            [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
        }
        [DispId(0x68030001)]
        int Posizione
        {
            [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] get;
            [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out] set;
        }
        [DispId(0x68030000)]
        string Descrizione
        {
            [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In, Out, MarshalAs(UnmanagedType.BStr)] set;
        }
    }

    /// <summary>
    /// Takes Comanda and ListinoPietanze as interface pointers by reference, so the callee may
    /// replace the object the caller's variable refers to.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("55C69A94-E918-4D13-A973-6BF13DA0848C")]
    public interface _Servizio
    {
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        double getImporto([In, Out, MarshalAs(UnmanagedType.Interface)] ref Comanda objComanda, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ListinoPietanze objListinoPietanze);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RigaComanda getRigaComandaServizio([In, Out, MarshalAs(UnmanagedType.Interface)] ref Comanda objComanda);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Pietanza getPietanzaServizio();
    }

    [ComImport, Guid("33367C25-068B-4B9A-9DCB-7F2F14DA5EB6"), TypeLibType((short) 0x10d0)]
    public interface _SpeseTrasporto
    {
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        double getImportoTrasporto([In, Out, MarshalAs(UnmanagedType.Interface)] ref Comanda objComanda, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ListinoPietanze objListinoPietanze);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RigaComanda getRigaComandaTrasporto([In, Out, MarshalAs(UnmanagedType.Interface)] ref Comanda objComanda);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Pietanza getPietanzaTrasporto();
    }

    [ComImport, ComConversionLoss, Guid("8FEAEAA2-0CC7-4D58-BD95-7C3C1FDD625C"), TypeLibType((short) 0x10d0)]
    public interface _StoricoDocumenti
    {
        /// <summary>
        /// TipoDocumento and TavoloRif are both by-reference, so the callee can overwrite the
        /// caller's enum value and table reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Comanda GetComandaDocumento([In, Out] ref kkTipoDocumento TipoDocumento, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Tavolo TavoloRif);
    }

    [ComImport, TypeLibType((short) 0x10d0), Guid("DB2371D6-DB89-47BA-A840-2C35F30D3920")]
    public interface _SyncroLocalData
    {
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        bool ExistsLocalData([In, Out, MarshalAs(UnmanagedType.Interface)] ref ADODB.Connection connLocal);
        /// <summary>
        /// Both connection strings travel as BSTRs by reference. The call returns a bool rather
        /// than throwing for an outcome the COM side reports as false.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        bool ExecuteSyncro([In, Out, MarshalAs(UnmanagedType.BStr)] ref string connString_MainDb, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string connString_LocalDb);
    }
}
