/*
 * Wraps one XML node that describes a box inside a region and exposes its ID and its left, middle
 * and right style names. Each attribute is read through XMLHelper on its first access and kept in
 * a field, so the node is only consulted again while the stored value is null.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions {
    /// <summary>
    /// Summary description for FieldBox.
    /// </summary>
    [Serializable()]
    public sealed class FieldBox
    {
        /// <summary>
        /// Owning region, handed in by the caller and returned unchanged by the Region property.
        /// </summary>
        private Region region = null;

        /// <summary>
        /// Source element whose attributes back every lazy property below.
        /// </summary>
        private XmlNode node = null;

        /// <summary>
        /// Null means the attribute has not been read yet; the same pattern holds for the three
        /// style fields.
        /// </summary>
        private string id = null;

        private string leftStyle = null;

        private string middleStyle = null;

        private string rightStyle = null;

        public FieldBox(
            Region region,
            XmlNode node)
        {
            this.region = region;
            this.node = node;
        }

        public Region Region
        {
            get { return this.region; }
        }

        public string ID
        {
            get
            {
                // If the helper ever hands back null, nothing is cached and the next call reads
                // the attribute again.
                if (id == null)
                {
                    id = XMLHelper.GetAttributeTypeStringEmpty(node, "ID");
                }

                return id;
            }
        }

        public string LeftStyle
        {
            get
            {
                if (leftStyle == null)
                {
                    // The left, middle and right styles are read independently, so reading one
                    // never touches the other two fields.
                    leftStyle = XMLHelper.GetAttributeTypeStringEmpty(node, "LeftStyle");
                }

                return leftStyle;
            }
        }

        public string MiddleStyle
        {
            get
            {
                if (middleStyle == null)
                {
                    middleStyle = XMLHelper.GetAttributeTypeStringEmpty(node, "MiddleStyle");
                }

                return middleStyle;
            }
        }

        public string RightStyle
        {
            get
            {
                if (rightStyle == null)
                {
                    rightStyle = XMLHelper.GetAttributeTypeStringEmpty(node, "RightStyle");
                }

                return rightStyle;
            }
        }
    }
}
