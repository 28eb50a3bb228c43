/*
 * Reads the settings of one list from its XML configuration node and hands them out as typed
 * properties, each parsed the first time it is read. Each backing field starts as null and acts as
 * a "not yet read" marker, so each getter asks XMLHelper once, stores the result, and returns the
 * stored value after that. Flag attributes that are missing fall back to false, the column count
 * falls back to 1, and the repeat direction and layout fall back to Vertical and Table. Some
 * values come from the list node's own attributes, others from its Localization and Repeat child
 * elements.
 */
using System;
using System.Xml;
using SylaVan.Helpers;
using System.Web.UI.WebControls;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Lists
{
    /// <summary>
    /// List - Manages list configuration information from the XML configuration file.
    /// </summary>
    [Serializable]
    public sealed class List
    {
        /// <summary>
        /// The Field that owns this list, set once by the constructor.
        /// </summary>
        private Field field = null;
        /// <summary>
        /// The list element that every property reads from, directly or through its Data,
        /// Localization and Repeat children; it is never reassigned after construction.
        /// </summary>
        private XmlNode listNode = null;
        
        /// <summary>
        /// Each nullable field below is a cache: null means the value has not been read from XML
        /// yet, so no non-null value is ever read twice.
        /// </summary>
        private Data data = null;
        private bool? enableCache = null;
        private bool? enableViewState = null;
        private bool? multipleSelection = null;
        private string serviceID = null;
        private bool? enableLocalization = null;
        private string type = null;
        private string localizationID = null;
        private int? repeatColumns = null;
        private RepeatDirection? repeatDirection = null;
        private RepeatLayout? repeatLayout = null;


        /// <summary>
        /// Internal, so only code in this assembly creates lists; parsing waits until a property is
        /// first read.
        /// </summary>
        internal List(Field field, XmlNode listNode)
        {
            this.field = field;
            this.listNode = listNode;
        }


        /// <summary>
        /// Gets the Data for the list.
        /// </summary>
        public Data Data
        {
            get
            {
                // The Data object is built once from the "Data" child and the same instance is
                // returned afterwards; it also gets this list as its parent.
                if (this.data == null)
                {
                    this.data = new Data(this, this.listNode.SelectSingleNode("Data"));
                }

                return this.data;
            }
        }


        /// <summary>
        /// Gets a value indicating whether data should be cached.
        /// </summary>
        public bool EnableCache
        {
            get
            {
                // The same read-then-default pattern is used by EnableViewState and
                // MultipleSelection: a missing attribute is stored as false, so the XML is not
                // read again on later calls.
                if (!this.enableCache.HasValue)
                {
                    this.enableCache = XMLHelper.GetAttributeTypeBool(this.listNode, "EnableCache");
                    if (!this.enableCache.HasValue)
                    {
                        this.enableCache = false;
                    }
                }

                return this.enableCache.Value;
            }
        }


        /// <summary>
        /// Gets a value indicating whether to maintain state.
        /// </summary>
        public bool EnableViewState
        {
            get
            {
                if (!this.enableViewState.HasValue)
                {
                    // Like EnableCache, a missing EnableViewState attribute is stored as false.
                    this.enableViewState = XMLHelper.GetAttributeTypeBool(this.listNode, "EnableViewState");
                    if (!this.enableViewState.HasValue)
                    {
                        this.enableViewState = false;
                    }
                }

                return this.enableViewState.Value;
            }
        }


        /// <summary>
        /// Gets a value indicating whether to allow multiple selections.
        /// </summary>
        public bool MultipleSelection
        {
            get
            {
                if (!this.multipleSelection.HasValue)
                {
                    // Like EnableCache, a missing MultipleSelection attribute is stored as false.
                    this.multipleSelection = XMLHelper.GetAttributeTypeBool(this.listNode, "MultipleSelection");
                    if (!this.multipleSelection.HasValue)
                    {
                        this.multipleSelection = false;
                    }
                }

                return this.multipleSelection.Value;
            }
        }

        
        /// <summary>
        /// Gets the Service ID to use to obtain the list data.
        /// </summary>
        public string ServiceID
        {
            get
            {
                // Unlike the flags, nothing replaces a null result here, so if the helper returns
                // null the node is read again on the next call.
                if (this.serviceID == null)
                {
                    this.serviceID = XMLHelper.GetAttributeTypeStringEmpty(this.listNode, "ServiceID");
                }
                return this.serviceID;
            }
        }


        /// <summary>
        /// Gets a value indicating whether localization is enabled.
        /// </summary>
        public bool EnableLocalization
        {
            get
            {
                if (!this.enableLocalization.HasValue)
                {
                    // The Enable flag sits on the Localization child, not on the list node; the
                    // child is selected on each uncached read, and a missing value is stored as
                    // false.
                    this.enableLocalization = XMLHelper.GetAttributeTypeBool(this.listNode.SelectSingleNode("Localization"), "Enable");
                    if (!this.enableLocalization.HasValue)
                    {
                        this.enableLocalization = false;
                    }
                }

                return this.enableLocalization.Value;
            }
        }


        /// <summary>
        /// Gets the type of list object.
        /// </summary>
        public string Type
        {
            get
            {
                if (this.type == null)
                {
                    // Like ServiceID, this is cached only when the helper returns a non-null
                    // string.
                    this.type = XMLHelper.GetAttributeTypeStringEmpty(this.listNode, "Type");
                }

                return this.type;
            }
        }


        /// <summary>
        /// Gets the list localization ID.
        /// </summary>
        public string LocalizationID
        {
            get
            {
                if (this.localizationID == null)
                {
                    // The LocalID attribute also sits on the Localization child, which is selected
                    // again here rather than shared with EnableLocalization.
                    this.localizationID = XMLHelper.GetAttributeTypeStringEmpty(this.listNode.SelectSingleNode("Localization"), "LocalID");
                }

                return this.localizationID;
            }
        }


        /// <summary>
        /// Gets the number of columns to use when using a asp.net table repeat layout.
        /// </summary>
        public int RepeatColumns
        {
            get
            {
                if (!this.repeatColumns.HasValue)
                {
                    // Read from the Repeat child's Columns attribute; when no value comes back the
                    // count is stored as 1, which gives a single column.
                    this.repeatColumns = XMLHelper.GetAttributeTypeInt(this.listNode.SelectSingleNode("Repeat"), "Columns");
                    if (!this.repeatColumns.HasValue)
                    {
                        this.repeatColumns = 1;
                    }
                }

                return this.repeatColumns.Value;
            }
        }


        /// <summary>
        /// Gets the repeat direction for a asp.net table or flow object.
        /// </summary>
        public RepeatDirection RepeatDirection
        {
            get
            {
                if (!this.repeatDirection.HasValue)
                {
                    // The match is exact and case-sensitive: only "horizontal" gives Horizontal,
                    // while "Horizontal", an empty value or any other text gives Vertical.
                    switch (XMLHelper.GetAttributeTypeStringEmpty(this.listNode.SelectSingleNode("Repeat"), "Direction"))
                    {
                        case "horizontal":
                            this.repeatDirection = RepeatDirection.Horizontal;
                            break;
                        default:
                            this.repeatDirection = RepeatDirection.Vertical;
                            break;
                    }
                }

                return this.repeatDirection.Value;
            }
        }

        
        /// <summary>
        /// Gets the repeat layout to be used with the list.
        /// </summary>
        public RepeatLayout RepeatLayout
        {
            get
            {
                if (!this.repeatLayout.HasValue)
                {
                    // Only the exact lowercase "flow" selects Flow; any other value, including a
                    // missing one, gives Table, which is the layout that RepeatColumns applies to.
                    switch (XMLHelper.GetAttributeTypeStringEmpty(this.listNode.SelectSingleNode("Repeat"), "Layout"))
                    {
                        case "flow":
                            this.repeatLayout = RepeatLayout.Flow;
                            break;
                        default:
                            this.repeatLayout = RepeatLayout.Table;
                            break;
                    }
                }

                return this.repeatLayout.Value;
            }
        }
    }
}
