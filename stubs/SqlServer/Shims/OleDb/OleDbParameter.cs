// Stand-in for System.Data.OleDb.OleDbParameter (source shim, see stubs/SqlServer): a value for a
// "?" placeholder; as in OleDb the name is not used, the position is.
namespace System.Data.OleDb
{
    internal sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }
}
