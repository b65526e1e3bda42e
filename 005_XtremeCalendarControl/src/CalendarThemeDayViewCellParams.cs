/*
 * Declares a read-only dispatch interface that describes one day-view cell to managed code: its
 * view group, its position, its start time and two flags. No member has a setter, so the values
 * can only be read from an instance that the native control supplies.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("D3CA17AF-0205-4C1B-A961-FA502605AC83")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeDayViewCellParams
{
    /// <summary>
    /// The result is returned as a COM interface pointer and wrapped as a CalendarViewGroup.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    CalendarViewGroup ViewGroup
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// A 32-bit signed integer with no range limit in the declaration.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    int Index
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(11)]
        get;
    }

    /// <summary>
    /// Passed through IDispatch as an OLE Automation DATE and converted to System.DateTime, so the
    /// value has that format's precision.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    System.DateTime BeginTime
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(12)]
        get;
    }

    /// <summary>
    /// Arrives as a VARIANT_BOOL and is converted to a managed bool.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    bool Selected
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(13)]
        get;
    }

    /// <summary>
    /// This WorkCell is a bool, unlike the WorkCell of CalendarThemeDayViewCell, which returns a
    /// colors object. The two share only a name.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    bool WorkCell
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(14)]
        get;
    }
}
