/*
 * Base request holding the path that WebRequestFactory appends to the host.
 */
using Prestashop.Net.Api.Model;

namespace Prestashop.Net.Api.Net
{
    public abstract class Request
    {
        public string Path { get; set; }
        internal Request(string path)
        { 
            this.Path = path;
        }
    }
}
