/*
 * Serializes a combination's option values as product_option_value elements holding an id each,
 * inside a wrapper marked with node_type product_option_value. Reading and writing go item by item
 * through SerializationHelper, the same pattern the images list uses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Prestashop.Net.Api.Helper;

namespace Prestashop.Net.Api.Model
{
    public sealed class CombinationOptionValues : IXmlSerializable
    {
        public List<CombinationOptionValue> Items { get; set; }

        /// <summary>
        /// A new instance writes just the wrapper and its attribute until items are added.
        /// </summary>
        public CombinationOptionValues()
        {
            Items = new List<CombinationOptionValue>();
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Method that does deserialisation for our custom serialisiation format
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(XmlReader reader)
        {
            Items = new List<CombinationOptionValue>();

            // ReadToFollowing returns false once no further product_option_value element follows;
            // ReadSubtree limits each deserialization to that one element.
            while (reader.ReadToFollowing("product_option_value"))
            {
                Items.Add((CombinationOptionValue)SerializationHelper.Deserialize(reader.ReadSubtree(), typeof(CombinationOptionValue)));
            }
        }
        /// <summary>
        /// Method that does serialisation for our custom format
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // Written first because attributes cannot follow child elements.
            writer.WriteAttributeString("node_type", "product_option_value");
            Items.ForEach(optionValue =>
            {
                SerializationHelper.Serialize(writer, typeof(CombinationOptionValue), optionValue);
            });
        }
    }

    [DataContract(Name = "product_option_value", Namespace = "")]
    public sealed class CombinationOptionValue
    {

        [DataMember(Name = "id")]
        public int Id { get; set; }
    }
}
