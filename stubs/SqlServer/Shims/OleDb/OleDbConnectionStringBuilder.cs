// Stand-in for System.Data.OleDb.OleDbConnectionStringBuilder (source shim, see stubs/SqlServer):
// Mono's throws NotImplementedException. Builds the provider and data source keys of a string
// that the OleDbConnection shim opens.
using System.Data.Common;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string Provider
        {
            get => TryGetValue("Provider", out object v) ? (string)v : "";
            set => this["Provider"] = value;
        }

        public string DataSource
        {
            get => TryGetValue("Data Source", out object v) ? (string)v : "";
            set => this["Data Source"] = value;
        }
    }
}
