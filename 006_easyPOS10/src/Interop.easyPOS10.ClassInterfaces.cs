// Class interfaces (_X) that the coclasses of this part implement but no file declares: each
// holds its coclass's members with the same DispIds, signatures and order. Their interface ids
// are not in the part, so they are new ones.
namespace easyPOS10
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10d0 is FDispatchable, FNonExtensible, FDual and FHidden. With no
    /// InterfaceType given, the interface is dual, so early-bound calls use vtable slots in
    /// declaration order, after the seven of IUnknown and IDispatch. Reordering or removing members
    /// would make calls land on the wrong method, whatever their names.
    /// </summary>
    [ComImport, Guid("DDF98437-26F8-4C88-B5DE-14A953D53B50"), TypeLibType((short) 0x10d0)]
    public interface _AnagraficaSconti
    {
        /// <summary>
        /// Every argument is [In, Out] by ref, so the component may write back any of them before
        /// AddNew returns its bool.
        /// </summary>
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
        bool AddNew([In, Out] ref kTipoSconto TipoSconto, [In, Out] ref double Valore, [In, Out] ref int Posizione, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Descrizione);
        /// <summary>
        /// Takes the same four values as AddNew, preceded by the id.
        /// </summary>
        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
        bool Modify([In, Out] ref int id, [In, Out] ref kTipoSconto TipoSconto, [In, Out] ref double Valore, [In, Out] ref int Posizione, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Descrizione);
        /// <summary>
        /// Method DispIds here count up from 1610809347, hex 0x60030003, in declaration order.
        /// </summary>
        [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete([In, Out] ref int id);
    }

    /// <summary>
    /// Methods sit at 0x60030009 to 0x6003000B (1610809353 to 1610809355). Properties count down
    /// from 0x68030008 for id to 0x68030000 for contoCorrente.
    /// </summary>
    [ComImport, Guid("82FCE8D8-62E9-48E2-9A7C-549695FC06C1"), TypeLibType((short) 0x10d0)]
    public interface _BancaCliente
    {
        /// <summary>
        /// Takes id and idCli by ref in that order, and both may be written back.
        /// </summary>
        [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
        void init([In, Out] ref int id, [In, Out] ref int idCli);
        /// <summary>
        /// No arguments and no result. Since no member preserves its signature, a failed HRESULT
        /// surfaces as a COMException.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
        void nuovaBanca();
        /// <summary>
        /// eliminaBanca, at 0x6003000B, precedes the properties in slot order even though the
        /// property DispIds are higher.
        /// </summary>
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
        void eliminaBanca();
        /// <summary>
        /// get_id and set_id share DispId 1745027080, so under IDispatch they are the get and put
        /// halves of one property named id.
        /// </summary>
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_id();
        /// <summary>
        /// The put half takes the new value as an in/out ref argument, like every setter in this
        /// interface.
        /// </summary>
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_id([In, Out] ref int p0);
        /// <summary>
        /// String properties return a BSTR that the marshaller turns into a .NET string.
        /// </summary>
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_nome();
        /// <summary>
        /// The BSTR argument goes in and may come back changed, since it is in/out.
        /// </summary>
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_nome([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Each property here keeps its getter before its setter, and that pairing is part of the
        /// slot order.
        /// </summary>
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_filiale();
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_filiale([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// An int property like id; DispId 1745027077 is 0x68030005.
        /// </summary>
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idClienteBanca();
        /// <summary>
        /// set_idClienteBanca takes the new int by in/out ref, so the component could change the
        /// caller's variable.
        /// </summary>
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idClienteBanca([In, Out] ref int p0);
        /// <summary>
        /// ABI, CAB, CIN and SIA, at DispIds 0x68030004 down to 0x68030001, are all BSTR properties
        /// with the same get/put shape.
        /// </summary>
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_ABI();
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_ABI([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// CAB at 0x68030003 sits between ABI and CIN in both DispId and slot order.
        /// </summary>
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_CAB();
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_CAB([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_CIN();
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_CIN([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// SIA is a BSTR like the other fields here, and a null .NET string goes out as a null
        /// BSTR.
        /// </summary>
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_SIA();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_SIA([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The last property, DispId 1745027072 (0x68030000), ends the slot list of this interface.
        /// </summary>
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_contoCorrente();
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_contoCorrente([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
    }

    /// <summary>
    /// ComConversionLoss flags that some information was lost when the type was imported from its
    /// type library.
    /// </summary>
    [ComImport, Guid("E53E8F60-F71A-4CC0-B60F-C6D1E0463259"), TypeLibType((short) 0x10d0), ComConversionLoss]
    public interface _BuonoPasto
    {
        /// <summary>
        /// The only method before the properties; its DispId 1610809352 is 0x60030008.
        /// </summary>
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall)]
        void load([In, Out] ref int id);
        /// <summary>
        /// Here the setter comes before the getter, and the slot order keeps that, unlike
        /// _BancaCliente.
        /// </summary>
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_colorePulsante([In, Out] ref int p0);
        /// <summary>
        /// Getters return their value directly; setters and load take theirs by in/out ref.
        /// </summary>
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_colorePulsante();
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_ordinePulsante([In, Out] ref int p0);
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_ordinePulsante();
        /// <summary>
        /// id is 0x68030005 (1745027077), the same DispId for both halves.
        /// </summary>
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_id([In, Out] ref int p0);
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_id();
        /// <summary>
        /// Descrizione is a BSTR property whose setter again precedes its getter.
        /// </summary>
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Descrizione([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Descrizione();
        /// <summary>
        /// From importo on, the getter precedes the setter, so the order flips within one
        /// interface.
        /// </summary>
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        double get_importo();
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_importo([In, Out] ref double p0);
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        double get_Sconto();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Sconto([In, Out] ref double p0);
        /// <summary>
        /// aliquotaIva is a double property at 0x68030000.
        /// </summary>
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        double get_aliquotaIva();
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_aliquotaIva([In, Out] ref double p0);
        /// <summary>
        /// Returns bool, while creaBuonoPasto below returns int; neither takes arguments.
        /// </summary>
        [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
        bool eliminaBuonoPasto();
        /// <summary>
        /// DispId 1610809354 (0x6003000A) follows eliminaBuonoPasto's 0x60030009 in slot order too.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
        int creaBuonoPasto();
    }

    /// <summary>
    /// DispIds are written in hex here: 0x68030003 equals 1745027075, the same numbering the
    /// decimal interfaces use.
    /// </summary>
    [ComImport, Guid("95891231-BB7E-4BE3-A7C9-CB25DFE90901"), TypeLibType((short) 0x10d0)]
    public interface _MenuFisso
    {
        /// <summary>
        /// No SpecialName and no [In, Out] here, but a ref argument is marshalled both ways anyway.
        /// </summary>
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
        void set_id(ref int p0);
        /// <summary>
        /// get_id shares 0x68030003 with set_id just above.
        /// </summary>
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
        int get_id();
        /// <summary>
        /// Index is marshalled as a 16-bit I2, matching the short type, and Descrizione as a BSTR.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void setDescrizioneLingua([MarshalAs(UnmanagedType.I2)] ref short Index, [MarshalAs(UnmanagedType.BStr)] ref string Descrizione);
        /// <summary>
        /// creaMenuFisso and eliminaMenuFisso follow at 0x60030005 and 0x60030006.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        int creaMenuFisso();
        /// <summary>
        /// Returns bool, where creaMenuFisso returns int.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        bool eliminaMenuFisso();
        /// <summary>
        /// The setters of Descrizione, importo and aliquotaIva come before any of their getters.
        /// Vtable slots follow this order, not the property pairing.
        /// </summary>
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Descrizione([MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// set_importo is at 0x68030001, and get_importo closes the interface with the same DispId.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        void set_importo(ref double p0);
        /// <summary>
        /// aliquotaIva is 0x68030000 for both set_aliquotaIva and get_aliquotaIva just below.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
        void set_aliquotaIva(ref double p0);
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
        double get_aliquotaIva();
        /// <summary>
        /// get_Descrizione shares 0x68030002 with set_Descrizione above, so IDispatch sees one
        /// property.
        /// </summary>
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Descrizione();
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        double get_importo();
    }

    /// <summary>
    /// Three arguments in this interface carry Optional with DefaultParameterValue, so a C# caller
    /// may leave them out and the declared default is passed.
    /// </summary>
    [ComImport, Guid("BFB11609-62C7-4BDD-AB00-FFF35EA9B5D8"), TypeLibType((short) 0x10d0)]
    public interface _Pagamento
    {
        /// <summary>
        /// Leaving out recuperaDaDatabase passes true.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        void load(ref int idComanda, ref int idConto, [Optional, DefaultParameterValue(true)] ref bool recuperaDaDatabase);
        /// <summary>
        /// Returns int rather than bool.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        int esistePagamento(ref int idPagamento);
        /// <summary>
        /// If omitted, idBuonoPasto is -1 and qtaBuoni is 0; tipo and id are required.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        void addPagamento(ref kkTipoPagamentoCassa tipo, ref int id, [Optional, DefaultParameterValue(-1)] ref int idBuonoPasto, [Optional, DefaultParameterValue(0)] ref int qtaBuoni);
        /// <summary>
        /// deletePagamento takes idPagamentoProgressivo by ref, and with no [In, Out] given a ref
        /// argument still goes both ways.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        void deletePagamento(ref int idPagamentoProgressivo);
        /// <summary>
        /// DeleteAllPagamenti, DeletePagamenti and clearPagamenti have three separate DispIds,
        /// 0x6003000A to 0x6003000C, so none can stand in for another at the binding level.
        /// </summary>
        [DispId(0x6003000A), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllPagamenti();
        /// <summary>
        /// DeletePagamenti differs from DeleteAllPagamenti at this level only by its DispId:
        /// 0x6003000B against 0x6003000A.
        /// </summary>
        [DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall)]
        void DeletePagamenti();
        [DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall)]
        void clearPagamenti();
        /// <summary>
        /// ordinaPagamentiPerStampa takes nothing and returns nothing, so only a COMException from
        /// a failed HRESULT can report a problem.
        /// </summary>
        [DispId(0x6003000D), MethodImpl(MethodImplOptions.InternalCall)]
        void ordinaPagamentiPerStampa();
    }

    /// <summary>
    /// Methods are at 0x60030009 and 0x6003000B to 0x6003000D. Properties count down from idMonitor
    /// at 0x68030006 to idCDP4 at 0x68030001.
    /// </summary>
    [ComImport, Guid("C6FB8DF0-374F-4996-B5C5-25723E5FA1DE"), TypeLibType((short) 0x10d0)]
    public interface _KM_RegolaMonitor
    {
        /// <summary>
        /// Returns bool, as do Salva and Elimina; Clear returns nothing.
        /// </summary>
        [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
        bool Carica([In, Out] ref int idRegola);
        /// <summary>
        /// idMonitor is the first property in slot order and has the highest DispId, 0x68030006.
        /// </summary>
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idMonitor();
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idMonitor([In, Out] ref int p0);
        /// <summary>
        /// idCDP and the numbered idCDP1 to idCDP4 are five separate int properties, each with its
        /// own DispId.
        /// </summary>
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idCDP();
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idCDP([In, Out] ref int p0);
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idCDP1();
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idCDP1([In, Out] ref int p0);
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idCDP2();
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idCDP2([In, Out] ref int p0);
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idCDP3();
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idCDP3([In, Out] ref int p0);
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idCDP4();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idCDP4([In, Out] ref int p0);
        /// <summary>
        /// Clear sits between the last property setter and Salva, at 0x6003000B.
        /// </summary>
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
        bool Salva();
        /// <summary>
        /// Elimina returns bool, like Salva and Carica.
        /// </summary>
        [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
        bool Elimina();
    }

    /// <summary>
    /// With one member, load occupies the first slot after the seven of IUnknown and IDispatch, at
    /// DispId 0x60030003.
    /// </summary>
    [ComImport, Guid("34E3373E-5DE8-4C48-BE70-98DF2D481E68"), TypeLibType((short) 0x10d0)]
    public interface _KitchenMonitor
    {
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
        void load();
    }

    /// <summary>
    /// Four properties typed by PrinterDriverV10 enums come first, then two bool ones; all the
    /// setters take in/out refs.
    /// </summary>
    [ComImport, Guid("8B791AF4-D86A-4909-8F47-EF23F577E179"), TypeLibType((short) 0x10d0)]
    public interface _LayoutStampaPers
    {
        /// <summary>
        /// The PrinterDriverV10 enums declare no members, so values are cast from int or taken from
        /// a getter.
        /// </summary>
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        PrinterDriverV10.FontTypePrt get_TipoFont();
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_TipoFont([In, Out] ref PrinterDriverV10.FontTypePrt p0);
        /// <summary>
        /// LarghezzaFont and AltezzaFont take two different PrinterDriverV10 enum types, so C# will
        /// not mix their values without a cast.
        /// </summary>
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        PrinterDriverV10.FontWidthPrt get_LarghezzaFont();
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_LarghezzaFont([In, Out] ref PrinterDriverV10.FontWidthPrt p0);
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        PrinterDriverV10.FontHeightPrt get_AltezzaFont();
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_AltezzaFont([In, Out] ref PrinterDriverV10.FontHeightPrt p0);
        /// <summary>
        /// AllineamentoFont uses a fourth enum, FontAlignment.
        /// </summary>
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        PrinterDriverV10.FontAlignment get_AllineamentoFont();
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_AllineamentoFont([In, Out] ref PrinterDriverV10.FontAlignment p0);
        /// <summary>
        /// In COM interop, bool goes as the automation VARIANT_BOOL by default.
        /// </summary>
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_Grassetto();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Grassetto([In, Out] ref bool p0);
        /// <summary>
        /// Sottolineato closes the list at 0x68030000.
        /// </summary>
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_Sottolineato();
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Sottolineato([In, Out] ref bool p0);
    }

    /// <summary>
    /// Methods run from 0x60030002 to 0x60030014, with one lingua property at 0x68030001.
    /// </summary>
    [ComImport, Guid("E9DDB755-B18C-410F-8C26-C63B18631326"), TypeLibType((short) 0x10d0)]
    public interface _ListinoPietanze
    {
        /// <summary>
        /// loadEx and loadExCheckPietanzeComandeAperte take no arguments and return nothing.
        /// </summary>
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
        void loadEx();
        /// <summary>
        /// A separate method from loadEx, at 0x60030003.
        /// </summary>
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
        void loadExCheckPietanzeComandeAperte();
        /// <summary>
        /// lingua is typed LinguaListino and is passed by in/out ref when set.
        /// </summary>
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        LinguaListino get_lingua();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_lingua([In, Out] ref LinguaListino p0);
        /// <summary>
        /// indice is in/out by ref, and the name comes back as a BSTR.
        /// </summary>
        [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string nomeListino([In, Out] ref int indice);
        /// <summary>
        /// The folder path is a BSTR that the component may write back.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
        bool ExportListino([In, Out, MarshalAs(UnmanagedType.BStr)] ref string cartellaExport);
        /// <summary>
        /// ImportListino mirrors ExportListino's signature: a folder BSTR by ref and a bool result.
        /// </summary>
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
        bool ImportListino([In, Out, MarshalAs(UnmanagedType.BStr)] ref string cartellaImport);
        /// <summary>
        /// Returns a Pietanza as a plain interface pointer.
        /// </summary>
        [DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        Pietanza GetPietanzaByCodice([In, Out, MarshalAs(UnmanagedType.BStr)] ref string codicePietanza);
        /// <summary>
        /// The only by-value [In] string argument in this interface, so it is never written back.
        /// </summary>
        [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
        bool EsisteCategoriaVariazioni([In, MarshalAs(UnmanagedType.BStr)] string codice_categoria_variazioni);
        /// <summary>
        /// Returns a Variazione interface pointer, as GetPietanzaByCodice does for Pietanza.
        /// </summary>
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        Variazione GetVariazioneByCodice([In, Out, MarshalAs(UnmanagedType.BStr)] ref string codiceVariazione);
        /// <summary>
        /// fontSize is a 16-bit short, next to a BSTR font name.
        /// </summary>
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        void RipristinoCompletoFontPredefinito([In, Out, MarshalAs(UnmanagedType.BStr)] ref string fontName, [In, Out] ref short fontSize);
        /// <summary>
        /// Takes no arguments; only the bool comes back.
        /// </summary>
        [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEsauritaDispPietanzePreferite();
        /// <summary>
        /// Besides the bool result, returnStringEsitoOp is in/out, so the component can hand text
        /// back through it.
        /// </summary>
        [DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall)]
        bool GestioneStatoPietanzeEVariazioniConIngredienteBy([In, Out] ref int idIngrediente, [In, Out] ref bool isEsaurito, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string returnStringEsitoOp);
        /// <summary>
        /// Returns nothing, so any result travels back through its in/out arguments.
        /// </summary>
        [DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall)]
        void ElencoPietanzeEVariazioniConIngredienteBy([In, Out] ref int idIngrediente, [In, Out] ref bool isDammiTuttiGliEsauriti, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string returnStringListaPietanze, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string returnStringListaVariazioni);
    }

    /// <summary>
    /// Methods run from 0x6003000F to 0x60030012. Properties run from IdMenu at 0x6803000A down to
    /// TipoInserimentoPrezzi at 0x68030000.
    /// </summary>
    [ComImport, Guid("3CCA35DA-0534-447B-933C-5FDB4DBAFC5C"), TypeLibType((short) 0x10d0)]
    public interface _MenuDelGiorno
    {
        /// <summary>
        /// IdMenu comes first in slot order even though its DispId is the highest.
        /// </summary>
        [DispId(1745027082), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_IdMenu();
        /// <summary>
        /// set_IdMenu takes an int by in/out ref on the same DispId.
        /// </summary>
        [DispId(1745027082), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_IdMenu([In, Out] ref int p0);
        /// <summary>
        /// DisattivaMenu and EliminaMenu take no arguments and return bool.
        /// </summary>
        [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
        bool DisattivaMenu();
        /// <summary>
        /// EliminaMenu is at 0x60030010, right after DisattivaMenu.
        /// </summary>
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        bool EliminaMenu();
        /// <summary>
        /// Both per-dish lookups take locIdPietanza by in/out ref; this one returns a double, the
        /// next a formatiPietanza.
        /// </summary>
        [DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall)]
        double PrezzoPietanzaMenu([In, Out] ref int locIdPietanza);
        /// <summary>
        /// Returns the formatiPietanza enum for the given id.
        /// </summary>
        [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall)]
        formatiPietanza FormatoPietanzaMenu([In, Out] ref int locIdPietanza);
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        kTipoAperturaMenu get_tipoMenu();
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_tipoMenu([In, Out] ref kTipoAperturaMenu p0);
        /// <summary>
        /// Six bool properties follow, each with getter then setter on one DispId, from 0x68030007
        /// down to 0x68030002.
        /// </summary>
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_isUsaPrezziMenu();
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_isUsaPrezziMenu([In, Out] ref bool p0);
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_isAttivoControllo();
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_isAttivoControllo([In, Out] ref bool p0);
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_isApplicaPrezzoVariazioneAggiunta();
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_isApplicaPrezzoVariazioneAggiunta([In, Out] ref bool p0);
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_isApplicaPrezzoVariazioneDiminuzione();
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_isApplicaPrezzoVariazioneDiminuzione([In, Out] ref bool p0);
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_isUsaComposizioni();
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_isUsaComposizioni([In, Out] ref bool p0);
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_isUsaFormati();
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_isUsaFormati([In, Out] ref bool p0);
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        kTipoGestioneMenu get_TipoGestioneMenu();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_TipoGestioneMenu([In, Out] ref kTipoGestioneMenu p0);
        /// <summary>
        /// TipoInserimentoPrezzi is a string, not an enum, unlike tipoMenu and TipoGestioneMenu.
        /// </summary>
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_TipoInserimentoPrezzi();
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_TipoInserimentoPrezzi([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
    }

    /// <summary>
    /// The accessors here carry no SpecialName, yet each set/get pair still shares one DispId and
    /// so forms one property under IDispatch.
    /// </summary>
    [ComImport, Guid("FF9F9995-38E4-4E6F-96AA-B349E68F4B39"), TypeLibType((short) 0x10d0)]
    public interface _Promozioni_Caratteristiche
    {
        [DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall)]
        void set_id([In, Out] ref int p0);
        /// <summary>
        /// The get half of id, on 0x68030009.
        /// </summary>
        [DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall)]
        int get_id();
        /// <summary>
        /// idTestata and idMagazzino follow the same int pattern at 0x68030008 and 0x68030007.
        /// </summary>
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idTestata([In, Out] ref int p0);
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall)]
        int get_idTestata();
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idMagazzino([In, Out] ref int p0);
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall)]
        int get_idMagazzino();
        /// <summary>
        /// In COM interop, DateTime values default to the OLE Automation DATE type.
        /// </summary>
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ValidaDal([In, Out] ref System.DateTime p0);
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_ValidaDal();
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ValidaAl([In, Out] ref System.DateTime p0);
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_ValidaAl();
        /// <summary>
        /// ValidaDalle and ValidaAlle are DateTime too, separate from ValidaDal and ValidaAl.
        /// </summary>
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ValidaDalle([In, Out] ref System.DateTime p0);
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_ValidaDalle();
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ValidaAlle([In, Out] ref System.DateTime p0);
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_ValidaAlle();
        /// <summary>
        /// Returns a VARIANT, marshalled as object; weekDayNumber is a 16-bit short.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object SetValidaNelGiorno([In, Out] ref short weekDayNumber, [In, Out] ref bool isAttiva);
        /// <summary>
        /// Pairs with SetValidaNelGiorno but is a separate method at 0x6003000B, not a property.
        /// </summary>
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetValidaNelGiorno([In, Out] ref short weekDayNumber);
        /// <summary>
        /// DataCreaz and DataAgg are DateTime properties like the validity ones.
        /// </summary>
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall)]
        void set_DataCreaz([In, Out] ref System.DateTime p0);
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_DataCreaz();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)]
        void set_DataAgg([In, Out] ref System.DateTime p0);
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_DataAgg();
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)]
        void set_UtenteUltimoAccesso([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_UtenteUltimoAccesso();
        /// <summary>
        /// init, Save, isUsedOnDB and Delete all return bool, and all but Save take locId by in/out
        /// ref.
        /// </summary>
        [DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
        bool init([In, Out] ref int locId);
        [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
        bool Save();
        [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
        bool isUsedOnDB([In, Out] ref int locId);
        /// <summary>
        /// Delete takes locId too; only Save works without arguments.
        /// </summary>
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete([In, Out] ref int locId);
    }

    /// <summary>
    /// Same shape as _Promozioni_Caratteristiche: properties without SpecialName, then init, Save,
    /// isUsedOnDB and Delete.
    /// </summary>
    [ComImport, Guid("85B0E8A0-EC12-426C-81C9-CAC422DFEEEC"), TypeLibType((short) 0x10d0)]
    public interface _Promozioni_Dettagli
    {
        /// <summary>
        /// id has the highest property DispId, 0x6803000F, and the first slot.
        /// </summary>
        [DispId(1745027087), MethodImpl(MethodImplOptions.InternalCall)]
        void set_id([In, Out] ref int p0);
        [DispId(1745027087), MethodImpl(MethodImplOptions.InternalCall)]
        int get_id();
        [DispId(1745027086), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idTestata([In, Out] ref int p0);
        [DispId(1745027086), MethodImpl(MethodImplOptions.InternalCall)]
        int get_idTestata();
        /// <summary>
        /// idGruppo, idCategoria, idPietanza and idListino are four int properties, from 0x6803000D
        /// to 0x6803000A.
        /// </summary>
        [DispId(1745027085), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idGruppo([In, Out] ref int p0);
        [DispId(1745027085), MethodImpl(MethodImplOptions.InternalCall)]
        int get_idGruppo();
        [DispId(1745027084), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idCategoria([In, Out] ref int p0);
        [DispId(1745027084), MethodImpl(MethodImplOptions.InternalCall)]
        int get_idCategoria();
        [DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idPietanza([In, Out] ref int p0);
        [DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall)]
        int get_idPietanza();
        [DispId(1745027082), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idListino([In, Out] ref int p0);
        [DispId(1745027082), MethodImpl(MethodImplOptions.InternalCall)]
        int get_idListino();
        /// <summary>
        /// ImportoSconto and PercentualeSconto are two double properties with separate DispIds.
        /// </summary>
        [DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ImportoSconto([In, Out] ref double p0);
        [DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall)]
        double get_ImportoSconto();
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall)]
        void set_PercentualeSconto([In, Out] ref double p0);
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall)]
        double get_PercentualeSconto();
        /// <summary>
        /// DataCreaz and DataAgg again go as DATE values.
        /// </summary>
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall)]
        void set_DataCreaz([In, Out] ref System.DateTime p0);
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_DataCreaz();
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall)]
        void set_DataAgg([In, Out] ref System.DateTime p0);
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_DataAgg();
        /// <summary>
        /// UtenteUltimoAccesso is a BSTR property here, as in the other promotion interfaces.
        /// </summary>
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall)]
        void set_UtenteUltimoAccesso([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_UtenteUltimoAccesso();
        /// <summary>
        /// The price types are kPromoPrezzo enums, passed by in/out ref when set.
        /// </summary>
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idTipoPrezzoPietanza([In, Out] ref kPromoPrezzo p0);
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
        kPromoPrezzo get_idTipoPrezzoPietanza();
        /// <summary>
        /// prezzoPietanza and PrezzoVariazione are doubles, each next to its kPromoPrezzo type
        /// property.
        /// </summary>
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)]
        void set_prezzoPietanza([In, Out] ref double p0);
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)]
        double get_prezzoPietanza();
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idTipoPrezzoVariazione([In, Out] ref kPromoPrezzo p0);
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall)]
        kPromoPrezzo get_idTipoPrezzoVariazione();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)]
        void set_PrezzoVariazione([In, Out] ref double p0);
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)]
        double get_PrezzoVariazione();
        /// <summary>
        /// IdPietanzaMenu is last, at 0x68030000.
        /// </summary>
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IdPietanzaMenu([In, Out] ref int p0);
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)]
        int get_IdPietanzaMenu();
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall)]
        bool init([In, Out] ref int locId);
        /// <summary>
        /// Save takes no arguments; init, isUsedOnDB and Delete take locId by in/out ref.
        /// </summary>
        [DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall)]
        bool Save();
        [DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall)]
        bool isUsedOnDB([In, Out] ref int locId);
        [DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete([In, Out] ref int locId);
    }

    /// <summary>
    /// Same shape again, with IdTipoPromo, a kTipoPromo, as its only enum property.
    /// </summary>
    [ComImport, Guid("7C42D656-0670-47A0-9576-850279EF9945"), TypeLibType((short) 0x10d0)]
    public interface _Promozioni_Gruppi
    {
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall)]
        void set_id([In, Out] ref int p0);
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall)]
        int get_id();
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall)]
        void set_idTestata([In, Out] ref int p0);
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall)]
        int get_idTestata();
        /// <summary>
        /// Descrizione is a BSTR property at 0x68030005.
        /// </summary>
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Descrizione([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Descrizione();
        /// <summary>
        /// Priorita is an int property like id and idTestata.
        /// </summary>
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Priorita([In, Out] ref int p0);
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)]
        int get_Priorita();
        /// <summary>
        /// DataCreaz and DataAgg are DateTime values marshalled as DATE.
        /// </summary>
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)]
        void set_DataCreaz([In, Out] ref System.DateTime p0);
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_DataCreaz();
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall)]
        void set_DataAgg([In, Out] ref System.DateTime p0);
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_DataAgg();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)]
        void set_UtenteUltimoAccesso([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_UtenteUltimoAccesso();
        /// <summary>
        /// set_IdTipoPromo takes the enum by in/out ref on 0x68030000.
        /// </summary>
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IdTipoPromo([In, Out] ref kTipoPromo p0);
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)]
        kTipoPromo get_IdTipoPromo();
        /// <summary>
        /// init is at 0x60030008, Save at 0x60030009, isUsedOnDB at 0x6003000B and Delete at
        /// 0x6003000C.
        /// </summary>
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall)]
        bool init([In, Out] ref int locId);
        [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
        bool Save();
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
        bool isUsedOnDB([In, Out] ref int locId);
        [DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete([In, Out] ref int locId);
    }

    /// <summary>
    /// MethodCodeType.Runtime sits beside InternalCall on every member, and ComConversionLoss marks
    /// that importing lost some type information.
    /// </summary>
    [ComImport, Guid("8AC96FFC-E4EF-45A5-A39A-B1D5102A1EC2"), TypeLibType((short) 0x10d0), ComConversionLoss]
    public interface _categoriaVariazioni
    {
        /// <summary>
        /// lingua is first in slot order even though its DispId is 0x6803000B.
        /// </summary>
        [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        LinguaListino get_lingua();
        /// <summary>
        /// set_lingua takes a LinguaListino by in/out ref on the same DispId.
        /// </summary>
        [DispId(0x6803000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_lingua([In, Out] ref LinguaListino p0);
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void load([In, Out] ref int id);
        /// <summary>
        /// idIcona at 0x68030006 and idIcon at 0x68030004 are two distinct properties.
        /// </summary>
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_idIcona();
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_idIcona([In, Out] ref int p0);
        /// <summary>
        /// set_id precedes get_id here, the reverse of idIcona just above.
        /// </summary>
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_id([In, Out] ref int p0);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_id();
        /// <summary>
        /// get_idIcon appears here and its setter only further down, but they still share
        /// 0x68030004.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_idIcon();
        /// <summary>
        /// eliminaCategoriaVariazioni returns bool and creaCategoriaVariazioni returns int; neither
        /// takes arguments.
        /// </summary>
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool eliminaCategoriaVariazioni();
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int creaCategoriaVariazioni();
        /// <summary>
        /// Descrizione's getter and setter both sit at 0x68030003.
        /// </summary>
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Descrizione();
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_Descrizione([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// set_idIcon shares 0x68030004 with get_idIcon higher up, but its vtable slot is here, not
        /// next to the getter.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_idIcon([In, Out] ref int p0);
        /// <summary>
        /// Takes a Pietanza by in/out ref and returns a VBA.Collection as an interface pointer.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection filtraVariazioni_IngredientiPietanza([In, Out, MarshalAs(UnmanagedType.Interface)] ref Pietanza pietanzaFiltro);
        /// <summary>
        /// FontUser is an stdole.StdFont interface, passed by in/out ref when set.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdFont get_FontUser();
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_FontUser([In, Out, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont p0);
        /// <summary>
        /// isMostraComunqueAggiunte is the bool at 0x68030000, the last property.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool get_isMostraComunqueAggiunte();
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_isMostraComunqueAggiunte([In, Out] ref bool p0);
    }

    /// <summary>
    /// This interface has methods only, at DispIds 0x60030000 and 0x60030003 to 0x60030007, all
    /// with MethodCodeType.Runtime.
    /// </summary>
    [ComImport, Guid("420CD6AB-A7AA-4497-ABC6-518918085DF1"), TypeLibType((short) 0x10d0)]
    public interface _centriProduzione
    {
        /// <summary>
        /// load, at 0x60030000, takes no arguments.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void load();
        /// <summary>
        /// dataOraTarget is a DATE going in and out. The three retTotConsegne ints are in/out too,
        /// so results can come back through them beside the bool.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TotaleConsegneInCarico([In, Out] ref DateTime dataOraTarget, [In, Out] ref int retTotConsegne_RitCli, [In, Out] ref int retTotConsegne_ConsDom, [In, Out] ref int retTotConsegne_Banco);
        /// <summary>
        /// Three int queries that take no arguments.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int MaxConsegnePossibili_TuttiCDPAsporto();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int MaxConsegnePossibili_CDPPredefinito();
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int QuantiCDPAsporto();
        /// <summary>
        /// Returns a VBA.Collection interface, an untyped list for a .NET caller.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection GetAllObjCDPAsporto();
    }

    /// <summary>
    /// All members are methods, at DispIds 0x60030000 to 0x60030005, then 0x60030007 and
    /// 0x60030008.
    /// </summary>
    [ComImport, Guid("1E36FE4F-FCC2-4354-BD05-FE81EA4AD421"), TypeLibType((short) 0x10d0)]
    public interface _comandeSospesePDA
    {
        /// <summary>
        /// Returns an ADODB.Recordset interface pointer.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        ADODB.Recordset recuperaComandeContiSospesiPDA();
        /// <summary>
        /// Sala_origineConto and Tavolo_origineConto return BSTRs and idTavolo_origineConto returns
        /// an int, all from idConto.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string Sala_origineConto([In, Out] ref int idConto);
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string Tavolo_origineConto([In, Out] ref int idConto);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int numeroComandeSospeseTavolo([In, Out] ref int idTavolo);
        /// <summary>
        /// eliminaContoSospeso returns bool for the id given.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool eliminaContoSospeso([In, Out] ref int id);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int idTavolo_origineConto([In, Out] ref int idConto);
        /// <summary>
        /// Returns a VARIANT as object, while SospendiConto, with the same four arguments, returns
        /// int.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        object RichiediConto([In, Out] ref int locIdComanda, [In, Out] ref int locIdSala, [In, Out] ref int locIdTavolo, [In, Out] ref int locIdUtente);
        /// <summary>
        /// SospendiConto takes the same four ids by in/out ref and returns int.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SospendiConto([In, Out] ref int locIdComanda, [In, Out] ref int locIdSala, [In, Out] ref int locIdTavolo, [In, Out] ref int locIdUtente);
    }

    /// <summary>
    /// Only getters and setters; each pair shares a DispId, from idTessera at 0x68030006 to
    /// idTransazione at 0x68030000.
    /// </summary>
    [ComImport, Guid("5F58799F-8EA7-4046-A41A-E14F66517432"), TypeLibType((short) 0x10d0)]
    public interface _easyPOS_FideltyCard
    {
        /// <summary>
        /// idTessera is the int at 0x68030006; the two credit values use 0x68030002 and 0x68030001.
        /// </summary>
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idTessera();
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idTessera([In, Out] ref int p0);
        /// <summary>
        /// Both credit values are doubles.
        /// </summary>
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        double get_creditoInizialeTesseraPrepagata();
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_creditoInizialeTesseraPrepagata([In, Out] ref double p0);
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        double get_creditoTesseraPrepagata();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_creditoTesseraPrepagata([In, Out] ref double p0);
        /// <summary>
        /// idTransazione at 0x68030000 closes the interface.
        /// </summary>
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idTransazione();
        [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idTransazione([In, Out] ref int p0);
    }

    /// <summary>
    /// A single method, at 0x60030002.
    /// </summary>
    [ComImport, Guid("FDF04464-AA32-4DF9-8574-FC05E5E78D28"), TypeLibType((short) 0x10d0), ComConversionLoss]
    public interface _easyPOS_SQLString
    {
        /// <summary>
        /// id is Optional with no DefaultParameterValue, unlike the three filters, which carry
        /// their own defaults when left out.
        /// </summary>
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string getSQLString([In, Out] ref sqlString_POS sql, [In, Out, Optional] ref int id, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string filtro1, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string filtro2, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string filtro3);
    }

    /// <summary>
    /// All getters come first, then all setters, each setter on its getter's DispId, and the slot
    /// order follows this layout.
    /// </summary>
    [ComImport, Guid("ABD426F4-D5BA-488B-98DD-9FC5851A9100"), TypeLibType((short) 0x10d0), ComConversionLoss]
    public interface _easyposDestinazioniCliente
    {
        /// <summary>
        /// load and Save return bool; load takes locIdDestinazione by in/out ref.
        /// </summary>
        [DispId(1610809365), MethodImpl(MethodImplOptions.InternalCall)]
        bool load([In, Out] ref int locIdDestinazione);
        [DispId(1610809366), MethodImpl(MethodImplOptions.InternalCall)]
        bool Save();
        /// <summary>
        /// idDestinazione has the highest DispId, 1745027090 (0x68030012).
        /// </summary>
        [DispId(1745027090), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idDestinazione();
        /// <summary>
        /// The getters return their values directly and take no arguments.
        /// </summary>
        [DispId(1745027089), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idCliente();
        [DispId(1745027088), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_CodiceDestinazione();
        [DispId(1745027087), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_ragioneSociale();
        [DispId(1745027086), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_indirizzo();
        [DispId(1745027085), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_CAP();
        [DispId(1745027084), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_comune();
        [DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Provincia();
        [DispId(1745027082), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Nazione();
        /// <summary>
        /// IsFatturazione is the one bool property; idZona, idCliente and idDestinazione are ints,
        /// and the rest are BSTRs.
        /// </summary>
        [DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_IsFatturazione();
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_idZona();
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_telefono();
        /// <summary>
        /// coordinata is a BSTR like the other address fields.
        /// </summary>
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_coordinata();
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Civico();
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Interno();
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Piano();
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_Scala();
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_telefono2();
        /// <summary>
        /// The setters start again from idDestinazione at 1745027090 and run in the same order as
        /// the getters.
        /// </summary>
        [DispId(1745027090), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idDestinazione([In, Out] ref int p0);
        /// <summary>
        /// set_idCliente takes an int by in/out ref at 0x68030011.
        /// </summary>
        [DispId(1745027089), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idCliente([In, Out] ref int p0);
        [DispId(1745027088), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_CodiceDestinazione([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027087), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_ragioneSociale([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027086), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_indirizzo([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027085), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_CAP([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027084), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_comune([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Provincia([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027082), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Nazione([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_IsFatturazione([In, Out] ref bool p0);
        [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_idZona([In, Out] ref int p0);
        [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_telefono([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_coordinata([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Civico([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Interno([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Piano([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Scala([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// set_telefono2, at 0x68030001, closes the slot list.
        /// </summary>
        [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_telefono2([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
    }
}
