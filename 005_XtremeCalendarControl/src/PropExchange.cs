namespace XtremeCalendarControl;

/// <summary>
/// Property exchange object passed to CalendarThemeOffice2007.DoPropExchange. No member of it is
/// used in this part, so none is declared.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("8C9309AB-1879-40CB-9DE7-8697A804EBFD")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface PropExchange
{
}
