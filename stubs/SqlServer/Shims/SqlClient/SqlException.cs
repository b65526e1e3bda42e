// Stand-in for System.Data.SqlClient.SqlException (source shim, see stubs/SqlServer): what the
// SqlClient shims throw when the SQL Server stand-in can't open the database.
using System;

namespace System.Data.SqlClient
{
    internal sealed class SqlException : Exception
    {
        public SqlException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
