// Stand-in for the PrestaSharp client library: one image of a product in the shop's image list.
namespace PrestaSharp.Entities.FilterEntities
{
    public class declination
    {
        public long id;
    }
}
