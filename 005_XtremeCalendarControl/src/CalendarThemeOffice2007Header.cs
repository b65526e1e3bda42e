namespace XtremeCalendarControl;

/// <summary>
/// Header settings of the day view (CalendarThemeOffice2007DayView.Header). No member of it is used
/// in this part, so none is declared.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("1DBEFF34-7772-4CBA-82E5-9050C1749812")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeOffice2007Header
{
}
