/*
 * Declares the dispatch interface through which managed code reaches a native day-view cell theme
 * object. It holds one read/write color and two read-only sub-objects, WorkCell and NonWorkCell,
 * both of type CalendarThemeDayViewCellColors. Every call goes through IDispatch by DispId, so the
 * order of members here does not matter, but the ids must match the native type library.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("25B0CB34-B9EB-45C8-B4AF-5AFF9F049916")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeDayViewCell
{
    /// <summary>
    /// An OLE_COLOR value carried as a 32-bit unsigned integer. The getter and setter share DispId
    /// 1 because they are the get and put halves of one dispatch property.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint HatchBrushColorDyn
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        set;
    }

    /// <summary>
    /// There is no setter, so callers can only assign the properties of the returned colors object.
    /// DispId 11 below returns the non-work counterpart of the same type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    CalendarThemeDayViewCellColors WorkCell
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    [System.Runtime.InteropServices.DispId(11)]
    CalendarThemeDayViewCellColors NonWorkCell
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }
}
