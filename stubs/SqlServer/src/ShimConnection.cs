// Stand-in for the SQL Server and OleDb connections: the shared body of the shim connections
// (System.Data.SqlClient.SqlConnection, System.Data.OleDb.OleDbConnection), opening the SQLite file of
// the connection string.
using System;
using System.Data.SQLite;

namespace SqlServer
{
    public abstract class ShimConnection : IDisposable
    {
        protected ShimConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public SQLiteConnection Inner { get; private set; }

        public string ConnectionString { get; set; }

        /// <summary>The framework's own exception for a database that can't be opened.</summary>
        protected abstract Exception ErroreApertura(Exception causa);

        public void Open()
        {
            try
            {
                Inner = SqlServerDb.Open(ConnectionString);
            }
            catch (Exception ex)
            {
                throw ErroreApertura(ex);
            }
        }

        public void Close()
        {
            Inner?.Dispose();
            Inner = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
