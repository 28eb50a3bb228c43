/*
 * Wraps one OperationSet element and exposes its attributes through getters that look each one up
 * in the node on first access and keep the result in a matching field. A null string field or an
 * empty bool? field means the attribute has not been read yet. The constructor only stores its
 * arguments, so nothing reads the XML until a property is used. Cached values are never refreshed,
 * so later edits to the node are not seen by a getter that has already run.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Operations
{
    /// <summary>
    /// A group of operations of a region ("OperationSets/OperationSet"), shown as one box; the
    /// operations name it by their OperationSetID. Attributes are read on first use and kept.
    /// </summary>
    [Serializable]
    public sealed class OperationSet
    {
        private Region region = null;
        /// <summary>
        /// The element that every getter reads from; when it is replaced or edited after first
        /// access, the cached fields keep the old values.
        /// </summary>
        private XmlNode node = null;

        /// <summary>
        /// Each cache starts as null, which means "not read yet"; a cached empty string counts as
        /// read.
        /// </summary>
        private string id = null;
        private string text = null;
        private string localID = null;
        private string boxStyle = null;
        private string headerStyle = null;
        private string bodyStyle = null;
        private string docID = null;
        private string docPath = null;
        private string docImageUrl = null;
        private bool? removeImages = null;

        /// <summary>
        /// Nothing is parsed here, so building an OperationSet costs no XML lookups.
        /// </summary>
        internal OperationSet(Region region, XmlNode node)
        {
            this.region = region;
            this.node = node;
        }

        public string ID
        {
            get
            {
                // The check is against null, not empty, so a missing ID that the helper returns as
                // empty is cached and not looked up again.
                if (this.id == null)
                    this.id = XMLHelper.GetAttributeTypeStringEmpty(this.node, "ID");
                return this.id;
            }
        }

        public string Text
        {
            get
            {
                if (this.text == null)
                    this.text = XMLHelper.GetAttributeTypeStringEmpty(this.node, "Text");
                return this.text;
            }
        }

        public string LocalID
        {
            get
            {
                if (this.localID == null)
                    this.localID = XMLHelper.GetAttributeTypeStringEmpty(this.node, "LocalID");
                return this.localID;
            }
        }

        public string BoxStyle
        {
            get
            {
                if (this.boxStyle == null)
                    this.boxStyle = XMLHelper.GetAttributeTypeStringEmpty(this.node, "BoxStyle");
                return this.boxStyle;
            }
        }

        public string HeaderStyle
        {
            get
            {
                if (this.headerStyle == null)
                    this.headerStyle = XMLHelper.GetAttributeTypeStringEmpty(this.node, "HeaderStyle");
                return this.headerStyle;
            }
        }

        public string BodyStyle
        {
            get
            {
                if (this.bodyStyle == null)
                    this.bodyStyle = XMLHelper.GetAttributeTypeStringEmpty(this.node, "BodyStyle");
                return this.bodyStyle;
            }
        }

        public string DocID
        {
            get
            {
                if (this.docID == null)
                    this.docID = XMLHelper.GetAttributeTypeStringEmpty(this.node, "DocID");
                return this.docID;
            }
        }

        public string DocPath
        {
            get
            {
                if (this.docPath == null)
                    this.docPath = XMLHelper.GetAttributeTypeStringEmpty(this.node, "DocPath");
                return this.docPath;
            }
        }

        public string DocImageUrl
        {
            get
            {
                if (this.docImageUrl == null)
                    this.docImageUrl = XMLHelper.GetAttributeTypeStringEmpty(this.node, "DocImageUrl");
                return this.docImageUrl;
            }
        }

        /// <summary>
        /// True when the box is drawn without its tab images; false when not set.
        /// </summary>
        public bool RemoveImages
        {
            get
            {
                if (!this.removeImages.HasValue)
                {
                    // The helper's nullable result tells "not given" apart from an explicit false.
                    this.removeImages = XMLHelper.GetAttributeTypeBool(this.node, "RemoveImages");
                    // For example, with no RemoveImages attribute the helper gives no value and
                    // false is stored, so later calls skip the lookup.
                    if (!this.removeImages.HasValue)
                        this.removeImages = false;
                }
                // Value cannot throw here, because both branches above leave the field set.
                return this.removeImages.Value;
            }
        }
    }
}
