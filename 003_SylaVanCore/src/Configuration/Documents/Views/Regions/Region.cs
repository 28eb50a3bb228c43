/*
 * Models one region of a document view as an object graph built lazily over the region's XML node.
 * The constructor reads RegionID and Type and locates the FieldSets, Fields and Operations child
 * nodes; nearly every other property parses its attribute or child elements on first access and
 * caches the result, with nullable flags and units using null to mean "not read yet". Fields
 * merges the static Field elements, ordered by their numeric Order, with dynamic fields loaded
 * from the database for the current user when HasDynamicFields is set. GetGroupFields and
 * GetChildGroups keep per-ID result lists in dictionaries, and Style falls back to the view's
 * style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Configuration.Documents.Views.Regions.Settings;
using SylaVan.Core.Configuration.Documents.Views.Regions.Styles;
using SylaVan.Core.Configuration.Documents.Views.Regions.Operations.Validations;
using SylaVan.Helpers;
using System.Data.SqlClient;
using SylaVan.Data.Framework;
using SylaVan.Helpers.Xml.Common;
using System.Web.UI.WebControls;
using SylaVan.Core.Configuration.Documents.Views.Regions.Operations;
using Style = SylaVan.Core.Configuration.Documents.Views.Regions.Styles.Style;

namespace SylaVan.Core.Configuration.Documents.Views.Regions
{
    /// <summary>
    /// Representa uma região de uma visão de documentos.
    /// </summary>
    [Serializable]
    public sealed class Region
    {
        /// <summary>
        /// Owning view, used both for the Style fallback and to reach the application, user and
        /// database connection when dynamic fields are loaded.
        /// </summary>
        private View view = null;
        private XmlNode regionNode = null;
        private XmlNode fieldSetsNode = null;
        /// <summary>
        /// May be null when the region has no Fields element. ChildFields, FilteredFields,
        /// SortedFields, GetGroupFields and BrowserEventFields use it without a null test, so they
        /// expect that element to be present.
        /// </summary>
        private XmlNode fieldsNode = null;
        private XmlNode operationsNode = null;
        /// <summary>
        /// Stays null if SelectNodes returns null, in which case BrowserEventFields returns null
        /// instead of an empty list.
        /// </summary>
        private List<Field> browserEventFields = null; 

        private String regionID = null;
        private String type = null;
        private String fieldsString = null;
        private String childFieldsString = null;
        private String autoExecuteServiceID = null;

        private Style style = null;
        private FieldSets fieldSetsConfig = null;
        /// <summary>
        /// Keyed by Field.ID; because entries are added with Dictionary.Add, a repeated ID throws
        /// ArgumentException while the dictionary is being built.
        /// </summary>
        private Dictionary<String, Field> fields = null;
        private List<Field> dynamicFields = null;
        private String dynamicFieldDataID = null;
        private List<Setting> settings = null;
        private String focusOnFieldID = null;

        private String dynamicFieldGroupID = null;
        /// <summary>
        /// Nullable flags use null as the "not read yet" marker, and each getter replaces it with
        /// the attribute value or a default.
        /// </summary>
        private Boolean? hasDynamicFields = null;
        private Boolean? verifyAuthAdd = null;
        private Boolean? verifyAuthEdit = null;
        private Boolean? verifyAuthDelete = null;
        private Boolean? showRequiredFields = null;
        private Boolean? enableScriptManager = null;
        private Boolean? showAds = null;
        /// <summary>
        /// Nullable so an unread width can be told apart from Unit.Empty, which is the value stored
        /// when the attribute is empty.
        /// </summary>
        private Unit? width = null;
        private Unit? height = null;
        private String css = null;
        private String customStyle = null;
        private String areaStyle = null;

        //Cache
        private List<Field> childFields = null;
        private List<Field> filteredFields = null;
        private List<Field> sortedFields = null;
        /// <summary>
        /// Created eagerly and filled on demand by GetGroupFields, keyed by field set ID.
        /// </summary>
        private Dictionary<String, List<Field>> fieldSets = new Dictionary<String, List<Field>>();
        /// <summary>
        /// Filled on demand by GetChildGroups, keyed by parent ID.
        /// </summary>
        private Dictionary<String, List<FieldSet>> fieldSetTable = new Dictionary<String, List<FieldSet>>();
        private List<FieldBox> fieldBoxes = null;
        private Dictionary<String, Operation> operations = null;
        private List<OperationSet> operationsSets = null;
        private String operationsSetsSeparatorStyle = null;
        private String operationsStyle = null;
        private Boolean? operationsShowAds = null;

        /// <summary>
        /// The region node must not be null: the constructor dereferences it for the three child
        /// lookups, so every later "regionNode != null" check always succeeds.
        /// </summary>
        internal Region(View view, XmlNode regionNode)
        {
            this.view = view;
            this.regionNode = regionNode;

            // RegionID and Type are read here rather than lazily, so their getters simply return
            // the stored values.
            this.regionID = XMLHelper.GetAttributeTypeStringEmpty(this.regionNode, "RegionID");
            this.type = XMLHelper.GetAttributeTypeStringEmpty(this.regionNode, "Type");

            // SelectSingleNode returns null when the child element is absent. Later properties
            // rely on these three nodes instead of searching the region node again.
            this.fieldSetsNode = regionNode.SelectSingleNode("FieldSets");
            this.fieldsNode = regionNode.SelectSingleNode("Fields");
            this.operationsNode = regionNode.SelectSingleNode("Operations");
        }

        public View View
        {
            get { return view; }
        }

        public Style Style 
        {
            get 
            {
                // Resolved once. A region without its own Style element returns the view's style
                // object itself, not a copy.
                if (style == null)
                {
                    XmlNode node = regionNode.SelectSingleNode("Style");
                    if (node != null)
                    {
                        // A region-level style is built from its node together with the document
                        // and the view's style.
                        style = new Style(
                            View.Document, 
                            View.Style, 
                            node);
                    }
                    else
                    {
                        style = View.Style;
                    }
                }
                return style;
            }
        
        }

        public FieldSets FieldSetsConfig 
        {
            get 
            { 
                // This getter does not test the cached field, so every read builds a new FieldSets
                // object when the node exists. Callers therefore receive a different instance each
                // time, and null when the region has no FieldSets element.
                if (fieldSetsNode != null)
                {
                    fieldSetsConfig = new FieldSets(this, fieldSetsNode);
                }

                
                return fieldSetsConfig;
            
            }
        }

        public Dictionary<String, Field> Fields
        {
            get 
            {
                // Built once. If the region has no Fields element, the result is an empty
                // dictionary, and dynamic fields are not added to it either.
                if (fields == null)
                {
                    fields = new Dictionary<String, Field>();
                    if (fieldsNode != null)
                    {
                        System.Xml.XPath.XPathNavigator navigator = fieldsNode.CreateNavigator();

                        // In XPath 1.0, comparing with > converts both sides to numbers, so only
                        // fields with a numeric Order above zero are taken. An Order of 0, a
                        // negative or non-numeric value, or a missing attribute excludes the
                        // field.
                        System.Xml.XPath.XPathExpression query = navigator.Compile("Field[@Order > '0']");
                        // The sort is numeric, so Order values 10, 2 and 1 come out as 1, 2, 10
                        // rather than in text order 1, 10, 2.
                        query.AddSort("@Order", System.Xml.XPath.XmlSortOrder.Ascending, System.Xml.XPath.XmlCaseOrder.None, "", System.Xml.XPath.XmlDataType.Number);

                        XmlNodeList nodes = SylaVan.Helpers.Xml.Common.XmlNodeListFactory.CreateNodeList(navigator.Select(query));

                        if (nodes != null && nodes.Count > 0)
                        {
                            Field @field;
                            foreach (XmlNode node in nodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    @field = new Field(this, node);
                                    // A duplicate ID throws ArgumentException here, which also
                                    // happens when a dynamic field below reuses a static field's
                                    // ID.
                                    fields.Add(@field.ID, @field);
                                }
                            }
                        }

                        // Dynamic fields go in after all static ones, and this reads
                        // DynamicFields, which may query the database on first use.
                        if (HasDynamicFields)
                        {
                            foreach (Field @field in DynamicFields)
                            {
                                fields.Add(@field.ID, @field);
                            }
                        }
                    }
                }
                return fields;
            }
        }

        public List<Field> DynamicFields
        {
            get
            {
                // Loaded once. A value assigned through the setter before this point replaces the
                // database load entirely.
                if (dynamicFields == null)
                {
                    LoadDynamicFields();
                }
                return dynamicFields;
            }
            // Fields and GetGroupFields read this list when they are first built. Assigning a new
            // list later does not rebuild those caches or FieldsString.
            set 
            {
                dynamicFields = value;
            }
        }

        private void LoadDynamicFields()
        {
            // The list is created before the user check, so when there is no current user an empty
            // list is cached and is not reloaded once a user appears.
            dynamicFields = new List<Field>();

            if (View.Document.Application.UserManager.CurrentUser != null)
            {

                // Meta data rows are requested for this application, its default context, the
                // current user and the region's DynamicFieldGroupID.
                SqlDataReader reader = Context.GetMetaData(
                    View.Document.Application.PackageManager.System.DBManager.SqlConnection,
                    View.Document.Application.ID,
                    View.Document.Application.DefaultContext.ContextID,
                    View.Document.Application.UserManager.CurrentUser.ID,
                    DynamicFieldGroupID);
                 
                while (reader.Read())
                {
                    Object configXml = reader["ConfigXml"];

                    // Rows whose ConfigXml is null or DBNull are skipped, so they contribute no
                    // field.
                    if (configXml != null && configXml != DBNull.Value)
                    {
                        XmlDocument xmlDoc = new XmlDocument();
					    xmlDoc.LoadXml(configXml.ToString());
                        // FirstChild is the document's first node of any kind, so the stored XML
                        // is expected to start directly with the field element and not with a
                        // declaration or comment.
                        Field dynamicField = new Field(this, xmlDoc.FirstChild);
                        // The row's FieldGuid is attached to the field so it can be traced back to
                        // its database record.
                        dynamicField.DynamicFieldGuid = reader["FieldGuid"].ToString();
                        dynamicFields.Add(dynamicField);
                    }
                }

                reader.Close();
                // Sorted with FieldComparer after all rows are read, so the database row order
                // does not decide the final order.
                dynamicFields.Sort(new SylaVan.Core.Configuration.Documents.Views.Regions.Fields.FieldComparer());
            }
        }

        /// <summary>
        /// Runs the same query as LoadDynamicFields but caches nothing, so each call reads the
        /// database again and returns new Field objects. An empty fieldSetID returns every dynamic
        /// field; otherwise only fields whose FieldSetID matches exactly are returned. With no
        /// current user, the result is an empty list.
        /// </summary>
        public List<Field> GetDynamicFields(String fieldSetID)
        {
            List<Field> dynamicFields = new List<Field>();
            if (View.Document.Application.UserManager.CurrentUser != null)
            {
                SqlDataReader reader = Context.GetMetaData(
                    View.Document.Application.PackageManager.System.DBManager.SqlConnection,
                    View.Document.Application.ID,
                    View.Document.Application.DefaultContext.ContextID,
                    View.Document.Application.UserManager.CurrentUser.ID,
                    DynamicFieldGroupID);

                while (reader.Read())
                {
                    Object configXml = reader["ConfigXml"];

                    if (configXml != null && configXml != DBNull.Value)
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.LoadXml(configXml.ToString());
                        Field dynamicField = new Field(this, xmlDoc.FirstChild);
                        dynamicField.DynamicFieldGuid = reader["FieldGuid"].ToString();

                        // Example: "" keeps every row, while "Main" keeps only fields whose
                        // FieldSetID is "Main".
                        if (fieldSetID != String.Empty)
                        {
                            if (dynamicField.FieldSetID == fieldSetID)
                            {
                                dynamicFields.Add(dynamicField);
                            }
                        }
                        else
                        {
                            dynamicFields.Add(dynamicField);
                        }
                    }
                }


                reader.Close();
                dynamicFields.Sort(new SylaVan.Core.Configuration.Documents.Views.Regions.Fields.FieldComparer());
            }

            return dynamicFields;
        }

        public String DynamicFieldDataID 
        {
            get 
            {
                if (dynamicFieldDataID == null)
                {
                    dynamicFieldDataID = XMLHelper.GetAttributeTypeStringEmpty(regionNode, "DynamicFieldDataID");
                }
                return dynamicFieldDataID;
            }
        }

        public List<Setting> Settings
        {
            get
            {
                if (settings == null)
                {
                    settings = new List<Setting>();
                    // Settings are built in document order from the Setting children of the
                    // region's Settings element, and a region without them yields an empty list.
                    XmlNodeList nodes = regionNode.SelectNodes("Settings/Setting");
                    if (nodes != null && nodes.Count > 0)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            settings.Add(new Setting(this, node));
                        }
                    }
                }
                return settings;
            }
        }

        public String AutoExecuteServiceID
        {
            get
            {
                if (autoExecuteServiceID == null)
                {
                    autoExecuteServiceID = XMLHelper.GetAttributeTypeStringEmpty(regionNode, "AutoExecuteServiceID");
                }
                return autoExecuteServiceID;
            }
        }

        public String FocusOnFieldID 
        {
            get 
            {
                if (focusOnFieldID == null)
                {
                    focusOnFieldID = XMLHelper.GetAttributeTypeStringEmpty(regionNode, "FocusOnFieldID");
                }
                return focusOnFieldID;
            }
        }

        public String DynamicFieldGroupID 
        {
            get
            {
                if (dynamicFieldGroupID == null)
                {
                    dynamicFieldGroupID = XMLHelper.GetAttributeTypeStringEmpty(regionNode, "DynamicFieldGroupID");
                }
                return dynamicFieldGroupID;
            }
        }

        public Boolean HasDynamicFields
        {
            get
            {
                // Defaults to false. This flag decides whether Fields and GetGroupFields pull in
                // DynamicFields at all.
                if (hasDynamicFields == null)
                {
                    hasDynamicFields = XMLHelper.GetAttributeTypeBool(regionNode, "HasDynamicFields");
                    if (hasDynamicFields == null)
                    {
                        hasDynamicFields = false;
                    }
                }
                return hasDynamicFields.Value;
            }
        }

        public Boolean VerifyAuthAdd
        {
            get
            {
                if (verifyAuthAdd == null)
                {
                    // The three VerifyAuth flags default to false when the attribute does not give
                    // a value.
                    verifyAuthAdd = XMLHelper.GetAttributeTypeBool(regionNode, "VerifyAuthAdd");
                    if (verifyAuthAdd == null)
                    {
                        verifyAuthAdd = false;
                    }
                }
                return verifyAuthAdd.Value;
            }

        }

        public Boolean VerifyAuthEdit
        {
            get
            {
                if (verifyAuthEdit == null)
                {
                    verifyAuthEdit = XMLHelper.GetAttributeTypeBool(regionNode, "VerifyAuthEdit");
                    if (verifyAuthEdit == null)
                    {
                        verifyAuthEdit = false;
                    }
                }
                return verifyAuthEdit.Value;
            }
        }

        public Boolean VerifyAuthDelete
        {
            get
            {
                if (verifyAuthDelete == null)
                {
                    verifyAuthDelete = XMLHelper.GetAttributeTypeBool(regionNode, "VerifyAuthDelete"); ;
                    if (verifyAuthDelete == null)
                    {
                        verifyAuthDelete = false;
                    }
                }
                return verifyAuthDelete.Value;
            }

        }

        public Boolean ShowRequiredFields
        {
            get
            {
                if (showRequiredFields == null)
                {
                    showRequiredFields = XMLHelper.GetAttributeTypeBool(regionNode, "ShowRequiredFields");
                    if (showRequiredFields == null)
                    {
                        // Unlike the authorization flags, this flag defaults to true when the
                        // attribute gives no value.
                        showRequiredFields = true;
                    }
                }
                return showRequiredFields.Value;
            }

        }

        public Boolean EnableScriptManager
        {
            get
            {
                if (enableScriptManager == null)
                {
                    enableScriptManager = XMLHelper.GetAttributeTypeBool(regionNode, "EnableScriptManager");
                    if (enableScriptManager == null)
                    {
                        enableScriptManager = false;
                    }
                }
                return enableScriptManager.Value;
            }
        }

        public Boolean ShowAds
        {
            get
            {
                if (showAds == null)
                {
                    showAds = XMLHelper.GetAttributeTypeBool(regionNode, "ShowAds");
                    if (showAds == null)
                    {
                        // Defaults to true when the attribute gives no value.
                        showAds = true;
                    }
                }
                return showAds.Value;
            }
        }

        public Unit Width 
        {
            get 
            {
                if (width == null)
                {
                    // An empty attribute gives Unit.Empty. Otherwise Unit.Parse reads text such as
                    // "200px", "50%" or a plain number as pixels, and it throws for text it cannot
                    // parse.
                    String value = XMLHelper.GetAttributeTypeStringEmpty(regionNode, "Width");
                    if (value != String.Empty)
                    {
                        width = Unit.Parse(value);
                    }
                    else
                    {
                        width = Unit.Empty;
                    }
                }
                return width.Value;
            }
        }

        public Unit Height 
        {
            get 
            {
                if (height == null)
                {
                    // Same rule as Width: empty text gives Unit.Empty, and anything else goes
                    // through Unit.Parse.
                    String value = XMLHelper.GetAttributeTypeStringEmpty(regionNode, "Height");
                    if (value != String.Empty)
                    {
                        height = Unit.Parse(value);
                    }
                    else
                    {
                        height = Unit.Empty;
                    }
                }
                return height.Value;
            }
        }

        public String Css 
        {
            get 
            { 
                if (css == null)
                {
                    css = XMLHelper.GetAttributeTypeStringEmpty(regionNode, "Css");
                }
                return css;
            }
        }

        public String CustomStyle 
        {
            get
            {
                if (customStyle == null)
                {
                    customStyle = XMLHelper.GetAttributeTypeStringEmpty(regionNode, "CustomStyle");
                }
                return customStyle;
            }
        }

        /// <summary>
        /// The four default area styles are fixed inline CSS strings and are not read from the
        /// region XML.
        /// </summary>
        public String DefaultSearchAreaStyle
        {
            get
            {
                return "border:1px solid gainsboro;background-color:blue;";
            }
        }

        public String DefaultGridAreaStyle
        {
            get
            {
                return "border:1px solid gainsboro;background-color:green;";
            }
        }

        public String DefaultFormAreaStyle
        {
            get
            {
                return "border:1px solid gainsboro;background-color:red;";
            }
        }

        public String DefaultReportAreaStyle
        {
            get
            {
                return "border:1px solid gainsboro;background-color:yellow;";
            }
        }

        public String AreaStyle 
        {
            get
            {
                if (areaStyle == null)
                {
                    // Holds whatever the helper returns for the AreaStyle attribute. Choosing
                    // between it and one of the default area styles is left to the caller.
                    areaStyle = XMLHelper.GetAttributeTypeStringEmpty(regionNode, "AreaStyle");
                }
                return areaStyle;
            }
        }

        public List<Field> ChildFields
        {
            get
            {
                if (childFields == null)
                {

                    System.Xml.XPath.XPathNavigator navigator = fieldsNode.CreateNavigator();

                    // Selects Field elements whose Source is exactly 'childtable' (a
                    // case-sensitive match), ordered numerically by Order. Unlike Fields, no Order
                    // > 0 filter is applied.
                    System.Xml.XPath.XPathExpression query = navigator.Compile("Field[@Source = 'childtable']");
                    query.AddSort("@Order", System.Xml.XPath.XmlSortOrder.Ascending, System.Xml.XPath.XmlCaseOrder.None, "", System.Xml.XPath.XmlDataType.Number);
                    XmlNodeList nodes = SylaVan.Helpers.Xml.Common.XmlNodeListFactory.CreateNodeList(navigator.Select(query));

                    childFields = new List<Field>();
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {

                                // These are new Field objects, separate from the instances held in
                                // Fields, even when they come from the same XML element.
                                childFields.Add(new Field(this, node));
                            }
                        }
                    }
                }

                return childFields;
            }
        }

        public List<Field> FilteredFields
        {
            get
            {
                if (filteredFields == null)
                {

                    System.Xml.XPath.XPathNavigator navigator = fieldsNode.CreateNavigator();

                    // Only fields with a numeric Filter above zero are taken, ordered by that
                    // number. For example, Filter values 3 and 1 give the order 1, 3.
                    System.Xml.XPath.XPathExpression query = navigator.Compile("Field[@Filter  > '0']");
                    query.AddSort("@Filter", System.Xml.XPath.XmlSortOrder.Ascending, System.Xml.XPath.XmlCaseOrder.None, "", System.Xml.XPath.XmlDataType.Number);
                    XmlNodeList nodes = SylaVan.Helpers.Xml.Common.XmlNodeListFactory.CreateNodeList(navigator.Select(query));

                    filteredFields = new List<Field>();
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                filteredFields.Add(new Field(this, node));
                            }
                        }
                    }
                }

                return filteredFields;
            }
        }

        public List<Field> SortedFields
        {
            get
            {
                if (sortedFields == null)
                {

                    System.Xml.XPath.XPathNavigator navigator = fieldsNode.CreateNavigator();

                    // Fields are chosen by a positive Sort value but ordered by their GridSort
                    // attribute, so the two attributes play different roles.
                    System.Xml.XPath.XPathExpression query = navigator.Compile("Field[@Sort  > '0']");
                    query.AddSort("@GridSort", System.Xml.XPath.XmlSortOrder.Ascending, System.Xml.XPath.XmlCaseOrder.None, "", System.Xml.XPath.XmlDataType.Number);
                    XmlNodeList nodes = SylaVan.Helpers.Xml.Common.XmlNodeListFactory.CreateNodeList(navigator.Select(query)); 
                    sortedFields = new List<Field>();
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {

                                sortedFields.Add(new Field(this, node));
                            }
                        }
                    }
                }

                return sortedFields;
            }
        }

        public String FieldsString
        {
            get
            {
                // Joins the IDs in the order Fields.Values enumerates them and drops the trailing
                // comma, so fields "Name" and "Age" give "Name,Age" and no fields give "". The
                // string is cached and does not follow later changes.
                if (fieldsString == null)
                {
                    StringBuilder builder = new StringBuilder();
                    foreach (Field @field in Fields.Values)
                    {
                        builder.Append(@field.ID);
                        builder.Append(",");
                    }
                    fieldsString = builder.ToString();
                    if (fieldsString != String.Empty)
                    {
                        fieldsString = fieldsString.Remove(fieldsString.Length - 1, 1);
                    }
                }

                return fieldsString;
            }
        }

        public String ChildFieldsString
        {
            get
            {
                // Built the same way as FieldsString but from ChildFields, so the IDs follow
                // ChildFields' Order sort.
                if (childFieldsString == null)
                {
                    StringBuilder builder = new StringBuilder();
                    foreach (Field @field in ChildFields)
                    {
                        builder.Append(@field.ID);
                        builder.Append(",");
                    }
                    childFieldsString = builder.ToString();
                    if (childFieldsString != String.Empty)
                    {
                        childFieldsString = childFieldsString.Remove(childFieldsString.Length - 1, 1);
                    }
                }

                return childFieldsString;
            }
        }

        public List<Field> GetGroupFields(String fieldSetID)
        {
            // This empty list is only a placeholder, because TryGetValue always overwrites it.
            List<Field> fieldSet = new List<Field>();
            if (!fieldSets.TryGetValue(fieldSetID, out fieldSet))
            {
                List<Field> set = new List<Field>();
                // Uses SelectNodes without a sort, so static fields keep document order here,
                // unlike the Order-sorted Fields dictionary. FieldSetID must match exactly.
                foreach (XmlNode node in fieldsNode.SelectNodes("Field[@Order > '0']"))
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        XmlAttribute fieldSetAttribute = node.Attributes["FieldSetID"];
                        if (fieldSetAttribute != null && fieldSetAttribute.Value == fieldSetID)
                        {
                            set.Add(new Field(this, node));
                        }
                    }
                }

                // Matching dynamic fields come after the static ones and are the same instances
                // held in DynamicFields, while the static entries are new Field objects.
                if (HasDynamicFields)
                {
                    foreach (Field field in DynamicFields)
                    {
                        if (field.FieldSetID == fieldSetID)
                        {
                            set.Add(field);
                        }
                    }
                }

                // The result is cached per fieldSetID, so later calls with the same ID return this
                // exact list, even if DynamicFields changes afterwards.
                fieldSets.Add(fieldSetID, set);
                return set;
            }
            else
                return fieldSet;
        }

        /// <summary>
        /// Permite recuperar os campos que possuem eventos do browser (OnDblclick, etc)
        /// </summary>
        public List<Field> BrowserEventFields
        {
            get
            {
                if (browserEventFields == null)
                {
                    // The attribute must be exactly the lowercase string 'true' for the field to
                    // be included.
                    XmlNodeList nodes = fieldsNode.SelectNodes("Field[@HasBrowserEvents='true']");
                    if (nodes != null)
                    {
                        browserEventFields = new List<Field>();
                        foreach (XmlNode node in nodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                browserEventFields.Add(new Field(this, node));
                            }
                        }
                    }
                }
                return browserEventFields;
            }
        }

        public List<FieldSet> GetChildGroups(String parentID)
        {
            List<FieldSet> children = new List<FieldSet>();
            // A region with no FieldSets element gets a new empty list on every call, and nothing
            // is cached for it.
            if (fieldSetsNode == null) return children;
            else if (!fieldSetTable.TryGetValue(parentID, out children))
            {

                System.Xml.XPath.XPathNavigator navigator = fieldSetsNode.CreateNavigator();

                // Every FieldSet with a numeric Order above zero is read and sorted by it, and
                // then only those whose ParentID matches parentID are kept. For example, parentID
                // "A" returns the FieldSets with ParentID="A" in ascending Order.
                System.Xml.XPath.XPathExpression query = navigator.Compile("FieldSet[@Order > '0']");
                query.AddSort("@Order", System.Xml.XPath.XmlSortOrder.Ascending, System.Xml.XPath.XmlCaseOrder.None, "", System.Xml.XPath.XmlDataType.Number);
                XmlNodeList fieldSets = SylaVan.Helpers.Xml.Common.XmlNodeListFactory.CreateNodeList(navigator.Select(query));

                List<FieldSet> childGroups = new List<FieldSet>();
                foreach (XmlNode node in fieldSets)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        XmlAttribute parentAttribute = node.Attributes["ParentID"];
                        if (parentAttribute != null && parentAttribute.Value == parentID)
                        {
                            childGroups.Add(new FieldSet(this, node));
                        }
                    }
                }

                // Cached per parentID, so each ID scans the FieldSets node only once.
                fieldSetTable.Add(parentID, childGroups);
                return childGroups;
            }
            else
                return children;
        }

        public List<FieldBox> FieldBoxes 
        {
            get
            {
                if (fieldBoxes == null)
                {
                    fieldBoxes = new List<FieldBox>();
                    if (regionNode != null)
                    {
                        // FieldBoxes and OperationsSets keep the document order of their elements,
                        // with no sorting.
                        XmlNodeList fieldBoxesNodes = regionNode.SelectNodes("FieldBoxes/FieldBox");
                        if (fieldBoxesNodes != null)
                        {
                            FieldBox fieldBox;
                            foreach (XmlNode fieldBoxNode in fieldBoxesNodes)
                            {
                                if (fieldBoxNode.NodeType == XmlNodeType.Element)
                                {
                                    fieldBox = new FieldBox(this, fieldBoxNode);
                                    fieldBoxes.Add(fieldBox);
                                }
                            }
                        }
                    }
                }
                return fieldBoxes;
            }
        }

        public Dictionary<String, Operation> Operations 
        {
            get 
            {
                if (operations == null)
                {
                    operations = new Dictionary<string, Operation>();
                    if (operationsNode != null)
                    {
                        XmlNodeList opNodes = operationsNode.SelectNodes("Operation");
                        if (opNodes != null)
                        {
                            Operation operation;

                            foreach (XmlNode node in opNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    operation = new Operation(this, node);
                                    // When two Operation elements share an ID, the first one is
                                    // kept and later ones are skipped, unlike Fields, where a
                                    // duplicate throws.
                                    if (operations != null && !operations.ContainsKey(operation.ID))
                                    {
                                        operations.Add(operation.ID, operation);
                                    }
                                }
                            }
                        }
                    }
                }
                return operations;
            }
        }

        public List<OperationSet> OperationsSets
        {
            get
            {
                if (operationsSets == null)
                {
                    operationsSets = new List<OperationSet>();
                    if (regionNode != null)
                    {
                        XmlNodeList operationSetsNodes = regionNode.SelectNodes("OperationSets/OperationSet");
                        if (operationSetsNodes != null)
                        {
                            OperationSet operationSet;
                            foreach (XmlNode operationSetNode in operationSetsNodes)
                            {
                                if (operationSetNode.NodeType == XmlNodeType.Element)
                                {
                                    operationSet = new OperationSet(this, operationSetNode);
                                    operationsSets.Add(operationSet);
                                }
                            }
                        }
                    }
                }
                return operationsSets;
            }
        }

        public String OperationsSetsSeparatorStyle 
        {
            get 
            {
                if (operationsSetsSeparatorStyle == null)
                {
                    // SeparatorStyle is read from the OperationSets child element and not from the
                    // region node itself.
                    operationsSetsSeparatorStyle = XMLHelper.GetAttributeTypeStringEmpty(regionNode.SelectSingleNode("OperationSets"), "SeparatorStyle");
                }
                return operationsSetsSeparatorStyle;
            }
        }

        public String OperationsStyle 
        {
            get 
            {
                if (operationsStyle == null)
                {
                    // Read from the Operations element, which is null when the region has none.
                    // What the helper returns in that case depends on XMLHelper.
                    operationsStyle = XMLHelper.GetAttributeTypeStringEmpty(operationsNode, "Style");
                }
                return operationsStyle;
            }
        }

        public Boolean OperationsShowAds 
        {
            get
            {
                // Unlike the other flags, this getter re-reads the attribute on every call, and
                // the field only holds the value between statements. It defaults to true.
                operationsShowAds = XMLHelper.GetAttributeTypeBool(operationsNode, "ShowAds");
                if (operationsShowAds == null)
                {
                    operationsShowAds = true;
                }
                return operationsShowAds.Value;
            }
        }

        /// <summary>
        /// Fixed at construction from the RegionID attribute.
        /// </summary>
        public String RegionID 
        {
            get { return regionID; }
        }

        public String Type
        {
            get { return type; }
        }
    }
}
