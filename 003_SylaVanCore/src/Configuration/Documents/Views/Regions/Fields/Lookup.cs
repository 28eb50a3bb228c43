/*
 * Reads the settings of a field's lookup from its XML node when each one is first asked for, and
 * keeps the result for later calls. The constructor only stores the owning field and the node, and
 * no attribute or child element is read until its property is used. Each property works the same
 * way: an empty backing field means "not read yet", so the node is queried and the result is
 * stored. Document climbs from the field through its region and view to reach the owning document.
 */
using System;
using System.Xml;

using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields
{
    [Serializable]
    public sealed class Lookup
    {
        /// <summary>
        /// Only stores the references, so a malformed node shows up on the first property read
        /// rather than here.
        /// </summary>
        internal Lookup(Field field, XmlNode lookupNode)
        {
            this.field = field;
            this.lookupNode = lookupNode;
        }

        internal Document Document
        {
            // Walks field, region, view and then document, so every link in that chain must be set
            // before this is read.
            get { return this.field.Region.View.Document; }
        }

        public int Threshold
        {
            get
            {
                // A null threshold means the attribute has not been read yet, because a missing
                // attribute is replaced by the default below.
                if (!this.threshold.HasValue)
                {
                    this.threshold = XMLHelper.GetAttributeTypeInt(this.lookupNode, "Threshold");
                    if (!this.threshold.HasValue)
                    {
                        // Default used when the node has no readable Threshold attribute, so an
                        // entry without the attribute behaves as Threshold="3".
                        this.threshold = 3;
                    }
                }

                return this.threshold.Value;
            }
        }

        public string RegionID
        {
            get
            {
                // The value is cached only when the helper returns non-null; a null result makes
                // the next call query the node again.
                if (this.regionID == null)
                {
                    this.regionID = XMLHelper.GetAttributeTypeStringEmpty(this.lookupNode, "RegionID");
                }

                return this.regionID;
            }
        }

        public string ServiceID
        {
            get
            {
                if (this.serviceID == null)
                {
                    this.serviceID = XMLHelper.GetAttributeTypeStringEmpty(this.lookupNode, "ServiceID");
                }

                return this.serviceID;
            }
        }

        public string ServicePath
        {
            get
            {
                if (this.servicePath == null)
                {
                    this.servicePath = XMLHelper.GetAttributeTypeStringEmpty(this.lookupNode, "ServicePath");
                }

                return this.servicePath;
            }
        }

        public string ImageUpPath
        {
            get
            {
                if (this.imageUpPath == null)
                {
                    this.imageUpPath = XMLHelper.GetAttributeTypeStringEmpty(this.lookupNode, "ImageUpPath");
                }

                return this.imageUpPath;
            }
        }

        public string ImageDownPath
        {
            get
            {
                if (this.imageDownPath == null)
                {
                    this.imageDownPath = XMLHelper.GetAttributeTypeStringEmpty(this.lookupNode, "ImageDownPath");
                }

                return this.imageDownPath;
            }
        }

        public XmlNode Columns
        {
            get
            {
                // SelectSingleNode returns null when there is no direct Columns child, and in that
                // case every call queries again.
                if (columns == null)
                {
                    columns = this.lookupNode.SelectSingleNode("Columns");
                }

                return columns;
            }
        }

        public XmlNodeList OutputCopy
        {
            get
            {
                if (outputCopy == null)
                {
                    // Relative path: it matches Copy elements under Output children of the lookup
                    // node itself. SelectNodes returns a list even when nothing matches, so the
                    // first result is always cached.
                    outputCopy = this.lookupNode.SelectNodes("Output/Copy");
                }

                return outputCopy;
            }
        }

        private Field field = null;
        private XmlNode lookupNode = null;

        private int? threshold = null;
        private string regionID = null;
        private string serviceID = null;
        private string servicePath = null;
        private string imageUpPath = null;
        private string imageDownPath = null;
        private XmlNode columns = null;
        private XmlNodeList outputCopy = null;
    }
}
