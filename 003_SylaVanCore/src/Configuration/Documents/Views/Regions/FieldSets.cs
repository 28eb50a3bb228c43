/*
 * Exposes the layout settings of one field-set area, read lazily from attributes of an XML node
 * and cached in fields. Each getter treats a null field as not yet read. On first access it asks
 * XMLHelper for the attribute. For the numeric, boolean and colour settings it substitutes a fixed
 * default when the helper yields null. After that first access the cached value is returned
 * without touching the XML again, so later changes to the node are not seen. The owning Region is
 * only stored and handed back.
 */
using System;
using SylaVan.Helpers;
using System.Xml.Serialization;
using System.Xml;

namespace SylaVan.Core.Configuration.Documents.Views.Regions
{
    [Serializable]
    public sealed class FieldSets
    {
        /// <summary>
        /// Owning region, set once by the constructor and returned unchanged by Region.
        /// </summary>
        Region region = null;
        /// <summary>
        /// Attribute source for every getter below; it is kept for the object's lifetime because
        /// values are read on demand, not up front.
        /// </summary>
        XmlNode node = null;

        /// <summary>
        /// A null cache field means "not yet read"; every string field below follows the same
        /// convention.
        /// </summary>
        string align = null;
        /// <summary>
        /// Nullable so that HasValue can tell "not yet read" apart from a real false read from the
        /// node.
        /// </summary>
        Nullable<bool> removeTabImages = null;
        Nullable<int> tabNoImageSpacing = null;
        Nullable<int> tabNoImageHeight = null;
        string tabNoImageBackgroundColor = null;
        string tabNoImageActiveBackgroundColor = null;
        string tabNoImageBorderColor = null;
        string tabEmptyRightCellStyle = null;
        string tabSeparatorCellStyle = null;
        string tabContainerCssClass = null;
        string tabContainerCssPath1 = null;
        string tabContainerCssPath2 = null;

        /// <summary>
        /// Only stores the two references; no attribute is read here, so any problem with an
        /// attribute shows up only when its property is first read.
        /// </summary>
        public FieldSets(Region region, XmlNode node)
        {
            this.region = region;
            this.node = node;
        }

        public Region Region
        {
            get { return this.region; }
        }

        public string Align
        {
            get
            {
                // There is no default for this setting: if the helper returns null, the field
                // stays null and the next get queries the node again.
                if (this.align == null)
                {
                    this.align = XMLHelper.GetAttributeTypeStringEmpty(node, "Align");
                }
                return this.align;
            }
        }

        public bool RemoveTabImages
        {
            get
            {
                if (!this.removeTabImages.HasValue)
                {
                    this.removeTabImages = XMLHelper.GetAttributeTypeBool(node, "RemoveTabImages");
                    // When the helper yields no value, true is cached, so a node without a
                    // RemoveTabImages attribute means tab images are removed.
                    if (!this.removeTabImages.HasValue)
                    {
                        this.removeTabImages = true;
                    }
                }
                // Safe to read Value here because both branches above leave the field holding a
                // value.
                return this.removeTabImages.Value;
            }
        }

        public int TabNoImageSpacing
        {
            get
            {
                if (!this.tabNoImageSpacing.HasValue)
                {
                    this.tabNoImageSpacing = XMLHelper.GetAttributeTypeInt(node, "TabNoImageSpacing");
                    // Example: with no TabNoImageSpacing attribute, 3 is cached, and every later
                    // call returns 3 without reading the node.
                    if (!this.tabNoImageSpacing.HasValue)
                    {
                        this.tabNoImageSpacing = 3;
                    }
                }
                return this.tabNoImageSpacing.Value;
            }
        }

        public int TabNoImageHeight
        {
            get
            {
                if (!this.tabNoImageHeight.HasValue)
                {
                    this.tabNoImageHeight = XMLHelper.GetAttributeTypeInt(node, "TabNoImageHeight");
                    // A missing height falls back to 20, cached the same way as a value read from
                    // the node.
                    if (!this.tabNoImageHeight.HasValue)
                    {
                        this.tabNoImageHeight = 20;
                    }
                }
                return this.tabNoImageHeight.Value;
            }
        }

        public string TabNoImageBackgroundColor
        {
            get
            {
                if (this.tabNoImageBackgroundColor == null)
                {
                    this.tabNoImageBackgroundColor = XMLHelper.GetAttributeTypeStringNull(node, "TabNoImageBackgroundColor");
                    // Unlike the StringEmpty lookups, this null result triggers a fixed colour
                    // fallback, and that fallback is then cached.
                    if (this.tabNoImageBackgroundColor == null)
                    {
                        this.tabNoImageBackgroundColor = "#efebde";
                    }
                }
                return this.tabNoImageBackgroundColor;
            }
        }
        public string TabNoImageActiveBackgroundColor
        {
            get
            {
                if (this.tabNoImageActiveBackgroundColor == null)
                {
                    this.tabNoImageActiveBackgroundColor = XMLHelper.GetAttributeTypeStringNull(node, "TabNoImageActiveBackgroundColor");
                    // Same read-then-fallback pattern, with its own colour default for the active
                    // tab.
                    if (this.tabNoImageActiveBackgroundColor == null)
                    {
                        this.tabNoImageActiveBackgroundColor = "#ffffff";
                    }
                }
                return this.tabNoImageActiveBackgroundColor;
            }
        }
        public string TabNoImageBorderColor
        {
            get
            {
                if (this.tabNoImageBorderColor == null)
                {
                    this.tabNoImageBorderColor = XMLHelper.GetAttributeTypeStringNull(node, "TabNoImageBorderColor");
                    // Same pattern again, with a separate border colour default.
                    if (this.tabNoImageBorderColor == null)
                    {
                        this.tabNoImageBorderColor = "#919b9c";
                    }
                }
                return this.tabNoImageBorderColor;
            }
        }

        public string TabEmptyRightCellStyle
        {
            get
            {
                // As with Align, no default applies: the result is cached only when it is
                // non-null.
                if (this.tabEmptyRightCellStyle == null)
                {
                    this.tabEmptyRightCellStyle = XMLHelper.GetAttributeTypeStringEmpty(node, "TabEmptyRightCellStyle");
                }
                return this.tabEmptyRightCellStyle;
            }
        }

        public string TabSeparatorCellStyle
        {
            get
            {
                if (this.tabSeparatorCellStyle == null)
                {
                    // Read once and cached; a null result leaves the field unset, so the node is
                    // queried again next time.
                    this.tabSeparatorCellStyle = XMLHelper.GetAttributeTypeStringEmpty(node, "TabSeparatorCellStyle");
                }
                return this.tabSeparatorCellStyle;
            }
        }

        public string TabContainerCssClass
        {
            get
            {
                if (this.tabContainerCssClass == null)
                {
                    // Same lazy read as the other StringEmpty settings; the value is passed
                    // through as written in the attribute.
                    this.tabContainerCssClass = XMLHelper.GetAttributeTypeStringEmpty(node, "TabContainerCssClass");
                }
                return this.tabContainerCssClass;
            }
        }
        public string TabContainerCssPath1
        {
            get
            {
                if (this.tabContainerCssPath1 == null)
                {
                    // Each of the two CSS path settings is a separate attribute with its own cache
                    // field.
                    this.tabContainerCssPath1 = XMLHelper.GetAttributeTypeStringEmpty(node, "TabContainerCssPath1");
                }
                return this.tabContainerCssPath1;
            }
        }
        public string TabContainerCssPath2
        {
            get
            {
                if (this.tabContainerCssPath2 == null)
                {
                    // Read independently of TabContainerCssPath1; neither path setting falls back
                    // to the other.
                    this.tabContainerCssPath2 = XMLHelper.GetAttributeTypeStringEmpty(node, "TabContainerCssPath2");
                }
                return this.tabContainerCssPath2;
            }
        }
    }
}
