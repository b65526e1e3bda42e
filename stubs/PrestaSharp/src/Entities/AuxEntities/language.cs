// Stand-in for the PrestaSharp client library: a text of one language (<language id="1">text</language>).
using System.Xml.Serialization;

namespace PrestaSharp.Entities.AuxEntities
{
    public class language
    {
        [XmlAttribute]
        public long id;

        [XmlText]
        public string Value;

        public language()
        {
        }

        public language(long id, string value)
        {
            this.id = id;
            this.Value = value;
        }
    }
}
