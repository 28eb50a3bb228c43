/*
 * Wraps one XML tree-definition node that belongs to a field, and exposes its settings as
 * read-only properties. Each property reads its attribute on first access and caches the result in
 * a private field, so later reads skip the XML. Boolean and integer settings fall back to fixed
 * defaults when the helper returns no value. The child TreeNodes wrapper is also built lazily, and
 * this tree is passed to it as its owner.
 */
using System;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Trees
{
    [Serializable]
    public sealed class Tree
    {
        #region Private Variables
        private Field field = null;
        /// <summary>
        /// Source node that every getter reads from, so it must be non-null by the time any
        /// property is first accessed.
        /// </summary>
        private System.Xml.XmlNode treeNode = null;
        private TreeNodes treeNodes = null;
        private System.String type = null;
        /// <summary>
        /// Nullable so that "not read yet" differs from a stored false; once a getter fills it,
        /// HasValue stays true.
        /// </summary>
        private Nullable<System.Boolean> showLines = null;
        private Nullable<System.Boolean> showExpandCollapse = null;
        private Nullable<System.Int32> expandDepth = null;
        private Nullable<System.Int32> nodeIndent = null;
        private System.String noExpandImageUrl = null;
        private System.String expandImageUrl = null;
        private System.String collapseImageUrl = null;
        #endregion
        #region Constructors
        /// <summary>
        /// Nothing is parsed here; all attribute reading is deferred to the property getters.
        /// </summary>
        internal Tree(Field field, System.Xml.XmlNode treeNode)
        {
            this.field = field;
            this.treeNode = treeNode;
        }
        #endregion
        #region Public Properties
        public TreeNodes TreeNodes
        {
            get
            {
                if (this.treeNodes == null)
                {
                    // SelectSingleNode returns null when there is no TreeNodes child, and that
                    // null is handed to the TreeNodes constructor as is.
                    this.treeNodes = new TreeNodes(this, this.treeNode.SelectSingleNode("TreeNodes"));
                }
                return this.treeNodes;
            }
        }
        public String Type
        {
            get
            {
                // A null cache means "not read yet", so if the helper ever returned null the
                // attribute would be read again on the next access.
                if (this.type == null)
                {
                    this.type = XMLHelper.GetAttributeTypeStringEmpty(this.treeNode, "Type");
                }
                return this.type;
            }
        }
        public Boolean ShowLines
        {
            get
            {
                if (!this.showLines.HasValue)
                {
                    this.showLines = XMLHelper.GetAttributeTypeBool(this.treeNode, "ShowLines");
                    if (!this.showLines.HasValue)
                    {
                        // Lines are shown unless the attribute says otherwise, so a node without
                        // ShowLines yields true.
                        this.showLines = true;
                    }
                }
                return this.showLines.Value;
            }
        }
        public Boolean ShowExpandCollapse
        {
            get
            {
                if (!this.showExpandCollapse.HasValue)
                {
                    this.showExpandCollapse = XMLHelper.GetAttributeTypeBool(this.treeNode, "ShowExpandCollapse");
                    if (!this.showExpandCollapse.HasValue)
                    {
                        // Expand and collapse controls are likewise on unless the attribute turns
                        // them off.
                        this.showExpandCollapse = true;
                    }
                }
                return this.showExpandCollapse.Value;
            }
        }
        public Int32 ExpandDepth
        {
            get
            {
                if (!this.expandDepth.HasValue)
                {
                    this.expandDepth = XMLHelper.GetAttributeTypeInt(this.treeNode, "ExpandDepth");
                    if (!this.expandDepth.HasValue)
                    {
                        // Without an ExpandDepth attribute the depth is 1; no range check is
                        // applied, so zero or negative values pass through unchanged.
                        this.expandDepth = 1;
                    }
                }
                return this.expandDepth.Value;
            }
        }
        public Int32 NodeIndent
        {
            get
            {
                if (!this.nodeIndent.HasValue)
                {
                    this.nodeIndent = XMLHelper.GetAttributeTypeInt(this.treeNode, "NodeIndent");
                    if (!this.nodeIndent.HasValue)
                    {
                        // Without a NodeIndent attribute the indent is 20.
                        this.nodeIndent = 20;
                    }
                }
                return this.nodeIndent.Value;
            }
        }
        public String NoExpandImageUrl
        {
            get
            {
                if (this.noExpandImageUrl == null)
                {
                    // Each image URL is read independently on its own first access, following the
                    // same lazy pattern as Type.
                    this.noExpandImageUrl = XMLHelper.GetAttributeTypeStringEmpty(this.treeNode, "NoExpandImageUrl");
                }
                return this.noExpandImageUrl;
            }
        }
        public String ExpandImageUrl
        {
            get
            {
                if (this.expandImageUrl == null)
                {
                    this.expandImageUrl = XMLHelper.GetAttributeTypeStringEmpty(this.treeNode, "ExpandImageUrl");
                }
                return this.expandImageUrl;
            }
        }
        public String CollapseImageUrl
        {
            get
            {
                if (this.collapseImageUrl == null)
                {
                    this.collapseImageUrl = XMLHelper.GetAttributeTypeStringEmpty(this.treeNode, "CollapseImageUrl");
                }
                return this.collapseImageUrl;
            }
        }
        #endregion
    }
}
