using System;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Trees
{
    /// <summary>
    /// One level of a tree field: the service that gives the nodes of this level, the columns for
    /// their text and value, and (through a nested "TreeNodes" element) the next level.
    /// </summary>
    [Serializable]
    public sealed class TreeNodes
    {
        #region Private Variables
        private Tree tree = null;
        /// <summary>
        /// Null when the level has no element; every attribute then reads as empty or false.
        /// </summary>
        private System.Xml.XmlNode node = null;
        private TreeNodes childNodes = null;
        private System.String serviceID = null;
        private System.String textField = null;
        private System.String valueField = null;
        private System.String linkField = null;
        private System.String imagePath = null;
        private Nullable<System.Boolean> showCheckBox = null;
        private Nullable<System.Boolean> htmlDecode = null;
        private Nullable<System.Boolean> hasChilds = null;
        #endregion
        #region Constructors
        internal TreeNodes(Tree tree, System.Xml.XmlNode node)
        {
            this.tree = tree;
            this.node = node;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// The next level, from the nested "TreeNodes" element; built once.
        /// </summary>
        public TreeNodes ChildNodes
        {
            get
            {
                if (this.childNodes == null)
                {
                    this.childNodes = new TreeNodes(this.tree, this.node == null ? null : this.node.SelectSingleNode("TreeNodes"));
                }
                return this.childNodes;
            }
        }
        public String ServiceID
        {
            get
            {
                if (this.serviceID == null)
                {
                    this.serviceID = XMLHelper.GetAttributeTypeStringEmpty(this.node, "ServiceID");
                }
                return this.serviceID;
            }
        }
        public String TextField
        {
            get
            {
                if (this.textField == null)
                {
                    this.textField = XMLHelper.GetAttributeTypeStringEmpty(this.node, "TextField");
                }
                return this.textField;
            }
        }
        public String ValueField
        {
            get
            {
                if (this.valueField == null)
                {
                    this.valueField = XMLHelper.GetAttributeTypeStringEmpty(this.node, "ValueField");
                }
                return this.valueField;
            }
        }
        /// <summary>
        /// The ID of the field that receives a node's value before its children are loaded.
        /// </summary>
        public String LinkField
        {
            get
            {
                if (this.linkField == null)
                {
                    this.linkField = XMLHelper.GetAttributeTypeStringEmpty(this.node, "LinkField");
                }
                return this.linkField;
            }
        }
        public String ImagePath
        {
            get
            {
                if (this.imagePath == null)
                {
                    this.imagePath = XMLHelper.GetAttributeTypeStringEmpty(this.node, "ImagePath");
                }
                return this.imagePath;
            }
        }
        public Boolean ShowCheckBox
        {
            get
            {
                if (this.showCheckBox == null)
                {
                    this.showCheckBox = XMLHelper.GetAttributeTypeBool(this.node, "ShowCheckBox");
                    if (this.showCheckBox == null)
                    {
                        this.showCheckBox = false;
                    }
                }
                return this.showCheckBox.Value;
            }
        }
        public Boolean HtmlDecode
        {
            get
            {
                if (this.htmlDecode == null)
                {
                    this.htmlDecode = XMLHelper.GetAttributeTypeBool(this.node, "HtmlDecode");
                    if (this.htmlDecode == null)
                    {
                        this.htmlDecode = false;
                    }
                }
                return this.htmlDecode.Value;
            }
        }
        /// <summary>
        /// True when the nodes of this level have children (a nested level).
        /// </summary>
        public Boolean HasChilds
        {
            get
            {
                if (this.hasChilds == null)
                {
                    this.hasChilds = XMLHelper.GetAttributeTypeBool(this.node, "HasChilds");
                    if (this.hasChilds == null)
                    {
                        this.hasChilds = false;
                    }
                }
                return this.hasChilds.Value;
            }
        }
        #endregion
    }
}
