/*
 * Wraps one field element of a region's configuration XML and exposes its attributes and child
 * elements as lazily cached properties: each getter reads the node once, stores the result in a
 * private field and returns that on later calls. Child wrappers such as Lookup, List or Tree are
 * built from the matching child element. Style falls back to the region's style, and UniqueID,
 * ListExtendedData and FieldScript derive strings from other properties. FieldComparer orders
 * fields by their numeric Order attribute.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Lists;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Trees;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Ratings;
using SylaVan.Core.Configuration.Documents.Views.Regions.Links;
using SylaVan.Core.Configuration.Documents.Views.Regions.Settings;
using SylaVan.Core.Configuration.Documents.Views.Regions.Styles;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields
{
    /// <summary>A Field class.</summary>
    [Serializable]
    public sealed class Field
    {
        #region Declared Variables
        /// <summary>
        /// Owning region; Link, Events, Style, UniqueID and FieldScript all reach through it to the
        /// region's view, style or IDs.
        /// </summary>
        private Region region = null;
        /// <summary>
        /// The field element every property reads from; it must not be null, since several getters
        /// call SelectSingleNode or SelectNodes on it directly.
        /// </summary>
        private XmlNode fieldNode = null;
        /// <summary>
        /// Cache fields for the child wrappers; null means not built yet.
        /// </summary>
        private Lookup lookup = null;
        private View view = null;
        private UserControl userControl = null;
        private Media media = null;
        private Ad ad = null;
        private Content content = null;
        private List list = null;
        private Tree tree = null;
        private Link link = null;
        private Rating rating = null;
        private SilverLight silverLight = null;
        private List<Event> events = null;
        private Style style = null;

        /// <summary>
        /// Cache fields for attributes; a null string or a null bool? means the attribute has not
        /// been read yet.
        /// </summary>
        private string id = null;
        /// <summary>
        /// Not read from XML: DynamicFieldGuid is only set from outside through its setter and is
        /// null until then.
        /// </summary>
        private string dynamicFieldGuid = null;
        private string fieldSetID = null;
        private string fieldBoxID = null;
        private string fieldBoxPlace = null;
        private string keyType = null;
        private string uniqueID = null;
        private bool? hasFooter = null;
        private bool? hasEvents = null;
        private bool? isRequired = null;
        private bool? isReadOnly = null;
        private bool? isLookup = null;
        private bool? isLink = null;
        private bool? isVisible = null;
        private string source = null;
        private string sortOrder = null;
        private string order = null;
        private string type = null;
        private string defaultValue = null;
        private string headerTextDefault = null;
        private string localID = null;
        private string docImageUrl = null;
        private string docPath = null;
        private string docID = null;
        private string currencyReferenceFieldID = null;
        private bool? currencyUseSymbol = null;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="region">Region</param>
        /// <param name="fieldNode">XmlNode</param>
        public Field(Region region, XmlNode fieldNode)
        {
            // The constructor only stores references; no XML is read until a property is first
            // used.
            this.region = region;
            this.fieldNode = fieldNode;
        }

        #region Properties

        /// <summary>Gets the param region</summary>
        public Region Region
        {
            get { return this.region; }
        }

        /// <summary>Gets the param Lookup</summary>
        public Lookup Lookup
        {
            get
            {
                // When the field element has no Lookup child, SelectSingleNode returns null and
                // the Lookup is still built with a null node, so this property never returns null;
                // the same holds for View, UserControl, Media, Ad, Content, List, Tree, Rating and
                // SilverLight below.
                if (lookup == null)
                {
                        lookup = new Lookup(this, fieldNode.SelectSingleNode("Lookup"));
                }
                return lookup;
            }
        }

        /// <summary>Gets the param View</summary>
        public View View
        {
            get
            {
                if (view == null)
                {
                        // This View is a field-level wrapper built from this field's View element,
                        // separate from Region.View, which UniqueID and Style use.
                        view = new View(this, fieldNode.SelectSingleNode("View"));
                }
                return view;
            }
        }

        /// <summary>Gets the param UserControl</summary>
        public UserControl UserControl
        {
            get
            {
                if (userControl == null)
                {
                        userControl = new UserControl(this, fieldNode.SelectSingleNode("UserControl"));
                }
                return userControl;
            }
        }

        /// <summary>Gets the param Media</summary>
        public Media Media
        {
            get
            {
                if (media == null)
                {
                        media = new Media(this, fieldNode.SelectSingleNode("Media"));
                }
                return media;
            }
        }

        /// <summary>Gets the param Ad</summary>
        public Ad Ad
        {
            get
            {
                if (ad == null)
                {
                        ad = new Ad(this, fieldNode.SelectSingleNode("Ad"));
                }
                return ad;
            }
        }

        /// <summary>Gets the param Content</summary>
        public Content Content
        {
            get
            {
                if (content == null)
                {
                        content = new Content(this, fieldNode.SelectSingleNode("Content"));
                }
                return content;
            }
        }

        /// <summary>Gets the param List</summary>
        public List List
        {
            get
            {
                if (list == null)
                {
                        // List is built even without a List element; ListExtendedData and
                        // FieldScript read List.Data only for fields whose Type is "list".
                        list = new List(this, fieldNode.SelectSingleNode("List"));
                }
                return list;
            }
        }

        /// <summary>Gets the param Tree</summary>
        public Tree Tree
        {
            get
            {
                if (tree == null)
                {
                        tree = new Tree(this, fieldNode.SelectSingleNode("Tree"));
                }
                return tree;
            }
        }

        /// <summary>Gets the param Link</summary>
        public Link Link
        {
            get
            {
                if (link == null)
                {
                        // Unlike the other child wrappers, Link is handed the Region rather than
                        // this Field as its owner.
                        link = new Link(this.Region, fieldNode.SelectSingleNode("Link"));
                }
                return link;
            }
        }

        /// <summary>Gets the param Rating</summary>
        public Rating Rating
        {
            get
            {
                if (rating == null)
                {
                        rating = new Rating(this, fieldNode.SelectSingleNode("Rating"));
                }
                return rating;
            }
        }

        /// <summary>Gets the param SilverLight</summary>
        public SilverLight SilverLight
        {
            get
            {
                if (silverLight == null)
                {
                        silverLight = new SilverLight(this, fieldNode.SelectSingleNode("SilverLight"));
                }
                return silverLight;
            }
        }

        /// <summary>Gets the param Event</summary>
        public List<Event> Events
        {
            get
            {
                if (events == null)
                {
                    // The path matches Event elements that are direct children of an Events child
                    // of this field; Event elements elsewhere are ignored.
                    XmlNodeList eventNodes = fieldNode.SelectNodes("Events/Event");
                    // The list is created before the nodes are checked, so a field with no events
                    // gets a cached empty list, not null; once cached, later changes to the XML
                    // are not picked up.
                    events = new List<Event>();
                    if ((eventNodes != null) && (eventNodes.Count > 0))
                    {
                        foreach (XmlNode eventNode in eventNodes)
                        {
                            // Each Event gets the field's Region, so Event.Document resolves
                            // through the region, not through this field.
                            events.Add(new Event(this.Region, eventNode));
                        }
                    }
                }
                return events;
            }
        }

        /// <summary>Gets the param Style</summary>
        public Style Style
        {
            get
            {
                if (style == null)
                {
                    // Style is resolved once and cached, so a field with no Style element keeps
                    // pointing at whatever the region's Style was on first access.
                    XmlNode styleNode = fieldNode.SelectSingleNode("Style");
                    if (styleNode != null)
                    {
                        // A field-level Style element produces a new Style from the view's
                        // document, the region's Style and this node.
                        style = new Style(this.Region.View.Document, this.Region.Style, styleNode);  //as style from xml
                    }
                    else
                    {
                        // Without a Style element the field shares the region's Style instance
                        // itself, so the Header, Body and Table values below are the region's.
                        style = this.Region.Style;  //as style from region
                    }
                }
                return style;
            }
        }

        /// <summary>Gets the param ID</summary>
        public string ID
        {
            get
            {
                if (id == null)
                {
                    // Attribute strings are cached only when non-null; the ID read here also feeds
                    // UniqueID and FieldScript.
                    id = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "ID");
                }
                return id;
            }
        }

        public string DynamicFieldGuid
        {
            get { return this.dynamicFieldGuid; }
            set { this.dynamicFieldGuid = value; }
        }

        public string HeaderCustomStyle
        {
            // HeaderCustomStyle through IsNewLine all read through Style, so they follow the
            // region's style whenever the field has no Style element of its own.
            get { return Style.Header.CustomStyle; }
        }

        public string BodyCustomStyle
        {
            get { return Style.Body.CustomStyle; }
        }

        public bool IsMultiLine
        {
            get { return Style.Body.MultiLine.Value; }
        }

        public string MultiLineRows
        {
            get {
                // A lifted comparison on int? is false for null, so null, 0 and negatives all give
                // an empty string; for example 4 gives "4" and 0 gives "".
                int? rows = Style.Body.MultiLineRows;
                return (rows > 0) ? rows.ToString() : string.Empty;
            }
        }

        public string RowSpan
        {
            get
            {
                // Same rule as MultiLineRows: a positive span becomes its decimal text, anything
                // else an empty string.
                int? rowSpan = Style.Table.RowSpan;
                return (rowSpan > 0) ? rowSpan.ToString() : string.Empty;
            }
        }

        public string ColumnSpan
        {
            get
            {
                int? colSpan = Style.Table.ColumnSpan;
                return (colSpan > 0) ? colSpan.ToString() : string.Empty;
            }
        }

        public bool IsHeaderTop
        {
            get { return Style.Header.Top.Value; }
        }

        public bool IsNewLine
        {
            get { return Style.Table.NewLine.Value; }
        }

        public string ListExtendedData
        {
            get
            {
                // Not cached: the string is rebuilt on each call.
                StringBuilder sb = new StringBuilder();

                // The Type test is an exact, case-sensitive match on "list"; any other type, or a
                // list without extended items, yields an empty string.
                if ((this.Type == "list") && (this.List.Data.HasExtendedItems))
                {
                    // Each item is written as Text#Value#flag; with flag 1 when selected and 0
                    // otherwise, so items Red/r selected and Blue/b unselected give
                    // "Red#r#1;Blue#b#0;".
                    foreach (Item item in this.List.Data.Items)
                    {
                        sb.Append(item.Text);
                        sb.Append("#");
                        sb.Append(item.Value);
                        sb.Append("#");
                        if (item.Selected)
                        {
                            sb.Append("1");  //true
                        }
                        else
                        {
                            sb.Append("0");
                        }
                        sb.Append(";");
                    }
                }

                return sb.ToString();
            }
        }

        /// <summary>Gets the param FieldSetID</summary>
        public string FieldSetID
        {
            get
            {
                if (fieldSetID == null)
                {
                    // FieldSetID, FieldBoxID, FieldBoxPlace, KeyType and the other string
                    // attributes below follow the ID pattern: read once through the helper, cached
                    // unless null.
                    fieldSetID = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "FieldSetID");
                }
                return fieldSetID;
            }
        }

        public string FieldBoxID
        {
            get
            {
                if (fieldBoxID == null)
                {
                    fieldBoxID = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "FieldBoxID");
                }
                return fieldBoxID;
            }
        }

        public string FieldBoxPlace
        {
            get
            {
                if (fieldBoxPlace == null)
                {
                    fieldBoxPlace = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "FieldBoxPlace");
                }
                return fieldBoxPlace;
            }
        }

        public string KeyType
        {
            get
            {
                if (keyType == null)
                {
                    keyType = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "KeyType");
                }
                return keyType;
            }
        }

        public string UniqueID
        {
            get
            {
                // Cached after the first call, so later changes to the view, region or field IDs
                // are not reflected.
                if (uniqueID == null)
                {
                    // Combines the view ID, region ID and this field's ID through
                    // XView.GetFieldUniqueID; FieldScript uses the same call for the list's text
                    // default field, so both names come from one scheme.
                    uniqueID = XView.GetFieldUniqueID(this.Region.View.ID, this.Region.RegionID, ID);
                }
                return uniqueID;
            }
        }

        /// <summary>Gets the param HasFooter</summary>
        public bool HasFooter
        {
            get
            {
                if (hasFooter == null)
                {
                    // When the helper gives null the default false is stored, so hasFooter is
                    // non-null after this block and the cast below cannot fail; HasEvents,
                    // IsRequired, IsReadOnly, IsLookup, IsLink and CurrencyUseSymbol follow the
                    // same pattern.
                    hasFooter = XMLHelper.GetAttributeTypeBool(fieldNode, "HasFooter");
                    if (hasFooter == null)
                    {
                        hasFooter = false;
                    }
                }

                return (bool)hasFooter;
            }
        }

        /// <summary>Gets the param HasEvents</summary>
        public bool HasEvents
        {
            get
            {
                if (hasEvents == null)
                {
                    // HasEvents comes from its own attribute and is not derived from whether the
                    // Events list is empty.
                    hasEvents = XMLHelper.GetAttributeTypeBool(fieldNode, "HasEvents");
                    if (hasEvents == null)
                    {
                        hasEvents = false;
                    }
                }

                return (bool)hasEvents;
            }
        }

        /// <summary>Gets the param IsRequired</summary>
        public bool IsRequired
        {
            get
            {
                if (isRequired == null)
                {
                    isRequired = XMLHelper.GetAttributeTypeBool(fieldNode, "IsRequired");
                    if (isRequired == null)
                    {
                        isRequired = false;
                    }
                }

                return (bool)isRequired;
            }
        }
        /// <summary>Gets the param IsReadOnly</summary>
        public bool IsReadOnly
        {
            get
            {
                if (isReadOnly == null)
                {
                    isReadOnly = XMLHelper.GetAttributeTypeBool(fieldNode, "IsReadOnly");
                    if (isReadOnly == null)
                    {
                        isReadOnly = false;
                    }
                }

                return (bool)isReadOnly;
            }
        }

        /// <summary>Gets the param IsLookup</summary>
        public bool IsLookup
        {
            get
            {
                if (isLookup == null)
                {
                    // IsLookup and IsLink come only from attributes and do not depend on whether
                    // Lookup or Link child elements exist.
                    isLookup = XMLHelper.GetAttributeTypeBool(fieldNode, "IsLookup");
                    if (isLookup == null)
                    {
                        isLookup = false;
                    }
                }

                return (bool)isLookup;
            }
        }

        /// <summary>Gets the param IsLink</summary>
        public bool IsLink
        {
            get
            {
                if (isLink == null)
                {
                    isLink = XMLHelper.GetAttributeTypeBool(fieldNode, "IsLink");
                    if (isLink == null)
                    {
                        isLink = false;
                    }
                }

                return (bool)isLink;
            }
        }

        /// <summary>Gets the param IsVisible
        /// 
        /// true will be default in the field inital.
        /// when xml node doc is not specific for field or region.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                if (isVisible == null)
                {
                    // IsVisible is the one boolean whose default is true, so a field element
                    // without a readable IsVisible value counts as visible.
                    isVisible = XMLHelper.GetAttributeTypeBool(fieldNode, "IsVisible");
                    if (isVisible == null)
                    {
                        isVisible = true;
                    }
                }

                return (bool)isVisible;
            }
        }

        /// <summary>Gets the param Source</summary>
        public string Source
        {
            get
            {
                if (source == null)
                {
                    source = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "Source");
                }
                return source;
            }
        }

        /// <summary>Gets the param SortOrder</summary>
        public string SortOrder
        {
            get
            {
                if (sortOrder == null)
                {
                    sortOrder = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "SortOrder");
                }
                return sortOrder;
            }
        }

        /// <summary>Gets the param Order</summary>
        public string Order
        {
            get
            {
                if (order == null)
                {
                    // Order is kept as text; FieldComparer parses it to an int when comparing.
                    order = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "Order");
                }
                return order;
            }
        }

        /// <summary>Gets the param Type</summary>
        public string Type
        {
            get
            {
                if (type == null)
                {
                    // Type drives ListExtendedData and FieldScript, which compare it against
                    // "list" exactly.
                    type = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "Type");
                }
                return type;
            }
        }

        public string DefaultValue
        {
            get
            {
                if (defaultValue == null)
                {
                    defaultValue = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "DefaultValue");
                }
                return defaultValue;
            }
        }

        public string HeaderTextDefault
        {
            get
            {
                if (headerTextDefault == null)
                {
                    headerTextDefault = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "HeaderTextDefault");
                }
                return headerTextDefault;
            }
        }

        public string LocalID
        {
            get
            {
                if (localID == null)
                {
                    localID = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "LocalID");
                }
                return localID;
            }
        }

        public string DocImageUrl
        {
            get
            {
                if (docImageUrl == null)
                {
                    docImageUrl = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "DocImageUrl");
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
                    docPath = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "DocPath");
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
                    docID = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "DocID");
                }
                return docID;
            }
        }

        public string CurrencyReferenceFieldID
        {
            get
            {
                if (currencyReferenceFieldID == null)
                {
                    currencyReferenceFieldID = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "CurrencyReferenceFieldID");
                }
                return currencyReferenceFieldID;
            }
        }

        public bool CurrencyUseSymbol
        {
            get
            {
                if (currencyUseSymbol == null)
                {
                    currencyUseSymbol = XMLHelper.GetAttributeTypeBool(fieldNode, "CurrencyUseSymbol");
                    if (currencyUseSymbol == null)
                    {
                        currencyUseSymbol = false;
                    }
                }

                return (bool)currencyUseSymbol;
            }
        }

        public string FieldScript
        {
            get
            {
                // Not cached: built fresh on each call.
                StringBuilder sb = new StringBuilder();

                //get text default field name
                string textDefaultFldGenName = string.Empty;
                // Only list fields get a generated name for the text default field, and only when
                // its TextDefaultFieldID differs from the empty string; all other cases leave the
                // third part empty.
                if ((Type == "list"))
                {
                    // The comparison is against string.Empty only, so a null TextDefaultFieldID
                    // also passes this test and is handed to GetFieldUniqueID.
                    if (List.Data.TextDefaultFieldID != string.Empty)
                    {
                        // The generated name is built the same way as UniqueID, but from the
                        // list's text default field ID instead of this field's ID.
                        textDefaultFldGenName = XView.GetFieldUniqueID(this.Region.View.ID, this.Region.RegionID, List.Data.TextDefaultFieldID);
                    }
                }

                // The result is ID#Type#generatedName; for example a text field with ID f1 gives
                // "f1#text#", with nothing after the last separator.
                sb.Append(ID + "#" + Type + "#" + textDefaultFldGenName);

                return sb.ToString();
            }
            
        }

        #endregion

    }

    /// <summary>A FieldComparer class.</summary>
    public class FieldComparer : IComparer<Field>
    {
        /// <summary>Compares the specified x.</summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns>Int</returns>
        int IComparer<Field>.Compare(Field x, Field y)
        {
            // An Order that is empty or not numeric, which includes a missing Order attribute,
            // counts as 0.
            int iXOrder;
            int iYOrder;
            int.TryParse(x.Order, out iXOrder);
            int.TryParse(y.Order, out iYOrder);

            // Equal Orders compare as 0, so List<T>.Sort, which is unstable, may leave such fields
            // in any relative order; otherwise the lower Order sorts first, for example "2" before
            // "10", since the values are compared as ints, not strings.
            if (iXOrder == iYOrder)
                return 0;
            else if (iXOrder < iYOrder)
                return -1;
            else
                return 1;
        }
    }
}
