using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Telrevex.XmlPackageProcessor
{
    public class XmlEngine
    {
        /// <summary>
        /// Writes the element's public read-write properties under a root named by its
        /// ElementName, with no XML declaration and no namespace declarations.
        /// </summary>
        public static string GetXml(IElement element)
        {
            XmlSerializer serializer = new XmlSerializer(element.GetType(), new XmlRootAttribute(element.ElementName));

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
