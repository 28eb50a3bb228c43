/*
 * Wraps one script entry of a view's XML definition and reads its values lazily. Each property
 * reads its attribute or child node the first time it is asked for and keeps the result in a
 * field, so the XML node must stay available for the object's lifetime.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views
{
    [Serializable]
    public sealed class Script
    {
        private View view = null;
        private XmlNode scriptNode = null;

        private string id = null;
        /// <summary>
        /// Null means the attribute has not been read yet. After the first read it always holds a
        /// value.
        /// </summary>
        private bool? isCss = null;
        private string source = null;

        internal Script(View view, XmlNode scriptNode)
        {
            this.view = view;
            this.scriptNode = scriptNode;
        }

        public View View
        {
            get { return view; }
        }

        public string ID
        {
            get
            {
                if (id == null)
                {
                    id = XMLHelper.GetAttributeTypeStringEmpty(scriptNode, "ID");
                }
                return id;
            }
        }

        public bool IsCss
        {
            get
            {
                if (!isCss.HasValue)
                {
                    isCss = XMLHelper.GetAttributeTypeBool(scriptNode, "IsCss");
                    // When the helper returns no value, the script is treated as not CSS.
                    if (!isCss.HasValue)
                        isCss = false;
                }

                return isCss.Value;
            }
        }

        public string Source
        {
            get
            {
                // A Source child element is required here: SelectSingleNode returns null when
                // there is none, and reading InnerText then throws.
                if (source == null)
                    source = scriptNode.SelectSingleNode("Source").InnerText;
                return source;
            }
        }
    }
}
