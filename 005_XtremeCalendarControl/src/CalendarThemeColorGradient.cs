namespace XtremeCalendarControl;

/// <summary>
/// Two-colour gradient of a theme part (CalendarThemeDayViewTimeScale.NowLineBackground). No member
/// of it is used in this part, so none is declared.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("594F2AB2-B016-4EB5-9566-DC808DBAC560")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeColorGradient
{
}
