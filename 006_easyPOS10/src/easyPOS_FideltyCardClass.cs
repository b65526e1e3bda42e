/*
 * Exposes a COM object holding two int ids and two double amounts as property get/put pairs. Every
 * member is extern and is carried out by the runtime on the COM object, so no value is stored in
 * the managed wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace easyPOS10
{
	/// <summary>
	/// Using new on this class asks COM to create the object registered under the Guid below.
	/// Because it has no class interface, calls are routed through the two interfaces it
	/// implements.
	/// </summary>
	[ComImport]
	[Guid("083F6EB8-DD65-4E21-A05B-80B116022335")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class easyPOS_FideltyCardClass : _easyPOS_FideltyCard, easyPOS_FideltyCard
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027078)]
		public virtual extern int get_idTessera();

		/// <summary>
		/// This setter shares its DispId with get_idTessera, so late-bound callers see the pair as
		/// one property. The ref argument lets the callee write a value back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027078)]
		public virtual extern void set_idTessera([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027074)]
		public virtual extern double get_creditoInizialeTesseraPrepagata();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027074)]
		public virtual extern void set_creditoInizialeTesseraPrepagata([In][Out] ref double p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027073)]
		public virtual extern double get_creditoTesseraPrepagata();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027073)]
		public virtual extern void set_creditoTesseraPrepagata([In][Out] ref double p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027072)]
		public virtual extern int get_idTransazione();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027072)]
		public virtual extern void set_idTransazione([In][Out] ref int p0);
	}
}
