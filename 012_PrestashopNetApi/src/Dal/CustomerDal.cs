/*
 * Binds BaseDal to the shop's "customers" resource, whose items are "customer" elements. A
 * Customer travels in the Customer member of Request, and its Id chooses the path for updates.
 */
using Prestashop.Net.Api.Model;

namespace Prestashop.Net.Api.Dal
{
    public sealed class CustomerDal : BaseDal<Customer>
    {
        public CustomerDal(string host, string apiKey) : base(host, apiKey, "customers", "customer") { }

        protected override Request Wrap(Customer entity)
        {
            return new Request { Customer = entity };
        }

        protected override Customer Unwrap(Request request)
        {
            return request == null ? null : request.Customer;
        }

        protected override int? GetId(Customer entity)
        {
            return entity.Id;
        }
    }
}
