/*
 * Holds three read/write 32-bit integers, Multiplier, Divisor and Constant, as one dispatch
 * object, which the time scale's HeightFormula getter returns. Each value is set through its own
 * DispId, 1 to 3. Nothing in these declarations checks their ranges, including a Divisor of zero
 * or negative values.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("78F6F8FA-1123-4CC5-BBD0-FB24301FF829")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeFormulaMulDivC
{
    /// <summary>
    /// A signed int, so negative values pass through the dispatch call unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    int Multiplier
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        set;
    }

    /// <summary>
    /// Stored and returned as given; no check for zero happens on the managed side.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    int Divisor
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        set;
    }

    /// <summary>
    /// DispId 3; both get and put use the same id, like the other two values.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    int Constant
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        set;
    }
}
