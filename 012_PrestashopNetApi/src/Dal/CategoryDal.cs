/*
 * Binds BaseDal to the shop's "categories" resource, whose items are "category" elements. A
 * Category travels in the Category member of Request, and its Id chooses the path for updates.
 */
using Prestashop.Net.Api.Model;

namespace Prestashop.Net.Api.Dal
{
    public sealed class CategoryDal : BaseDal<Category>
    {
        public CategoryDal(string host, string apiKey) : base(host, apiKey, "categories", "category") { }

        protected override Request Wrap(Category entity)
        {
            return new Request { Category = entity };
        }

        protected override Category Unwrap(Request request)
        {
            return request == null ? null : request.Category;
        }

        protected override int? GetId(Category entity)
        {
            return entity.Id;
        }
    }
}
