// Stand-in for the PrestaSharp client library: a customer of the shop.
using PrestaSharp.Entities.AuxEntities;

namespace PrestaSharp.Entities
{
    /// <summary>
    /// Holds only some of the fields of PrestaSharp's customer class.
    /// </summary>
    public class customer
    {
        public long? id;
        public int id_gender;
        public string lastname;
        public string firstname;
        public string email;
        public string birthday;
        public string note;
        public string siret;
        public string company;
        public int active;
        public string passwd;
        public string date_add;
        public AssociationsCustomer associations = new AssociationsCustomer();
    }
}
