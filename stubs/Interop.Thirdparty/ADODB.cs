// Stands in for the interop declarations of the ADO type library (ADODB), which can't be had
// here: only the types 006_easyPOS10 names, with none of their members (none is used). The
// interface ids are new ones, not the library's.
namespace ADODB
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("98F0B8D6-AE5A-43CA-8273-20778192592E"), TypeLibType((short) 0x10d0)]
    public interface Connection
    {
    }

    [ComImport, Guid("D9C62EA5-0C79-4574-B3FB-21CF001C8C05"), TypeLibType((short) 0x10d0)]
    public interface Recordset
    {
    }
}
