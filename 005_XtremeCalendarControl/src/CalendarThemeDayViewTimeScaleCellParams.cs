/*
 * Declares a read-only dispatch interface that describes one cell of the day-view time scale: a
 * time-scale number, an index, a start time and a minutes count. None of the four getters has a
 * setter, so data flows only from the native control to managed code.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("17838F16-1A74-40FD-AB62-AF7C3C4DF6DA")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeDayViewTimeScaleCellParams
{
    /// <summary>
    /// This is an int, unlike the TimeScale of the Office 2007 day view, which returns a
    /// CalendarThemeDayViewTimeScale object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    int TimeScale
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(10)]
        get;
    }

    /// <summary>
    /// A 32-bit signed index with no bounds stated in the declaration.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    int Index
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(11)]
        get;
    }

    /// <summary>
    /// Arrives as an OLE Automation DATE and is converted to System.DateTime.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    System.DateTime BeginTime
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(12)]
        get;
    }

    /// <summary>
    /// A plain 32-bit signed integer; nothing in the declaration limits its range.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    int Minutes
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(13)]
        get;
    }
}
