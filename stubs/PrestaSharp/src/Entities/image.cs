// Stand-in for the PrestaSharp client library: an image the shop saved for a product.
namespace PrestaSharp.Entities
{
    public class image
    {
        public long? id;
    }
}
