/*
 * Holds the parts of a SQL Server connection and builds a new connection string from them on every
 * read of ConnectionString, so changes to the parts show up in the next string.
 */
using System.Data.Common;

namespace VelroVel.ORM
{
    /// <summary>
    /// Describes one SQL Server connection; ConnectionString is built from the four parts, leaving
    /// out the empty ones.
    /// </summary>
    public class DTOConnToken
    {
        public string ServerName { get; set; }

        public string DatabaseName { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string ConnectionString
        {
            get
            {
                // Example: ServerName "srv" and DatabaseName "Neg" with no user or password give
                // "Data Source=srv;Initial Catalog=Neg". The builder quotes values that contain
                // ';' or '='.
                var builder = new DbConnectionStringBuilder();
                Aggiungi(builder, "Data Source", ServerName);
                Aggiungi(builder, "Initial Catalog", DatabaseName);
                Aggiungi(builder, "User ID", UserName);
                Aggiungi(builder, "Password", Password);
                return builder.ConnectionString;
            }
        }

        private static void Aggiungi(DbConnectionStringBuilder builder, string chiave, string valore)
        {
            if (!string.IsNullOrEmpty(valore))
            {
                builder[chiave] = valore;
            }
        }
    }
}
