namespace XtremeCalendarControl;

/// <summary>
/// Fonts and colours of an event in one state (Normal, Selected of the week-view event interfaces).
/// No member of it is used in this part, so none is declared.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("867D9A72-2B91-4108-A8B0-3179AA0D052A")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeOffice2007EventFontsColors
{
}
