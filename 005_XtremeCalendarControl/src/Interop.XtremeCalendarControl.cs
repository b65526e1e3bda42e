#pragma warning disable 1591

namespace XtremeCalendarControl
{
	/// <summary>
	/// ComImport marks the interface as implemented by a native object, so the runtime wraps that
	/// object instead of expecting a managed class. The Guid is the identity checked when a COM
	/// object is cast to this type, and InterfaceIsIDispatch sends every call through
	/// IDispatch::Invoke.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.Guid("4A88C4F1-F165-4FBA-A640-94C6472528F5")]
	public interface CalendarThemeOffice2007WeekViewEvent
	{
		/// <summary>
		/// The getter and setter share id 100, and Invoke tells them apart by its property-get or
		/// property-put flag, so both accessors must keep the property's DispId. The uint holds an
		/// OLE_COLOR: for a plain RGB color the low three bytes are red, green and blue, so pure
		/// red is 0x000000FF and pure blue is 0x00FF0000.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100)]
		[System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		uint GripperBorderColor
		{
			[System.Runtime.InteropServices.DispId(100)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// Writing the value goes straight through Invoke to the native theme object, with no
			// managed range check on the way.
			[System.Runtime.InteropServices.DispId(100)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// This property uses the same OLE_COLOR encoding as the border color, under its own id
		/// 101. Swapping ids 100 and 101 would swap which gripper color is read or written.
		/// </summary>
		[System.Runtime.InteropServices.DispId(101)]
		[System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		uint GripperBackgroundColor
		{
			[System.Runtime.InteropServices.DispId(101)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(101)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Returns the fonts-and-colors sub-object for an event in its unselected state. The
		/// property has no setter, so the sub-object itself cannot be replaced through this
		/// interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(110)]
		CalendarThemeOffice2007EventFontsColors Normal
		{
			// The result is marshaled as an interface pointer, so the caller receives a runtime
			// wrapper around the native object.
			[System.Runtime.InteropServices.DispId(110)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Uses the same sub-object type as Normal, for the selected state under its own id 111.
		/// </summary>
		[System.Runtime.InteropServices.DispId(111)]
		CalendarThemeOffice2007EventFontsColors Selected
		{
			[System.Runtime.InteropServices.DispId(111)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(112)]
		CalendarThemeFormulaMulDivC HeightFormula
		{
			[System.Runtime.InteropServices.DispId(112)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Id 113 returns the object that lists which event icons the theme draws. Like the other
		/// sub-object getters, it is get-only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(113)]
		CalendarThemeEventIconsToDraw EventIconsToDraw
		{
			[System.Runtime.InteropServices.DispId(113)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// The members and DispIds of this second interface match the first one for one. The two are
	/// still distinct COM types, so casting a native object to either one only works if that object
	/// supports the matching Guid.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.Guid("DAB9DA4E-FE88-494F-9F68-A86322D890E8")]
	public interface CalendarThemeOffice2007WeekViewEventMultiDay
	{
		/// <summary>
		/// The multi-day gripper colors reuse ids 100 and 101 from the general event interface,
		/// because a DispId only has to be unique within one interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100)]
		[System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		uint GripperBorderColor
		{
			[System.Runtime.InteropServices.DispId(100)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(100)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		[System.Runtime.InteropServices.DispId(101)]
		[System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		uint GripperBackgroundColor
		{
			[System.Runtime.InteropServices.DispId(101)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.InteropServices.DispId(101)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		[System.Runtime.InteropServices.DispId(110)]
		CalendarThemeOffice2007EventFontsColors Normal
		{
			[System.Runtime.InteropServices.DispId(110)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(111)]
		CalendarThemeOffice2007EventFontsColors Selected
		{
			[System.Runtime.InteropServices.DispId(111)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The height formula for multi-day events, under id 112, is get-only like the other
		/// sub-objects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(112)]
		CalendarThemeFormulaMulDivC HeightFormula
		{
			[System.Runtime.InteropServices.DispId(112)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(113)]
		CalendarThemeEventIconsToDraw EventIconsToDraw
		{
			[System.Runtime.InteropServices.DispId(113)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// The third interface has no gripper color members, so ids 100 and 101 are absent and
	/// numbering starts at 110. Its sub-object ids, 110 to 113, match the other two interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.Guid("2B08648B-181C-4E17-85A5-6D54A72211F7")]
	public interface CalendarThemeOffice2007WeekViewEventSingleDay
	{
		[System.Runtime.InteropServices.DispId(110)]
		CalendarThemeOffice2007EventFontsColors Normal
		{
			[System.Runtime.InteropServices.DispId(110)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(111)]
		CalendarThemeOffice2007EventFontsColors Selected
		{
			[System.Runtime.InteropServices.DispId(111)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(112)]
		CalendarThemeFormulaMulDivC HeightFormula
		{
			[System.Runtime.InteropServices.DispId(112)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The icons-to-draw sub-object for single-day events. Any member added to this interface
		/// needs a DispId that the native type library also defines, because Invoke resolves each
		/// call by its id alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(113)]
		CalendarThemeEventIconsToDraw EventIconsToDraw
		{
			[System.Runtime.InteropServices.DispId(113)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}
}
