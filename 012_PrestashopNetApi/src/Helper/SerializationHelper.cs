using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Prestashop.Net.Api.Helper
{
    /// <summary>
    /// Turns the models into the web service's xml and back with DataContractSerializer, and
    /// formats the service's dates ("yyyy-MM-dd HH:mm:ss", invariant culture).
    /// </summary>
    public static class SerializationHelper
    {
        private const string FormatoData = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// The whole request as UTF-8 bytes, without byte order mark.
        /// </summary>
        public static byte[] Serialize(Model.Request request)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    Serialize(writer, typeof(Model.Request), request);
                }
                return stream.ToArray();
            }
        }

        public static void Serialize(XmlWriter writer, Type type, object value)
        {
            new DataContractSerializer(type).WriteObject(writer, value);
        }

        public static object Deserialize(XmlReader reader, Type type)
        {
            return new DataContractSerializer(type).ReadObject(reader);
        }

        /// <summary>
        /// Null for an empty text, the service's empty date "0000-00-00..." or any text that is no
        /// date. A text with only the day ("1980-05-31") is read as well.
        /// </summary>
        public static DateTime? TryParseDate(string value)
        {
            DateTime data;
            if (!string.IsNullOrWhiteSpace(value) &&
                DateTime.TryParseExact(value.Trim(), new[] { FormatoData, "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
            {
                return data;
            }
            return null;
        }

        public static string DateToString(DateTime date)
        {
            return date.ToString(FormatoData, CultureInfo.InvariantCulture);
        }
    }
}
