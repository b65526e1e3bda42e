// Stand-in for SQL Server under Entity Framework 6: the in-code configuration (no app.config) that
// hands EF6 contexts on to SQLite.
using System;
using System.Data.Common;
using System.Data.Entity;
using DbProviderServices = System.Data.Entity.Core.Common.DbProviderServices;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;

namespace SqlServer
{
    public class SqlServerDbConfiguration : DbConfiguration
    {
        public SqlServerDbConfiguration()
        {
            SqlServerDb.SetUp();
            // Only SQLite is registered, under System.Data.SQLite; no System.Data.SqlClient
            // provider is registered, as a SQL Server setup under EF6 would have.
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)System.Data.SQLite.EF6.SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetProviderFactoryResolver(new FactoryResolver());
        }

        private class FactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                if (connection is SQLiteConnection)
                {
                    return SQLiteFactory.Instance;
                }
                if (connection is EntityConnection)
                {
                    return EntityProviderFactory.Instance;
                }
                return null;
            }
        }
    }
}
