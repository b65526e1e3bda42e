/*
 * Lets a combination's images travel as one image element per id, through IXmlSerializable so the
 * wrapper element also gets a node_type attribute. Each item is read and written by
 * SerializationHelper as a CombinationImage data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Prestashop.Net.Api.Helper;

namespace Prestashop.Net.Api.Model
{
    [DataContract(Name = "image", Namespace = "")]
    public class CombinationImage
    {

        [DataMember(Name = "id")]
        public int Id { get; set; }
    }


    public class CombinationImages : IXmlSerializable
    {
        public List<CombinationImage> Items { get; set; }

        public CombinationImages()
        {
            Items = new List<CombinationImage>();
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
            // Starts a fresh list so a reused object keeps nothing from an earlier read; if no
            // image element follows, Items stays empty.
            Items = new List<CombinationImage>();

            while (reader.ReadToFollowing("image"))
            {
                Items.Add((CombinationImage)SerializationHelper.Deserialize(reader.ReadSubtree(), typeof(CombinationImage)));
            }
        }
        /// <summary>
        /// Method that does serialisation for our custom format
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // An XML writer accepts attributes only before child content, so this attribute goes
            // ahead of the items.
            writer.WriteAttributeString("node_type", "image");
            Items.ForEach(optionValue =>
            {
                SerializationHelper.Serialize(writer, typeof(CombinationImage), optionValue);
            });
        }
    }

}
