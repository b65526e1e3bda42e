/*
 * A PUT whose Model.Request is serialized into the xml query parameter of the URL.
 */
using Prestashop.Net.Api.Model;

namespace Prestashop.Net.Api.Net
{
    public sealed class PutRequest : Request
    {
        public Model.Request Request { get; set; }
        public PutRequest(string path, Model.Request request) : base(path)
        {
            this.Request = request;
        }
    }
}
