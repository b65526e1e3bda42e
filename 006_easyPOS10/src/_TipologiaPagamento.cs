/*
 * Declares the COM contract through which .NET code reads and writes a payment-type object's
 * fields and records a payment against an order and a bill. The object itself lives in an
 * unmanaged COM component. Each field is exposed as a get_/set_ method pair, and both methods of a
 * pair share one dispatch ID. Setters take their value by reference, so callers must pass a
 * variable rather than a literal.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace easyPOS10
{
    /// <summary>
    /// As a ComImport interface, calls are bound by declaration position, so reordering or removing
    /// members would make calls reach the wrong unmanaged method.
    /// </summary>
    [TypeLibType((short) 0x10d0)]
    [Guid("943690CA-664F-4DEC-A8C1-106778057B35")]
    [ComConversionLoss]
    [ComImport]
    public interface _TipologiaPagamento
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030015)]
        [SpecialName]
        int get_idTessera();
        /// <summary>
        /// Because the argument is passed by reference, the COM side can write back into the
        /// caller's variable.
        /// </summary>
        [DispId(0x68030015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_idTessera([In] [Out] ref int p0);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000d)]
        double get_creditoTesseraPrepagata();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000d)]
        [SpecialName]
        void set_creditoTesseraPrepagata([In] [Out] ref double p0);
        [DispId(0x6803000b)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_qtaBuoni();
        [DispId(0x6803000b)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_qtaBuoni([In] [Out] ref int p0);
        /// <summary>
        /// All five arguments are passed by reference. When the last two are omitted, the defaults
        /// -1 for idBuonoPasto and 0 for qtaBuoni are marshalled in their place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        void addPagamento([In] [Out] ref int idComanda, [In] [Out] ref int idConto, [In] [Out] ref int id, [Optional, DefaultParameterValue(-1), In, Out] ref int idBuonoPasto, [Optional, In, DefaultParameterValue(0), Out] ref int qtaBuoni);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030009)]
        void set_importoPagamento([In] [Out] ref double p0);
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_importoPagamento();
        [DispId(0x68030005)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_idPagamentoProgressivo([In] [Out] ref int p0);
        [DispId(0x68030005)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_idPagamentoProgressivo();
        /// <summary>
        /// Strings cross the boundary as BSTRs in both directions, so the setter and getter of this
        /// pair marshal the same way.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030004)]
        void set_Descrizione([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);
        [DispId(0x68030004)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Descrizione();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Ingenico_AuthCode();
        [DispId(0x68030002)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Ingenico_AuthCode([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [DispId(0x68030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_Ingenico_ticket();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030001)]
        void set_Ingenico_ticket([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);
        /// <summary>
        /// This card-type field is a 16-bit short, unlike the int and double fields above, so
        /// callers must pass a short variable to the setter.
        /// </summary>
        [SpecialName]
        [DispId(0x68030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short get_Ingenico_CardType();
        [SpecialName]
        [DispId(0x68030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Ingenico_CardType([In, Out] ref short p0);
    }
}
