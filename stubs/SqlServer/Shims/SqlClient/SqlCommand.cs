// Stand-in for System.Data.SqlClient.SqlCommand (source shim, see stubs/SqlServer): runs its T-SQL,
// rewritten by the SQL Server stand-in, with its parameters on the connection's SQLite file.
using System.Data.SQLite;

namespace System.Data.SqlClient
{
    internal sealed class SqlCommand : IDisposable
    {
        public SqlCommand()
        {
        }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; } = CommandType.Text;

        public SqlConnection Connection { get; set; }

        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        private SQLiteCommand Crea()
        {
            if (Connection?.Inner == null)
            {
                throw new InvalidOperationException("La connessione non è aperta.");
            }
            var cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = CommandType == CommandType.StoredProcedure
                ? SqlServer.SqlServerDb.Procedura(CommandText)
                : SqlServer.SqlServerDb.Rewrite(CommandText);
            foreach (SqlParameter p in Parameters)
            {
                cmd.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
            }
            return cmd;
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(Crea().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = Crea())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Does nothing in this stub, unlike the real SqlCommand, which is a Component and so
        /// raises its Disposed event when disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
