/*
 * Wraps a creatable COM coclass for .NET: each extern InternalCall method is forwarded by the
 * runtime to the COM object by its DispId. The class has no fields, so any state that load,
 * addPagamento and the delete and clear methods share lives on the COM side.
 */
namespace easyPOS10
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    using PrinterDriverV10;

    [ComImport()]
    [Guid("51CFEC87-51F3-40A7-A75B-5FC57AA23618")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PagamentoClass : _Pagamento, Pagamento
    {
        
        /// <summary>
        /// recuperaDaDatabase is optional and becomes true when a C# caller omits it, since COM
        /// interop calls may leave out optional ref arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void load(
                        ref int idComanda, 
                        ref int idConto, 
                        [Optional, DefaultParameterValue(true)] ref bool recuperaDaDatabase);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern int esistePagamento(ref int idPagamento);

        /// <summary>
        /// Omitted trailing arguments arrive as idBuonoPasto -1 and qtaBuoni 0.
        /// kkTipoPagamentoCassa comes from the PrinterDriverV10 namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        public virtual extern void addPagamento(
                        ref kkTipoPagamentoCassa tipo, 
                        ref int id, 
                        [Optional, DefaultParameterValue(-1)] ref int idBuonoPasto, 
                        [Optional, DefaultParameterValue(0)] ref int qtaBuoni);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        public virtual extern void deletePagamento(ref int idPagamentoProgressivo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000A)]
        public virtual extern void DeleteAllPagamenti();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000B)]
        public virtual extern void DeletePagamenti();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000C)]
        public virtual extern void clearPagamenti();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000D)]
        public virtual extern void ordinaPagamentiPerStampa();
    }
}
