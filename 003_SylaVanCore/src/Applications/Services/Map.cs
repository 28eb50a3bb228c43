using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Applications.Services
{
    /// <summary>
    /// One mapping of a task parameter ("Tasks/Task/Mappings/Map"): it ties the parameter to a
    /// field of a region of the view.
    /// </summary>
    [Serializable]
    public class Map
    {
        #region Members

        private XmlNode mapNode = null;

        #endregion

        #region Constructors

        public Map(XmlNode mapNode)
        {
            this.mapNode = mapNode;
        }

        #endregion

        #region Properties

        /// <summary>The region of the fields, or "$CONTEXT$" for a value of the context.</summary>
        public string RegionID
        {
            get { return XMLHelper.GetAttributeTypeStringEmpty(this.mapNode, "RegionID"); }
        }

        #endregion
    }
}
