using System;
using System.Configuration;
using System.Data.SqlClient;
using Due.Sys;

namespace Due.Data
{
    /// <summary>
    /// The connection to the back-office database. Its connection string comes from the setting
    /// DUE_CONNECTION (environment variable), else the connection string "Due" of the program's
    /// configuration file; a manager in the pool may set its own.
    /// </summary>
    public class Due_ConnectionManager : Due_BaseManager
    {
        public const string ConnectionSetting = "DUE_CONNECTION";

        // Fields...
        private string _connectionString;

        // Properties...
        public string ConnectionString
        {
            get { return _connectionString ?? SettingConnectionString(); }
            set { _connectionString = value; }
        }

        /// <summary>
        /// The connection string of the pool's connection manager, else of the setting.
        /// </summary>
        public static string CurrentConnectionString
        {
            get
            {
                Due_ConnectionManager manager = Due_ManagersPool.GetManager<Due_ConnectionManager>();
                return manager != null ? manager.ConnectionString : SettingConnectionString();
            }
        }

        // Methods...
        internal SqlConnection GetNewSqlConnection()
        {
            return new SqlConnection(ConnectionString);
        }

        private static string SettingConnectionString()
        {
            string value = Environment.GetEnvironmentVariable(ConnectionSetting);
            if (string.IsNullOrWhiteSpace(value))
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["Due"];
                value = setting != null ? setting.ConnectionString : null;
            }
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new InvalidOperationException("No back-office connection: set " + ConnectionSetting + " or the connection string 'Due'");
            }
            return value;
        }
    }
}
