// Stand-in for the PrestaSharp client library: a value of a product option (e.g. "XL").
using System.Collections.Generic;
using PrestaSharp.Entities.AuxEntities;

namespace PrestaSharp.Entities
{
    public class product_option_value
    {
        public long? id;
        public long? id_attribute_group;
        public List<language> name = new List<language>();
    }
}
