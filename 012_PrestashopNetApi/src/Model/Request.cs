using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// The "prestashop" element that wraps one entity, both in what is sent and in what the
    /// service answers. Only the member of the entity in hand is set; the others are left out.
    /// </summary>
    [DataContract(Name = "prestashop", Namespace = "")]
    public sealed class Request
    {
        [DataMember(Name = "address", EmitDefaultValue = false)]
        public Address Address { get; set; }

        [DataMember(Name = "category", EmitDefaultValue = false)]
        public Category Category { get; set; }

        [DataMember(Name = "combination", EmitDefaultValue = false)]
        public Combination Combination { get; set; }

        [DataMember(Name = "customer", EmitDefaultValue = false)]
        public Customer Customer { get; set; }

        [DataMember(Name = "group", EmitDefaultValue = false)]
        public Group Group { get; set; }

        [DataMember(Name = "product", EmitDefaultValue = false)]
        public Product Product { get; set; }
    }
}
