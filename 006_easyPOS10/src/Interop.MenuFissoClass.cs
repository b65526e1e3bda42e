/*
 * Exposes a creatable COM coclass to .NET: every method is an extern InternalCall, so the runtime
 * forwards each call to the COM object by its DispId and no managed code runs. Values are written
 * with set_ methods and read back with get_ methods. Each get/set pair shares one DispId, which is
 * how COM marks the two halves of a single property.
 */
namespace easyPOS10
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through the two implemented interfaces.
    /// </summary>
    [ComImport()]
    [Guid("76C02097-54D1-40DD-B992-48A4731337BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MenuFissoClass : _MenuFisso, MenuFisso
    {
        
        /// <summary>
        /// Shares DispId 0x68030003 with get_id, so both reach the same COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030003)]
        public virtual extern void set_id(ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030003)]
        public virtual extern int get_id();

        /// <summary>
        /// Both arguments are passed by ref: the index is marshalled as a 16-bit integer and the
        /// text as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        public virtual extern void setDescrizioneLingua(
                        [MarshalAs(UnmanagedType.I2)] ref short Index, 
                        [MarshalAs(UnmanagedType.BStr)] ref string Descrizione);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern int creaMenuFisso();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern bool eliminaMenuFisso();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        public virtual extern void set_Descrizione( 
                        [MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030001)]
        public virtual extern void set_importo(ref double p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030000)]
        public virtual extern void set_aliquotaIva(ref double p0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030000)]
        public virtual extern double get_aliquotaIva();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Descrizione();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030001)]
        public virtual extern double get_importo();
    }
}
