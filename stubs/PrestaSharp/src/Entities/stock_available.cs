// Stand-in for the PrestaSharp client library: the stock of a product or of one of its combinations.
namespace PrestaSharp.Entities
{
    public class stock_available
    {
        public long? id;
        public long? id_product;
        public long? id_product_attribute;
        public int quantity;
    }
}
