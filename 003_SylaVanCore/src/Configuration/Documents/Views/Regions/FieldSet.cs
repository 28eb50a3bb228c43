/*
 * Wraps one field-set XML node and exposes its attributes as typed properties. Each property reads
 * its attribute through XMLHelper on first access and keeps the result in a matching field.
 * Missing booleans and Order fall back to fixed defaults. The header style and button-text
 * properties also consult ImageCode and ActiveImageCode: when their own attribute is empty and
 * either image code is empty, they fall back to built-in styles or button texts. The owning Region
 * is held only so callers can walk back up to it.
 */
using System;
using System.Xml;
using System.Web;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions
{
    [Serializable]
    public sealed class FieldSet
    {
        /// <summary>
        /// Parent region, handed out unchanged by Region; fieldSetNode is the node that every
        /// attribute below is read from.
        /// </summary>
        Region region = null;
        XmlNode fieldSetNode = null;

        #region Fileds
        /// <summary>
        /// Each field caches one attribute, and null means it has not been read yet. A value-typed
        /// field always ends up non-null after its first read because of the defaults below. A
        /// string field that comes back null stays null, so its attribute is read again on the next
        /// access.
        /// </summary>
        string id = null;
        int? order = null;
        bool? isActive = null;
        bool? showHeader = null;
        bool? containsSilverLight = null;
        bool? headerTextOnly = null;
        bool? hasDynamicFields = null;
        string localID = null;
        string text = null;
        string type = null;
        string style = null;
        string headerStyle = null;
        string leftHeaderStyle = null;
        string rightHeaderStyle = null;
        string headerStyleCollapseButtonText = null;
        string headerStyleExpandButtonText = null;
        string imageCode = null;
        string activeImageCode = null;
        string docImageUrl = null;
        string docPath = null;
        string docID = null;
        #endregion

        /// <summary>
        /// Only stores the two references; no attribute is read here, so the cost of reading and
        /// any failure in XMLHelper happen on first property access.
        /// </summary>
        public FieldSet(Region region, XmlNode fieldSetNode)
        {
            this.region = region;
            this.fieldSetNode = fieldSetNode;
        }

        public Region Region
        {
            get { return this.region; }
        }

        public string ID
        {
            get
            {
                if (id == null)
                {
                    id = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "ID");
                }
                return id;
            }
        }

        public int Order
        {
            get
            {
                if (order == null)
                {
                    // When the helper yields no value, Order becomes -1, and that -1 is cached
                    // like a value that was actually read.
                    order = XMLHelper.GetAttributeTypeInt(fieldSetNode, "Order");
                    if (!order.HasValue)
                        order = -1;
                }
                return order.Value;
            }
        }

        public bool IsActive
        {
            get
            {
                if (isActive == null)
                {
                    // A missing IsActive attribute means inactive.
                    isActive = XMLHelper.GetAttributeTypeBool(fieldSetNode, "IsActive");
                    if (!isActive.HasValue)
                        isActive = false;
                }
                return isActive.Value;
            }
        }

        public bool ShowHeader
        {
            get
            {
                if (showHeader == null)
                {
                    // Unlike most flags here, a missing ShowHeader attribute defaults to true, so
                    // the header is shown unless the XML turns it off.
                    showHeader = XMLHelper.GetAttributeTypeBool(fieldSetNode, "ShowHeader");
                    if (!showHeader.HasValue)
                        showHeader = true;
                }
                return showHeader.Value;
            }
        }

        public bool ContainsSilverLight
        {
            get
            {
                if (containsSilverLight == null)
                {
                    // A missing attribute gives false, as for HeaderTextOnly below.
                    containsSilverLight = XMLHelper.GetAttributeTypeBool(fieldSetNode, "ContainsSilverLight");
                    if (!containsSilverLight.HasValue)
                        containsSilverLight = false;
                }
                return containsSilverLight.Value;
            }
        }


        public bool HeaderTextOnly
        {
            get
            {
                if (headerTextOnly == null)
                {
                    headerTextOnly = XMLHelper.GetAttributeTypeBool(fieldSetNode, "HeaderTextOnly");
                    if (!headerTextOnly.HasValue)
                        headerTextOnly = false;
                }
                return headerTextOnly.Value;
            }
        }

        public bool HasDynamicFields
        {
            get
            {
                if (hasDynamicFields == null)
                {
                    // Defaults to true when the attribute is absent, the opposite of
                    // ContainsSilverLight and HeaderTextOnly.
                    hasDynamicFields = XMLHelper.GetAttributeTypeBool(fieldSetNode, "HasDynamicFields");
                    if (!hasDynamicFields.HasValue)
                        hasDynamicFields = true;
                }
                return hasDynamicFields.Value;
            }
        }


        public string LocalID
        {
            get
            {
                if (localID == null)
                {
                    localID = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "LocalID");
                }
                return localID;
            }
        }

        public string Text
        {
            get
            {
                if (text == null)
                {
                    text = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "Text");
                }
                return text;
            }
        }

        public string Type
        {
            get
            {
                if (type == null)
                {
                    type = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "Type");
                }
                return type;
            }
        }


        public string Style
        {
            get
            {
                if (style == null)
                {
                    style = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "Style");
                }
                return style;
            }
        }

        public string HeaderStyle
        {
            get
            {
                if (headerStyle == null)
                {
                    headerStyle = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "HeaderStyle");
                    // The fallback applies only when the attribute is empty and at least one image
                    // code is empty. For example, HeaderStyle="" with ImageCode="" gives the
                    // built-in style, while HeaderStyle="" with both image codes set stays empty.
                    // Reading the image codes here also fills their caches.
                    if (headerStyle == string.Empty && (this.ImageCode == string.Empty || this.ActiveImageCode == string.Empty))
                        headerStyle = "background-color:#efebde;border-top:1px #7e7d68 solid;border-bottom:1px #7e7d68 solid";
                }
                return headerStyle;
            }
        }

        public string LeftHeaderStyle
        {
            get
            {
                if (leftHeaderStyle == null)
                {
                    leftHeaderStyle = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "LeftHeaderStyle");
                    // Same rule as HeaderStyle; the built-in left style adds a left border instead
                    // of relying on a neighbouring cell.
                    if (leftHeaderStyle == string.Empty && (this.ImageCode == string.Empty || this.ActiveImageCode == string.Empty))
                        leftHeaderStyle = "background-color:#efebde;border-left:1px #7e7d68 solid;border-top:1px #7e7d68 solid;border-bottom:1px #7e7d68 solid";
                }
                return leftHeaderStyle;
            }
        }

        public string RightHeaderStyle
        {
            get
            {
                if (rightHeaderStyle == null)
                {
                    rightHeaderStyle = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "RightHeaderStyle");
                    // Same rule again; the built-in right style carries the right-hand border.
                    if (rightHeaderStyle == string.Empty && (this.ImageCode == string.Empty || this.ActiveImageCode == string.Empty))
                        rightHeaderStyle = "background-color:#efebde;border-right:1px #7e7d68 solid;border-top:1px #7e7d68 solid;border-bottom:1px #7e7d68 solid";
                }
                return rightHeaderStyle;
            }
        }

        public string HeaderStyleCollapseButtonText
        {
            get
            {
                if (headerStyleCollapseButtonText == null)
                {
                    headerStyleCollapseButtonText = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "HeaderStyleCollapseButtonText");
                    // With no image codes to draw the toggle, an empty attribute falls back to the
                    // text "X".
                    if (headerStyleCollapseButtonText == string.Empty && (this.ImageCode == string.Empty || this.ActiveImageCode == string.Empty))
                        headerStyleCollapseButtonText = "X";
                }
                return headerStyleCollapseButtonText;
            }
        }

        public string HeaderStyleExpandButtonText
        {
            get
            {
                if (headerStyleExpandButtonText == null)
                {
                    headerStyleExpandButtonText = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "HeaderStyleExpandButtonText");
                    // Under the same condition as the collapse text, an empty attribute falls back
                    // to "V".
                    if (headerStyleExpandButtonText == string.Empty && (this.ImageCode == string.Empty || this.ActiveImageCode == string.Empty))
                        headerStyleExpandButtonText = "V";
                }
                return headerStyleExpandButtonText;
            }
        }

        /// <summary>
        /// Also read by the four header getters above to decide whether their built-in fallbacks
        /// apply, so an empty ImageCode alone is enough to enable them.
        /// </summary>
        public string ImageCode
        {
            get
            {
                if (imageCode == null)
                {
                    imageCode = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "ImageCode");
                }
                return imageCode;
            }
        }

        public string ActiveImageCode
        {
            get
            {
                if (activeImageCode == null)
                {
                    activeImageCode = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "ActiveImageCode");
                }
                return activeImageCode;
            }
        }

        /// <summary>
        /// The three Doc* properties are plain cached reads with no fallback; whatever the helper
        /// returns is passed through.
        /// </summary>
        public string DocImageUrl
        {
            get
            {
                if (docImageUrl == null)
                {
                    docImageUrl = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "DocImageUrl");
                }
                return docImageUrl;
            }
        }

        public string DocPath
        {
            get
            {
                if (docPath == null)
                {
                    docPath = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "DocPath");
                }
                return docPath;
            }
        }

        public string DocID
        {
            get
            {
                if (docID == null)
                {
                    docID = XMLHelper.GetAttributeTypeStringEmpty(fieldSetNode, "DocID");
                }
                return docID;
            }
        }
    }
}
