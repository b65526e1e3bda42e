// Stand-in for the PrestaSharp client library: an address of a customer.
using System.Xml.Serialization;

namespace PrestaSharp.Entities
{
    public class address
    {
        public long? id;
        public long? id_customer;
        public long? id_country;
        public string alias;
        public string company;
        public string lastname;
        public string firstname;
        public string vat_number;
        public string address1;
        public string address2;
        public string postcode;
        public string city;
        public string other;
        public string phone;
        public string phone_mobile;
        public string dni;
        public string date_add;

        /// <summary>
        /// The back office's shop login of this address; kept on the client, never sent.
        /// </summary>
        [XmlIgnore]
        public string webUserName;
    }
}
