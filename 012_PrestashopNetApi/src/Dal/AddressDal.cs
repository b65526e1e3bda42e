/*
 * Binds BaseDal to the shop's "addresses" resource, whose items are "address" elements. An Address
 * travels in the Address member of Request, and its Id chooses the path for updates.
 */
using Prestashop.Net.Api.Model;

namespace Prestashop.Net.Api.Dal
{
    public sealed class AddressDal : BaseDal<Address>
    {
        public AddressDal(string host, string apiKey) : base(host, apiKey, "addresses", "address") { }

        protected override Request Wrap(Address entity)
        {
            return new Request { Address = entity };
        }

        protected override Address Unwrap(Request request)
        {
            return request == null ? null : request.Address;
        }

        protected override int? GetId(Address entity)
        {
            return entity.Id;
        }
    }
}
