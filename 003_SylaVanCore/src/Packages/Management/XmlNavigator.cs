using System.Xml;

namespace SylaVan.Core.Packages.Management
{
    /// <summary>
    /// XPath access to a configuration document's XML.
    /// </summary>
    public sealed class XmlNavigator
    {
        public XmlNavigator(XmlDocument document)
        {
            this.document = document;
        }

        public XmlDocument Document
        {
            get { return this.document; }
        }

        /// <summary>
        /// The nodes the XPath selects (an empty list for no document).
        /// </summary>
        public XmlNodeList SelectNodes(string xpath)
        {
            if (this.document == null)
            {
                return new XmlDocument().SelectNodes("*");
            }
            return this.document.SelectNodes(xpath);
        }

        /// <summary>
        /// The first node the XPath selects, or null.
        /// </summary>
        public XmlNode SelectSingleNode(string xpath)
        {
            if (this.document == null)
            {
                return null;
            }
            return this.document.SelectSingleNode(xpath);
        }

        private XmlDocument document = null;
    }
}
