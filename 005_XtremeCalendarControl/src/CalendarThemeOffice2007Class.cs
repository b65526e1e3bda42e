/*
 * A creatable COM class for an Office 2007 style calendar theme, implementing both
 * ICalendarThemeOffice2007 and CalendarThemeOffice2007. Its three methods are extern, and the
 * runtime forwards them to the native object by DispId, starting at 100.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("B6C5D1C2-F4A9-4FF6-8FFA-EFC0D93925B4")]
[System.Runtime.InteropServices.TypeLibType(2)]
public class CalendarThemeOffice2007Class : ICalendarThemeOffice2007, CalendarThemeOffice2007
{
    /// <summary>
    /// Takes no arguments and returns no result.
    /// </summary>
    [System.Runtime.InteropServices.DispId(100)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public virtual extern void RefreshMetrics();

    /// <summary>
    /// The argument is marshaled as IDispatch, so the object passed must expose that interface.
    /// DispId 102 follows 100, with no 101 declared in this class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(102)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public virtual extern void SetCustomIcons([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageList);

    /// <summary>
    /// Takes a PropExchange, marshaled as a COM interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(103)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public virtual extern void DoPropExchange([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PropExchange pPX);
}
