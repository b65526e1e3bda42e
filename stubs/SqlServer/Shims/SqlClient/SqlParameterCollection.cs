// Stand-in for System.Data.SqlClient.SqlParameterCollection (source shim, see stubs/SqlServer): the
// parameters of a shim SqlCommand.
using System.Collections.Generic;

namespace System.Data.SqlClient
{
    internal sealed class SqlParameterCollection : List<SqlParameter>
    {
        public SqlParameter AddWithValue(string parameterName, object value)
        {
            var p = new SqlParameter(parameterName, value);
            Add(p);
            return p;
        }
    }
}
