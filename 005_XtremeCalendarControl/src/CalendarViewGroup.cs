namespace XtremeCalendarControl;

/// <summary>
/// Group of the calendar view that a day-view cell belongs to (returned by
/// CalendarThemeDayViewCellParams.ViewGroup). No member of it is used in this part, so none is
/// declared.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("CBDE4D20-E0A7-44E1-AFB3-649C2E435FE3")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarViewGroup
{
}
