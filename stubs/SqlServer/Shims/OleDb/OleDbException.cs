// Stand-in for System.Data.OleDb.OleDbException (source shim, see stubs/SqlServer): what the
// OleDb shims throw when the SQL Server stand-in can't open or run something.
using System;

namespace System.Data.OleDb
{
    internal sealed class OleDbException : Exception
    {
        public OleDbException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
