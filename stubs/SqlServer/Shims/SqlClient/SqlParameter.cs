// Stand-in for System.Data.SqlClient.SqlParameter (source shim, see stubs/SqlServer): a named value
// handed on to the SQLite command.
namespace System.Data.SqlClient
{
    internal sealed class SqlParameter
    {
        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }
}
