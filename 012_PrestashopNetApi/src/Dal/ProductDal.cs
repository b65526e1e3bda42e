/*
 * Binds BaseDal to the shop's "products" resource, whose items are "product" elements. A Product
 * travels in the Product member of Request, and its Id chooses the path for updates.
 */
using Prestashop.Net.Api.Model;

namespace Prestashop.Net.Api.Dal
{
    public sealed class ProductDal : BaseDal<Product>
    {
        public ProductDal(string host, string apiKey) : base(host, apiKey, "products", "product") { }

        protected override Request Wrap(Product entity)
        {
            return new Request { Product = entity };
        }

        protected override Product Unwrap(Request request)
        {
            return request == null ? null : request.Product;
        }

        protected override int? GetId(Product entity)
        {
            return entity.Id;
        }
    }
}
