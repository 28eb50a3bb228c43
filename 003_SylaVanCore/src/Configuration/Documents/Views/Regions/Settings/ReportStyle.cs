/*
 * Exposes the attributes of one style XML node as strings, one read-only property per attribute.
 * Every property goes through Read, handing it a reference to its own backing field and the
 * attribute name. Read fills the field from the node on the first call and returns the stored
 * string from then on. A field holding null means not yet read, so the node is consulted once per
 * attribute as long as the helper gives back a non-null string. The node is only read, never
 * changed, and values are returned as written, with no parsing or unit conversion.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Settings
{
    /// <summary>
    /// The page and text style of a report (the "Style" element of a Report setting). Every value
    /// is the attribute of the same name as written (RDL sizes such as "21cm", colour names), read
    /// on first access and kept; an empty string when not set.
    /// </summary>
    [Serializable]
    public sealed class ReportStyle
    {
        private Report report = null;
        /// <summary>
        /// The element every attribute is read from, set by the constructor and never reassigned,
        /// so all properties of one instance describe the same node.
        /// </summary>
        private XmlNode node = null;
        /// <summary>
        /// Each string field from here on caches one attribute: null until its property is first
        /// read, then whatever the helper returned, which the property hands back unchanged on
        /// every later call.
        /// </summary>
        private string type = null;
        private string fontFamily = null;
        private string fontSize = null;
        private string foreColor = null;
        private string backColor = null;
        private string borderBottomWidth = null;
        private string borderBottomColor = null;
        private string borderBottomStyle = null;
        private string borderLeftWidth = null;
        private string borderLeftColor = null;
        private string borderLeftStyle = null;
        private string borderRightWidth = null;
        private string borderRightColor = null;
        private string borderRightStyle = null;
        private string borderTopWidth = null;
        private string borderTopColor = null;
        private string borderTopStyle = null;
        private string width = null;
        private string height = null;
        private string bottomMargin = null;
        private string leftMargin = null;
        private string rightMargin = null;
        private string topMargin = null;
        private string pageWidth = null;
        private string pageHeight = null;
        private string interactiveWidth = null;
        private string interactiveHeight = null;
        private string pageHeaderHeight = null;
        private string pageFooterHeight = null;
        private string headerLineHeight = null;
        private string bodyLineHeight = null;
        private string headerImageUrl = null;
        private string headerImageLeftPos = null;
        private string headerText1 = null;
        private string headerTextLeftPos1 = null;
        private string headerText2 = null;
        private string headerTextLeftPos2 = null;
        private string footerText1 = null;
        private string footerTextLeftPos1 = null;
        private string footerText2 = null;
        private string footerTextLeftPos2 = null;

        /// <summary>
        /// Only stores the owner and the node; no attribute is read here, so building a style costs
        /// nothing until a property is used.
        /// </summary>
        internal ReportStyle(Report report, XmlNode node)
        {
            this.report = report;
            this.node = node;
        }

        /// <summary>
        /// The ref parameter lets one method serve every property: it writes straight into the
        /// caller's backing field, so the cached value lives in that field and not in Read.
        /// </summary>
        private string Read(ref string value, string name)
        {
            // Only a null field triggers a read; an empty string counts as already read, so an
            // absent attribute is looked up once, not on every access. Example: the first FontSize
            // call on a node with FontSize="10pt" stores "10pt" in fontSize; later calls skip the
            // helper and return that same string.
            if (value == null)
                value = XMLHelper.GetAttributeTypeStringEmpty(node, name);
            return value;
        }

        /// <summary>"table" builds a table report.</summary>
        public string Type
        {
            // Each property must pass its own field: if a copied line kept another property's
            // field, the two would share one cache, and whichever is read first would decide both
            // values.
            get { return Read(ref type, "Type"); }
        }

        public string FontFamily
        {
            get { return Read(ref fontFamily, "FontFamily"); }
        }

        public string FontSize
        {
            get { return Read(ref fontSize, "FontSize"); }
        }

        public string ForeColor
        {
            get { return Read(ref foreColor, "ForeColor"); }
        }

        public string BackColor
        {
            get { return Read(ref backColor, "BackColor"); }
        }

        public string BorderBottomWidth
        {
            get { return Read(ref borderBottomWidth, "BorderBottomWidth"); }
        }

        public string BorderBottomColor
        {
            get { return Read(ref borderBottomColor, "BorderBottomColor"); }
        }

        public string BorderBottomStyle
        {
            get { return Read(ref borderBottomStyle, "BorderBottomStyle"); }
        }

        public string BorderLeftWidth
        {
            get { return Read(ref borderLeftWidth, "BorderLeftWidth"); }
        }

        public string BorderLeftColor
        {
            get { return Read(ref borderLeftColor, "BorderLeftColor"); }
        }

        public string BorderLeftStyle
        {
            get { return Read(ref borderLeftStyle, "BorderLeftStyle"); }
        }

        public string BorderRightWidth
        {
            get { return Read(ref borderRightWidth, "BorderRightWidth"); }
        }

        public string BorderRightColor
        {
            get { return Read(ref borderRightColor, "BorderRightColor"); }
        }

        public string BorderRightStyle
        {
            get { return Read(ref borderRightStyle, "BorderRightStyle"); }
        }

        public string BorderTopWidth
        {
            get { return Read(ref borderTopWidth, "BorderTopWidth"); }
        }

        public string BorderTopColor
        {
            get { return Read(ref borderTopColor, "BorderTopColor"); }
        }

        public string BorderTopStyle
        {
            get { return Read(ref borderTopStyle, "BorderTopStyle"); }
        }

        public string Width
        {
            get { return Read(ref width, "Width"); }
        }

        public string Height
        {
            get { return Read(ref height, "Height"); }
        }

        public string BottomMargin
        {
            get { return Read(ref bottomMargin, "BottomMargin"); }
        }

        public string LeftMargin
        {
            get { return Read(ref leftMargin, "LeftMargin"); }
        }

        public string RightMargin
        {
            get { return Read(ref rightMargin, "RightMargin"); }
        }

        public string TopMargin
        {
            get { return Read(ref topMargin, "TopMargin"); }
        }

        public string PageWidth
        {
            // Page sizes and margins stay as text such as "21cm"; a caller that needs a number
            // must split off and convert the unit itself.
            get { return Read(ref pageWidth, "PageWidth"); }
        }

        public string PageHeight
        {
            get { return Read(ref pageHeight, "PageHeight"); }
        }

        public string InteractiveWidth
        {
            get { return Read(ref interactiveWidth, "InteractiveWidth"); }
        }

        public string InteractiveHeight
        {
            get { return Read(ref interactiveHeight, "InteractiveHeight"); }
        }

        public string PageHeaderHeight
        {
            get { return Read(ref pageHeaderHeight, "PageHeaderHeight"); }
        }

        public string PageFooterHeight
        {
            get { return Read(ref pageFooterHeight, "PageFooterHeight"); }
        }

        public string HeaderLineHeight
        {
            get { return Read(ref headerLineHeight, "HeaderLineHeight"); }
        }

        public string BodyLineHeight
        {
            get { return Read(ref bodyLineHeight, "BodyLineHeight"); }
        }

        public string HeaderImageUrl
        {
            get { return Read(ref headerImageUrl, "HeaderImageUrl"); }
        }

        public string HeaderImageLeftPos
        {
            get { return Read(ref headerImageLeftPos, "HeaderImageLeftPos"); }
        }

        public string HeaderText1
        {
            // Each numbered header and footer text and its LeftPos are separate attributes with
            // separate caches, so reading a text does not read its position.
            get { return Read(ref headerText1, "HeaderText1"); }
        }

        public string HeaderTextLeftPos1
        {
            get { return Read(ref headerTextLeftPos1, "HeaderTextLeftPos1"); }
        }

        public string HeaderText2
        {
            get { return Read(ref headerText2, "HeaderText2"); }
        }

        public string HeaderTextLeftPos2
        {
            get { return Read(ref headerTextLeftPos2, "HeaderTextLeftPos2"); }
        }

        public string FooterText1
        {
            get { return Read(ref footerText1, "FooterText1"); }
        }

        public string FooterTextLeftPos1
        {
            get { return Read(ref footerTextLeftPos1, "FooterTextLeftPos1"); }
        }

        public string FooterText2
        {
            get { return Read(ref footerText2, "FooterText2"); }
        }

        public string FooterTextLeftPos2
        {
            // Last cached attribute. Adding another one needs a new null field and a property that
            // passes that field to Read with the matching attribute name.
            get { return Read(ref footerTextLeftPos2, "FooterTextLeftPos2"); }
        }
    }
}
