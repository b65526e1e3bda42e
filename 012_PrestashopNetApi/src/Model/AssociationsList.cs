using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Prestashop.Net.Api.Helper;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// A list wrapper built like CombinationImages: each item is an element of the given name,
    /// read from every such element after the reader's position and written through SerializationHelper.
    /// </summary>
    public abstract class AssociationsList<T> : IXmlSerializable
    {
        private readonly string elementName;

        public List<T> Items { get; set; }

        protected AssociationsList(string elementName)
        {
            this.elementName = elementName;
            Items = new List<T>();
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Items = new List<T>();
            while (reader.ReadToFollowing(elementName))
            {
                Items.Add((T)SerializationHelper.Deserialize(reader.ReadSubtree(), typeof(T)));
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("node_type", elementName);
            Items.ForEach(item => SerializationHelper.Serialize(writer, typeof(T), item));
        }
    }
}
