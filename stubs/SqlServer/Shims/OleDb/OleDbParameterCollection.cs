// Stand-in for System.Data.OleDb.OleDbParameterCollection (source shim, see stubs/SqlServer): the
// parameters of a shim OleDbCommand, in placeholder order.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    internal sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var p = new OleDbParameter(parameterName, value);
            Add(p);
            return p;
        }
    }
}
