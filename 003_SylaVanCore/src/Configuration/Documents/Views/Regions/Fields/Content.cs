/*
 * Wraps a field's XML node and exposes its text content through Data, which is read lazily.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields
{
    /// <summary>
    /// Content data
    /// </summary>
    [Serializable]
    public sealed class Content
    {
        private Field field = null;
        private XmlNode node = null;

        private string data = null;

        internal Content(Field field, XmlNode node)
        {
            this.field = field;
            this.node = node;
        }

        /// <summary>
        /// Reads the node's InnerText on first access and caches it. A null node gives an empty
        /// string, and because the cached value is then non-null, the node is read at most once.
        /// </summary>
        public string Data
        {
            get
            {
                if (this.data == null)
                {
                    if (node != null)
                    {
                        data = node.InnerText;
                    }
                    else
                    {
                        data = string.Empty;
                    }
                }
                return this.data;
            }
        }
    }
}
