/*
 * A DELETE needs only the path; the request carries no body.
 */
namespace Prestashop.Net.Api.Net
{
    public sealed class DeleteRequest : Request
    {
        public DeleteRequest(string path)
            : base(path) { }
    }
}
