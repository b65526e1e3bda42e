// Stand-in for the PrestaSharp client library: a product feature (e.g. "Materiale").
using System.Collections.Generic;
using PrestaSharp.Entities.AuxEntities;

namespace PrestaSharp.Entities
{
    public class product_feature
    {
        public long? id;
        public List<language> name = new List<language>();
    }
}
