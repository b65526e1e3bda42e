// Stand-in for the PrestaSharp client library: a manufacturer (brand).
namespace PrestaSharp.Entities
{
    public class manufacturer
    {
        public long? id;
        public int active;
        public string name;
    }
}
