/*
 * Exposes a grid's XML configuration as properties that are read on first access and then cached.
 * The constructor keeps the grid element and looks up its Style child once. Behaviour flags come
 * from attributes on the grid element itself and fall back to fixed defaults when absent. Style
 * strings come from attributes on the Style child. Row click and double-click links are built from
 * child Link elements using the owning setting's Region. A null backing field means "not yet
 * resolved", so a value that resolves to null is looked up again on every later access.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Settings
{
    /// <summary>
    /// Holds no state besides the XML nodes and per-property caches, and all properties are
    /// read-only, so a Grid only reflects the XML it was built from.
    /// </summary>
    [Serializable]
    public sealed class Grid
    {
        /// <summary>
        /// Used only for its Region when building the row click and double-click links.
        /// </summary>
        private Setting setting = null;
        /// <summary>
        /// The grid element: flag attributes are read from it, and link paths are resolved relative
        /// to it.
        /// </summary>
        XmlNode node = null;
        /// <summary>
        /// Style child of the grid element, resolved once in the constructor; stays null when the
        /// grid has no Style element, in which case the style getters return null.
        /// </summary>
        XmlNode styleNode = null;
        /// <summary>
        /// Link caches are filled only when the matching element exists, so a missing link is
        /// searched for again on each get.
        /// </summary>
        private Links.Link rowDoubleClickLink = null;
        private Links.Link rowClickLink = null;
        /// <summary>
        /// Tri-state caches: null means the attribute has not been read yet; after the first get
        /// each holds either the attribute value or the default and never returns to null.
        /// </summary>
        Nullable<bool> showHeader = null;
        Nullable<bool> allowPaging = null;
        Nullable<bool> allowSorting = null;
        Nullable<bool> enableRowMouseOver = null;
        Nullable<bool> showExportExcel = null;
        Nullable<bool> showExportCSV = null;

        /// <summary>
        /// String caches for the Style attributes; null means unread, or that the Style element is
        /// missing.
        /// </summary>
        string frameStyleText = null;
        string frameStyleCssClass = null;
        string cellStyleText = null;
        string cellStyleCssClass = null;
        string selectedRowStyleText = null;
        string selectedRowStyleCssClass = null;
        string footerStyleText = null;
        string headerStyleText = null;
        string headerStyleCssClass = null;
        string rowStyleText = null;
        string rowStyleCssClass = null;
        string alternatingRowStyleText = null;
        string alternatingRowStyleCssClass = null;
        string firstCellBodyStyleText = null;
        string firstCellHeaderStyleText = null;
        string lastCellHeaderStyleText = null;
        string lastCellBodyStyleText = null;
        string lastRowStyleText = null;



        /// <summary>
        /// Takes the owning setting and the grid element; nothing else is read here except the
        /// Style child.
        /// </summary>
        public Grid(Setting setting, XmlNode node)
        {
            this.setting = setting;
            this.node = node;
            // Dereferences node directly, so a null node makes construction throw rather than
            // producing an empty grid.
            styleNode = this.node.SelectSingleNode("Style");
        }



        /// <summary>
        /// Link opened when a row is double-clicked, read from the RowDoubleClick/Link child of the
        /// grid element.
        /// </summary>
        public Links.Link RowDoubleClickLink
        {
            get
            {
                if (rowDoubleClickLink == null)
                {
                    if (node != null)
                    {
                        XmlNode n = node.SelectSingleNode("RowDoubleClick/Link");
                        if (n != null)
                        {
                            // The link is bound to the owning setting's Region, so setting must be
                            // non-null whenever this element is present.
                            rowDoubleClickLink = new Links.Link(setting.Region, n);
                        }
                    }
                }
                // Returns null when the element is absent; in that case the XPath lookup runs
                // again on the next access.
                return rowDoubleClickLink;
            }
        }

        /// <summary>
        /// Same lazy pattern as RowDoubleClickLink, but for the RowClick/Link child.
        /// </summary>
        public Links.Link RowClickLink
        {
            get
            {
                if (rowClickLink == null)
                {
                    if (node != null)
                    {
                        XmlNode n = node.SelectSingleNode("RowClick/Link");
                        if (n != null)
                        {
                            rowClickLink = new Links.Link(setting.Region, n);
                        }
                    }
                }
                return rowClickLink;
            }
        }




        /// <summary>
        /// Reads the ShowHeader attribute of the grid element. For example, ShowHeader="false"
        /// returns false, and a missing attribute returns true.
        /// </summary>
        public bool ShowHeader
        {
            get
            {

                if (showHeader == null)
                {
                    // Whatever the helper yields is cached. If it yields null, the default below
                    // replaces it before the value is stored.
                    showHeader = XMLHelper.GetAttributeTypeBool(node, "ShowHeader");
                    if (showHeader == null)
                    {
                        // Default when the attribute is absent: headers are shown.
                        showHeader = true;
                    }
                }
                return showHeader.Value;
            }
        }


        /// <summary>
        /// AllowPaging attribute of the grid element; defaults to true when absent.
        /// </summary>
        public bool AllowPaging
        {
            get
            {

                if (allowPaging == null)
                {
                    allowPaging = XMLHelper.GetAttributeTypeBool(node, "AllowPaging");
                    if (allowPaging == null)
                    {
                        allowPaging = true;
                    }
                }
                return allowPaging.Value;
            }
        }

        /// <summary>
        /// AllowSorting attribute of the grid element; defaults to true when absent.
        /// </summary>
        public bool AllowSorting
        {
            get
            {

                if (allowSorting == null)
                {
                    allowSorting = XMLHelper.GetAttributeTypeBool(node, "AllowSorting");
                    if (allowSorting == null)
                    {
                        allowSorting = true;
                    }
                }
                return allowSorting.Value;
            }
        }



        /// <summary>
        /// EnableRowMouseOver attribute of the grid element. This is the one flag that defaults to
        /// false, so hover behaviour must be switched on explicitly.
        /// </summary>
        public bool EnableRowMouseOver
        {
            get
            {

                if (enableRowMouseOver == null)
                {
                    enableRowMouseOver = XMLHelper.GetAttributeTypeBool(node, "EnableRowMouseOver");
                    if (enableRowMouseOver == null)
                    {
                        // Default when the attribute is absent.
                        enableRowMouseOver = false;
                    }
                }
                return enableRowMouseOver.Value;
            }
        }



        /// <summary>
        /// ShowExportExcel attribute of the grid element; defaults to true, so export is offered
        /// unless the XML disables it.
        /// </summary>
        public bool ShowExportExcel
        {
            get
            {

                if (showExportExcel == null)
                {
                    showExportExcel = XMLHelper.GetAttributeTypeBool(node, "ShowExportExcel");
                    if (showExportExcel == null)
                    {
                        showExportExcel = true;
                    }
                }
                return showExportExcel.Value;
            }
        }
        /// <summary>
        /// ShowExportCSV attribute of the grid element; defaults to true, like ShowExportExcel.
        /// </summary>
        public bool ShowExportCSV
        {
            get
            {

                if (showExportCSV == null)
                {
                    showExportCSV = XMLHelper.GetAttributeTypeBool(node, "ShowExportCSV");
                    if (showExportCSV == null)
                    {
                        showExportCSV = true;
                    }
                }
                return showExportCSV.Value;
            }
        }





        /// <summary>
        /// Reads FrameStyleText from the Style child. With no Style element it returns null, and
        /// the field stays null, so each call checks again.
        /// </summary>
        public string FrameStyleText
        {
            get
            {
                if (frameStyleText == null)
                {
                    if (styleNode != null)
                    {
                        // The helper result is cached unless it is null, so a later call returns
                        // this same string without touching the XML.
                        frameStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "FrameStyleText");
                    }
                }
                return frameStyleText;
            }
        }

        /// <summary>
        /// FrameStyleCssClass attribute of the Style child, read with the same lazy pattern as
        /// FrameStyleText.
        /// </summary>
        public string FrameStyleCssClass
        {
            get
            {
                if (frameStyleCssClass == null)
                {
                    if (styleNode != null)
                    {
                        frameStyleCssClass = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "FrameStyleCssClass");
                    }
                }
                return frameStyleCssClass;
            }
        }




        /// <summary>
        /// CellStyleText attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string CellStyleText
        {
            get
            {
                if (cellStyleText == null)
                {
                    if (styleNode != null)
                    {
                        cellStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "CellStyleText");
                    }
                }
                return cellStyleText;
            }
        }

        /// <summary>
        /// CellStyleCssClass attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string CellStyleCssClass
        {
            get
            {
                if (cellStyleCssClass == null)
                {
                    if (styleNode != null)
                    {
                        cellStyleCssClass = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "CellStyleCssClass");
                    }
                }
                return cellStyleCssClass;
            }
        }

        /// <summary>
        /// SelectedRowStyleText attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string SelectedRowStyleText
        {
            get
            {
                if (selectedRowStyleText == null)
                {
                    if (styleNode != null)
                    {
                        selectedRowStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "SelectedRowStyleText");
                    }
                }
                return selectedRowStyleText;
            }
        }

        /// <summary>
        /// SelectedRowStyleCssClass attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string SelectedRowStyleCssClass
        {
            get
            {
                if (selectedRowStyleCssClass == null)
                {
                    if (styleNode != null)
                    {
                        selectedRowStyleCssClass = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "SelectedRowStyleCssClass");
                    }
                }
                return selectedRowStyleCssClass;
            }
        }

        /// <summary>
        /// FooterStyleText attribute of the Style child; null when the grid has no Style element.
        /// </summary>
        public string FooterStyleText
        {
            get
            {
                if (footerStyleText == null)
                {
                    // Checks for Style with a fresh lookup on the grid element, but the attribute
                    // itself is read from the styleNode captured in the constructor.
                    XmlNode n = node.SelectSingleNode("Style");
                    if (n != null)
                    {
                        footerStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "FooterStyleText");
                    }
                }
                return footerStyleText;
            }
        }

        /// <summary>
        /// HeaderStyleText attribute; uses the same fresh-lookup presence check as FooterStyleText
        /// before reading from styleNode.
        /// </summary>
        public string HeaderStyleText
        {
            get
            {
                if (headerStyleText == null)
                {
                    XmlNode n = node.SelectSingleNode("Style");
                    if (n != null)
                    {
                        headerStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "HeaderStyleText");
                    }
                }
                return headerStyleText;
            }
        }

        /// <summary>
        /// HeaderStyleCssClass attribute; uses the same fresh-lookup presence check as
        /// FooterStyleText.
        /// </summary>
        public string HeaderStyleCssClass
        {
            get
            {
                if (headerStyleCssClass == null)
                {
                    XmlNode n = node.SelectSingleNode("Style");
                    if (n != null)
                    {
                        headerStyleCssClass = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "HeaderStyleCssClass");
                    }
                }
                return headerStyleCssClass;
            }
        }

        /// <summary>
        /// RowStyleText attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string RowStyleText
        {
            get
            {
                if (rowStyleText == null)
                {
                    if (styleNode != null)
                    {
                        rowStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "RowStyleText");
                    }
                }
                return rowStyleText;
            }
        }

        /// <summary>
        /// RowStyleCssClass attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string RowStyleCssClass
        {
            get
            {
                if (rowStyleCssClass == null)
                {
                    if (styleNode != null)
                    {
                        rowStyleCssClass = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "RowStyleCssClass");
                    }
                }
                return rowStyleCssClass;
            }
        }

        /// <summary>
        /// AlternatingRowStyleText attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string AlternatingRowStyleText
        {
            get
            {
                if (alternatingRowStyleText == null)
                {
                    if (styleNode != null)
                    {
                        alternatingRowStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "AlternatingRowStyleText");
                    }
                }
                return alternatingRowStyleText;
            }
        }

        /// <summary>
        /// AlternatingRowStyleCssClass attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string AlternatingRowStyleCssClass
        {
            get
            {
                if (alternatingRowStyleCssClass == null)
                {
                    if (styleNode != null)
                    {
                        alternatingRowStyleCssClass = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "AlternatingRowStyleCssClass");
                    }
                }
                return alternatingRowStyleCssClass;
            }
        }

        /// <summary>
        /// FirstCellBodyStyleText attribute of the Style child; like the other cell-position styles
        /// it has no CssClass counterpart here.
        /// </summary>
        public string FirstCellBodyStyleText
        {
            get
            {
                if (firstCellBodyStyleText == null)
                {
                    if (styleNode != null)
                    {
                        firstCellBodyStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "FirstCellBodyStyleText");
                    }
                }
                return firstCellBodyStyleText;
            }
        }

        /// <summary>
        /// FirstCellHeaderStyleText attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string FirstCellHeaderStyleText
        {
            get
            {
                if (firstCellHeaderStyleText == null)
                {
                    if (styleNode != null)
                    {
                        firstCellHeaderStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "FirstCellHeaderStyleText");
                    }
                }
                return firstCellHeaderStyleText;
            }
        }

        /// <summary>
        /// LastCellHeaderStyleText attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string LastCellHeaderStyleText
        {
            get
            {
                if (lastCellHeaderStyleText == null)
                {
                    if (styleNode != null)
                    {
                        lastCellHeaderStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "LastCellHeaderStyleText");
                    }
                }
                return lastCellHeaderStyleText;
            }
        }

        /// <summary>
        /// LastCellBodyStyleText attribute of the Style child, cached on first non-null read.
        /// </summary>
        public string LastCellBodyStyleText
        {
            get
            {
                if (lastCellBodyStyleText == null)
                {
                    if (styleNode != null)
                    {
                        lastCellBodyStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "LastCellBodyStyleText");
                    }
                }
                return lastCellBodyStyleText;
            }
        }

        /// <summary>
        /// LastRowStyleText attribute of the Style child; returns null when the grid has no Style
        /// element.
        /// </summary>
        public string LastRowStyleText
        {
            get
            {
                if (lastRowStyleText == null)
                {
                    if (styleNode != null)
                    {
                        lastRowStyleText = XMLHelper.GetAttributeTypeStringEmpty(styleNode, "LastRowStyleText");
                    }
                }
                return lastRowStyleText;
            }
        }



    }
}
