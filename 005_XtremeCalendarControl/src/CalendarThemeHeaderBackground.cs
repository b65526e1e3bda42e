/*
 * Describes a header background as a bitmap id plus a border rectangle, both read/write through
 * IDispatch.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("0DE76052-3AC0-494C-90E8-CCBED66091BA")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeHeaderBackground
{
    /// <summary>
    /// An integer identifier, not a handle or an image object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    int BitmapID
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        set;
    }

    /// <summary>
    /// Unlike the sub-object getters elsewhere, this property has a setter and no MarshalAs
    /// attribute, so a CalendarThemeRect can be assigned directly.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    CalendarThemeRect BitmapBorders
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        set;
    }
}
