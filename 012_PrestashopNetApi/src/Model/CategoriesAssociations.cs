using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// The categories of a product: each item is a "category" element holding the shop id.
    /// </summary>
    public sealed class CategoriesAssociations : AssociationsList<CategoriesAssociations.CategoryAssociation>
    {
        [DataContract(Name = "category", Namespace = "")]
        public sealed class CategoryAssociation
        {
            [DataMember(Name = "id")]
            public int CategoryRemoteId { get; set; }
        }

        public CategoriesAssociations() : base("category")
        {
        }
    }
}
