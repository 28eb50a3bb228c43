using System;
using System.Collections.Generic;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Documentations
{
    /// <summary>
    /// A help text of a configuration document ("Application/Documentations/Documentation"), given
    /// in one or more languages. Values are read on first access and kept.
    /// </summary>
    [Serializable]
    public sealed class Documentation
    {
        private Document document = null;
        private XmlNode node = null;

        private string id = null;
        private string style = null;
        private List<Text> texts = null;

        internal Documentation(Document document, XmlNode node)
        {
            this.document = document;
            this.node = node;
        }

        public string ID
        {
            get
            {
                if (id == null)
                    id = XMLHelper.GetAttributeTypeStringEmpty(node, "ID");
                return id;
            }
        }

        /// <summary>
        /// Inline style of the panel the text is shown in; empty when not set.
        /// </summary>
        public string Style
        {
            get
            {
                if (style == null)
                    style = XMLHelper.GetAttributeTypeStringEmpty(node, "Style");
                return style;
            }
        }

        /// <summary>
        /// The "Texts/Text" elements, one a language, in document order.
        /// </summary>
        public List<Text> Texts
        {
            get
            {
                if (texts == null)
                {
                    texts = new List<Text>();
                    foreach (XmlNode textNode in node.SelectNodes("Texts/Text"))
                    {
                        if (textNode.NodeType == XmlNodeType.Element)
                        {
                            texts.Add(new Text(this, textNode));
                        }
                    }
                }
                return texts;
            }
        }
    }
}
