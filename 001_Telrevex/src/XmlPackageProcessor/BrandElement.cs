/*
 * Wraps one Brand value as a serializable element: equality and hash code depend only on that
 * value, ToString delegates to XmlEngine.GetXml, and ElementName is always "Brand".
 */
using System;

namespace Telrevex.XmlPackageProcessor
{
    [Serializable]
    public class BrandElement : IElement
    {
        public Brand Type
        {
            set { type = value; }
            get { return type; }
        }

        public override bool Equals(object obj)
        {
            BrandElement element = obj as BrandElement;

            bool result = false;

            // Null or a different type yields false, not an exception.
            if (element != null)
            {
                result = (Type == element.Type);
            }

            return result;
        }

        public override string ToString()
        {
            return XmlEngine.GetXml(this);
        }

        public override int GetHashCode()
        {
            return Type.GetHashCode();
        }

        public string ElementName
        {
            get { return "Brand"; }
        }

        /// <summary>
        /// Defaults to Brand.All, so two freshly constructed elements compare equal.
        /// </summary>
        private Brand type = Brand.All;

        public BrandElement()
        {
        }
    }
}
