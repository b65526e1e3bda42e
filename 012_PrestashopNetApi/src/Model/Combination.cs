/*
 * Defines the combination entity that DataContractSerializer writes into, and reads from, the
 * service's "combination" element, usually wrapped in Request.
 */
using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// A combination (variant) of a product: its option values are in Associations.
    /// </summary>
    [DataContract(Name = "combination", Namespace = "")]
    public sealed class Combination
    {
        /// <summary>
        /// The constructor runs only for objects built in code; DataContractSerializer does not
        /// call it when reading, so after a read Associations holds only what the element supplied.
        /// </summary>
        public Combination()
        {
            Associations = new CombinationAssociations();
        }

        /// <summary>
        /// The Order values fix the element sequence that is written and expected: id, id_product,
        /// reference, ean13, price, minimal_quantity, associations.
        /// </summary>
        [DataMember(Name = "id", Order = 1)]
        public int? Id { get; set; }

        [DataMember(Name = "id_product", Order = 2)]
        public int ProductId { get; set; }

        [DataMember(Name = "reference", Order = 3)]
        public string Reference { get; set; }

        [DataMember(Name = "ean13", Order = 4)]
        public string Ean13 { get; set; }

        /// <summary>
        /// Impact on the product's price
        /// </summary>
        [DataMember(Name = "price", Order = 5)]
        public decimal Price { get; set; }

        [DataMember(Name = "minimal_quantity", Order = 6)]
        public int MinimalQuantity { get; set; }

        [DataMember(Name = "associations", Order = 7)]
        public CombinationAssociations Associations { get; set; }
    }
}
