// Stands in for the interop declarations of the Visual Basic runtime's type library (VBA), which
// can't be had here: only the Collection that 006_easyPOS10 returns, with none of its members
// (none is used). The interface id is a new one, not the library's.
namespace VBA
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("6757EA3E-E71F-4313-BB83-E15EDA0CDA06"), TypeLibType((short) 0x10d0)]
    public interface Collection
    {
    }
}
