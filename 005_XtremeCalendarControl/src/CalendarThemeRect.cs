namespace XtremeCalendarControl;

/// <summary>
/// Rectangle of a theme part (CalendarThemeHeaderBackground.BitmapBorders). No member of it is used
/// in this part, so none is declared.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("45C8EFA4-F7B3-42B4-96EB-A3C91B37D5D4")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeRect
{
}
