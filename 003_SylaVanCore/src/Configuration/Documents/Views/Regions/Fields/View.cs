using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields
{
    /// <summary>
    /// The "View" element of a field of type "view": another view (or a frame) shown inside the
    /// field, with the data copied into it. Attributes are read on first use and kept.
    /// </summary>
    [Serializable]
    public sealed class View
    {
        #region Declared Variables
        private Field field = null;
        /// <summary>
        /// Null when the field has no "View" child; every attribute then reads as empty.
        /// </summary>
        private XmlNode node = null;

        private string type = null;
        private string viewName = null;
        private string viewPath = null;
        private string configPath = null;
        private string serviceID = null;
        private string regionID = null;
        private string silverLightFunctionID = null;
        private bool? containsSilverLight = null;
        #endregion

        internal View(Field field, XmlNode node)
        {
            this.field = field;
            this.node = node;
        }

        #region Properties

        /// <summary>"frame" shows the view in a frame; any other value embeds it.</summary>
        public string Type
        {
            get
            {
                if (type == null)
                    type = XMLHelper.GetAttributeTypeStringEmpty(node, "Type");
                return type;
            }
        }

        public string ViewName
        {
            get
            {
                if (viewName == null)
                    viewName = XMLHelper.GetAttributeTypeStringEmpty(node, "ViewName");
                return viewName;
            }
        }

        public string ViewPath
        {
            get
            {
                if (viewPath == null)
                    viewPath = XMLHelper.GetAttributeTypeStringEmpty(node, "ViewPath");
                return viewPath;
            }
        }

        public string ConfigPath
        {
            get
            {
                if (configPath == null)
                    configPath = XMLHelper.GetAttributeTypeStringEmpty(node, "ConfigPath");
                return configPath;
            }
        }

        public string ServiceID
        {
            get
            {
                if (serviceID == null)
                    serviceID = XMLHelper.GetAttributeTypeStringEmpty(node, "ServiceID");
                return serviceID;
            }
        }

        public string RegionID
        {
            get
            {
                if (regionID == null)
                    regionID = XMLHelper.GetAttributeTypeStringEmpty(node, "RegionID");
                return regionID;
            }
        }

        public bool ContainsSilverLight
        {
            get
            {
                if (!containsSilverLight.HasValue)
                {
                    containsSilverLight = XMLHelper.GetAttributeTypeBool(node, "ContainsSilverLight");
                    if (!containsSilverLight.HasValue)
                        containsSilverLight = false;
                }
                return containsSilverLight.Value;
            }
        }

        /// <summary>
        /// The client function that starts the embedded Silverlight content. Read from the node on
        /// first use; the form sets it when it registers the function.
        /// </summary>
        public string SilverLightFunctionID
        {
            get
            {
                if (silverLightFunctionID == null)
                    silverLightFunctionID = XMLHelper.GetAttributeTypeStringEmpty(node, "SilverLightFunctionID");
                return silverLightFunctionID;
            }
            set
            {
                silverLightFunctionID = value;
            }
        }

        /// <summary>
        /// The "Copy" mappings (From/To pairs) of the data handed to the embedded view; see
        /// Document.SerializeCopyData. Null when there is no node.
        /// </summary>
        public XmlNodeList Copy
        {
            get
            {
                if (node == null)
                    return null;
                return node.SelectNodes("Copy");
            }
        }

        #endregion
    }
}
