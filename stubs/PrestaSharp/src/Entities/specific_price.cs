// Stand-in for the PrestaSharp client library: a specific price (price or reduction of a product for a
// group, customer, country, ... from a quantity, in a period).
namespace PrestaSharp.Entities
{
    public class specific_price
    {
        public long? id;
        public long? id_shop;
        public long? id_cart;
        public long? id_product;
        public long? id_product_attribute;
        public long? id_currency;
        public long? id_country;
        public long? id_group;
        public long? id_customer;
        public decimal price;
        public int from_quantity;
        public decimal reduction;
        public int reduction_tax;
        public string reduction_type;
        public string from;
        public string to;
    }
}
