/*
 * Exposes a COM object that holds eighteen fields and offers load and Save methods that take or
 * return only ids and flags. Each field is a property get/put pair that shares one DispId; the ids
 * count down from 1745027090 for idDestinazione to 1745027073 for telefono2. All state lives
 * inside the COM object, and every extern call is forwarded through the implemented interfaces.
 * What a getter returns therefore depends on what earlier load or set_ calls did inside the
 * component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace easyPOS10
{
	/// <summary>
	/// Creating this class with new makes COM build the object registered under the Guid.
	/// ComConversionLoss marks that the type library import could not express some signatures
	/// exactly, so the managed signatures here may not match the native ones one to one.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComConversionLoss]
	[Guid("894110A3-E9E7-48E0-937E-07FDAD53409E")]
	public class easyposDestinazioniClienteClass : _easyposDestinazioniCliente, easyposDestinazioniCliente
	{
		/// <summary>
		/// The id is passed by reference, so the component may overwrite the caller's variable. The
		/// bool result is whatever the component reports, and nothing in the wrapper checks it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		public extern virtual bool load([In][Out] ref int locIdDestinazione);

		/// <summary>
		/// Takes no arguments and acts only on the values already held inside the COM object,
		/// returning the component's bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809366)]
		public extern virtual bool Save();

		/// <summary>
		/// Getters carry SpecialName and share DispIds with the matching set_ methods. For example,
		/// get_idDestinazione and set_idDestinazione both use 1745027090, and an IDispatch caller
		/// picks read or write through the invoke flags, not the id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027090)]
		public virtual extern int get_idDestinazione();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027089)]
		public virtual extern int get_idCliente();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027088)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_CodiceDestinazione();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027087)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ragioneSociale();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027086)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_indirizzo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027085)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_CAP();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027084)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_comune();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027083)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Provincia();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027082)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Nazione();

		/// <summary>
		/// Unlike the string getters, this one has no MarshalAs attribute, so the bool result is
		/// converted by the interop layer's default rules for COM booleans.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027081)]
		public virtual extern bool get_IsFatturazione();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027080)]
		public virtual extern int get_idZona();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027079)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_telefono();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027078)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_coordinata();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027077)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Civico();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027076)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Interno();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027075)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Piano();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027074)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Scala();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027073)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_telefono2();

		/// <summary>
		/// Setters take their value by reference with In and Out, so after the call the caller's
		/// variable holds whatever the component left in it, which is not always the value passed
		/// in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027090)]
		public virtual extern void set_idDestinazione([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027089)]
		public virtual extern void set_idCliente([In][Out] ref int p0);

		/// <summary>
		/// String setters marshal the managed string as a BSTR on the way in and convert it back on
		/// the way out, replacing the caller's string reference with the returned text.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027088)]
		public virtual extern void set_CodiceDestinazione([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027087)]
		public virtual extern void set_ragioneSociale([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027086)]
		public virtual extern void set_indirizzo([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027085)]
		public virtual extern void set_CAP([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027084)]
		public virtual extern void set_comune([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027083)]
		public virtual extern void set_Provincia([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027082)]
		public virtual extern void set_Nazione([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		/// <summary>
		/// This flag pairs with get_IsFatturazione under DispId 1745027081 and is passed by
		/// reference like the other setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027081)]
		public virtual extern void set_IsFatturazione([In][Out] ref bool p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027080)]
		public virtual extern void set_idZona([In][Out] ref int p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027079)]
		public virtual extern void set_telefono([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027078)]
		public virtual extern void set_coordinata([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027077)]
		public virtual extern void set_Civico([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027076)]
		public virtual extern void set_Interno([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027075)]
		public virtual extern void set_Piano([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027074)]
		public virtual extern void set_Scala([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

		/// <summary>
		/// This is the last pair, under DispId 1745027073, the lowest id in the block.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027073)]
		public virtual extern void set_telefono2([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);
	}
}
