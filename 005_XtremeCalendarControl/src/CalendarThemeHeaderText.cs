/*
 * Groups four font-and-color settings for header text, one for each display state: normal,
 * selected, today, and today while selected. Each getter is read-only and returns a
 * CalendarThemeFontColor, so callers change a state's font or color through the returned object.
 * The four states sit under DispIds 1 to 4.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("69BFCFD0-CF32-43AD-BA5C-D2BC2333B358")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeHeaderText
{
    /// <summary>
    /// The result is marshaled as a COM interface. There is no setter, so the object itself cannot
    /// be swapped.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    CalendarThemeFontColor Normal
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// The selected state has its own font-and-color object, separate from the normal state.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    CalendarThemeFontColor Selected
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// The today state is reached under DispId 3 in the same way as the others.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    CalendarThemeFontColor Today
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// The combined state has its own entry instead of being built from Today and Selected in this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    CalendarThemeFontColor TodaySelected
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }
}
