/*
 * Wraps one workflow status node, reading its ID, order, styles, text and local ID lazily on first
 * access and caching each one. The constructor takes the parent WorkFlow and the node. WorkFlow
 * can be reassigned through its setter, but the cached attributes always come from the node given
 * at construction.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.WorkFlows
{
    [Serializable]
    public sealed class Status
    {
        /// <summary>
        /// Back-reference to the owning workflow. Unlike the attribute values, it is settable after
        /// construction.
        /// </summary>
        private WorkFlow workFlow = null;
        public WorkFlow WorkFlow
        {
            get { return workFlow; }
            set { workFlow = value; }
        }

        private XmlNode node = null;

        /// <summary>
        /// Null strings and an empty nullable int mark attributes that have not been read from the
        /// node yet.
        /// </summary>
        private string id = null;
        private int? order = null;
        private string style = null;
        private string cellStyle = null;
        private string activeCellStyle = null;
        private string text = null;
        private string localID = null;

        internal Status(WorkFlow workFlow, XmlNode node)
        {
            this.workFlow = workFlow;
            this.node = node;
        }

        public string ID
        {
            get
            {
                if (id == null) id = XMLHelper.GetAttributeTypeStringEmpty(node, "ID");
                return id;
            }
        }

        public int Order
        {
            get
            {
                if (!order.HasValue)
                {
                    order = XMLHelper.GetAttributeTypeInt(node, "Order");
                    // A missing Order becomes -1 and is cached. In an ascending sort, such a
                    // status comes before any status with Order 0 or above.
                    if (!order.HasValue) order = -1;
                }
                return order.Value;
            }
        }

        public string Style
        {
            get
            {
                if (style == null) style = XMLHelper.GetAttributeTypeStringEmpty(node, "Style");
                return style;
            }
        }

        public string CellStyle
        {
            get
            {
                if (cellStyle == null) cellStyle = XMLHelper.GetAttributeTypeStringEmpty(node, "CellStyle");
                return cellStyle;
            }
        }

        public string ActiveCellStyle
        {
            get
            {
                if (activeCellStyle == null) activeCellStyle = XMLHelper.GetAttributeTypeStringEmpty(node, "ActiveCellStyle");
                return activeCellStyle;
            }
        }

        public string Text
        {
            get
            {
                if (text == null) text = XMLHelper.GetAttributeTypeStringEmpty(node, "Text");
                return text;
            }
        }


        /// <summary>
        /// LocalID is read from its own attribute, independently of ID.
        /// </summary>
        public string LocalID
        {
            get
            {
                if (localID == null) localID = XMLHelper.GetAttributeTypeStringEmpty(node, "LocalID");
                return localID;
            }
        }

    }
}
