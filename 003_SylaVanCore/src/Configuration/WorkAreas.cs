/*
 * Collects the work areas section into one object: navigation switches, meta settings, and lists
 * of meta pages and CIVPath entries. WorkAreasHandler builds it from defaults or from the parent
 * level and calls AddSettings with each section node, and Settings hands out the result through
 * ConfigurationManager. The four parts are created with the object and never replaced, so each
 * AddSettings call changes them in place: attributes it finds overwrite, attributes it lacks keep
 * the earlier value, and list entries are appended to those already there.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// Work area settings: the section 'SylaVan/WorkAreas' (handler WorkAreasHandler), with
    /// the elements Navigation, Meta, MetaPages/MetaPage and CIVPaths/CIVPath.
    /// </summary>
    public sealed class WorkAreas
    {
        #region Constructor

        /// <summary>
        /// Starts from the defaults of the private constructor and applies the node once; a null
        /// node leaves plain defaults.
        /// </summary>
        public WorkAreas(XmlNode node)
            : this()
        {
            AddSettings(node);
        }

        private WorkAreas()
        {
        }

        #endregion

        #region Public properties

        public Navigation Navigation
        {
            get { return this.navigation; }
        }

        public Meta Meta
        {
            get { return this.meta; }
        }

        public List<MetaPage> MetaPages
        {
            get { return this.metaPages; }
        }

        public List<CIVPath> CIVPaths
        {
            get { return this.civPaths; }
        }

        #endregion

        #region Static properties

        /// <summary>
        /// The configured settings, or defaults when the section is absent.
        /// </summary>
        public static WorkAreas Settings
        {
            get
            {
                // A section that is not declared, or one built by another handler type, makes this
                // give null.
                WorkAreas settings = ConfigurationManager.GetSection(@"SylaVan/WorkAreas") as WorkAreas;
                if (settings == null)
                {
                    return Default;
                }
                return settings;
            }
        }

        internal static WorkAreas Default
        {
            // A new object on each call, so changes made to one default instance never reach
            // another.
            get { return new WorkAreas(); }
        }

        #endregion

        #region Internal methods

        internal void AddSettings(XmlNode node)
        {
            if (node == null)
            {
                return;
            }
            this.navigation.AddSettings(node.SelectSingleNode("Navigation"));

            XmlNode metaNode = node.SelectSingleNode("Meta");
            if (metaNode != null && metaNode.Attributes != null)
            {
                // Meta attributes are copied only when present; the three flags go through
                // bool.Parse and throw on anything but true or false.
                if (metaNode.Attributes["Applications"] != null)
                    this.meta.Applications = metaNode.Attributes["Applications"].Value;
                if (metaNode.Attributes["AppendTitleToMetaDescription"] != null)
                    this.meta.AppendTitleToMetaDescription = bool.Parse(metaNode.Attributes["AppendTitleToMetaDescription"].Value);
                if (metaNode.Attributes["AppendPageDocToMetaDescription"] != null)
                    this.meta.AppendPageDocToMetaDescription = bool.Parse(metaNode.Attributes["AppendPageDocToMetaDescription"].Value);
                if (metaNode.Attributes["AppendPageDocKeywordsToMetaKeywords"] != null)
                    this.meta.AppendPageDocKeywordsToMetaKeywords = bool.Parse(metaNode.Attributes["AppendPageDocKeywordsToMetaKeywords"].Value);
            }

            // Entries are added, not replaced: a parent level with two MetaPage elements and a
            // child level with one give three pages, in that order.
            foreach (XmlNode pageNode in node.SelectNodes("MetaPages/*"))
            {
                if (pageNode.NodeType == XmlNodeType.Element)
                    this.metaPages.Add(new MetaPage(pageNode));
            }
            foreach (XmlNode pathNode in node.SelectNodes("CIVPaths/*"))
            {
                if (pathNode.NodeType == XmlNodeType.Element)
                    this.civPaths.Add(new CIVPath(pathNode));
            }
        }

        #endregion

        private Navigation navigation = new Navigation();
        private Meta meta = new Meta();
        private List<MetaPage> metaPages = new List<MetaPage>();
        private List<CIVPath> civPaths = new List<CIVPath>();
    }
}
