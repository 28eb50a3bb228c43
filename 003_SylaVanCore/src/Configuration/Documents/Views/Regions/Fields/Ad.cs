/*
 * Gives the inner text of an XML node through Data, read from the node on first access and then
 * cached; without a node, Data is an empty string.
 */
using System;
using System.Xml;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields
{
    [Serializable]
    public sealed class Ad
    {
        private Field field = null;
        private XmlNode node = null;
        private string data = null;

        internal Ad(Field field, XmlNode node)
        {
            this.field = field;
            this.node = node;
        }
                
        public string Data
        {
            get {
                // Empty text is cached too, so the node is read at most once and later changes to
                // it are not seen.
                if (this.data == null)
                {
                    if (this.node != null)
                    {
                        this.data = this.node.InnerText;
                                                           
                    }
                    else
                    {
                        this.data = string.Empty;
                    }
                }
                return data; 
            }
        }
    }
}
