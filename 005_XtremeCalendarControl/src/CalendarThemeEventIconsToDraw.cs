/*
 * Declares a dispatch interface of five read/write boolean flags, one for each event icon kind:
 * reminder, occurrence, exception, meeting and private. Each flag is its own dispatch property
 * under DispIds 1 to 5, so each can be assigned on its own. Every value crosses as a VARIANT_BOOL,
 * where true is -1 and false is 0.
 */
namespace XtremeCalendarControl;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("BBF2E186-AB34-490D-A5D3-491EE2EAE9E3")]
[System.Runtime.InteropServices.InterfaceType(2)]
[System.Runtime.InteropServices.TypeLibType(4096)]
public interface CalendarThemeEventIconsToDraw
{
    /// <summary>
    /// The getter and setter are the two halves of one property under DispId 1, so both must keep
    /// the same id.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    bool ShowReminder
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        set;
    }

    /// <summary>
    /// Occurrence and exception are assigned through separate DispIds, 2 and 3, so setting one
    /// needs no call to the other.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    bool ShowOccurrence
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        set;
    }

    /// <summary>
    /// DispId 3 is read and written as a single dispatch property.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    bool ShowException
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        set;
    }

    /// <summary>
    /// DispId 4; any bool value is accepted by the declaration.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    bool ShowMeeting
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        set;
    }

    /// <summary>
    /// DispId 5 is the last flag. A new icon kind would need a new DispId here that matches the
    /// native type library.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    bool ShowPrivate
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        set;
    }
}
