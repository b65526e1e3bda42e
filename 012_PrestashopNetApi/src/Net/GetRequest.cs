/*
 * Path plus query parameters; each tuple becomes key=value, the value taken from ToString. Passing
 * no parameters gives an empty list.
 */
using System;
using System.Collections.Generic;

namespace Prestashop.Net.Api.Net
{
    public sealed class GetRequest : Request
    {
        public List<Tuple<string, object>> Parameters { get; set; }
        public GetRequest(string path, params Tuple<string, object>[] parameters)
            : base(path)
        {
            this.Parameters = new List<Tuple<string, object>>(parameters);
        }
    }
}
