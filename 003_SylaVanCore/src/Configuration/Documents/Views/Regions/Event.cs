/*
 * Wraps one Event XML element and exposes its Type, OnEvent and Function attributes as strings.
 * Each attribute is read from the node on first access and kept in a field afterwards. The owning
 * region is held only so the document can be reached through its view.
 */
using System;
using System.Xml;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions
{
    /// <summary>A Event class.</summary>
    [Serializable]
    public sealed class Event
    {
        #region Declared Variables
        /// <summary>
        /// The region passed in by the creator; Field.Events passes the field's Region here, not
        /// the field itself.
        /// </summary>
        private Region region = null;
        private XmlNode eventNode = null;

        private string type = null;
        private string onEvent = null;
        private string function = null;

        #endregion

        /// <summary>Initializes a new instance of the Event class.</summary>
        /// <param name="region">Region object as arguments.</param>
        /// <param name="eventNode">XmlNode object as arguments.</param>
        internal Event(Region region, XmlNode eventNode)
        {
            this.region = region;
            this.eventNode = eventNode;
        }

        #region Properties

        /// <summary>Gets the Region Document.</summary>
        internal Document Document
        {
            get { return region.View.Document; }

        }

        public string Type
        {
            get
            {
                // The cache test is on null, so if the helper returns null the attribute is read
                // again on every call; any other returned value, even an empty one, is kept.
                if (type == null)
                {
                    type = XMLHelper.GetAttributeTypeStringEmpty(eventNode, "Type");
                }
                return type;
            }
        }

        public string OnEvent
        {
            get
            {
                if (onEvent == null)
                {
                    onEvent = XMLHelper.GetAttributeTypeStringEmpty(eventNode, "OnEvent");
                }
                return onEvent;
            }
        }

        public string Function
        {
            get
            {
                if (function == null)
                {
                    function = XMLHelper.GetAttributeTypeStringEmpty(eventNode, "Function");
                }
                return function;
            }
        }

        #endregion

    }
}
