/*
 * Reads the back-office version from the database. GetBackOfficeRawVersion runs a scalar query for
 * the Versione column of tabVersione on a new connection from the pooled connection manager.
 * GetBackOfficeVersion turns that text into a System.Version through
 * Due_ReflectionUtils.To4Version.
 */
using System.Data.SqlClient;
using System.Data.Objects;
using System.Transactions;
using Due.Sys;
using Due.Utils;
using System;
using System.Data.Objects.SqlClient;

namespace Due.Data
{
    public class Due_DbVersionManager : Due_BaseManager
    {
        public Due_DbVersionManager()
        {
        }

        // Properties...
        public Due_ConnectionManager ConnectionManager
        {
            get
            {
                // Looked up in Due_ManagersPool on every access rather than kept in a field.
                return Due_ManagersPool.GetManager<Due_ConnectionManager>();
            }
        }

        // Methods...
        public System.Version GetBackOfficeVersion()
        {
            string rawBuildNumber = GetBackOfficeRawVersion();
            // A missing value is passed on as null and never reaches To4Version.
            if (rawBuildNumber == null)
            {
                return null;
            }
            return Due_ReflectionUtils.To4Version(rawBuildNumber);
        }

        public string GetBackOfficeRawVersion()
        {
            System.String sql = @"SELECT TOP 1 Versione FROM tabVersione";
            return Due_DbUtils.ExecuteScalar<System.String>(sql, ConnectionManager.GetNewSqlConnection());
        }
    }
}
