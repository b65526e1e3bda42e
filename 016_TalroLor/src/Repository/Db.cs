/*
 * Small ADO.NET helpers shared by the repositories. Each call opens its own SqlConnection, runs
 * one command and disposes both, and parameters arrive as a flat list of name/value pairs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalroLor.Repository
{
    /// <summary>
    /// Letture e scritture del gestionale: una connessione per comando, parametri passati a coppie
    /// nome/valore ("@id", 5).
    /// </summary>
    internal static class Db
    {
        public static List<T> Leggi<T>(string connString, string sql, Func<SqlDataReader, T> riga, params object[] parametri)
        {
            var risultato = new List<T>();
            using (SqlConnection conn = new SqlConnection(connString))
            {
                conn.Open();
                using (SqlCommand cmd = Comando(conn, sql, parametri))
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // All rows are mapped into the list before the connection closes, so
                        // callers get a detached result. No rows gives an empty list.
                        risultato.Add(riga(r));
                    }
                }
            }
            return risultato;
        }

        public static int Esegui(string connString, string sql, params object[] parametri)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                conn.Open();
                using (SqlCommand cmd = Comando(conn, sql, parametri))
                {
                    // Returns the number of rows affected.
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        private static SqlCommand Comando(SqlConnection conn, string sql, object[] parametri)
        {
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // Elements are taken in pairs: ("@id", 5, "@b", null) yields @id=5 and @b=DBNull. An
            // odd trailing element is ignored.
            for (int i = 0; i + 1 < parametri.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)parametri[i], parametri[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        public static int? Intero(object valore)
        {
            // Both null and DBNull map to null, so NULL columns need no check at the call site.
            return valore == null || valore is DBNull ? (int?)null : Convert.ToInt32(valore);
        }

        public static decimal? Decimale(object valore)
        {
            return valore == null || valore is DBNull ? (decimal?)null : Convert.ToDecimal(valore);
        }

        public static bool Vero(object valore)
        {
            // NULL counts as false.
            return valore != null && !(valore is DBNull) && Convert.ToBoolean(valore);
        }
    }
}
