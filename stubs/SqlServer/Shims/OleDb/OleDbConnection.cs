// Stand-in for System.Data.OleDb.OleDbConnection (source shim, see stubs/SqlServer): opens the
// SQLite file of the connection string through the SQL Server stand-in. Mono's own OleDb must not
// be reached (its finalizer ends the process).
namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : SqlServer.ShimConnection
    {
        public OleDbConnection(string connectionString) : base(connectionString)
        {
        }

        protected override Exception ErroreApertura(Exception causa)
        {
            return new OleDbException(causa.Message, causa);
        }
    }
}
