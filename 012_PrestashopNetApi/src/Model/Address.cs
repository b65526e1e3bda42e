using System.Runtime.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// Address of a customer
    /// </summary>
    [DataContract(Name = "address", Namespace = "")]
    public sealed class Address
    {

        /// <summary>
        /// Prestashop ID
        /// </summary>
        [DataMember(Name = "id", Order = 1)]
        public int Id { get; set; }

        /// <summary>
        /// ID of related customer. If no ManufacturerID, SupplierID or WarehouseID.
        /// <remarks>Once a customer is created in PrestaShop and the creation process is finished, the id_customer field is mandatory when you add or update an address.</remarks>
        /// </summary>
        [DataMember(Name = "id_customer", Order = 2)]
        public int CustomerId { get; set; }

        /// <summary>
        /// ID of related manufacturer. If no CustomerID, SupplierID or WarehouseID.
        /// </summary>
        [DataMember(Name = "id_manufacturer", Order = 3)]
        public int ManufacturerId { get; set; }

        /// <summary>
        /// ID of related supplier. If no CustomerID, ManufacturerID or WarehouseID.
        /// </summary>
        [DataMember(Name = "id_supplier", Order = 4)]
        public int SupplierId { get; set; }

        /// <summary>
        /// ID of related warehouse. If no CustomerID, ManufacturerID or SupplierID.
        /// </summary>
        [DataMember(Name = "id_warehouse", Order = 5)]
        public int WarehouseId { get; set; }

        /// <summary>
        /// ID of a country
        /// <remarks>You need to have a valid value associated to a country in the database. This is a mandatory field.</remarks>
        /// </summary>
        [DataMember(Name = "id_country", Order = 6)]
        public int CountryId { get; set; }

        /// <summary>
        /// ID of a state
        /// </summary>
        [DataMember(Name = "id_state", Order = 7)]
        public int StateId { get; set; }

        /// <summary>
        /// Address alias (eg: Home, Work, My Second Address, etc.).
        /// <remarks>Forbidden chars: {}&lt;&gt;;=#</remarks>
        /// </summary>
        [DataMember(Name = "alias", Order = 8)]
        public string Alias { get; set; }

        /// <summary>
        /// Company
        /// </summary>
        [DataMember(Name = "company", Order = 9)]
        public string Company { get; set; }

        /// <summary>
        /// Lastname of the person living at the address
        /// <remarks>Forbidden chars: {}&lt;&gt;;=#</remarks>
        /// </summary>
        [DataMember(Name = "lastname", Order = 10)]
        public string LastName { get; set; }

        /// <summary>
        /// Firstname of the person living at the address
        /// <remarks>Forbidden chars: {}&lt;&gt;;=#</remarks>
        /// </summary>
        [DataMember(Name = "firstname", Order = 11)]
        public string FirstName { get; set; }

        /// <summary>
        /// The VAT number
        /// </summary>
        [DataMember(Name = "vat_number", Order = 12)]
        public string VatNumber { get; set; }

        /// <summary>
        /// First address line
        /// <remarks>Forbidden chars: {}&lt;&gt;;=#</remarks>
        /// </summary>
        [DataMember(Name = "address1", Order = 13)]
        public string FirstLine { get; set; }

        /// <summary>
        /// Second address line
        /// <remarks>Forbidden chars: {}&lt;&gt;;=#</remarks>
        /// </summary>
        [DataMember(Name = "address2", Order = 14)]
        public string SecondLine { get; set; }

        /// <summary>
        /// Zip code
        /// </summary>
        [DataMember(Name = "postcode", Order = 15)]
        public string ZipCode { get; set; }

        /// <summary>
        /// City
        /// <remarks>Forbidden chars: {}&lt;&gt;;=#</remarks>
        /// </summary>
        [DataMember(Name = "city", Order = 16)]
        public string City { get; set; }

        /// <summary>
        /// Other informations
        /// </summary>
        [DataMember(Name = "other", Order = 17)]
        public string Information { get; set; }

        /// <summary>
        /// Phone number
        /// <remarks>One phone number is required, either for the phone field or the mobile_phone field</remarks>
        /// </summary>
        [DataMember(Name = "phone", Order = 18)]
        public string Phone { get; set; }

        /// <summary>
        /// Mobile phone number
        /// <remarks>One phone number is required, either for the phone field or the mobile_phone field</remarks>
        /// </summary>
        [DataMember(Name = "phone_mobile", Order = 19)]
        public string MobilePhone { get; set; }

        /// <summary>
        /// The Order values fix the element sequence. DataContractSerializer expects elements in
        /// this order and ignores optional ones that arrive out of sequence, so renumbering or
        /// inserting members changes which incoming values are actually read.
        /// </summary>
        [DataMember(Name = "dni", Order = 20)]
        public string DniNumber { get; set; }
        
        /// <summary>
        /// Is the address deleted?
        /// </summary>
        [DataMember(Name = "deleted", Order = 21)]
        private int InternalIsDeleted { get; set; }
        /// <summary>
        /// The service carries deleted as a number, so the private int is the member that gets
        /// serialized. Only 1 reads as true. A value of 0 or 2, or a missing element (which leaves
        /// 0), reads as false. Setting the property writes back 1 or 0.
        /// </summary>
        public bool IsDeleted { get { return InternalIsDeleted == 1; } set { InternalIsDeleted = value ? 1 : 0; } }

    }
}
