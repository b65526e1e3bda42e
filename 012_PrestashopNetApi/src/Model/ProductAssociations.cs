/*
 * Data contract of a product's associations element, holding its categories first and its features
 * second, per their Order.
 */
using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// Associations of a product: its categories and its features.
    /// </summary>
    [DataContract(Name = "associations", Namespace = "")]
    public sealed class ProductAssociations
    {
        public ProductAssociations()
        {
            // Both lists start empty, so a new product serializes its associations without null
            // members.
            Categories = new CategoriesAssociations();
            Features = new FeaturesAssociations();
        }

        [DataMember(Name = "categories", Order = 1)]
        public CategoriesAssociations Categories { get; set; }

        [DataMember(Name = "product_features", Order = 2)]
        public FeaturesAssociations Features { get; set; }
    }
}
