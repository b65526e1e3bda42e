using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Prestashop.Net.Api.Model
{
    /// <summary>
    /// A text in several languages, written as the service does:
    /// &lt;name&gt;&lt;language id="1"&gt;text&lt;/language&gt;...&lt;/name&gt;.
    /// </summary>
    public sealed class LocalizedString : IXmlSerializable
    {
        public List<LocalizedValue> Items { get; set; }

        public LocalizedString()
        {
            Items = new List<LocalizedValue>();
        }

        public LocalizedString(int languageId, string value) : this()
        {
            Set(languageId, value);
        }

        /// <summary>
        /// The text of a language, null when it has none.
        /// </summary>
        public string Get(int languageId)
        {
            var item = Items.FirstOrDefault(i => i.LanguageId == languageId);
            return item == null ? null : item.Value;
        }

        /// <summary>
        /// Replaces the text of the language (or adds it).
        /// </summary>
        public void Set(int languageId, string value)
        {
            Items.RemoveAll(i => i.LanguageId == languageId);
            Items.Add(new LocalizedValue { LanguageId = languageId, Value = value });
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Items = new List<LocalizedValue>();
            var trovato = reader.ReadToFollowing("language");
            while (trovato)
            {
                int languageId;
                int.TryParse(reader.GetAttribute("id"), out languageId);
                Items.Add(new LocalizedValue { LanguageId = languageId, Value = reader.ReadElementContentAsString() });
                // Reading the text leaves the reader on the node after the element, which may
                // already be the next language.
                trovato = (reader.NodeType == XmlNodeType.Element && reader.LocalName == "language") || reader.ReadToFollowing("language");
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            Items.ForEach(item =>
            {
                writer.WriteStartElement("language");
                writer.WriteAttributeString("id", item.LanguageId.ToString());
                writer.WriteString(item.Value ?? string.Empty);
                writer.WriteEndElement();
            });
        }
    }

    public sealed class LocalizedValue
    {
        public int LanguageId { get; set; }

        public string Value { get; set; }
    }
}
