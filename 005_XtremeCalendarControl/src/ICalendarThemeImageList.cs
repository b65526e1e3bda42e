/*
 * Declares the theme image list as a dispatch-only interface, whose members bind by DispId through
 * IDispatch so each DispId must match the component's. It also declares a coclass interface that
 * shares the same interface id.
 */
namespace XtremeCalendarControl;

/// <summary>
/// Dispatch interface of CalendarThemeImageListClass: exactly the members the class implements.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("20BE76BB-B6C1-4A6E-BAB2-3A32A4587DA4")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface ICalendarThemeImageList
{
    /// <summary>
    /// The bitmap handle travels as a 32-bit int tagged as OLE_HANDLE, the way OLE Automation
    /// passes handles.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    bool AddBitmap([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Handle, [System.Runtime.InteropServices.In] int nID);

    /// <summary>
    /// The path goes as a BSTR, and nID is the same kind of int id that Remove takes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    bool LoadBitmap([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.In] int nID);

    /// <summary>
    /// Returns bool like AddBitmap and LoadBitmap; RemoveAll alone returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    bool Remove([System.Runtime.InteropServices.In] int nID);

    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    void RemoveAll();
}

/// <summary>
/// Coclass interface: `new CalendarThemeImageList()` creates a CalendarThemeImageListClass through COM.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("20BE76BB-B6C1-4A6E-BAB2-3A32A4587DA4")]
[System.Runtime.InteropServices.CoClass(typeof(CalendarThemeImageListClass))]
public interface CalendarThemeImageList : ICalendarThemeImageList
{
}
