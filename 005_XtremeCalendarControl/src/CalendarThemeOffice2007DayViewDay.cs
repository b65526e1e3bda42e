namespace XtremeCalendarControl;

/// <summary>
/// Day settings of the day view (CalendarThemeOffice2007DayView.Day). No member of it is used in
/// this part, so none is declared.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("E75B351B-DA84-470A-AC75-8A0C659EA8FE")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeOffice2007DayViewDay
{
}
