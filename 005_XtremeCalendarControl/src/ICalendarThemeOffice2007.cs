/*
 * Members bind by DispId through IDispatch, so the DispIds, not the order of declaration, tie each
 * call to the component. The coclass interface shares the interface id, so a created theme is used
 * through this same contract.
 */
namespace XtremeCalendarControl;

/// <summary>
/// Dispatch interface of CalendarThemeOffice2007Class: exactly the members the class implements.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("4A6A2FF0-0DD5-4CCC-9B8B-F860A4C7D33E")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface ICalendarThemeOffice2007
{
    [System.Runtime.InteropServices.DispId(100)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    void RefreshMetrics();

    /// <summary>
    /// Any object passed is marshalled as IDispatch, so it must expose that interface. A
    /// CalendarThemeImageList does, being a dispatch interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(102)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    void SetCustomIcons([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageList);

    /// <summary>
    /// pPX goes as a plain interface pointer. PropExchange declares no members, so managed code can
    /// only hand on an object it got elsewhere.
    /// </summary>
    [System.Runtime.InteropServices.DispId(103)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    void DoPropExchange([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PropExchange pPX);
}

/// <summary>
/// Coclass interface: `new CalendarThemeOffice2007()` creates a CalendarThemeOffice2007Class through COM.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("4A6A2FF0-0DD5-4CCC-9B8B-F860A4C7D33E")]
[System.Runtime.InteropServices.CoClass(typeof(CalendarThemeOffice2007Class))]
public interface CalendarThemeOffice2007 : ICalendarThemeOffice2007
{
}
