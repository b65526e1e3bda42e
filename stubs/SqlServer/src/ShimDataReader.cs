// Stand-in for the SQL Server and OleDb data readers: the shared body of the shim readers
// (System.Data.SqlClient.SqlDataReader, System.Data.OleDb.OleDbDataReader), reading a SQLite reader.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace SqlServer
{
    public class ShimDataReader : DbDataReader
    {
        private readonly DbDataReader _inner;

        public ShimDataReader(DbDataReader inner)
        {
            _inner = inner;
        }

        /// <summary>Scale of the columns SQL Server gives back as decimals (SqlServerDb.DecimalScales).</summary>
        public System.Collections.Generic.IDictionary<string, int> Scales { get; set; }

        public override object this[int ordinal] => Scala(ordinal, _inner[ordinal]);
        public override object this[string name] => Scala(_inner.GetOrdinal(name), _inner[name]);
        public override int Depth => _inner.Depth;
        public override int FieldCount => _inner.FieldCount;
        public override bool HasRows => _inner.HasRows;
        public override bool IsClosed => _inner.IsClosed;
        public override int RecordsAffected => _inner.RecordsAffected;
        /// <summary>
        /// GetBoolean, GetDecimal, GetDouble, GetFloat, GetInt16, GetInt32, GetInt64 and GetString
        /// here convert whatever value the column holds with Convert, unlike SqlDataReader and
        /// OleDbDataReader, whose typed getters do no conversion and throw InvalidCastException
        /// when the column is of another type.
        /// </summary>
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(_inner.GetValue(ordinal));
        public override byte GetByte(int ordinal) => _inner.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => _inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => _inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => _inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(_inner.GetValue(ordinal));
        public override double GetDouble(int ordinal) => Convert.ToDouble(_inner.GetValue(ordinal));
        public override IEnumerator GetEnumerator() => ((IEnumerable)_inner).GetEnumerator();
        public override Type GetFieldType(int ordinal) => IsInteger(ordinal) ? typeof(int) : _inner.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => Convert.ToSingle(_inner.GetValue(ordinal));
        public override Guid GetGuid(int ordinal) => _inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(_inner.GetValue(ordinal));
        public override int GetInt32(int ordinal) => Convert.ToInt32(_inner.GetValue(ordinal));
        public override long GetInt64(int ordinal) => Convert.ToInt64(_inner.GetValue(ordinal));
        public override string GetName(int ordinal) => _inner.GetName(ordinal);
        public override int GetOrdinal(string name) => _inner.GetOrdinal(name);
        public override DataTable GetSchemaTable() => _inner.GetSchemaTable();
        public override string GetString(int ordinal) => Convert.ToString(_inner.GetValue(ordinal));
        public override object GetValue(int ordinal) => Scala(ordinal, _inner.GetValue(ordinal));

        private object Scala(int ordinal, object v)
        {
            v = Tipo(ordinal, v);
            int scala;
            if (Scales == null || Scales.Count == 0 || !(v is long || v is double || v is decimal) || !Scales.TryGetValue(_inner.GetName(ordinal), out scala))
            {
                return v;
            }
            return decimal.Parse(Convert.ToDecimal(v).ToString("F" + scala, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
        }

        public override int GetValues(object[] values)
        {
            int n = _inner.GetValues(values);
            for (int i = 0; i < n; i++)
            {
                values[i] = Tipo(i, values[i]);
            }
            return n;
        }

        // SQL Server types for SQLite's: a column declared INTEGER (the int keys) reads as int, and a
        // computed column holding an ISO date text (CAST(... AS date) -> date(...)) as a date.
        private bool IsInteger(int ordinal) => string.Equals(_inner.GetDataTypeName(ordinal), "INTEGER", StringComparison.OrdinalIgnoreCase);

        private object Tipo(int ordinal, object v)
        {
            if (v is long l && IsInteger(ordinal))
            {
                return checked((int)l);
            }
            if (v is string s && string.IsNullOrEmpty(_inner.GetDataTypeName(ordinal))
                && System.Text.RegularExpressions.Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}(:\d{2}(\.\d+)?)?)?$"))
            {
                return DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
            }
            return v;
        }

        public override bool IsDBNull(int ordinal) => _inner.IsDBNull(ordinal);
        public override bool NextResult() => _inner.NextResult();
        public override bool Read() => _inner.Read();
        public override void Close() => _inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
