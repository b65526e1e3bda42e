/*
 * Declares the dispatch interface for the time-scale column of a day-view theme. Its first four
 * properties are plain read/write values: three OLE_COLOR colors and a minutes flag. The rest are
 * read-only getters that return further theme objects: a color gradient, four font-and-color pairs
 * and a height formula. Callers adjust those parts by setting properties on the returned objects,
 * since this interface has no way to replace them. Every member is invoked by its DispId through
 * IDispatch.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("D706CFAE-E3BF-43C9-A051-7458CE60A98A")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeDayViewTimeScale
{
    /// <summary>
    /// Colors are 32-bit OLE_COLOR numbers, and DispIds 1 to 3 cover the background, line and
    /// now-line colors in that order.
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
    /// Read and written as one dispatch property under DispId 2. It is separate from the background
    /// color, so each needs its own assignment.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint LineColor
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        set;
    }

    /// <summary>
    /// A single color, separate from NowLineBackground at DispId 10, which returns a gradient
    /// object instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint NowLineColor
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        set;
    }

    /// <summary>
    /// The only scalar here that is not a color. It crosses as a VARIANT_BOOL, where true is -1 and
    /// false is 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    bool ShowMinutes
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        set;
    }

    /// <summary>
    /// DispIds jump from 4 to 10 where the sub-object getters begin. These getters carry
    /// PreserveSig and marshal their result as a COM interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    CalendarThemeColorGradient NowLineBackground
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// Caption, AmPmText, TimeTextSmall and TimeTextBigBase, at DispIds 11 to 14, all return
    /// CalendarThemeFontColor, which pairs a stdole font with an OLE_COLOR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    CalendarThemeFontColor Caption
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// A separate font-and-color object from Caption, so changing one does not go through the
    /// other's properties.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    CalendarThemeFontColor AmPmText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// DispId 13; only its getter is declared, so the returned object is the only way to change it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    CalendarThemeFontColor TimeTextSmall
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// DispId 14 is the last of the four font-and-color getters.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    CalendarThemeFontColor TimeTextBigBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// Returns the CalendarThemeFormulaMulDivC object; its Multiplier, Divisor and Constant
    /// integers are each set separately through that object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    CalendarThemeFormulaMulDivC HeightFormula
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }
}
