/*
 * Reflection picks the columns once per call. The schema block then declares each column with a
 * 1-based number and a type from TipoAdo. The data block writes one row element per item, with one
 * attribute for each non-null property, formatted by Valore.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;

namespace MitaVik
{
    /// <summary>
    /// Writes objects as the XML that an ADO Recordset opens (persisted rowset format): one column
    /// per public property, one row per object, so a COM client can load them into a recordset.
    /// </summary>
    [ComVisible(false)]
    public class ComSerializer<T>
    {
        public string SerializeAsRecordset(IEnumerable<T> items)
        {
            // Only readable, non-indexed public instance properties become columns, in the order
            // reflection returns them, and that order sets rs:number.
            PropertyInfo[] colonne = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            var testo = new StringWriter(CultureInfo.InvariantCulture);
            // No XML declaration is written, so the text starts at the root xml element.
            using (var xml = XmlWriter.Create(testo, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                xml.WriteStartElement("xml");
                // Every later s:, dt:, rs: and z: element and attribute resolves to the prefixes
                // bound here on the root.
                xml.WriteAttributeString("xmlns", "s", null, "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
                xml.WriteAttributeString("xmlns", "dt", null, "uuid:C2F41010-65B3-11d1-A29F-00AA00C14882");
                xml.WriteAttributeString("xmlns", "rs", null, "urn:schemas-microsoft-com:rowset");
                xml.WriteAttributeString("xmlns", "z", null, "#RowsetSchema");
                xml.WriteStartElement("s", "Schema", "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
                xml.WriteAttributeString("id", "RowsetSchema");
                xml.WriteStartElement("s", "ElementType", "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
                xml.WriteAttributeString("name", "row");
                xml.WriteAttributeString("content", "eltOnly");
                for (int i = 0; i < colonne.Length; i++)
                {
                    xml.WriteStartElement("s", "AttributeType", "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
                    xml.WriteAttributeString("name", colonne[i].Name);
                    // Columns are numbered from 1, so the first property gets "1".
                    xml.WriteAttributeString("rs", "number", "urn:schemas-microsoft-com:rowset", (i + 1).ToString(CultureInfo.InvariantCulture));
                    // Every column is nullable because a null value is written as a missing
                    // attribute.
                    xml.WriteAttributeString("rs", "nullable", "urn:schemas-microsoft-com:rowset", "true");
                    xml.WriteStartElement("s", "datatype", "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
                    xml.WriteAttributeString("dt", "type", "uuid:C2F41010-65B3-11d1-A29F-00AA00C14882", TipoAdo(colonne[i].PropertyType));
                    if (TipoAdo(colonne[i].PropertyType) == "string")
                    {
                        // Only string columns carry a maximum length, fixed at 4000.
                        xml.WriteAttributeString("dt", "maxLength", "uuid:C2F41010-65B3-11d1-A29F-00AA00C14882", "4000");
                    }
                    xml.WriteEndElement();
                    xml.WriteEndElement();
                }
                xml.WriteStartElement("s", "extends", "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
                xml.WriteAttributeString("type", "rs:rowbase");
                xml.WriteEndElement();
                // Closes ElementType, then Schema.
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteStartElement("rs", "data", "urn:schemas-microsoft-com:rowset");
                foreach (T item in items)
                {
                    xml.WriteStartElement("z", "row", "#RowsetSchema");
                    foreach (PropertyInfo colonna in colonne)
                    {
                        object valore = colonna.GetValue(item);
                        // A null property leaves its attribute out, so the row reads that column
                        // as null.
                        if (valore != null)
                        {
                            xml.WriteAttributeString(colonna.Name, Valore(valore));
                        }
                    }
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
                xml.WriteEndElement();
            }
            // Read only after the using block, whose disposal flushes the XmlWriter into the
            // StringWriter.
            return testo.ToString();
        }

        /// <summary>
        /// Nullable types map as their underlying type. Anything not listed, such as long or Guid,
        /// falls back to string.
        /// </summary>
        private static string TipoAdo(Type tipo)
        {
            Type t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (t == typeof(int) || t.IsEnum) return "int";
            if (t == typeof(bool)) return "boolean";
            if (t == typeof(double) || t == typeof(decimal) || t == typeof(float)) return "float";
            if (t == typeof(DateTime)) return "dateTime";
            return "string";
        }

        private static string Valore(object valore)
        {
            // Enums go out as their int value. An enum value outside the int range makes
            // Convert.ToInt32 throw OverflowException.
            if (valore is Enum) return Convert.ToInt32(valore).ToString(CultureInfo.InvariantCulture);
            if (valore is bool) return (bool)valore ? "True" : "False";
            // Whole seconds, with no fraction and no time zone.
            if (valore is DateTime) return ((DateTime)valore).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            // Invariant culture keeps the decimal point: 1.5 is written "1.5", never "1,5".
            return Convert.ToString(valore, CultureInfo.InvariantCulture);
        }
    }
}
