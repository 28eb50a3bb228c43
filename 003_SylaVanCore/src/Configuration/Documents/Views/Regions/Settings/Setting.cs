/*
 * Wraps a settings XML node for a region and builds its Grid and Report wrappers on first access,
 * caching each. Both wrappers receive this Setting as owner together with the matching child
 * element.
 */
using System;
using System.Xml;
using SylaVan.Core.Configuration.Documents.Views.Regions.Settings;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Settings
{
    /// <summary>A Setting class.</summary>
    [Serializable]
    public sealed class Setting
    {
        #region Declared Variables
        private Region region = null;
        private XmlNode node = null;
        private Grid grid = null;
        private Report report = null;
        #endregion

        /// <summary>Initializes a new instance of the Setting class.</summary>
        /// <param name="region">Region object as param.</param>
        /// <param name="node">XmlNode object as param.</param>
        public Setting(Region region, XmlNode node)
        {
            this.region = region;
            this.node = node;
        }

        #region Properties

        /// <summary>Gets the Region object.</summary>
        internal Region Region
        {
            get { return region; }
        }

        /// <summary>Gets the Grid object.</summary>
        public Grid Grid
        {
            get
            {
                if (grid == null)
                {
                    // With a null settings node no Grid is built, so the property returns null and
                    // the check repeats on each call. A node lacking a Grid child still yields a
                    // Grid, given a null node, because SelectSingleNode returns null when nothing
                    // matches.
                    if (node != null)
                    {
                        grid = new Grid(this, node.SelectSingleNode("Grid"));
                    }
                }
                return grid;
            }
        }

        /// <summary>Gets the Report object.</summary>
        public Report Report
        {
            get
            {
                if (report == null)
                {
                    // Same rule as Grid: Report is null only when the settings node itself is
                    // null.
                    if (node != null)
                    {
                        report = new Report(this, node.SelectSingleNode("Report"));
                    }
                }
                return report;
            }
        }
        #endregion
    }
}
