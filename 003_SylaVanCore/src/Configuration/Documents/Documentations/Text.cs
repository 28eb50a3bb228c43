using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Documentations
{
    /// <summary>
    /// The text of a documentation in one language: a "Text" element whose Language attribute is a
    /// culture name ("en", "pt-BR") and whose content is the (HTML) text.
    /// </summary>
    [Serializable]
    public sealed class Text
    {
        private Documentation documentation = null;
        private XmlNode node = null;

        private string language = null;
        private string local = null;

        internal Text(Documentation documentation, XmlNode node)
        {
            this.documentation = documentation;
            this.node = node;
        }

        public string Language
        {
            get
            {
                if (language == null)
                    language = XMLHelper.GetAttributeTypeStringEmpty(node, "Language");
                return language;
            }
        }

        /// <summary>
        /// The text in this language (the element's content).
        /// </summary>
        public string Local
        {
            get
            {
                if (local == null)
                    local = node.InnerText;
                return local;
            }
        }
    }
}
