// Stand-in for the PrestaSharp client library: a value of a product feature.
using System.Collections.Generic;
using PrestaSharp.Entities.AuxEntities;

namespace PrestaSharp.Entities
{
    public class product_feature_value
    {
        public long? id;
        public long? id_feature;
        public int custom;
        public List<language> value = new List<language>();
    }
}
