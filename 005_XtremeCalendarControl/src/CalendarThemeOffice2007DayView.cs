/*
 * Declares the day-view part of an Office 2007 theme as four read-only getters, for header, event,
 * time scale and day settings. Each getter returns another dispatch object, so the theme forms a
 * tree that callers walk down to reach and set a single value. For example, from an instance of
 * this interface, TimeScale.Caption.Color reaches one OLE_COLOR.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("0A32A133-637B-4E23-A76B-C2EDE1386CD0")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeOffice2007DayView
{
    /// <summary>
    /// Returns the Office 2007 header object as a COM interface. There is no setter, so changes go
    /// through its own properties.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    CalendarThemeOffice2007Header Header
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// DispId 11 returns the event settings object for this day view.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    CalendarThemeOffice2007DayViewEvent Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// Returns the shared CalendarThemeDayViewTimeScale type, unlike the other three getters, which
    /// return Office 2007 specific types.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    CalendarThemeDayViewTimeScale TimeScale
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// DispId 13 is the last getter and returns the day settings object, again read-only.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    CalendarThemeOffice2007DayViewDay Day
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }
}
