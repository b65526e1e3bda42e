// Stand-in for System.Data.SqlClient.SqlConnection (source shim, see stubs/SqlServer): opens the
// SQLite file of the connection string through the SQL Server stand-in.
namespace System.Data.SqlClient
{
    internal sealed class SqlConnection : SqlServer.ShimConnection
    {
        public SqlConnection(string connectionString) : base(connectionString)
        {
        }

        public SqlCommand CreateCommand()
        {
            return new SqlCommand(null, this);
        }

        protected override Exception ErroreApertura(Exception causa)
        {
            return new SqlException(causa.Message, causa);
        }
    }
}
