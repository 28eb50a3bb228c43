/*
 * Wraps one operation's XML configuration node and exposes its attributes and child elements as
 * typed properties. The constructor stores the owning region and the node, and reads IsGeneric and
 * IsLink right away. Most other values are read only on first access and kept in nullable fields,
 * so changes made to the node after that first read are not seen. Missing boolean attributes
 * become false, and missing strings become whatever GetAttributeTypeStringEmpty returns. Link,
 * Style, Validations and Events build child objects from sub-elements, passing the region or this
 * operation to them.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Web;
using SylaVan.Helpers;
using SylaVan.Core.Configuration.Documents.Views.Regions.Operations.Validations;
using SylaVan.Core.Configuration.Documents.Views.Regions.Links;
using SylaVan.Core.Configuration.Documents.Views.Regions.Styles;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Operations
{
    [Serializable]
    public sealed class Operation
    {
        #region 0 - inicializações
        /// <summary>
        /// Owning region, set only by the constructor; Link, Style, UniqueID, ServicePath and
        /// Events all go through it to reach the view and the document.
        /// </summary>
        private Region region = null;
        private List<Validation> validations = null;
        /// <summary>
        /// Source XML for every lazy property below; each one queries it with a relative path such
        /// as "Link", "Style" or "Validations/Validation".
        /// </summary>
        private XmlNode operationNode = null;
        private XPathNavigator operationNavigator = null;
        /// <summary>
        /// Neither key field is read from the XML: both start empty and change only through their
        /// public setters.
        /// </summary>
        private string primaryKey = String.Empty;
        private string primaryKeyValue = String.Empty;
        private bool isLink = false;
        private bool isGeneric = false;

        internal Region Region
        {
            get
            {
                return this.region;
            }
        }

        private Link link = null;
        public Link Link
        {
            get
            {
                if (link == null)
                {
                    // Built once from the "Link" child. If that child is absent, SelectSingleNode
                    // returns null and that null is passed to the Link constructor unchanged.
                    link = new Link(this.Region, operationNode.SelectSingleNode("Link"));
                }
                return link;
            }
        }

        private Style style = null;
        public Style Style
        {
            get
            {
                if (style == null)
                {
                    // An own Style element yields a new Style that is given the region's style as
                    // an argument; without one, the region's Style instance itself is returned and
                    // cached, so the operation shares it.
                    XmlNode styleNode=operationNode.SelectSingleNode("Style");
                    if (styleNode != null)
                    {
                        style = new Style(Region.View.Document,Region.Style,styleNode);
                    }
                    else
                    {
                        style = Region.Style;
                    }
                }
                return style;
            }
        }


        public List<Validation> Validations
        {
            get
            {
                if (validations == null)
                {                    
                    // The list is created before the query, so the getter never returns null; an
                    // operation with no validations caches an empty list and is not queried again.
                    validations = new List<Validation>();
                    XmlNodeList nodeList = operationNode.SelectNodes("Validations/Validation");
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            // Each Validation receives this operation as its owner, whereas Events
                            // hands its items the region instead.
                            validations.Add(new Validation(this, node));
                        }
                    }
                }
                return validations;
            }
        }

        #endregion

        #region contrutores
        public Operation(Region region, XmlNode operationNode)
        {
            this.region = region;
            this.operationNode = operationNode;
            this.operationNavigator = this.operationNode.CreateNavigator();

            // Read once here rather than lazily. A null result (attribute absent, or not turned
            // into a bool by the helper) becomes false, and the IsGeneric setter can later
            // override it.
            bool? isGeneric = XMLHelper.GetAttributeTypeBool(this.operationNode, "IsGeneric");
            if (isGeneric != null)
                this.isGeneric = (bool)isGeneric;
            else
                this.isGeneric = false;

            bool? isLink = XMLHelper.GetAttributeTypeBool(this.operationNode, "IsLink");
            if (isLink != null)
                this.isLink = (bool)isLink;
            else
                this.isLink = false;
        }
        #endregion

        #region métodos internos
        /// <summary>
        /// In these caches, null means "not read yet". The bool getters replace a null read with
        /// false, so each attribute is looked up at most once per instance.
        /// </summary>
        bool? verifyAuthAdd=null;
        bool? verifyAuthEdit=null;
        bool? verifyAuthDelete=null;
        bool? verifyAuthRead = null;
        bool? verifyAuthProperties = null;
        bool? doPostPack = null;
        bool? newLine = null;
        string operationSetID = null;
        string locationFieldID = null;
        string serviceID = null;
        string buttonStyle = null;
        string regionID = null;
        bool? flushCache = null;
        bool? isVisible = null;
        bool? hasEvents = null;
        bool? confirmMessage = null;
        string confirmMessageLocalID = null;
        string shortInfoLocalID = null;
        string helpLocalID = null;
        bool? validate = null;
        bool? isAd = null;
        string adData = null;

        public bool VerifyAuthAdd
        {
            get
            {
                if (verifyAuthAdd == null)
                {
                    // Example: with no VerifyAuthAdd attribute, the helper yields null and false
                    // is stored; every later call returns false without touching the XML.
                    verifyAuthAdd = XMLHelper.GetAttributeTypeBool(operationNode, "VerifyAuthAdd");
                    if (verifyAuthAdd == null)
                        verifyAuthAdd = false;
                }
                return (bool)verifyAuthAdd;
            }
        }
        public bool VerifyAuthEdit
        {
            get
            {
                if (verifyAuthEdit == null)
                {
                    verifyAuthEdit = XMLHelper.GetAttributeTypeBool(operationNode, "VerifyAuthEdit");
                    if (verifyAuthEdit == null)
                        verifyAuthEdit = false;
                }
                return (bool)verifyAuthEdit;
            }
        }
        public bool VerifyAuthDelete
        {
            get
            {
                if (verifyAuthDelete == null)
                {
                    verifyAuthDelete = XMLHelper.GetAttributeTypeBool(operationNode, "VerifyAuthDelete");
                    if (verifyAuthDelete == null)
                        verifyAuthDelete = false;
                }
                return (bool)verifyAuthDelete;
            }
        }
        public bool VerifyAuthRead
        {
            get
            {
                if (verifyAuthRead == null)
                {
                    verifyAuthRead = XMLHelper.GetAttributeTypeBool(operationNode, "VerifyAuthRead");
                    if (verifyAuthRead == null)
                        verifyAuthRead = false;
                }
                return (bool)verifyAuthRead;
            }
        }
        public bool VerifyAuthProperties
        {
            get
            {
                if (verifyAuthProperties == null)
                {
                    verifyAuthProperties = XMLHelper.GetAttributeTypeBool(operationNode, "VerifyAuthProperties");
                    if (verifyAuthProperties == null)
                        verifyAuthProperties = false;
                }
                return (bool)verifyAuthProperties;
            }
        }

        /// <summary>
        /// Reads the attribute named "DoPostPack" exactly as spelled, so the configuration must use
        /// that same spelling.
        /// </summary>
        public bool DoPostPack
        {
            get
            {
                if (doPostPack == null)
                {
                    doPostPack = XMLHelper.GetAttributeTypeBool(operationNode, "DoPostPack");
                    if (doPostPack == null)
                        doPostPack = false;
                }
                return (bool)doPostPack;
            }
        }
        public bool NewLine
        {
            get
            {
                if (newLine == null)
                {
                    newLine = XMLHelper.GetAttributeTypeBool(operationNode, "NewLine");
                    if (newLine == null)
                        newLine = false;
                }
                return (bool)newLine;
            }
        }
        public string OperationSetID
        {
            get
            {
                if (operationSetID == null)
                {
                    // The cached value is whatever the helper returns. Only a null result would
                    // cause the attribute to be read again on the next call.
                    operationSetID = XMLHelper.GetAttributeTypeStringEmpty(operationNode, "OperationSetID");
                }
                return operationSetID;
            }
        }
        public string LocationFieldID
        {
            get
            {
                if (locationFieldID==null)
                {
                    locationFieldID= SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "LocationFieldID");
                }
                return locationFieldID;
            }
        }
        public string ServiceID
        {
            get
            {
                if (serviceID==null)
                {
                    serviceID= SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "ServiceID");
                }
                return serviceID;
            }
        }
        public string ButtonStyle
        {
            get
            {
                if (buttonStyle==null)
                {
                    buttonStyle = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "ButtonStyle");
                    // An empty result, from a missing attribute or from ButtonStyle="", falls back
                    // to "link".
                    if (buttonStyle==String.Empty)
                    {
                        buttonStyle = "link";
                    }
                }
                return buttonStyle;
            }
        }
        public string RegionID
        {
            get
            {
                if (regionID== null)
                {
                    regionID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "RegionID");
                }
                return regionID;
            }
        }
        public bool FlushCache
        {
            get
            {
                if (flushCache == null)
                {
                    flushCache = SylaVan.Helpers.XMLHelper.GetAttributeTypeBool(operationNode, "FlushCache");
                    if (flushCache==null)
                    {
                        flushCache = false;
                    }
                }
                return (bool)flushCache;
            }
        }
        public bool IsVisible
        {
            get
            {
                if (isVisible==null)
                {
                    // As with the other flags, a missing IsVisible attribute yields false, so the
                    // operation counts as visible only when the attribute explicitly evaluates to
                    // true.
                    isVisible = SylaVan.Helpers.XMLHelper.GetAttributeTypeBool(operationNode, "IsVisible");
                    if (isVisible==null)
                    {
                        isVisible = false;
                    }
                }
                return (bool)isVisible;
            }
        }
        public bool HasEvents
        {
            get
            {
                if (hasEvents== null)
                {
                    hasEvents= SylaVan.Helpers.XMLHelper.GetAttributeTypeBool(operationNode, "HasEvents");
                    if (hasEvents==null)
                    {
                        hasEvents = false;
                    }
                }
                return (bool)hasEvents;
            }
        }
        public bool ConfirmMessage
        {
            get
            {
                if (confirmMessage==null)
                {
                    confirmMessage= SylaVan.Helpers.XMLHelper.GetAttributeTypeBool(operationNode, "ConfirmMessage");
                    if (confirmMessage==null)
                    {
                        confirmMessage = false;
                    }
                }
                return (bool)confirmMessage;
            }
        }
        public string ConfirmMessageLocalID
        {
            get
            {
                if (confirmMessageLocalID==null)
                {
                    confirmMessageLocalID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "ConfirmMessageLocalID");
                }
                return confirmMessageLocalID;
            }
        }
        public string ShortInfoLocalID
        {
            get
            {
                if (shortInfoLocalID == null)
                {
                    shortInfoLocalID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "ShortInfoLocalID");
                }
                return shortInfoLocalID;
            }
        }
        public string HelpLocalID
        {
            get
            {
                if (helpLocalID == null)
                {
                    helpLocalID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "HelpLocalID");
                }
                return helpLocalID;
            }
        }
        public bool Validate
        {
            get
            {
                if (validate == null)
                {
                    validate = SylaVan.Helpers.XMLHelper.GetAttributeTypeBool(operationNode, "Validate");
                    if (validate==null)
                    {
                        validate = false;
                    }
                }
                return (bool)validate;
            }
        }
        public bool IsAd
        {
            get
            {
                if (isAd == null)
                {
                    isAd = XMLHelper.GetAttributeTypeBool(operationNode, "IsAd");
                    if (isAd==null)
                    {
                        isAd = false;
                    }
                }
                return (bool)isAd;
            }
        }
        public string AdData
        {
            get
            {
                if (adData == null)
                {
                    // Taken from the text of an Ad child element, not from an attribute. InnerText
                    // joins the text of all descendants of that element.
                    XmlNode adNode=operationNode.SelectSingleNode("Ad");
                    if (adNode != null)
                    {
                        adData = adNode.InnerText;
                    }
                    else
                    {
                        // A missing Ad element caches an empty string, so the lookup is not
                        // repeated.
                        adData = String.Empty;
                    }
                }
                return adData;
            }
        }
        #endregion

        #region interface
        /// <summary>
        /// The setter changes only this in-memory flag; the XML node keeps its original attribute.
        /// </summary>
        public bool IsGeneric
        {
            get
            {
                return isGeneric;
            }
            set
            {
                isGeneric = value;
            }
        }
        public bool IsLink
        {
            get
            {
                return isLink;
            }
            set
            {
                isLink = value;
            }
        }
		/// <summary>
		/// Starts empty and is never filled from configuration; callers must assign it before
		/// anything reads it.
		/// </summary>
		public string PrimaryKeyValue
        {
            get
            {
                return primaryKeyValue;
            }
            set
            {
                primaryKeyValue = value;
            }
        }
        public string PrimaryKey
        {
            get
            {
                return primaryKey;
            }
            set
            {
                primaryKey = value;
            }
        }

        string id = null;
        public string ID
        {
            get
            {
                if (id == null)
                {
                    id = XMLHelper.GetAttributeTypeStringEmpty(operationNode, "ID");
                }
                return id;
            }
        }

        string uniqueID = null;
        public string UniqueID
        {
            get
            {
                if (uniqueID == null)
                {
                    // Combines the view ID, region ID and this operation's ID through
                    // XView.GetFieldUniqueID. It is computed once, so later changes to those IDs
                    // are not reflected.
                    uniqueID = XView.GetFieldUniqueID(Region.View.ID,Region.RegionID,ID);
                }
                return uniqueID;
            }
        }

        public string ServicePath
        {
            get
            {
                // Not cached: the attribute is read on every access.
                string srvPath = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "ServicePath");
                // The literal "$SELF$" is replaced by the owning document's WebPath; any other
                // value, including empty, is returned as is.
                if (srvPath=="$SELF$")
                {
                    return Region.View.Document.WebPath;
                }
                else
                {
                    return srvPath;
                }
            }
        }
        public string TextDefault
        {
            get
            {
                // TextDefault and LocalID are read fresh from the node on every call, unlike the
                // cached properties above.
                return SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "TextDefault");
            }
        }
        public string LocalID
        {
            get
            {
                return SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(operationNode, "LocalID");
            }
        }
        #endregion        
        #region EVENTS
        List<Event> events = null;

        public List<Event> Events
        {
            get
            {
                if (events == null)
                {
                    // Event items are built with the Region as their owner, not with this
                    // operation.
                    XmlNodeList nodeList = operationNode.SelectNodes("Events/Event");

                    // Created before the check, so the getter returns an empty cached list when
                    // the operation has no Events/Event nodes.
                    events = new List<Event>();

                    if ((nodeList != null) && (nodeList.Count > 0))
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            events.Add(new Event(Region , node));
                        }
                    }
                }
                return events;
            }
        }
        #endregion
    }
}
