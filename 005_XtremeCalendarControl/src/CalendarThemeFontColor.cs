/*
 * Pairs a font with a color as one dispatch object. Header text and the time scale return it from
 * read-only getters, and callers then set these two properties on it.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("C078387A-C887-4D84-A089-9C3C5CBA61DA")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeFontColor
{
    /// <summary>
    /// stdole.StdFont is the OLE standard font object, so this property takes and returns that
    /// interface rather than a System.Drawing font.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    stdole.StdFont Font
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        set;
    }

    /// <summary>
    /// An OLE_COLOR carried as a uint. For example, 0x00008000 is green, with 0x80 in the green
    /// byte of the 0x00BBGGRR layout.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint Color
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        set;
    }
}
