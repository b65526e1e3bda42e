// Stand-in for the PrestaSharp client library: the entities' associations and the ids they hold.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PrestaSharp.Entities.AuxEntities
{
    public class category
    {
        public long id;

        public category()
        {
        }

        public category(long id)
        {
            this.id = id;
        }
    }

    public class group
    {
        public long id;
    }

    /// <summary>
    /// A feature of a product with the id of its chosen value.
    /// </summary>
    [XmlType("association_product_feature")]
    public class product_feature
    {
        public long id;

        public long id_feature_value;
    }

    /// <summary>
    /// An accessory (related product) of a product: its id only.
    /// </summary>
    [XmlType("accessory")]
    public class product
    {
        public long id;
    }

    [XmlType("associations_product")]
    public class AssociationsProduct
    {
        public List<category> categories = new List<category>();

        [XmlArrayItem("product_feature")]
        public List<product_feature> product_features = new List<product_feature>();

        [XmlArrayItem("product")]
        public List<product> accessories = new List<product>();
    }

    [XmlType("associations_customer")]
    public class AssociationsCustomer
    {
        public List<group> groups = new List<group>();
    }
}
