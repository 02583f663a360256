using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Telrevex.XmlPackageProcessor
{
    public class XmlEngine
    {
        /// <summary>
        /// A serializer made with a root attribute is not cached by the framework, and each one
        /// loads an assembly that is never unloaded, so one is kept per type and root name.
        /// </summary>
        private static readonly Dictionary<Tuple<Type, string>, XmlSerializer> serializers = new Dictionary<Tuple<Type, string>, XmlSerializer>();

        /// <summary>
        /// Writes the element's public read-write properties under a root named by its
        /// ElementName, with no XML declaration and no namespace declarations.
        /// </summary>
        public static string GetXml(IElement element)
        {
            Tuple<Type, string> key = Tuple.Create(element.GetType(), element.ElementName);
            XmlSerializer serializer;
            lock (serializers)
            {
                if (!serializers.TryGetValue(key, out serializer))
                {
                    serializer = new XmlSerializer(key.Item1, new XmlRootAttribute(key.Item2));
                    serializers.Add(key, serializer);
                }
            }

            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, string.Empty);

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;

            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, settings))
            {
                serializer.Serialize(writer, element, namespaces);
            }

            return text.ToString();
        }
    }
}
