using System;
using System.Runtime.Serialization;
using Prestashop.Net.Api.Helper;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// A customer of the shop. WebUsername is the login the back office keeps for the shop and is
    /// not sent: the caller chooses it or Email as the shop's email.
    /// </summary>
    [DataContract(Name = "customer", Namespace = "")]
    public sealed class Customer
    {
        public Customer()
        {
            Associations = new CustomerAssociations();
        }

        [DataMember(Name = "id", Order = 1)]
        public int? Id { get; set; }

        [DataMember(Name = "id_default_group", Order = 2)]
        public int DefaultGroupId { get; set; }

        [DataMember(Name = "id_gender", Order = 3)]
        public int GenderId { get; set; }

        [DataMember(Name = "lastname", Order = 4)]
        public string LastName { get; set; }

        [DataMember(Name = "firstname", Order = 5)]
        public string FirstName { get; set; }

        [DataMember(Name = "email", Order = 6)]
        public string Email { get; set; }

        [DataMember(Name = "birthday", Order = 7)]
        private string InternalBirthday { get; set; }
        /// <summary>
        /// Read from and written to the birthday text ("yyyy-MM-dd"); a text that is no date reads
        /// as null.
        /// </summary>
        public DateTime? Birthday
        {
            get { return SerializationHelper.TryParseDate(InternalBirthday); }
            set { InternalBirthday = value.HasValue ? value.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) : null; }
        }

        [DataMember(Name = "note", Order = 8)]
        public string Note { get; set; }

        [DataMember(Name = "siret", Order = 9)]
        public string Siret { get; set; }

        [DataMember(Name = "active", Order = 10)]
        private int InternalIsActive { get; set; }
        public bool IsActive { get { return InternalIsActive == 1; } set { InternalIsActive = value ? 1 : 0; } }

        [DataMember(Name = "associations", Order = 11)]
        public CustomerAssociations Associations { get; set; }

        public string WebUsername { get; set; }
    }
}
