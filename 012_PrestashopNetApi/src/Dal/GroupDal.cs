/*
 * Binds BaseDal to the shop's "groups" resource, whose items are "group" elements. A Group travels
 * in the Group member of Request, and its Id chooses the path for updates.
 */
using Prestashop.Net.Api.Model;

namespace Prestashop.Net.Api.Dal
{
    public sealed class GroupDal : BaseDal<Group>
    {
        public GroupDal(string host, string apiKey) : base(host, apiKey, "groups", "group") { }

        protected override Request Wrap(Group entity)
        {
            return new Request { Group = entity };
        }

        protected override Group Unwrap(Request request)
        {
            return request == null ? null : request.Group;
        }

        protected override int? GetId(Group entity)
        {
            return entity.Id;
        }
    }
}
