// The suite's .NET utilities namespace, which two files of the forms import; they use none of its
// types, so it stays empty here.
namespace Due_NETUtilities
{
}
