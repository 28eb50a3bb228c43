using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

namespace SylaVan.Helpers.Xml.Common
{
    /// <summary>
    /// Turns the result of an XPath selection over an XmlDocument's navigator into an XmlNodeList.
    /// </summary>
    public static class XmlNodeListFactory
    {
        #region Public Methods

        /// <summary>
        /// Creates a node list holding the XmlNode behind each node that the iterator selects, in document order
        /// as the iterator gives them.
        /// </summary>
        /// <param name="iterator">The iterator of a navigator created from an XmlNode.</param>
        /// <returns>The selected nodes.</returns>
        public static XmlNodeList CreateNodeList(XPathNodeIterator iterator)
        {
            List<XmlNode> nodes = new List<XmlNode>();

            if (iterator != null)
            {
                while (iterator.MoveNext())
                {
                    IHasXmlNode hasNode = iterator.Current as IHasXmlNode;

                    if (hasNode != null)
                    {
                        nodes.Add(hasNode.GetNode());
                    }
                }
            }

            return new NodeList(nodes);
        }

        #endregion

        #region Private Classes

        /// <summary>
        /// A fixed list of nodes.
        /// </summary>
        private sealed class NodeList : XmlNodeList
        {
            private readonly List<XmlNode> nodes;

            public NodeList(List<XmlNode> nodes)
            {
                this.nodes = nodes;
            }

            public override int Count
            {
                get { return this.nodes.Count; }
            }

            public override XmlNode Item(int index)
            {
                return index >= 0 && index < this.nodes.Count ? this.nodes[index] : null;
            }

            public override IEnumerator GetEnumerator()
            {
                return this.nodes.GetEnumerator();
            }
        }

        #endregion
    }
}
