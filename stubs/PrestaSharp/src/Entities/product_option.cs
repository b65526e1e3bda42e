// Stand-in for the PrestaSharp client library: a product option (attribute group, e.g. "Taglia").
using System.Collections.Generic;
using PrestaSharp.Entities.AuxEntities;

namespace PrestaSharp.Entities
{
    public class product_option
    {
        public long? id;
        public int is_color_group;
        public string group_type;
        public List<language> name = new List<language>();
        public List<language> public_name = new List<language>();
    }
}
