/*
 * Declares the contract whose ElementName XmlEngine.GetXml uses as the XML root name.
 */
namespace Telrevex.XmlPackageProcessor
{
    public interface IElement
    {
        string ElementName
        {
            get;
        }
    }
}
