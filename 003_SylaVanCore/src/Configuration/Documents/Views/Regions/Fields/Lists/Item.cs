/*
 * Wraps one XML node of a list field and exposes its Value, Text, LocalID, Selected and Enabled
 * attributes as read-only properties. Each property reads its attribute on first access and keeps
 * the result in a backing field, so later reads skip the XML as long as the helper returned a
 * non-null value.
 */
using System;
using System.Xml;

using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Lists
{
    [Serializable]
    public sealed class Item
    {
        Data data = null;
        XmlNode node = null;

        internal Item(Data data, XmlNode node)
        {
            this.data = data;
            this.node = node;
        }

        /// <summary>
        /// A null field means the attribute has not been read yet. Once set from the node, it is
        /// returned as is on every later call.
        /// </summary>
        string value = null;
        public string Value
        {
            get
            {
                if (value == null)
                    value = XMLHelper.GetAttributeTypeStringEmpty(node, "Value");
                return value;
            }
        }

        string text = null;
        public string Text
        {
            get
            {
                if (text == null)
                    text = XMLHelper.GetAttributeTypeStringEmpty(node, "Text");
                return text;
            }
        }

        string localID = null;
        public string LocalID
        {
            get
            {
                if (localID == null)
                    localID = XMLHelper.GetAttributeTypeStringEmpty(node, "LocalID");
                return localID;
            }
        }

        /// <summary>
        /// This is nullable so that null can mark "not read yet". After the first read it always
        /// holds true or false.
        /// </summary>
        bool? selected = null;
        public bool Selected
        {
            get
            {
                if (selected == null)
                {
                    selected = XMLHelper.GetAttributeTypeBool(node, "Selected");
                    // When the helper returns null, the value falls back to false, so an item is
                    // unselected unless the node says otherwise.
                    if (selected == null)
                        selected = false;
                }

                return (bool)selected;
            }
        }

        bool? enabled = null;
        public bool Enabled
        {
            get
            {
                if (enabled == null)
                {
                    enabled = XMLHelper.GetAttributeTypeBool(node, "Enabled");
                    // Unlike Selected, the fallback here is true, so an item counts as enabled
                    // unless the node says otherwise.
                    if (enabled == null)
                        enabled = true;
                }

                return (bool)enabled;
            }
        }        
    }
}
