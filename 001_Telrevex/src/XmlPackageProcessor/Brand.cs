/*
 * Declares the brand choices, of which All is the only member.
 */
namespace Telrevex.XmlPackageProcessor
{
    public enum Brand
    {
        All
    }
}
