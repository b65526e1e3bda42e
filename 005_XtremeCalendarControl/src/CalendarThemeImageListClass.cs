/*
 * A creatable COM class for a theme image list. Its Guid is the class id used when managed code
 * constructs it with new, and the runtime forwards its four extern methods to the native object.
 * AddBitmap and LoadBitmap each take an nID integer along with a handle or a path. Remove takes
 * only an nID, and RemoveAll takes no argument.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("E47C3089-B2F9-4BB3-9280-9FB36EB88042")]
[System.Runtime.InteropServices.TypeLibType(2)]
public class CalendarThemeImageListClass : ICalendarThemeImageList, CalendarThemeImageList
{
    /// <summary>
    /// The handle crosses as a 32-bit OLE_HANDLE int. The bool result comes back from the native
    /// method for the caller to check.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public virtual extern bool AddBitmap([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Handle, [System.Runtime.InteropServices.In] int nID);

    /// <summary>
    /// Path is marshaled as a BSTR. Like AddBitmap, this method returns a bool for the caller to
    /// check.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public virtual extern bool LoadBitmap([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.In] int nID);

    /// <summary>
    /// Takes only the integer nID and returns a bool.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public virtual extern bool Remove([System.Runtime.InteropServices.In] int nID);

    /// <summary>
    /// Takes no arguments and returns nothing, so its outcome cannot be read from the call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public virtual extern void RemoveAll();
}
