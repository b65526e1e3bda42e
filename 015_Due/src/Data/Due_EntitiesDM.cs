using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.SQLite;

namespace Due.Data
{
    /// <summary>
    /// The EF4 data model of the back-office database: the entity sets the managers use, over the
    /// SQL Server stand-in (stubs/SqlServer). The model (Due_Entities.csdl/.ssdl/.msl) is embedded.
    /// </summary>
    public partial class Due_EntitiesDM : ObjectContext
    {
        public const string ContainerName = "Due_Entities";

        // Fields...
        private ObjectSet<Error> _errors;
        private ObjectSet<EventsLog> _eventsLogs;
        private ObjectSet<tabPersonale> _tabPersonales;
        private ObjectSet<tabPersonale_Presenze> _tabPersonale_Presenze;
        private ObjectSet<tabUtenti> _tabUtentis;

        // Constructors...
        /// <summary>
        /// A data model on the database of the connection setting (see Due_ConnectionManager).
        /// </summary>
        public Due_EntitiesDM()
            : this(Due_ConnectionManager.CurrentConnectionString)
        {
        }

        public Due_EntitiesDM(string connectionString)
            : base(GetEntityConnectionString(connectionString), ContainerName)
        {
        }

        // Properties...
        public ObjectSet<Error> Errors
        {
            get { return _errors ?? (_errors = CreateObjectSet<Error>("Errors")); }
        }

        public ObjectSet<EventsLog> EventsLogs
        {
            get { return _eventsLogs ?? (_eventsLogs = CreateObjectSet<EventsLog>("EventsLogs")); }
        }

        public ObjectSet<tabPersonale> tabPersonales
        {
            get { return _tabPersonales ?? (_tabPersonales = CreateObjectSet<tabPersonale>("tabPersonales")); }
        }

        public ObjectSet<tabPersonale_Presenze> tabPersonale_Presenze
        {
            get { return _tabPersonale_Presenze ?? (_tabPersonale_Presenze = CreateObjectSet<tabPersonale_Presenze>("tabPersonale_Presenze")); }
        }

        public ObjectSet<tabUtenti> tabUtentis
        {
            get { return _tabUtentis ?? (_tabUtentis = CreateObjectSet<tabUtenti>("tabUtentis")); }
        }

        // Methods...
        /// <summary>
        /// Deletes every row of the database error log.
        /// </summary>
        public int CleanupErrorsLog()
        {
            return ExecuteStoreCommand("DELETE FROM Errors");
        }

        /// <summary>
        /// Deletes every row of the database event log.
        /// </summary>
        public int CleanupEventsLog()
        {
            return ExecuteStoreCommand("DELETE FROM EventsLog");
        }

        /// <summary>
        /// The EF connection string of a SQL Server connection string: the SQLite file that the
        /// SQL Server stand-in gives for it (created from Due.sql when missing), opened through
        /// the provider the store model names, and the embedded model.
        /// </summary>
        private static string GetEntityConnectionString(string connectionString)
        {
            string file;
            using (SQLiteConnection connection = SqlServer.SqlServerDb.Open(connectionString))
            {
                file = connection.FileName;
            }
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
            builder.Provider = "System.Data.SQLite.Linq";
            builder.ProviderConnectionString = new SQLiteConnectionStringBuilder { DataSource = file }.ConnectionString;
            builder.Metadata = "res://Due/Due.Data.Due_Entities.csdl|res://Due/Due.Data.Due_Entities.ssdl|res://Due/Due.Data.Due_Entities.msl";
            return builder.ToString();
        }
    }
}
