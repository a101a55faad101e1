using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Fendezo.Soldavik.Core.Utilities
{
    /// <summary>
    /// XML serialization helpers: SchemaValidator turns the object to check into XML and reads the
    /// repaired XML back into a new object.
    /// </summary>
    public static partial class Utilities
    {
        /// <summary>
        /// Serializes the object with XmlSerializer into an indented UTF-8 document.
        /// </summary>
        public static string ToXml(object value)
        {
            var serializer = new XmlSerializer(value.GetType());
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    serializer.Serialize(writer, value);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Deserializes an instance of type from the XML text.
        /// </summary>
        public static object FromXml(Type type, string xml)
        {
            var serializer = new XmlSerializer(type);
            using (var reader = new StringReader(xml))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
