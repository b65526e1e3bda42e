/*
 * Declares managed views of COM types from a type library so that .NET code can call into an
 * existing COM component: two interfaces, an enum, a struct and three classes. None of the classes
 * has a body; the runtime routes each extern method to the COM object, and get_/set_ pairs sharing
 * one DispId form a single COM property. Parameters marked [In, Out] ref are marshalled both ways,
 * so the COM side can overwrite the caller's variables. The Guids and DispIds must match the
 * registered library, or object creation and calls fail.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace easyPOS10
{
    /// <summary>
    /// No InterfaceType attribute is given, so the interface is treated as dual and its methods map
    /// to vtable slots in the order declared; reordering or inserting members would send calls to
    /// the wrong slot.
    /// </summary>
    [ComImport, TypeLibType((short)4304), Guid("E499CB54-F658-400E-B82C-C4526DE0F16F")]
    public interface _impostazioniGrafiche
    {
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void caricaImpostazioniGrafiche();
        /// <summary>
        /// idStato is passed by reference, so after the call the caller's variable holds whatever
        /// the COM side left in it.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        OptionManager.coloriTavolo coloreStato([In, Out] ref statiTavolo idStato);
        /// <summary>
        /// Same lookup as coloreStato, but keyed by a plain int, which lets callers pass a position
        /// instead of a statiTavolo value.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        OptionManager.coloriTavolo coloreStatoByIndex([In, Out] ref int idIndex);
    }

    [ComImport, TypeLibType((short)4304), Guid("F009A319-CB90-451C-8F20-0A395AF1F051")]
    public interface _listaIngredienti
    {
        /// <summary>
        /// All five arguments are ref, so literals cannot be passed; the caller must store each
        /// value in a variable first, and the two descriptions are marshalled as BSTRs.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void aggiungiIngrediente([In, Out] ref int idIngrediente, [In, Out] ref int idPietanza, [In, Out] ref int idCategoria, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string descrizioneIngrediente, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string descrizioneBreveIngrediente);
    }

    /// <summary>
    /// The values 1 and 2 are sent to COM unchanged, so they must stay as they are; there is no
    /// member for 0, which means default(aperturaFidPremi) is an unnamed value.
    /// </summary>
    [Guid("3D5B188F-D949-466E-8489-FA34CA21719E")]
    public enum aperturaFidPremi
    {
        aperturaFidPremi_Sogliap = 1,
        aperturaFidPremi_Buoni = 2
    }

    /// <summary>
    /// ComConversionLoss marks that some type information could not be carried into this managed
    /// declaration, so a few members may be less strictly typed than on the COM side.
    /// </summary>
    [ComImport, ClassInterface((short)0), TypeLibType((short)2), Guid("A7410982-ADCD-451D-8475-A88D50BA349D"), ComConversionLoss]
    public class categoriaVariazioniClass : _categoriaVariazioni, categoriaVariazioni
    {
        /// <summary>
        /// get_lingua and set_lingua share DispId 0x6803000B, so late-bound callers see them as one
        /// property named lingua.
        /// </summary>
        [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern LinguaListino get_lingua();
        [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_lingua([In, Out] ref LinguaListino p0);
        /// <summary>
        /// id is in/out, so the caller's variable may change after the object is loaded.
        /// </summary>
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void load([In, Out] ref int id);
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_idIcona();
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_idIcona([In, Out] ref int p0);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_id([In, Out] ref int p0);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_id();
        /// <summary>
        /// idIcon (0x68030004) and idIcona (0x68030006) are separate properties with different
        /// DispIds; setting one does not change the other.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_idIcon();
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool eliminaCategoriaVariazioni();
        /// <summary>
        /// Returns an int, unlike eliminaCategoriaVariazioni, which returns a bool.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int creaCategoriaVariazioni();
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Descrizione();
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Descrizione([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_idIcon([In, Out] ref int p0);
        /// <summary>
        /// The filter object is passed as a ref COM interface, and the result comes back as a
        /// VBA.Collection whose items are untyped; callers must cast each item.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBA.Collection filtraVariazioni_IngredientiPietanza([In, Out, MarshalAs(UnmanagedType.Interface)] ref Pietanza pietanzaFiltro);
        /// <summary>
        /// The font is exchanged as a stdole.StdFont interface, so the getter and setter work on a
        /// COM object rather than on a System.Drawing font.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdFont get_FontUser();
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_FontUser([In, Out, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont p0);
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_isMostraComunqueAggiunte();
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_isMostraComunqueAggiunte([In, Out] ref bool p0);

    }

    /// <summary>
    /// The class exposes only methods; load takes no arguments, unlike
    /// categoriaVariazioniClass.load, which takes an id.
    /// </summary>
    [ComImport, TypeLibType((short)2), ClassInterface((short)0), Guid("DC026C0A-0315-4769-BFA4-55B37C0D3CB1")]
    public class centriProduzioneClass : _centriProduzione, centriProduzione
    {
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void load();
        /// <summary>
        /// dataOraTarget and the three counters are all in/out, so values the COM side writes into
        /// the counters reach the caller's variables; the bool result is separate from these
        /// counts.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool TotaleConsegneInCarico([In, Out] ref DateTime dataOraTarget, [In, Out] ref int retTotConsegne_RitCli, [In, Out] ref int retTotConsegne_ConsDom, [In, Out] ref int retTotConsegne_Banco);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int MaxConsegnePossibili_TuttiCDPAsporto();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int MaxConsegnePossibili_CDPPredefinito();
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int QuantiCDPAsporto();
        /// <summary>
        /// Returns a VBA.Collection of late-bound objects, so the element type is checked only when
        /// each item is cast.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBA.Collection GetAllObjCDPAsporto();

    }

    /// <summary>
    /// Sequential layout with Pack = 4 keeps the fields in the order declared with at most 4-byte
    /// alignment, and this must match the COM definition; reordering fields would corrupt data
    /// passed across the boundary.
    /// </summary>
    [Guid("1FA2E0B6-F3E5-42BB-8340-1A2B69C666C7"), StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct comandaLight
    {
        public OptionManager.tipoConsegnaAsporto tipoComanda;
        public int idComanda;
        /// <summary>
        /// cliente is marshalled as a BSTR, so the interop layer allocates and frees the native
        /// string when the struct is passed.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string cliente;
        public DateTime ora;
    }

    [ComImport, ClassInterface((short)0), TypeLibType((short)2), Guid("28F90D02-0723-4083-B476-F010B59944A2")]
    public class comandeSospesePDAClass : _comandeSospesePDA, comandeSospesePDA
    {
        /// <summary>
        /// The result is an ADODB.Recordset interface, so rows are read through ADO methods rather
        /// than as managed collections.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ADODB.Recordset recuperaComandeContiSospesiPDA();
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Sala_origineConto([In, Out] ref int idConto);
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Tavolo_origineConto([In, Out] ref int idConto);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int numeroComandeSospeseTavolo([In, Out] ref int idTavolo);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool eliminaContoSospeso([In, Out] ref int id);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int idTavolo_origineConto([In, Out] ref int idConto);
        /// <summary>
        /// The return is marshalled as a VARIANT, so the caller gets a boxed object whose actual
        /// type is set by the COM side.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RichiediConto([In, Out] ref int locIdComanda, [In, Out] ref int locIdSala, [In, Out] ref int locIdTavolo, [In, Out] ref int locIdUtente);
        /// <summary>
        /// Takes the same four in/out ids as RichiediConto, but the result is a plain int rather
        /// than a VARIANT.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SospendiConto([In, Out] ref int locIdComanda, [In, Out] ref int locIdSala, [In, Out] ref int locIdTavolo, [In, Out] ref int locIdUtente);

    }
}
