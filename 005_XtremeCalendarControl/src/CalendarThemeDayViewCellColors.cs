/*
 * Declares a dispatch interface of four read/write OLE_COLOR properties for one kind of day-view
 * cell, and the cell theme hands out one instance for work cells and one for non-work cells. Each
 * value crosses as a 32-bit unsigned integer in OLE_COLOR form. When the high byte is 0, the low
 * three bytes hold red, green and blue, starting from the lowest byte. So 0x000000FF is pure red
 * and 0x00FF0000 is pure blue.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("E4AEF39C-520A-472D-9B0E-C2C0718AF7E1")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeDayViewCellColors
{
    /// <summary>
    /// The declaration accepts any uint and adds no range check on the managed side.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint BackgroundColor
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        set;
    }

    /// <summary>
    /// This is a separate dispatch property from BorderBottomHourColor at DispId 3, so each of the
    /// two must be set on its own.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint BorderBottomInHourColor
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        set;
    }

    /// <summary>
    /// DispId 3 is the hour-border counterpart of the in-hour border color above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint BorderBottomHourColor
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        set;
    }

    /// <summary>
    /// DispId 4 is the last of the four colors. Like the others, the same id serves both the get
    /// and the put call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint SelectedColor
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        set;
    }
}
