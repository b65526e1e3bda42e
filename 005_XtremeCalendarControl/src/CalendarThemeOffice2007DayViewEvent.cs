namespace XtremeCalendarControl;

/// <summary>
/// Event settings of the day view (CalendarThemeOffice2007DayView.Event). No member of it is used
/// in this part, so none is declared.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("0129886C-1EE2-4725-AAD3-B3A4D8B34586")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeOffice2007DayViewEvent
{
}
