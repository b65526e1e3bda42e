using System;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;

namespace Due.Utils
{
    public static class Due_DbUtils
    {
        /// <summary>
        /// Makes the change and saves it, at most maxAttempts times: when the save meets a
        /// concurrency conflict, onConflict runs (it reloads what changed) and the change is made
        /// again. The conflict of the last attempt is thrown.
        /// </summary>
        public static void TrySaveChanges(ObjectContext dm, int maxAttempts, Action change, Action onConflict)
        {
            for (int attempt = 1; ; attempt++)
            {
                change();
                try
                {
                    dm.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    return;
                }
                catch (OptimisticConcurrencyException)
                {
                    if (attempt >= maxAttempts)
                    {
                        throw;
                    }
                    if (onConflict != null)
                    {
                        onConflict();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the query on the connection (which it then closes) and returns the first column
        /// of its first row; no row or NULL gives the default of T.
        /// </summary>
        internal static T ExecuteScalar<T>(string sql, SqlConnection connection)
        {
            using (connection)
            {
                connection.Open();
                using (SqlCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read() || reader.IsDBNull(0))
                        {
                            return default(T);
                        }
                        return (T)Convert.ChangeType(reader.GetValue(0), typeof(T), System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }
        }
    }
}
