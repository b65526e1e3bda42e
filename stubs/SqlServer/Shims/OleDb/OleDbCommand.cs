// Stand-in for System.Data.OleDb.OleDbCommand (source shim, see stubs/SqlServer): runs its T-SQL,
// rewritten by the SQL Server stand-in, on the connection's SQLite file.
using System.Data.SQLite;

namespace System.Data.OleDb
{
    internal sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        private SQLiteCommand Crea()
        {
            if (Connection?.Inner == null)
            {
                throw new InvalidOperationException("La connessione non è aperta.");
            }
            var cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = SqlServer.SqlServerDb.Rewrite(CommandText);
            foreach (OleDbParameter p in Parameters)
            {
                cmd.Parameters.Add(new SQLiteParameter { Value = p.Value ?? DBNull.Value });
            }
            return cmd;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Crea().ExecuteReader()) { Scales = SqlServer.SqlServerDb.DecimalScales(CommandText) };
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = Crea())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Does nothing in this stub, unlike the real OleDbCommand, which is a Component and so
        /// raises its Disposed event when disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
