/*
 * Binds BaseDal to the shop's "combinations" resource, whose items are "combination" elements,
 * with Combination carried in Request. It also lists a product's combinations through a filtered
 * GetAll.
 */
using System;
using System.Collections.Generic;
using Prestashop.Net.Api.Model;

namespace Prestashop.Net.Api.Dal
{
    public sealed class CombinationDal : BaseDal<Combination>
    {
        public CombinationDal(string host, string apiKey) : base(host, apiKey, "combinations", "combination") { }

        /// <summary>
        /// The combinations of a product.
        /// </summary>
        public List<Combination> GetByProduct(int productId)
        {
            // The id is sent in brackets: product 12 gives the value "[12]" for
            // filter[id_product].
            return GetAll(Tuple.Create("filter[id_product]", (object)("[" + productId + "]")));
        }

        protected override Request Wrap(Combination entity)
        {
            return new Request { Combination = entity };
        }

        protected override Combination Unwrap(Request request)
        {
            return request == null ? null : request.Combination;
        }

        protected override int? GetId(Combination entity)
        {
            return entity.Id;
        }
    }
}
