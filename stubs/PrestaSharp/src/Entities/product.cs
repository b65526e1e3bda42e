// Stand-in for the PrestaSharp client library: a product of the shop.
using System.Collections.Generic;
using PrestaSharp.Entities.AuxEntities;

namespace PrestaSharp.Entities
{
    /// <summary>
    /// Holds only some of the fields of PrestaSharp's product class; when an answer is read, the
    /// xml elements of the other fields are skipped.
    /// </summary>
    public class product
    {
        public long? id;
        public long? id_manufacturer;
        public long? id_category_default;
        public long? id_default_image;
        public long? id_tax_rules_group;
        public string reference;
        public string ean13;
        public string unity;
        public decimal width;
        public decimal height;
        public decimal depth;
        public decimal weight;
        public decimal? price;
        public int minimal_quantity;
        public int on_sale;
        public int active;
        public int available_for_order;
        public int show_price;
        public string date_add;
        public string date_upd;
        public List<language> name = new List<language>();
        public List<language> description = new List<language>();
        public List<language> description_short = new List<language>();
        public List<language> link_rewrite = new List<language>();
        public List<language> meta_description = new List<language>();
        public List<language> meta_keywords = new List<language>();
        public List<language> meta_title = new List<language>();
        public AssociationsProduct associations = new AssociationsProduct();
    }
}
