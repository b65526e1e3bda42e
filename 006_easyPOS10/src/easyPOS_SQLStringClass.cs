/*
 * Exposes a COM object with one method that returns a string built by the component from a
 * sqlString_POS selector and up to four optional arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace easyPOS10
{
	[ComImport]
	[Guid("DA3A7850-254F-4816-A0D4-E60274385D22")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComConversionLoss]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class easyPOS_SQLStringClass : _easyPOS_SQLString, easyPOS_SQLString
	{
		/// <summary>
		/// Omitted filtro arguments are sent as empty strings. Every argument is passed by
		/// reference, so the component can change the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string getSQLString([In][Out] ref sqlString_POS sql, [In][Out][Optional] ref int id, [In][Out][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string filtro1, [In][Out][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string filtro2, [In][Out][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string filtro3);
	}
}
