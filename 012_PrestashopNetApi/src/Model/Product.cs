/*
 * Data contract of a product as the service's XML carries it. DataContractSerializer writes and
 * reads the members in their Order, from id to associations. Each yes/no flag is a private int
 * member that travels as 1 or 0, and a public bool beside it converts to and from that int. The
 * bools are not data members, so only the ints reach the XML. Name writes its own language
 * elements, and Associations nests the categories and features.
 */
using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// A product of the shop. The flags travel as 1 or 0 (private ints), as in Carrier.
    /// </summary>
    [DataContract(Name = "product", Namespace = "")]
    public sealed class Product
    {
        public Product()
        {
            // A product built in code starts with empty category and feature lists.
            // DataContractSerializer does not run this constructor when reading, so a product that
            // was read holds whatever the XML gave.
            Associations = new ProductAssociations();
        }

        [DataMember(Name = "id", Order = 1)]
        public int? Id { get; set; }

        [DataMember(Name = "id_manufacturer", Order = 2)]
        public int ManufacturerId { get; set; }

        [DataMember(Name = "id_category_default", Order = 3)]
        public int CategoryId { get; set; }

        [DataMember(Name = "id_default_image", Order = 4)]
        public int? DefaultImageId { get; set; }

        [DataMember(Name = "id_tax_rules_group", Order = 5)]
        public int TaxRulesGroupId { get; set; }

        [DataMember(Name = "reference", Order = 6)]
        public string Reference { get; set; }

        [DataMember(Name = "ean13", Order = 7)]
        public string Ean13 { get; set; }

        [DataMember(Name = "unity", Order = 8)]
        public string Unity { get; set; }

        [DataMember(Name = "width", Order = 9)]
        public decimal? Width { get; set; }

        [DataMember(Name = "height", Order = 10)]
        public decimal? Height { get; set; }

        [DataMember(Name = "depth", Order = 11)]
        public decimal? Depth { get; set; }

        [DataMember(Name = "weight", Order = 12)]
        public decimal? Weight { get; set; }

        /// <summary>
        /// Sale price without taxes
        /// </summary>
        [DataMember(Name = "price", Order = 13)]
        public decimal? SalePrice { get; set; }

        [DataMember(Name = "minimal_quantity", Order = 14)]
        public int MinimalPurchasableQuantity { get; set; }

        [DataMember(Name = "on_sale", Order = 15)]
        private int InternalIsOnSale { get; set; }
        /// <summary>
        /// Only 1 reads as true; 0 or any other number reads as false. Setting writes exactly 1 or
        /// 0.
        /// </summary>
        public bool IsOnSale { get { return InternalIsOnSale == 1; } set { InternalIsOnSale = value ? 1 : 0; } }

        [DataMember(Name = "active", Order = 16)]
        private int InternalIsOnline { get; set; }
        public bool IsOnline { get { return InternalIsOnline == 1; } set { InternalIsOnline = value ? 1 : 0; } }

        [DataMember(Name = "available_for_order", Order = 17)]
        private int InternalIsAvailableForOrder { get; set; }
        public bool IsAvailableForOrder { get { return InternalIsAvailableForOrder == 1; } set { InternalIsAvailableForOrder = value ? 1 : 0; } }

        [DataMember(Name = "name", Order = 18)]
        public LocalizedString Name { get; set; }

        [DataMember(Name = "associations", Order = 19)]
        public ProductAssociations Associations { get; set; }
    }
}
