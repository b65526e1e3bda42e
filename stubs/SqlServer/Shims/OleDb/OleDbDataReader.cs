// Stand-in for System.Data.OleDb.OleDbDataReader (source shim, see stubs/SqlServer): reads the rows
// of a SQLite reader.
using System.Data.Common;

namespace System.Data.OleDb
{
    internal sealed class OleDbDataReader : SqlServer.ShimDataReader
    {
        public OleDbDataReader(DbDataReader inner) : base(inner)
        {
        }
    }
}
