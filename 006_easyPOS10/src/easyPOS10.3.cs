/*
 * Declares managed wrappers for COM classes, an enum and a struct, so .NET code can create and use
 * the objects of the easyPOS10 COM library. Every method and accessor is extern and marked as a
 * runtime internal call, so none has a managed body. The runtime callable wrapper forwards each
 * call to the COM object, matches it by its DispId, and converts arguments as the marshaling
 * attributes say. Most parameters are ref with In and Out, so values go to the COM side and come
 * back, and a caller's variable may hold a new value after the call. Properties and methods of one
 * class reach the same COM instance, so a method's result can depend on properties set and calls
 * made on that instance before it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace easyPOS10
{
    /// <summary>
    /// FCanCreate lets managed code create the object with new, which activates the COM class
    /// through the Guid above. ClassInterfaceType.None means no class interface is generated, so
    /// members are reached through the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("64BBCA5B-F6D8-4031-835A-B394972142B7")]
    public class RistampaDocClass : _RistampaDoc, RistampaDoc
    {
        /// <summary>
        /// The getter and setter both carry the property's DispId, so reads and writes reach the
        /// same COM property.
        /// </summary>
        [DispId(1745027076)]
        public extern virtual bool isRistampa
        {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            // The setter's value is passed by value, so nothing the COM side writes back reaches
            // the caller despite the Out flag.
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        [DispId(1745027075)]
        public extern virtual int NumeroDocumento
        {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        [DispId(1745027074)]
        public extern virtual int NumeroTransazioneGestionale
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        [DispId(1745027073)]
        public extern virtual int numeroComanda
        {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        /// <summary>
        /// DateTime crosses COM as an OLE Automation date, so a value must lie within that type's
        /// range to be converted.
        /// </summary>
        [DispId(1745027072)]
        public extern virtual DateTime DataDocumento
        {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }
    }

    /// <summary>
    /// ComConversionLoss records that some of the COM type information could not be expressed in
    /// these managed signatures. Members read and write state held in one COM instance, so the load
    /// methods and property setters shape what later calls see.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComConversionLoss]
    [Guid("3AA20260-7E92-4854-9AA9-52F1D86F023D")]
    public class SalaClass : _Sala, Sala
    {
        [DispId(1745027084)]
        public extern virtual int id
        {
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027084)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        /// <summary>
        /// All five arguments are In and Out refs, so the COM side can fill id, LDdescrizione,
        /// LDListino, LDInserimentoCoperti and LDPercentualeServizio, and the caller reads them
        /// back from its own variables. The return value is marshaled as a VARIANT and arrives as
        /// object, so check its runtime type before casting.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object loadEx(
            [In, Out] ref int id,
            [MarshalAs(UnmanagedType.BStr), In, Out] ref string LDdescrizione,
            [In, Out] ref int LDListino,
            [In, Out] ref bool LDInserimentoCoperti,
            [In, Out] ref double LDPercentualeServizio);

        /// <summary>
        /// The id is passed by reference, so the caller must pass a variable, not a constant, and
        /// that variable may be changed by the call.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool load(
            [In, Out] ref int id);

        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool loadLight(
            [In, Out] ref int id);

        /// <summary>
        /// Descrizione crosses as a BSTR, a length-prefixed COM string that the marshaler converts
        /// on every get and set.
        /// </summary>
        [DispId(1745027080)]
        public extern virtual string Descrizione
        {
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027080)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [param: Out]
            set;
        }

        [DispId(1745027079)]
        public extern virtual double percentualeServizio
        {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        [DispId(1745027078)]
        public extern virtual int idMagazzino
        {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        /// <summary>
        /// Takes no arguments, so its result depends only on the state this COM instance already
        /// holds from earlier property sets and loads; creaSala below works the same way.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool eliminaSala();

        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int creaSala();

        /// <summary>
        /// refreshStatoSala and refreshStatoSala_ForcePrenot share this signature; the flag goes by
        /// reference and may come back changed.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void refreshStatoSala(
            [In, Out] ref bool refreshStatoTavolo);

        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void refreshStatoSala_ForcePrenot(
            [In, Out] ref bool refreshStatoTavolo);

        /// <summary>
        /// Takes idTavoliDaAggiornare as one BSTR; refreshStatoSalaTavoliSpecificati below takes
        /// the same data as a System.Array instead.
        /// </summary>
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void refreshStatoSalaListaIdTavoliSpecificati(
            [MarshalAs(UnmanagedType.BStr), In, Out] ref string idTavoliDaAggiornare);

        /// <summary>
        /// The Array is marshaled as a SAFEARRAY in both directions, so the COM side may hand back
        /// a different array and the caller's variable then refers to it.
        /// </summary>
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void refreshStatoSalaTavoliSpecificati(
            [In, Out] ref Array idTavoliDaAggiornare);

        [DispId(1745027075)]
        public extern virtual string pathImmagineSfondo
        {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [param: Out]
            set;
        }

        /// <summary>
        /// All four ints are In and Out refs, so the callee may rewrite any of them; copy them
        /// first if the original values are still needed.
        /// </summary>
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool allineaTavoli(
            [In, Out] ref int dX,
            [In, Out] ref int dY,
            [In, Out] ref int maxX,
            [In, Out] ref int maxY);

        [DispId(1745027074)]
        public extern virtual bool inserimentoCoperti
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }
    }

    /// <summary>
    /// Creatable wrapper whose members are five read/write properties, each forwarded to the COM
    /// object by its DispId.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("56BBFDD3-805F-4CCE-8721-5FDD48C6EAA8")]
    public class ScontoClass : _Sconto, Sconto
    {
        [DispId(1745027076)]
        public extern virtual int id
        {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        /// <summary>
        /// kTipoSconto crosses COM as its underlying integer, and the marshaler does not check the
        /// value against the enum's named members.
        /// </summary>
        [DispId(1745027075)]
        public extern virtual kTipoSconto TipoSconto
        {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        [DispId(1745027074)]
        public extern virtual double Valore
        {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        [DispId(1745027073)]
        public extern virtual int Posizione
        {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: Out]
            set;
        }

        [DispId(1745027072)]
        public extern virtual string Descrizione
        {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [param: Out]
            set;
        }
    }

    /// <summary>
    /// Each method takes its arguments as COM interface pointers and returns a double or another
    /// wrapped COM object.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2154C9F8-F260-4B76-B055-1CB2B1CA0390")]
    public class ServizioClass : _Servizio, Servizio
    {
        /// <summary>
        /// Both objects are passed as interface pointers by reference, so after the call objComanda
        /// or objListinoPietanze may refer to a different object than the one passed.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double getImporto(
            [MarshalAs(UnmanagedType.Interface), In, Out] ref Comanda objComanda,
            [MarshalAs(UnmanagedType.Interface), In, Out] ref ListinoPietanze objListinoPietanze);

        /// <summary>
        /// The result comes back as a COM interface pointer wrapped for managed use; a null pointer
        /// arrives as null.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RigaComanda getRigaComandaServizio(
            [MarshalAs(UnmanagedType.Interface), In, Out] ref Comanda objComanda);

        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Pietanza getPietanzaServizio();
    }

    /// <summary>
    /// Has the same shape as ServizioClass: one method computes a double from a Comanda and a
    /// ListinoPietanze, one returns a RigaComanda, one returns a Pietanza.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F5EF6217-B948-43EE-B580-4A7C2EBCBA31")]
    public class SpeseTrasportoClass : _SpeseTrasporto, SpeseTrasporto
    {
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double getImportoTrasporto(
            [MarshalAs(UnmanagedType.Interface), In, Out] ref Comanda objComanda,
            [MarshalAs(UnmanagedType.Interface), In, Out] ref ListinoPietanze objListinoPietanze);

        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RigaComanda getRigaComandaTrasporto(
            [MarshalAs(UnmanagedType.Interface), In, Out] ref Comanda objComanda);

        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Pietanza getPietanzaTrasporto();
    }

    /// <summary>
    /// The values cross COM as integers, so their numbers, not their names, must match the COM
    /// side; 0 has no member.
    /// </summary>
    [Guid("CF1CF296-6679-4538-BB18-653E99018DBD")]
    public enum StatoImportConsegna
    {
        ic_Ok = 1,
        ic_ConsegnaDuplicata = 2,
        /// <summary>
        /// Only this member is negative, so a negative result tells an error apart from every other
        /// status.
        /// </summary>
        ic_Errore = -1,
        /// <summary>
        /// Its value is 3 although it is listed last; keep each number unchanged, since reordering
        /// the members has no effect but renumbering breaks the match.
        /// </summary>
        id_ChiaveTrasferimentoNonTrovata = 3
    }

    /// <summary>
    /// ComConversionLoss again marks COM type information that could not be expressed here.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComConversionLoss]
    [Guid("23680EAB-39B1-4C2C-9FF8-1879C5E4EF52")]
    public class StoricoDocumentiClass : _StoricoDocumenti, StoricoDocumenti
    {
        /// <summary>
        /// TipoDocumento and TavoloRif are both In and Out refs, so the enum may be rewritten and
        /// TavoloRif may come back pointing at another object.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Comanda GetComandaDocumento(
            [In, Out] ref kkTipoDocumento TipoDocumento,
            [MarshalAs(UnmanagedType.Interface), In, Out] ref Tavolo TavoloRif);
    }

    /// <summary>
    /// Pack = 4 caps field alignment at four bytes, so the managed layout matches the native struct
    /// this type is marshaled to and from.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Guid("18790866-38C8-45FF-BC72-8D6C5989108C")]
    public struct StrutturaDescrizione
    {
        /// <summary>
        /// ByValArray with SizeConst = 4 stores four descrizioneElemento values inline in the
        /// struct rather than a pointer, so the managed array is expected to hold four elements
        /// when the struct is marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = (UnmanagedType)80)]
        public descrizioneElemento[] descrizioneLingua;
    }

    /// <summary>
    /// ComSourceInterfaces names the COM event interface in its null-terminated list format;
    /// implementing __SyncroLocalData_Event is how .NET handlers subscribe to events the object
    /// raises.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("easyPOS10.__SyncroLocalData\0\0")]
    [Guid("D80BC9F6-2EA6-4592-91A7-7AB4C75E2F35")]
    public class SyncroLocalDataClass : _SyncroLocalData, SyncroLocalData, __SyncroLocalData_Event
    {
        /// <summary>
        /// connLocal is an ADODB.Connection passed as an interface pointer by reference, so the
        /// caller's variable may be replaced by the call.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool ExistsLocalData(
            [MarshalAs(UnmanagedType.Interface), In, Out] ref ADODB.Connection connLocal);

        /// <summary>
        /// Both connection strings cross as BSTRs by reference, so the caller's string variables
        /// may hold different text after the call.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool ExecuteSyncro(
            [MarshalAs(UnmanagedType.BStr), In, Out] ref string connString_MainDb,
            [MarshalAs(UnmanagedType.BStr), In, Out] ref string connString_LocalDb);
    }
}
