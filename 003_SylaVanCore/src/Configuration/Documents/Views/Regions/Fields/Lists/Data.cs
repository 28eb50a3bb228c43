using System;
using System.Collections.Generic;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Lists
{
    /// <summary>
    /// The "Data" element of a list field: which columns of the list service give the text, value,
    /// detail text and selection, and the fixed items ("Items/Item"). Each value is read on first
    /// access and kept.
    /// </summary>
    [Serializable]
    public sealed class Data
    {
        private List list = null;
        /// <summary>
        /// Null when the list has no "Data" child; every attribute then reads as empty or false.
        /// </summary>
        private XmlNode node = null;

        private List<Item> items = null;
        private bool? hasExtendedItems = null;
        private bool? htmlDecode = null;
        private string textField = null;
        private string valueField = null;
        private string detailTextField = null;
        private string selectedField = null;
        private string textDefaultFieldID = null;
        private string style = null;

        internal Data(List list, XmlNode node)
        {
            this.list = list;
            this.node = node;
        }

        /// <summary>
        /// The fixed items, in document order; empty when there are none.
        /// </summary>
        public List<Item> Items
        {
            get
            {
                if (this.items == null)
                {
                    this.items = new List<Item>();
                    if (this.node != null)
                    {
                        XmlNodeList itemNodes = this.node.SelectNodes("Items/Item");
                        foreach (XmlNode itemNode in itemNodes)
                        {
                            if (itemNode.NodeType == XmlNodeType.Element)
                            {
                                this.items.Add(new Item(this, itemNode));
                            }
                        }
                    }
                }
                return this.items;
            }
        }

        /// <summary>
        /// True when the fixed Items are shown as well as (or instead of) the service rows.
        /// </summary>
        public bool HasExtendedItems
        {
            get
            {
                if (!this.hasExtendedItems.HasValue)
                {
                    this.hasExtendedItems = XMLHelper.GetAttributeTypeBool(this.node, "HasExtendedItems");
                    if (!this.hasExtendedItems.HasValue)
                        this.hasExtendedItems = false;
                }
                return this.hasExtendedItems.Value;
            }
        }

        public bool HtmlDecode
        {
            get
            {
                if (!this.htmlDecode.HasValue)
                {
                    this.htmlDecode = XMLHelper.GetAttributeTypeBool(this.node, "HtmlDecode");
                    if (!this.htmlDecode.HasValue)
                        this.htmlDecode = false;
                }
                return this.htmlDecode.Value;
            }
        }

        public string TextField
        {
            get
            {
                if (this.textField == null)
                    this.textField = XMLHelper.GetAttributeTypeStringEmpty(this.node, "TextField");
                return this.textField;
            }
        }

        public string ValueField
        {
            get
            {
                if (this.valueField == null)
                    this.valueField = XMLHelper.GetAttributeTypeStringEmpty(this.node, "ValueField");
                return this.valueField;
            }
        }

        public string DetailTextField
        {
            get
            {
                if (this.detailTextField == null)
                    this.detailTextField = XMLHelper.GetAttributeTypeStringEmpty(this.node, "DetailTextField");
                return this.detailTextField;
            }
        }

        public string SelectedField
        {
            get
            {
                if (this.selectedField == null)
                    this.selectedField = XMLHelper.GetAttributeTypeStringEmpty(this.node, "SelectedField");
                return this.selectedField;
            }
        }

        /// <summary>
        /// The ID of the field of the same region that receives the selected item's text.
        /// </summary>
        public string TextDefaultFieldID
        {
            get
            {
                if (this.textDefaultFieldID == null)
                    this.textDefaultFieldID = XMLHelper.GetAttributeTypeStringEmpty(this.node, "TextDefaultFieldID");
                return this.textDefaultFieldID;
            }
        }

        /// <summary>
        /// Inline style text for each list item.
        /// </summary>
        public string Style
        {
            get
            {
                if (this.style == null)
                    this.style = XMLHelper.GetAttributeTypeStringEmpty(this.node, "Style");
                return this.style;
            }
        }
    }
}
