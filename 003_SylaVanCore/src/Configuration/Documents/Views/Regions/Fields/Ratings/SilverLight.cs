/*
 * Exposes the settings of one XML configuration node as read-only properties that are read lazily
 * and cached. The constructor only stores the owning Field and the node. Each getter reads its
 * attribute through XMLHelper on first access and keeps the result in a field whose unset state is
 * null. Later reads return the cached value without touching the XML. AutoUpgrade, Width and
 * Height also cache their fallback values.
 */
using System;
using System.Xml;
using System.Web.UI.WebControls;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Ratings
{
    [Serializable]
    public sealed class SilverLight
    {
        private Field field = null;
        private XmlNode node = null;

        private string source = null;
        private string minimumVersion = null;
        private string reqType = null;
        private string reqData = null;
        private bool? autoUpgrade = null;
        private Unit? width = null;
        private Unit? height = null;

        internal SilverLight(Field field, XmlNode node)
        {
            this.field = field;
            this.node = node;
        }

        public string Source
        {
            get
            {
                // A null field means the attribute has not been read yet, so once a non-null value
                // is stored the node is never read again for it.
                if (source == null) source = XMLHelper.GetAttributeTypeStringEmpty(node, "Source");
                return source;
            }
        }

        public string MinimumVersion
        {
            get
            {
                if (minimumVersion == null) minimumVersion = XMLHelper.GetAttributeTypeStringEmpty(node, "MinimumVersion");
                return minimumVersion;
            }
        }

        public string ReqType
        {
            get
            {
                if (reqType == null) reqType = XMLHelper.GetAttributeTypeStringEmpty(node, "ReqType");
                return reqType;
            }
        }

        public string ReqData
        {
            get
            {
                if (reqData == null) reqData = XMLHelper.GetAttributeTypeStringEmpty(node, "ReqData");
                return reqData;
            }
        }

        public bool AutoUpgrade
        {
            get
            {
                if (!autoUpgrade.HasValue)
                {
                    autoUpgrade = XMLHelper.GetAttributeTypeBool(node, "AutoUpgrade");
                    // When the helper yields no value, AutoUpgrade defaults to true, and that
                    // default is cached like a real value.
                    if (!autoUpgrade.HasValue) autoUpgrade = true;
                }
                return autoUpgrade.Value;
            }
        }

        public Unit Width
        {
            get
            {
                if (!width.HasValue)
                {
                    string widthAttr = XMLHelper.GetAttributeTypeStringEmpty(node, "Width");
                    // An empty attribute gives Unit.Empty. Otherwise Unit.Parse turns text such as
                    // "200px" into 200 pixels, or "50%" into a percentage. Malformed text makes
                    // Unit.Parse throw before anything is cached, so each later read parses again
                    // and throws again.
                    if (widthAttr != string.Empty)
                        width = Unit.Parse(widthAttr);
                    else
                        width = Unit.Empty;
                }
                return width.Value;
            }
        }

        public Unit Height
        {
            get
            {
                if (!height.HasValue)
                {
                    string heightAttr = XMLHelper.GetAttributeTypeStringEmpty(node, "Height");
                    // Height follows the same parse-or-empty rule as Width.
                    if (heightAttr != string.Empty)
                        height = Unit.Parse(heightAttr);
                    else
                        height = Unit.Empty;
                }
                return height.Value;
            }
        }
    }
}
