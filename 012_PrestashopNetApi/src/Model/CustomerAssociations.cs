/*
 * Holds a customer's groups and addresses as lists, serialized as groups then address. The
 * constructor starts both empty, so items can be added at once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// Association for a customer
    /// </summary>
    [DataContract(Name = "associations", Namespace = "")]
    public sealed class CustomerAssociations
    {
        public CustomerAssociations()
        {
            this.Groups = new List<Group>();
            this.Addresses = new List<Address>();
        }

        [DataMember(Name = "groups", Order = 1)]
        public List<Group> Groups { get; set; }

        [DataMember(Name = "address", Order = 2)]
        public List<Address> Addresses { get; set; } 
    }
}
