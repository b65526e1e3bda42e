// Stand-in for System.Data.SqlClient.SqlDataReader (source shim, see stubs/SqlServer): reads the rows
// of a SQLite reader.
using System.Data.Common;

namespace System.Data.SqlClient
{
    internal sealed class SqlDataReader : SqlServer.ShimDataReader
    {
        public SqlDataReader(DbDataReader inner) : base(inner)
        {
        }
    }
}
