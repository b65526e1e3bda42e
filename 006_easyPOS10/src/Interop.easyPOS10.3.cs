/*
 * Declares two COM-imported interfaces through which managed code calls into an external COM
 * component; the interfaces hold no managed code or state, and each member is routed by the
 * runtime to the COM object behind a runtime-callable wrapper. The first interface exposes pairs
 * of flag and text properties as explicit get_ and set_ methods. The second exposes queries that
 * return VBA.Collection or interface objects, plus printing and maintenance calls. All parameters
 * are passed by reference and marshaled both ways, strings cross as BSTR, and object results cross
 * as COM interface pointers. No call order is expressed in these declarations; any sequencing
 * rules live inside the COM component.
 */
namespace easyPOS10 {
    /// <summary>
    /// ComImport with this Guid makes the runtime ask the COM object for exactly this interface ID
    /// when a wrapper is cast to it, so changing the Guid makes that cast fail. The TypeLibType
    /// value 4304 is the sum of the well-known flags 4096 (FDispatchable), 128 (FNonExtensible), 64
    /// (FDual) and 16 (FHidden). Because no InterfaceType is given, the interface is treated as
    /// dual, so vtable slots follow declaration order and members must not be reordered, inserted
    /// or removed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B3279A2A-248A-4A99-B39F-2798AA6AE977")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4304)))]
    public interface _Pietanze_DatiUlteriori {
        
        /// <summary>
        /// Getter half of the isAttiva property; it shares its DispId with set_isAttiva below,
        /// which is how a COM property get and put appear under one dispatch id. A bool in a COM
        /// interop signature is marshaled as VARIANT_BOOL by default, where -1 means true and 0
        /// means false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_isAttiva();
        
        /// <summary>
        /// The In and Out attributes with ref copy the caller's value to the COM side and then copy
        /// whatever the callee leaves back into the caller's variable. After a set, that variable
        /// can therefore hold a different value than the one passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_isAttiva(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            ref bool p0);
        
        /// <summary>
        /// The BStr return is converted into a new managed string, and the marshaler frees the
        /// native BSTR. A null BSTR from the COM side arrives as a null string, so callers must
        /// handle null as well as empty.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_Descrizione();
        
        /// <summary>
        /// The managed string is converted to a BSTR for the call, and the BSTR present after the
        /// call becomes a new managed string assigned back to the argument. The variable passed in
        /// may therefore refer to a different string object afterward.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Descrizione(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string p0);
        
        /// <summary>
        /// First of three numbered flag and text pairs (Testo1 to Testo3). Each pair repeats the
        /// isAttiva/Descrizione shape: a bool flag and a BSTR text, each with a getter and a ref
        /// setter sharing one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_Testo1_IsAttivo();
        
        /// <summary>
        /// Same by-reference bool marshaling as set_isAttiva, so the caller's flag variable can be
        /// rewritten by the callee.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Testo1_IsAttivo(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            ref bool p0);
        
        /// <summary>
        /// Text that goes with the Testo1 flag. Nothing in the declaration ties the two together,
        /// so any rule linking them is enforced inside the COM object, if at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_Testo1_Descrizione();
        
        /// <summary>
        /// Setter for the Testo1 text, with BSTR marshaling in and out as for set_Descrizione.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Testo1_Descrizione(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string p0);
        
        /// <summary>
        /// Testo2 flag getter. Its DispId is one less than the Testo1 text; the DispIds in this
        /// interface count down from 1745027085 to 1745027072 through the declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_Testo2_IsAttivo();
        
        /// <summary>
        /// Testo2 flag setter, sharing DispId 1745027081 with the getter above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Testo2_IsAttivo(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            ref bool p0);
        
        /// <summary>
        /// Testo2 text getter; a null BSTR arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_Testo2_Descrizione();
        
        /// <summary>
        /// Testo2 text setter, using the same ref BSTR round trip as the other text setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Testo2_Descrizione(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string p0);
        
        /// <summary>
        /// Testo3 flag getter, the last flag of the numbered Testo group.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_Testo3_IsAttivo();
        
        /// <summary>
        /// Testo3 flag setter. As a dual-interface member its vtable slot follows the getter above,
        /// so the pair must stay in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Testo3_IsAttivo(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            ref bool p0);
        
        /// <summary>
        /// Testo3 text getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_Testo3_Descrizione();
        
        /// <summary>
        /// Testo3 text setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Testo3_Descrizione(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string p0);
        
        /// <summary>
        /// The Id1 to Id3 pairs use the same flag and text layout as the Testo group, continuing
        /// the descending DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_Id1_IsAttivo();
        
        /// <summary>
        /// Id1 flag setter; VARIANT_BOOL marshaling means any nonzero native value reads back as
        /// true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Id1_IsAttivo(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            ref bool p0);
        
        /// <summary>
        /// Id1 text getter, returned as a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_Id1_Descrizione();
        
        /// <summary>
        /// Id1 text setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Id1_Descrizione(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string p0);
        
        /// <summary>
        /// Id2 flag getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_Id2_IsAttivo();
        
        /// <summary>
        /// Id2 flag setter, sharing DispId 1745027075 with its getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Id2_IsAttivo(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            ref bool p0);
        
        /// <summary>
        /// Id2 text getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_Id2_Descrizione();
        
        /// <summary>
        /// Id2 text setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Id2_Descrizione(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string p0);
        
        /// <summary>
        /// Id3 flag getter, the last flag in the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_Id3_IsAttivo();
        
        /// <summary>
        /// Id3 flag setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Id3_IsAttivo(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            ref bool p0);
        
        /// <summary>
        /// Id3 text getter. Its DispId 1745027072 is the lowest used in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_Id3_Descrizione();
        
        /// <summary>
        /// Id3 text setter, the final vtable slot of the interface, so it must remain last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Id3_Descrizione(
            [System.Runtime.InteropServices.In()] 
            [System.Runtime.InteropServices.Out()] 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string p0);
    }
}
namespace easyPOS10 {
    /// <summary>
    /// Same ComImport, dual and dispatchable setup as the interface above, but with its own Guid.
    /// Its DispIds run upward from 1610809344 to 1610809358 in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("38DED3FD-C24D-448E-80AC-74F8BCAA0053")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4304)))]
    public interface _PizzaPlanner {
        
        /// <summary>
        /// Returns a VBA.Collection marshaled as a COM interface; its items come back as object and
        /// must be cast, and VBA collections index from 1. DateTime crosses as an OLE Automation
        /// DATE and int as a 32-bit integer, both by reference. Without PreserveSig, a failing
        /// HRESULT from any member of this interface surfaces as an exception instead of a return
        /// code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection getComandeDaStampare(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.DateTime oraToPrint, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int timerPeriod);
        
        /// <summary>
        /// Takes the same two by-reference arguments as getComandeDaStampare under a separate
        /// DispId and also returns a VBA.Collection. The element type is not stated in either
        /// signature, so the two calls can only be told apart by what the COM side puts in them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection CollOf_IdComandeCDP_ToPrint(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.DateTime oraToPrint, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int timerPeriod);
        
        /// <summary>
        /// Takes two BSTR strings by reference and returns a ZonaConsegna interface. If the COM
        /// side returns a null interface pointer, the caller receives null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ZonaConsegna getZona(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string indirizzo, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string comune);
        
        /// <summary>
        /// Parameterless call returning a VBA.Collection; the collection is built by the COM object
        /// on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection getZone();
        
        /// <summary>
        /// Parameterless call returning a VBA.Collection, with the same marshaling as getZone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection getPony();
        
        /// <summary>
        /// Parameterless call returning a VBA.Collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection getCentriProduzione();
        
        /// <summary>
        /// Takes a start and end DATE plus two parameters marked Optional, so late-bound callers
        /// may omit the Pony and ZonaConsegna filters. Because the interface arguments are passed
        /// by ref, the callee can also replace the caller's references.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection getConsegne(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.DateTime startTime, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.DateTime endTime, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ref Pony ponyConsegna, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ref ZonaConsegna zona);
        
        /// <summary>
        /// Same shape as getConsegne with a required Sala inserted before the two optional
        /// interfaces. The Optional parameters sit last, and they must stay after every required
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection getConsegneSala(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.DateTime startTime, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.DateTime endTime, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Sala Sala, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ref Pony ponyConsegna, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ref ZonaConsegna zona);
        
        /// <summary>
        /// Takes no arguments and returns nothing; which deliveries are cleared is decided entirely
        /// inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void clearOldConsegne();
        
        /// <summary>
        /// Takes a consegnaAsporto interface, a printer name as BSTR and a PrinterDriverV10.tipoPrt
        /// value, all by reference, and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void stampaConsegnaPerPony_Prt100(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ref consegnaAsporto consegnaToPrint, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string nomeStampante, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref PrinterDriverV10.tipoPrt tipoStampante);
        
        /// <summary>
        /// Counterpart to the Prt100 call that takes two extra BSTR strings, connString_Spool and
        /// pathXML, in place of the printer type. The values are passed by reference, so the
        /// caller's strings may be rewritten.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void stampaConsegnaPerPony_Windows(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
            ref consegnaAsporto consegnaToPrint, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string nomeStampante, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string connString_Spool, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string pathXML);
        
        /// <summary>
        /// Identifies the pony by an int id rather than a Pony interface, followed by a printer
        /// name and a second BSTR string, connPreconti.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void stampaRiepilogoGiornalieroPony(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int idPony, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string nomeStampante, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string connPreconti);
        
        /// <summary>
        /// Has eight by-reference parameters, none marked Optional, so every one must be supplied
        /// in this order: a DATE range, two BSTR texts, three VARIANT_BOOL flags and an int
        /// idComanda. It returns a VBA.Collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VBA.Collection getConsegne_Filtrate(
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.DateTime startTime, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.DateTime endTime, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string cliente, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
            ref string codiceTessera, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool consegna, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool ritiro, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool ordineBanco, 
            [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int idComanda);
        
        /// <summary>
        /// Returns a plain int rather than a Pony interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPonyPredefinitoPerOrdiniBanco();
        
        /// <summary>
        /// Returns a BSTR converted to a managed string, or null if the COM side returns a null
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string ExportOccupazioneCDP();
    }
}
