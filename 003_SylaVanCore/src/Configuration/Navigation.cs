/*
 * Holds four on/off switches for the work areas section and fills them from a Navigation element.
 * WorkAreas creates one with its defaults and passes the element to AddSettings, which may run
 * once per configuration level, so a later level overrides only what it sets.
 */
using System.Xml;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// Navigation switches of the SylaVan/WorkAreas section (element Navigation).
    /// </summary>
    public sealed class Navigation
    {
        public bool RemoveTabImages
        {
            get { return removeTabImages; }
            set { removeTabImages = value; }
        }
        public bool UseFullPaths
        {
            get { return useFullPaths; }
            set { useFullPaths = value; }
        }
        public bool UseManagementLinks
        {
            get { return useManagementLinks; }
            set { useManagementLinks = value; }
        }
        public bool UseSaveLinks
        {
            get { return useSaveLinks; }
            set { useSaveLinks = value; }
        }

        /// <summary>
        /// Reads the attributes present on the node; absent ones keep their values.
        /// </summary>
        internal void AddSettings(XmlNode node)
        {
            // A missing Navigation element (SelectSingleNode gives null) leaves every current
            // value as it is.
            if (node == null || node.Attributes == null)
            {
                return;
            }
            // Each value goes through bool.Parse, so "true" or "False" work but a value like "1"
            // or "yes" throws a FormatException.
            if (node.Attributes["RemoveTabImages"] != null)
                this.removeTabImages = bool.Parse(node.Attributes["RemoveTabImages"].Value);
            if (node.Attributes["UseFullPaths"] != null)
                this.useFullPaths = bool.Parse(node.Attributes["UseFullPaths"].Value);
            if (node.Attributes["UseManagementLinks"] != null)
                this.useManagementLinks = bool.Parse(node.Attributes["UseManagementLinks"].Value);
            if (node.Attributes["UseSaveLinks"] != null)
                this.useSaveLinks = bool.Parse(node.Attributes["UseSaveLinks"].Value);
        }

        /// <summary>
        /// Values before any element is read: tab images kept, full paths off, management and save
        /// links on.
        /// </summary>
        private bool removeTabImages = false;
        private bool useFullPaths = false;
        private bool useManagementLinks = true;
        private bool useSaveLinks = true;
    }
}
