// Stand-in for SQL Server: maps the suite's connection strings to SQLite files under the data
// folder, creates a missing file from Due.sql, rewrites the T-SQL the code sends and registers the
// SQL Server functions it calls.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public static class SqlServerDb
    {
        private static readonly object _lock = new object();
        private static bool _setUp;

        /// <summary>Setting DUE_DATA, else data/ beside the running program; read on each call.</summary>
        public static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("DUE_DATA");
                if (string.IsNullOrWhiteSpace(folder))
                {
                    folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
                }
                return folder;
            }
        }

        /// <summary>
        /// Opens the SQLite file of a SQL Server or OleDb connection string, creating it from Due.sql
        /// when missing. Without a database name the server name stands for the database.
        /// </summary>
        public static SQLiteConnection Open(string connectionString)
        {
            SetUp();
            string database = DatabaseName(connectionString);
            string folder = DataFolder;
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, database + ".sqlite");
            bool nuovo = !File.Exists(file);
            var builder = new SQLiteConnectionStringBuilder { DataSource = file, FailIfMissing = false };
            var conn = new SQLiteConnection(builder.ConnectionString);
            try
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    if (nuovo)
                    {
                        cmd.CommandText = File.ReadAllText(SchemaFile());
                    }
                    else
                    {
                        // Reads the header, so a file that is no database fails here.
                        cmd.CommandText = "PRAGMA schema_version";
                    }
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                conn.Dispose();
                if (nuovo && File.Exists(file))
                {
                    SQLiteConnection.ClearAllPools();
                    File.Delete(file);
                }
                throw;
            }
            return conn;
        }

        private static string DatabaseName(string connectionString)
        {
            var csb = new DbConnectionStringBuilder();
            csb.ConnectionString = connectionString ?? "";
            string name = Valore(csb, "Initial Catalog", "Database");
            if (string.IsNullOrWhiteSpace(name))
            {
                name = Valore(csb, "Data Source", "Server");
                if (!string.IsNullOrWhiteSpace(name))
                {
                    name = Path.GetFileNameWithoutExtension(name.Replace('\\', '/').TrimEnd('/'));
                }
            }
            if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains(".."))
            {
                throw new ArgumentException("La stringa di connessione non indica un database: " + connectionString);
            }
            return name.Trim();
        }

        private static string Valore(DbConnectionStringBuilder csb, params string[] chiavi)
        {
            foreach (string chiave in chiavi)
            {
                if (csb.TryGetValue(chiave, out object v) && v != null && v.ToString().Trim().Length > 0)
                {
                    return v.ToString().Trim();
                }
            }
            return null;
        }

        private static string SchemaFile()
        {
            string beside = Path.Combine(Path.GetDirectoryName(typeof(SqlServerDb).Assembly.Location), "Due.sql");
            if (File.Exists(beside))
            {
                return beside;
            }
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Due.sql");
        }

        /// <summary>
        /// A stored procedure the code calls ("[schema].[name]"): its plain SQL text, the file schema.name.sql
        /// beside Due.sql, rewritten like any other T-SQL.
        /// </summary>
        public static string Procedura(string nome)
        {
            string file = Path.Combine(Path.GetDirectoryName(SchemaFile()), nome.Replace("[", "").Replace("]", "").Trim() + ".sql");
            return Rewrite(File.ReadAllText(file));
        }

        /// <summary>T-SQL -> SQLite for the constructs the code sends.</summary>
        public static string Rewrite(string tsql)
        {
            if (string.IsNullOrEmpty(tsql))
            {
                return tsql;
            }
            string s = tsql;
            const RegexOptions I = RegexOptions.IgnoreCase;
            // Table hints and schema prefixes.
            s = Regex.Replace(s, @"\s+WITH\s*\(\s*NOLOCK\s*\)", " ", I);
            s = Regex.Replace(s, @"\(\s*NOLOCK\s*\)", "", I);
            s = Regex.Replace(s, @"(\[dbo\]|\bdbo)\s*\.\s*", "", I);
            s = Regex.Replace(s, @"\bdue_Easypos\s*\.\s*", "", I);
            // N'text' literals (009); whole literals are skipped, so an N inside one stays.
            s = Regex.Replace(s, @"(?<!\w)N(?='(?:[^']|'')*')|'(?:[^']|'')*'", m => m.Value == "N" ? "" : m.Value);
            // Functions: ISNULL is a SQLite keyword, the registered function needs quoting.
            s = Regex.Replace(s, @"(?<![\[\w])ISNULL\s*\(", "[ISNULL](", I);
            // Types in CAST/CONVERT: (n)varchar(MAX) and DATETIME.
            s = Regex.Replace(s, @"\b(n?varchar|n?char)\s*\(\s*(MAX|\d+)\s*\)", "TEXT", I);
            // SQLite's datetime() and date() return text, or NULL for input they can't read, where
            // SQL Server's CAST returns a date type or raises a conversion error.
            s = Regex.Replace(s, @"\bCAST\s*\(((?:[^()]|\((?<d>)|\)(?<-d>))*?)\s+AS\s+(SMALL)?DATETIME2?\s*\)", "datetime($1)", I);
            s = Regex.Replace(s, @"\bCAST\s*\(((?:[^()]|\((?<d>)|\)(?<-d>))*?)\s+AS\s+DATE\s*\)", "date($1)", I);
            // Dates the code formats with the current culture ('12/13/2026', '12/13/2026 23:59.59',
            // '12/13/2026 12:00:00 AM') -> 'yyyy-MM-dd[ HH:mm:ss]' (009).
            s = Regex.Replace(s, @"'(\d{1,2})[/.-](\d{1,2})[/.-](\d{4})(?:\s+(\d{1,2})[:.](\d{2})(?:[:.](\d{2}))?(?:\s*([AP])\.?M\.?)?)?\s*'", DataCultura, I);
            // declare @x type set @x = (subquery) statement -> the statement with the subquery for @x (008).
            s = Regex.Replace(s, @"^\s*declare\s+@(?<n>\w+)\s+\w+(?:\s*\([^)]*\))?\s+set\s+@\k<n>\s*=\s*(?<v>\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\))\s*;?\s*(?<r>\S.*)$",
                m => Regex.Replace(m.Groups["r"].Value, "@" + m.Groups["n"].Value + @"\b", m.Groups["v"].Value.Replace("$", "$$")), I | RegexOptions.Singleline);
            // declare @x type [= value] -> dropped; the value must come as a parameter.
            s = Regex.Replace(s, @"^\s*declare\s+@\w+\s+[\w()]+\s*;?\s*$", "", I | RegexOptions.Multiline);
            // SELECT [DISTINCT] TOP n ... -> ... LIMIT n (one statement).
            var top = Regex.Match(s, @"\bSELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+)\s*\)?\s+", I);
            if (top.Success)
            {
                s = s.Substring(0, top.Index) + "SELECT " + top.Groups[1].Value + s.Substring(top.Index + top.Length);
                s = s.TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
            }
            return s;
        }

        /// <summary>
        /// Columns named by CAST(... AS decimal(p,s)) AS name in the T-SQL, with their scale s: SQL Server
        /// gives them back as decimals with s places (22 as 22.00), SQLite as plain numbers.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, int> DecimalScales(string tsql)
        {
            var scales = new System.Collections.Generic.Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in Regex.Matches(tsql ?? "", @"\bCAST\s*\((?:[^()]|\((?<d>)|\)(?<-d>))*?(?(d)(?!))\s+AS\s+(?:decimal|numeric)\s*\(\s*\d+\s*,\s*(?<s>\d+)\s*\)\s*\)\s*AS\s+['""\[]?(?<n>\w+)", RegexOptions.IgnoreCase))
            {
                scales[m.Groups["n"].Value] = int.Parse(m.Groups["s"].Value, CultureInfo.InvariantCulture);
            }
            return scales;
        }

        private static string DataCultura(Match m)
        {
            string formato = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            bool giornoPrima = formato.IndexOf('d') >= 0 && formato.IndexOf('d') < formato.IndexOf('M');
            int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[2].Value), anno = int.Parse(m.Groups[3].Value);
            int giorno = giornoPrima ? a : b, mese = giornoPrima ? b : a;
            int ora = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 0;
            if (m.Groups[7].Success)
            {
                // The AM/PM letter turns the hour into 24-hour form, so 12 AM becomes 0 and 12 PM
                // stays 12.
                ora = ora % 12 + (char.ToUpperInvariant(m.Groups[7].Value[0]) == 'P' ? 12 : 0);
            }
            int minuti = m.Groups[5].Success ? int.Parse(m.Groups[5].Value) : 0, secondi = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
            if (mese < 1 || mese > 12 || giorno < 1 || giorno > DateTime.DaysInMonth(anno, mese) || ora > 23 || minuti > 59 || secondi > 59)
            {
                return m.Value;
            }
            var data = new DateTime(anno, mese, giorno, ora, minuti, secondi);
            return "'" + data.ToString(m.Groups[4].Success ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>Once per process: EF resources on Mono, the provider rows, the SQLite functions.</summary>
        public static void SetUp()
        {
            lock (_lock)
            {
                if (_setUp)
                {
                    return;
                }
                _setUp = true;
                // Mono's System.Data.Entity lacks its EDM schema resources; EntityFramework.dll has them.
                AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                    args.Name != null && args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                        ? typeof(System.Data.Entity.DbContext).Assembly
                        : null;
                AggiungiProvider("System.Data.SQLite", "SQLite", typeof(SQLiteFactory));
                AggiungiProvider("System.Data.SQLite.Linq", "SQLite (Entity Framework 4)", typeof(System.Data.SQLite.Linq.SQLiteProviderFactory));
                SQLiteFunction.RegisterFunction(typeof(IsNumeric));
                SQLiteFunction.RegisterFunction(typeof(IsNull));
                SQLiteFunction.RegisterFunction(typeof(GetDate));
                SQLiteFunction.RegisterFunction(typeof(Year));
                SQLiteFunction.RegisterFunction(typeof(Month));
                SQLiteFunction.RegisterFunction(typeof(Day));
            }
        }

        // Mono's DbProviderFactories reads only its private table, not machine.config rows added later.
        private static void AggiungiProvider(string invariant, string nome, Type factory)
        {
            DbProviderFactories.GetFactoryClasses();
            var field = typeof(DbProviderFactories).GetField("_providerTable", BindingFlags.NonPublic | BindingFlags.Static);
            DataTable table = field?.GetValue(null) as DataTable;
            if (table == null)
            {
                return;
            }
            foreach (DataRow r in table.Rows)
            {
                if (string.Equals(r["InvariantName"] as string, invariant, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
            }
            table.Rows.Add(nome, nome, invariant, factory.AssemblyQualifiedName);
        }

        internal static DateTime? AData(object v)
        {
            if (v == null || v is DBNull)
            {
                return null;
            }
            if (v is DateTime d)
            {
                return d;
            }
            if (DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime p))
            {
                return p;
            }
            return null;
        }

        [SQLiteFunction(Name = "ISNUMERIC", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class IsNumeric : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                object v = args[0];
                if (v == null || v is DBNull)
                {
                    return 0;
                }
                if (v is long || v is double)
                {
                    return 1;
                }
                string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
                // With the invariant culture the currency sign is not "$", so "$5" gives 0 here,
                // while SQL Server's ISNUMERIC gives 1 for it.
                return s.Length > 0 && decimal.TryParse(s, NumberStyles.Number | NumberStyles.AllowCurrencySymbol | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out _) ? 1 : 0;
            }
        }

        [SQLiteFunction(Name = "ISNULL", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class IsNull : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // SQL Server's ISNULL converts the result to the type of its first argument, but
                // this one hands back the second argument unchanged when the first is NULL.
                return args[0] == null || args[0] is DBNull ? args[1] : args[0];
            }
        }

        [SQLiteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class GetDate : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // SQL Server's GETDATE returns a datetime value, but this one returns text in the
                // form "yyyy-MM-dd HH:mm:ss", in local time.
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
        }

        [SQLiteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Year : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                // A value that can't be read as a date gives NULL here, unlike SQL Server, where
                // YEAR raises a conversion error; MONTH and DAY below behave the same way.
                return (object)AData(args[0])?.Year ?? DBNull.Value;
            }
        }

        [SQLiteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Month : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                return (object)AData(args[0])?.Month ?? DBNull.Value;
            }
        }

        [SQLiteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Day : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                return (object)AData(args[0])?.Day ?? DBNull.Value;
            }
        }
    }
}
