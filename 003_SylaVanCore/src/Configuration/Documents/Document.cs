/*
 * Loads an XML configuration document, checks it against a schema when validation applies, merges
 * in the field, operation, service and task files it refers to, and builds views, services,
 * models, workflows and documentations from the merged XML on first access. GetDocument maps a web
 * path to a package and a physical file, then GetDocumentHelper looks in a memory cache, then an
 * in-process dictionary, then a binary file cache, and only builds a new Document when all of them
 * miss. Each file read while loading is stored in FileDependencies with its last write time. A
 * cached document whose files were written since then is removed from the dictionary and the disk
 * cache and comes back as null. Runtime references are not serialized and are set again on every
 * retrieval, and DocBase is rebuilt from DocBaseXml when the document comes from the binary file.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using SylaVan.Helpers;
using SylaVan.Core.Packages;
using SylaVan.Core.Web;
using SylaVan.Core.Applications;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.Services;
using SylaVan.Core.Configuration.Documents.Models;
using SylaVan.Core.Packages.Management;
using SylaVan.Core.Configuration.Documents.Documentations;
using SylaVan.Core.Configuration.Documents.WorkFlows;
using SylaVan.Core.Applications.Services.Tasks;
using View = SylaVan.Core.Configuration.Documents.Views.View;

namespace SylaVan.Core.Configuration.Documents
{
    using Core = SylaVan.Core;

    /// <summary>
    /// Serializable so that Serialize can write an instance to its cache file; every field marked
    /// NonSerialized holds a runtime reference that GetDocumentHelper sets again after each lookup.
    /// </summary>
    [Serializable]
    public class Document
    {
        /// <summary>
        /// Gives ValidateSchema and the include methods their PackageManager and SystemManager, so
        /// it must be set before LoadDoc runs; the internal constructor sets it first.
        /// </summary>
        [NonSerialized]
        internal Core.Applications.Application Application = null;

        /// <summary>
        /// Package that resolved the document's path; set by the internal constructor and set again
        /// by GetDocumentHelper on every retrieval.
        /// </summary>
        [NonSerialized]
        internal Core.Packages.Package Package = null;

        /// <summary>
        /// Receives schema, include and merge errors; GetDocumentHelper assigns the caller's
        /// manager on each retrieval, so errors go to the current caller's manager.
        /// </summary>
        [NonSerialized]
        internal MessageManager MessageManager = null;

        /// <summary>
        /// XPath wrapper that Views, Services, Models, WorkFlows, Documentations and GetTask query;
        /// it is created only after includes and tasks are merged, so those members see the merged
        /// XML. Views and WorkFlows check it for null, while the others need it to be set.
        /// </summary>
        [NonSerialized]
        [System.Xml.Serialization.XmlIgnore]
        public Core.Packages.Management.XmlNavigator DocNavigator = null;

        /// <summary>
        /// Merged XML document; it is not serialized, so the file cache keeps its text in
        /// DocBaseXml and GetDocumentHelper parses that text back into a new XmlDocument.
        /// </summary>
        [NonSerialized]
        [System.Xml.Serialization.XmlIgnore]
        public XmlDocument DocBase = null;
        /// <summary>
        /// Holds the UniqueID once computed or set; stays null while WebPath is null.
        /// </summary>
        private string uniqueID = null;
        private string uniqueFilePath = null;

        /// <summary>
        /// Key used for both the in-process dictionary and the cache file name. The getter replaces
        /// backslashes in WebPath with underscores and keeps forward slashes, so "App\Views\a.xml"
        /// gives "App_Views_a.xml". The value is computed once, so changing WebPath later does not
        /// change it unless the setter is used.
        /// </summary>
        public string UniqueID
        {
            get
            {
                if (uniqueID == null)
                {
                    if (this.WebPath != null)
                    {
                        uniqueID = this.WebPath.Replace("\\", "_");
                    }
                }

                return uniqueID;
            }
            set
            {
                uniqueID = value;
            }
        }

        /// <summary>
        /// Builds CacheDocumentsPhysicalDir + upper-cased UniqueID + ".cached.bin", e.g.
        /// "App_Views_a.xml" becomes "APP_VIEWS_A.XML.cached.bin". It needs a non-null UniqueID, so
        /// WebPath must be set before first use, and the value is kept after that.
        /// </summary>
        public string UniqueFilePath
        {
            get
            {
                if (uniqueFilePath == null)
                {
                    uniqueFilePath = SystemManager.CacheDocumentsPhysicalDir + UniqueID.ToUpper() + ".cached.bin";
                }

                return uniqueFilePath;
            }
        }

        /// <summary>
        /// Looks up Global.CachedDocumentDictionary by UniqueID; on a hit, obj is replaced by the
        /// shared cached instance, and on a miss obj is left as it was. Returns whether the key was
        /// found.
        /// </summary>
        public bool GetCache(ref Document obj)
        {
            Document cachedObj = null;
            bool exists = Global.CachedDocumentDictionary.TryGetValue(this.UniqueID, out cachedObj);
            if (exists)
            {
                obj = cachedObj;
            }

            return exists;
        }

        /// <summary>
        /// Adds this instance under UniqueID only when the key is absent, so an existing entry is
        /// never replaced; a newer copy can only take its place after RemoveCache. Returns false
        /// when the key exists or TryAdd fails, and logs only when an add was attempted.
        /// </summary>
        public bool AddCache()
        {
            bool success = false;

            if (!Global.CachedDocumentDictionary.ContainsKey(this.UniqueID))
            {
                success = Global.CachedDocumentDictionary.TryAdd(this.UniqueID, this);

                LogHelper.LogFileCacheEvent(this.ToString() + ".AddToCache:" + this.UniqueID + " CacheSize:" + Global.CachedDocumentDictionary.Count.ToString());
            }

            return success;
        }

        /// <summary>
        /// Removes the dictionary entry and deletes the cache file when it exists, whether or not
        /// the dictionary held an entry; the return value reports only the dictionary removal.
        /// GetDocumentHelper calls this when a dependency file has changed.
        /// </summary>
        public bool RemoveCache()
        {
            bool success = false;
            Document removedObj = null;
            if (Global.CachedDocumentDictionary.TryRemove(this.UniqueID, out removedObj))
            {
                success = true;
                LogHelper.LogFileCacheEvent(this.ToString() + ".RemoveFromCache:" + this.UniqueID + " CacheSize:" + Global.CachedDocumentDictionary.Count.ToString());
            }

            if (System.IO.File.Exists(this.UniqueFilePath))
            {
                System.IO.File.Delete(this.UniqueFilePath);
            }

            return success;
        }

        /// <summary>
        /// Writes this object to UniqueFilePath and, on success, records the relationship with
        /// SystemManager and adds this instance to the dictionary. DocBase is not serialized, so
        /// the caller must copy DocBase.OuterXml into DocBaseXml first, as GetDocumentHelper does.
        /// </summary>
        public bool Serialize()
        {
            bool success = false;
            Serialization<Document> serializer = new Serialization<Document>();
            if (serializer.Serialize(this, this.UniqueFilePath))
            {
                SystemManager.SaveCachedDocRelationship(this.UniqueID, "Document", this.UniqueFilePath);
                this.AddCache();
                LogHelper.LogFileCacheEvent(this.ToString() + ".Serialize.OK:" + this.UniqueFilePath);
                success = true;
            }
            else
            {
                LogHelper.LogFileCacheEvent(this.ToString() + ".Serialize.ERROR:" + this.UniqueFilePath);
            }

            return success;
        }

        /// <summary>
        /// Reads a new Document from this instance's UniqueFilePath, so it can be called on a blank
        /// document that has only WebPath set. The returned object, not this one, goes into the
        /// dictionary, and its non-serialized fields are null until the caller assigns them.
        /// Returns null when reading fails.
        /// </summary>
        public Document Deserialize()
        {
            Serialization<Document> serializer = new Serialization<Document>();
            Document obj = serializer.Deserialize(this.UniqueFilePath);

            if (obj != null)
            {
                obj.AddCache();
                LogHelper.LogFileCacheEvent(this.ToString() + ".Deserialize.OK:" + this.UniqueFilePath);
            }
            else
            {
                LogHelper.LogFileCacheEvent(this.ToString() + ".Deserialize.ERROR");
            }

            return obj;
        }

        /// <summary>
        /// True when a cache file exists at UniqueFilePath; GetDocumentHelper checks this before
        /// calling Deserialize.
        /// </summary>
        public bool FileCacheExists()
        {
            return System.IO.File.Exists(this.UniqueFilePath);
        }

        /// <summary>
        /// Text of the merged DocBase that travels through the file cache; it is filled just before
        /// Serialize and parsed back into DocBase after Deserialize.
        /// </summary>
        public string DocBaseXml = string.Empty;

        #region Properties

        /// <summary>
        /// Lazily built collections; each one is created on first access of its property and then
        /// kept, even when it is empty.
        /// </summary>
        private Dictionary<string, Core.Configuration.Documents.Views.View> views = null;
        private Dictionary<string, Core.Configuration.Documents.Services.Service> services = null;
        private Dictionary<string, Core.Configuration.Documents.Models.Model> models = null;
        private List<Core.Configuration.Documents.WorkFlows.WorkFlow> workFlows = null;
        private List<Core.Configuration.Documents.Documentations.Documentation> documentations = null;
        /// <summary>
        /// Set from the HasIncludes attribute of the matching Operations, Services or Fields node;
        /// they stay false when the attribute is absent, and then no includes of that kind are
        /// read.
        /// </summary>
        private bool operationsHasIncludes = false;
        private bool servicesHasIncludes = false;
        private bool viewFieldsHasIncludes = false;
        /// <summary>
        /// Taken from the Application node's DisableExternalReferences attribute; when true, no
        /// Task node gets data merged from its external task file.
        /// </summary>
        private bool servicesDisableExternalReferences = false;

        /// <summary>
        /// Maps View.ID to a View for each Application/Views/View node; when IDs repeat, the first
        /// node wins and later ones are dropped. With no navigator the result is an empty
        /// dictionary, and because that dictionary is kept, a navigator assigned later will not
        /// fill it.
        /// </summary>
        public Dictionary<string, Core.Configuration.Documents.Views.View> Views
        {
            get
            {
                if (this.views == null)
                {
                    XmlNodeList viewNodes = null;
                    this.views = new Dictionary<string, Core.Configuration.Documents.Views.View>();

                    if (this.DocNavigator != null)
                    {
                        viewNodes = this.DocNavigator.SelectNodes("Application/Views/View");
                    }
                    if (viewNodes != null && viewNodes.Count > 0)
                    {
                        foreach (XmlNode viewNode in viewNodes)
                        {
                            Core.Configuration.Documents.Views.View view = new Core.Configuration.Documents.Views.View(this, viewNode);
                            if (!this.views.ContainsKey(view.ID))
                            {
                                this.views.Add(view.ID, view);
                            }
                        }
                    }
                }

                return this.views;
            }
        }

        /// <summary>
        /// Maps Service.ID to a Service for each element under Application/Services/Service,
        /// skipping non-element nodes. Services appended from include files come after inline ones,
        /// so an included service whose ID repeats an inline one is dropped.
        /// </summary>
        public Dictionary<string, Core.Configuration.Documents.Services.Service> Services
        {
            get
            {
                if (this.services == null)
                {

                    XmlNodeList serviceNodes = this.DocNavigator.SelectNodes("Application/Services/Service");

                    this.services = new Dictionary<string, Core.Configuration.Documents.Services.Service>();
                    if (serviceNodes != null && serviceNodes.Count > 0)
                    {
                        foreach (XmlNode serviceNode in serviceNodes)
                        {
                            if (serviceNode.NodeType == XmlNodeType.Element)
                            {
                                Core.Configuration.Documents.Services.Service service = new Core.Configuration.Documents.Services.Service(this, serviceNode);
                                if (!this.services.ContainsKey(service.ID))
                                {
                                    this.services.Add(service.ID, service);
                                }
                            }
                        }
                    }
                }

                return this.services;
            }
        }

        /// <summary>
        /// Maps Model.ID to a Model for each Application/Models/Model node, keeping the first node
        /// for a repeated ID.
        /// </summary>
        public Dictionary<string, Core.Configuration.Documents.Models.Model> Models
        {
            get
            {
                if (this.models == null)
                {
                    XmlNodeList modelNodes = this.DocNavigator.SelectNodes("Application/Models/Model");
                    this.models = new Dictionary<string, Core.Configuration.Documents.Models.Model>();
                    if (modelNodes != null && modelNodes.Count > 0)
                    {
                        foreach (XmlNode modelNode in modelNodes)
                        {
                            Core.Configuration.Documents.Models.Model model = new Core.Configuration.Documents.Models.Model(this, modelNode);
                            if (!this.models.ContainsKey(model.ID))
                            {
                                this.models.Add(model.ID, model);
                            }
                        }
                    }
                }

                return this.models;
            }
        }

        /// <summary>
        /// Lists workflows in document order, keeping duplicates. The list is created only when
        /// DocNavigator is set, so this returns null while there is no navigator and tries again on
        /// the next access.
        /// </summary>
        public List<Core.Configuration.Documents.WorkFlows.WorkFlow> WorkFlows
        {
            get
            {
                if (this.workFlows == null)
                {
                    if (this.DocNavigator != null)
                    {
                        XmlNodeList workFlowNodes = this.DocNavigator.SelectNodes("Application/WorkFlows/WorkFlow");
                        this.workFlows = new List<Core.Configuration.Documents.WorkFlows.WorkFlow>();
                        if (workFlowNodes != null && workFlowNodes.Count > 0)
                        {
                            foreach (XmlNode workFlowNode in workFlowNodes)
                            {
                                Core.Configuration.Documents.WorkFlows.WorkFlow workFlow = new Core.Configuration.Documents.WorkFlows.WorkFlow(this, workFlowNode);
                                this.workFlows.Add(workFlow);
                            }
                        }
                    }
                }

                return this.workFlows;
            }
        }

        /// <summary>
        /// Lists a Documentation for each Application/Documentations/Documentation node in document
        /// order, keeping duplicates.
        /// </summary>
        public List<Core.Configuration.Documents.Documentations.Documentation> Documentations
        {
            get
            {
                if (this.documentations == null)
                {
                    XmlNodeList documentationNodes = this.DocNavigator.SelectNodes("Application/Documentations/Documentation");

                    this.documentations = new List<Core.Configuration.Documents.Documentations.Documentation>();
                    if (documentationNodes != null && documentationNodes.Count > 0)
                    {
                        foreach (XmlNode documentationNode in documentationNodes)
                        {
                            Core.Configuration.Documents.Documentations.Documentation documentation = new Core.Configuration.Documents.Documentations.Documentation(this, documentationNode);
                            this.documentations.Add(documentation);
                        }
                    }
                }

                return this.documentations;
            }
        }

        private Core.Configuration.Documents.Views.View firstView = null;
        /// <summary>
        /// Returns the first entry enumerated from Views, or null when there are none; a null
        /// result is not stored, so the lookup runs again on the next call.
        /// </summary>
        public View FirstView
        {
            get
            {
                if (firstView == null)
                {
                    foreach (View view in this.Views.Values)
                    {
                        firstView = view;
                        break;
                    }
                }

                return firstView;
            }
        }

        private bool enableFileValidation = false;
        /// <summary>
        /// When true, files of a non-account document are schema-checked even if
        /// SystemManager.ValidateAll is off; account documents are always checked.
        /// </summary>
        public bool EnableFileValidation
        {
            get { return enableFileValidation; }
            set { enableFileValidation = value; }
        }

        private string filePath = string.Empty;
        /// <summary>
        /// Physical path of the main XML file; GetDocumentHelper may replace it with an account
        /// copy's path before loading.
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        private string webPath = string.Empty;
        /// <summary>
        /// Web path the document was requested by; UniqueID is derived from it.
        /// </summary>
        public string WebPath
        {
            get { return webPath; }
            set { webPath = value; }
        }

        private Core.Configuration.WorkMode workMode = Core.Configuration.WorkMode.NotSet;
        /// <summary>
        /// Reads the Application node's WorkMode attribute through ConvertToWorkMode on first
        /// access. NotSet also marks "not read yet", so a document whose attribute resolves to
        /// NotSet reads it again on every access. DocBase must be loaded.
        /// </summary>
        public Core.Configuration.WorkMode WorkMode
        {
            get
            {
                if (workMode == Core.Configuration.WorkMode.NotSet)
                {
                    workMode = this.ConvertToWorkMode(XMLHelper.GetAttributeTypeStringEmpty(this.DocBase.SelectSingleNode("Application"), "WorkMode"));
                }

                return workMode;
            }
        }

        private string description = null;
        /// <summary>
        /// Application node's Description attribute, read once; a missing attribute is stored as an
        /// empty string and not read again.
        /// </summary>
        public string Description
        {
            get
            {
                if (description == null)
                {
                    description = XMLHelper.GetAttributeTypeStringEmpty(this.DocBase.SelectSingleNode("Application"), "Description");
                }

                return description;
            }
        }

        private string dynamicType = null;
        /// <summary>
        /// Type name that the constructor joins with DynamicAssembly as "Type, Assembly" for
        /// Type.GetType when WorkMode is Dynamic.
        /// </summary>
        public string DynamicType
        {
            get
            {
                if (dynamicType == null)
                {
                    dynamicType = XMLHelper.GetAttributeTypeStringEmpty(this.DocBase.SelectSingleNode("Application"), "DynamicType");
                }

                return dynamicType;
            }
        }

        private string dynamicAssembly = null;
        /// <summary>
        /// Assembly name placed after the comma in the type string built from DynamicType.
        /// </summary>
        public string DynamicAssembly
        {
            get
            {
                if (dynamicAssembly == null)
                {
                    dynamicAssembly = XMLHelper.GetAttributeTypeStringEmpty(this.DocBase.SelectSingleNode("Application"), "DynamicAssembly");
                }

                return dynamicAssembly;
            }
        }

        /// <summary>
        /// Set by the field initializer when the instance is created.
        /// </summary>
        public DateTime CreationDate = DateTime.Now;

        /// <summary>
        /// Case-insensitive substring test of FilePath for "\shared\accounts\" with backslashes;
        /// documents that match are always schema-checked. FilePath must not be null.
        /// </summary>
        public bool IsAccountCustomDocument
        {
            get { return this.FilePath.ToLower().Contains("\\shared\\accounts\\"); }
        }

        #endregion Properties

        /// <summary>
        /// Maps each file read while loading (main file, include files, task files) to its last
        /// write time at that moment. The parameterless constructor leaves it null; the internal
        /// constructor creates it before loading so AddFileDependency can write to it.
        /// </summary>
        public Dictionary<string, DateTime> FileDependencies = null;

        #region Private Methods
        /// <summary>
        /// Checks FilePath against the application schema, then loads it into a new DocBase whose
        /// XmlResolver is null, so DTDs and external entities the file references are not fetched.
        /// An empty schema result means the file passed or validation was skipped; only then is the
        /// file loaded and recorded as a dependency. On failure DocBase stays an empty document,
        /// the error is reported and false is returned.
        /// </summary>
        private bool LoadDoc()
        {
            bool initSuccess = true;
            string schemaResult = this.ValidateSchema(this.FilePath, false);
            this.DocBase = new XmlDocument();
            this.DocBase.XmlResolver = null;

            if (schemaResult == string.Empty)
            {
                this.AddFileDependency(this.FilePath);
                this.DocBase.Load(this.FilePath);
            }

            if (schemaResult != string.Empty)
            {
                this.MessageManager.AddException(null, "Configuration file " + this.FilePath + " is invalid. Please review the file. The result is " + schemaResult, true);
                initSuccess = false;
            }

            return initSuccess;
        }

        /// <summary>
        /// Same sequence for an XML string produced by a DynamicDoc: the new DocBase replaces the
        /// file-based one, no file dependency is recorded, and errors go to the given manager with
        /// the whole XML text in the message.
        /// </summary>
        private bool LoadDocXml(string docXml, MessageManager messageManager)
        {
            bool initSuccess = true;
            string schemaResult = this.ValidateSchemaXml(docXml, false);
            this.DocBase = new XmlDocument();
            this.DocBase.XmlResolver = null;

            if (schemaResult == string.Empty)
            {
                this.DocBase.LoadXml(docXml);
            }

            if (schemaResult != string.Empty)
            {
                messageManager.AddException(null, "Configuration -> " + docXml + " is invalid. Please review the file. The result is " + schemaResult, true);
                initSuccess = false;
            }

            return initSuccess;
        }

        /// <summary>
        /// Chooses the task or application schema path, then validates configPath only for account
        /// documents or when EnableFileValidation or ValidateAll is on; otherwise it returns an
        /// empty string without validating. IsAccountCustomDocument tests this document's FilePath,
        /// not configPath, so include and task files follow the main document's rule.
        /// </summary>
        private string ValidateSchema(string configPath, bool isTaskSchema)
        {
            string result = string.Empty;
            string schemaFile = string.Empty;

            if (isTaskSchema)
            {
                schemaFile = Application.PackageManager.TaskSchemaPhysicalPath;
            }
            else
            {
                schemaFile = Application.PackageManager.ApplicationSchemaPhysicalPath;
            }

            if (this.IsAccountCustomDocument)
            {
                result = XMLHelper.SchemaValidation(configPath, string.Empty, schemaFile);
            }
            else
            {
                if (this.EnableFileValidation || Application.SystemManager.ValidateAll)
                {
                    result = XMLHelper.SchemaValidation(configPath, string.Empty, schemaFile);
                }
            }

            return result;
        }

        /// <summary>
        /// Same rule as ValidateSchema, but passes the XML text to SchemaValidation in place of a
        /// path.
        /// </summary>
        private string ValidateSchemaXml(string docXml, bool isTaskSchema)
        {
            string result = string.Empty;
            string schemaFile = string.Empty;

            if (isTaskSchema)
            {
                schemaFile = Application.PackageManager.TaskSchemaPhysicalPath;
            }
            else
            {
                schemaFile = Application.PackageManager.ApplicationSchemaPhysicalPath;
            }

            if (this.IsAccountCustomDocument)
            {
                result = XMLHelper.SchemaValidation(string.Empty, docXml, schemaFile);
            }
            else
            {
                if (this.EnableFileValidation || Application.SystemManager.ValidateAll)
                {
                    result = XMLHelper.SchemaValidation(string.Empty, docXml, schemaFile);
                }
            }

            return result;
        }

         /// <summary>
         /// Includes are processed before tasks, so services imported from include files are
         /// already under Application/Services when Task nodes are selected, and their tasks are
         /// merged too.
         /// </summary>
         private void ProcessIncludesAndMergeTasks()
        {
            // Code here to process views, fields and operations
            this.ProcessAllIncludes();

            bool? isDER = null;

            // A missing attribute gives no value and leaves the flag false, so external task files
            // are merged by default.
            isDER = XMLHelper.GetAttributeTypeBool(this.DocBase.SelectSingleNode("Application"), "DisableExternalReferences");
            
            if (isDER.HasValue)
                {
                    this.servicesDisableExternalReferences = isDER.Value;
                }

            if (!this.servicesDisableExternalReferences)
            {
                if (this.DocBase != null)
                {
                    // Selects Task nodes under every service; each element node is merged in
                    // document order.
                    XmlNodeList taskNodes = this.DocBase.SelectNodes("Application/Services/Service/Tasks/Task");
                    if (taskNodes != null)
                    {
                        foreach (XmlNode taskNode in taskNodes)
                        {
                            if (taskNode.NodeType == XmlNodeType.Element)
                            {
                                this.MergeTaskData(taskNode);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// SelectSingleNode returns only the first Fields node and the first Operations node in
        /// document order, so only that one region's includes are expanded. Service includes are
        /// handled after the DocBase check, and ProcessServiceIncludes reads DocBase itself.
        /// </summary>
        private void ProcessAllIncludes()
        {
            if (this.DocBase != null)
            {
                XmlNode viewFieldsNode = this.DocBase.SelectSingleNode("Application/Views/View/Regions/Region/Fields");
                if (viewFieldsNode != null)
                {
                    this.ProcessFieldIncludes(viewFieldsNode);
                }

                XmlNode operationsNode = this.DocBase.SelectSingleNode("Application/Views/View/Regions/Region/Operations");
                if (operationsNode != null)
                {
                    this.ProcessOperationIncludes(operationsNode);
                }
            }

            this.ProcessServiceIncludes();
        }

        /// <summary>
        /// When the Services node's HasIncludes is true, each Include child's Path is turned into a
        /// physical path; includes whose path does not resolve are skipped without a message. Each
        /// valid include file has all of its Application/Services/Service nodes deep-imported and
        /// appended after the existing services. The Include elements themselves stay in DocBase.
        /// </summary>
        private void ProcessServiceIncludes()
        {
            XmlNode servicesNode = this.DocBase.SelectSingleNode("Application/Services");
            if (servicesNode == null) return;
            string servicesIncludePath = string.Empty;

            if (XMLHelper.GetAttributeTypeBool(servicesNode ,"HasIncludes").HasValue)
            {
                this.servicesHasIncludes = XMLHelper.GetAttributeTypeBool(servicesNode, "HasIncludes").Value;
            }

            // The first exception stops the remaining includes; the message names the path last
            // assigned, which may be the include that failed.
            try
            {
                if (this.servicesHasIncludes)
                {
                    XmlNodeList servicesIncludeNodes = this.DocBase.SelectNodes("Application/Services/Include");
                    foreach (XmlNode servicesIncludeNode in servicesIncludeNodes)
                    {
                        if (this.Application.PackageManager.NormalizePathFromPhysicalPath(XMLHelper.GetAttributeTypeStringEmpty(servicesIncludeNode, "Path"), ref servicesIncludePath) != null)
                        {
                            string schemaResult = ValidateSchema(servicesIncludePath, false);
                            if (schemaResult == string.Empty)
                            {
                                XmlDocument servicesIncludesXml = new XmlDocument();
                                servicesIncludesXml.XmlResolver = null;
                                // The included file is loaded with a null resolver and recorded as
                                // a dependency, so a later change to it invalidates the cached
                                // document.
                                servicesIncludesXml.Load(servicesIncludePath);

                                this.AddFileDependency(servicesIncludePath);

                                XmlNodeList servicesIncludeServiceNodes = servicesIncludesXml.SelectNodes("Application/Services/Service");
                                foreach (XmlNode servicesIncludeServiceNode in servicesIncludeServiceNodes)
                                {
                                    // ImportNode copies the node into DocBase's owner document,
                                    // which AppendChild requires because the node belongs to a
                                    // different XmlDocument.
                                    XmlNode importNode = this.DocBase.ImportNode(servicesIncludeServiceNode, true);
                                    servicesNode.AppendChild(importNode);
                                }
                            }
                            else
                            {
                                this.MessageManager.AddException(null, "Error in service configuration file " + servicesIncludePath + " is invalid. Please correct the file. The result is " + schemaResult, true);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                this.MessageManager.AddException(exc, "cannot include service includes data from " + servicesIncludePath + ".", true);
            }
        }

        /// <summary>
        /// Same include pattern for the first Operations node: when its HasIncludes is true, each
        /// Include child's file is validated and its Operation nodes under
        /// Application/Views/View/Regions/Region/Operations are appended to this Operations node.
        /// </summary>
        private void ProcessOperationIncludes(XmlNode operationsNode)
        {
            string operationsIncludePath = string.Empty;

            if (XMLHelper.GetAttributeTypeBool(operationsNode, "HasIncludes").HasValue)
            {
                this.operationsHasIncludes = XMLHelper.GetAttributeTypeBool(operationsNode, "HasIncludes").Value;
            }

            try
            {
                if (this.operationsHasIncludes)
                {
                    XmlNodeList operationsIncludeNodes = operationsNode.SelectNodes("Include");
                    foreach (XmlNode operationsIncludeNode in operationsIncludeNodes)
                    {
                        if (this.Application.PackageManager.NormalizePathFromPhysicalPath(XMLHelper.GetAttributeTypeStringEmpty(operationsIncludeNode, "Path"), ref operationsIncludePath) != null)
                        {
                            string schemaResult = ValidateSchema(operationsIncludePath, false);
                            if (schemaResult == string.Empty)
                            {
                                XmlDocument operationsIncludesXml = new XmlDocument();
                                operationsIncludesXml.XmlResolver = null;
                                operationsIncludesXml.Load(operationsIncludePath);

                                this.AddFileDependency(operationsIncludePath);

                                // Every Operation in the include file is appended, whichever view
                                // or region it sits under in that file.
                                XmlNodeList operationsIncludeOperationNodes = operationsIncludesXml.SelectNodes("Application/Views/View/Regions/Region/Operations/Operation");
                                foreach (XmlNode operationsIncludeOperationNode in operationsIncludeOperationNodes)
                                {
                                    XmlNode importNode = this.DocBase.ImportNode(operationsIncludeOperationNode, true);
                                    operationsNode.AppendChild(importNode);
                                }
                            }
                            else
                            {
                                this.MessageManager.AddException(null, "Referenced operations include configuration file " + operationsIncludePath + " is invalid. Please change and correct the file. The result is " + schemaResult, true);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                this.MessageManager.AddException(exc, "cannot include operations data from " + operationsIncludePath + ".", true);
            }
        }

        /// <summary>
        /// Same include pattern for the first Fields node: Field nodes from each valid include file
        /// are appended to it, after the inline fields.
        /// </summary>
        private void ProcessFieldIncludes(XmlNode viewFieldsNode)
        {
            string viewFieldsIncludePath = string.Empty;

            if (XMLHelper.GetAttributeTypeBool(viewFieldsNode, "HasIncludes").HasValue)
            {
                this.viewFieldsHasIncludes = XMLHelper.GetAttributeTypeBool(viewFieldsNode, "HasIncludes").Value;
            }

            try
            {
                if (this.viewFieldsHasIncludes)
                {
                    XmlNodeList viewFieldsIncludeNodes = viewFieldsNode.SelectNodes("Include");
                    foreach (XmlNode viewFieldsIncludeNode in viewFieldsIncludeNodes)
                    {
                        if (this.Application.PackageManager.NormalizePathFromPhysicalPath(XMLHelper.GetAttributeTypeStringEmpty(viewFieldsIncludeNode, "Path"), ref viewFieldsIncludePath) != null)
                        {
                            string schemaResult = ValidateSchema(viewFieldsIncludePath, false);
                            if (schemaResult == string.Empty)
                            {
                                XmlDocument viewFieldsIncludesXml = new XmlDocument();
                                viewFieldsIncludesXml.XmlResolver = null;
                                viewFieldsIncludesXml.Load(viewFieldsIncludePath);

                                this.AddFileDependency(viewFieldsIncludePath);

                                XmlNodeList viewFieldIncludeFieldNodes = viewFieldsIncludesXml.SelectNodes("Application/Views/View/Regions/Region/Fields/Field");
                                foreach (XmlNode viewFieldIncludeFieldNode in viewFieldIncludeFieldNodes)
                                {
                                    XmlNode importNode = this.DocBase.ImportNode(viewFieldIncludeFieldNode, true);
                                    viewFieldsNode.AppendChild(importNode);
                                }
                            }
                            else
                            {
                                this.MessageManager.AddException(null, "Referenced view fields include configuration file " + viewFieldsIncludePath + " is invalid. Please change and correct the file. The result is " + schemaResult, true);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                this.MessageManager.AddException(exc, "cannot include view data from " + viewFieldsIncludePath + ".", true);
            }
        }

        /// <summary>
        /// Each Task node carries an ID and a Path; the ID (held in serviceID) selects the matching
        /// Task inside the external file at Path. A missing ID or Path ends the merge for that
        /// node. The resolved file is validated against the task schema, and then Source, Web,
        /// Parameters, Authorizations and Includes of the first matching Task are appended in that
        /// order. After that, mapping attributes are copied onto the parameters.
        /// </summary>
        private void MergeTaskData(XmlNode taskNode)
        {
            try
            {
                string serviceID = XMLHelper.GetAttributeTypeStringEmpty(taskNode, "ID");
                string taskFilePath = XMLHelper.GetAttributeTypeStringEmpty(taskNode, "Path");

                if (serviceID == string.Empty || taskFilePath == string.Empty) return;
                string taskPhysicalPath = string.Empty;

                if (this.Application.PackageManager.NormalizePathFromPhysicalPath(taskFilePath, ref taskPhysicalPath) != null)
                {
                    // With account customizations on, an account copy of the task file is used
                    // when one exists, and that copy is what gets validated and recorded.
                    if (Configuration.Core.EnableAccountViewCustomizations)
                    {
                        // Lowercases the path and removes the lowercased RawPhysicalWebPath, e.g.
                        // "c:\web\app\tasks\t.xml" with root "c:\web\" gives "app\tasks\t.xml",
                        // which is then looked up under the account's CONFIGS area.
                        string strEnd = taskPhysicalPath.ToLower().Replace(SylaVan.Core.Applications.SystemManager.RawPhysicalWebPath.ToLower(), string.Empty);
                        string accountPhysicalPath = this.Application.Account.GetAccountPhysicalPath(-1, "CONFIGS", "\\" + strEnd);
                        if (System.IO.File.Exists(accountPhysicalPath))
                        {
                            taskPhysicalPath = accountPhysicalPath;
                        }
                    }

                    string taskSchemaResult = ValidateSchema(taskPhysicalPath, true);
                    if (taskSchemaResult == string.Empty)
                    {
                        this.AddFileDependency(taskPhysicalPath);

                        XmlDocument taskXml = new XmlDocument();
                        taskXml.XmlResolver = null;
                        taskXml.Load(taskPhysicalPath);

                        // Each lookup returns the first child of that name under the first
                        // matching task; one that is missing stays null and is not appended.
                        XmlNode sourceNode = taskXml.SelectSingleNode("Tasks/Task[@ID='" + serviceID + "']/Source");
                        XmlNode webNode = taskXml.SelectSingleNode("Tasks/Task[@ID='" + serviceID + "']/Web");
                        XmlNode parametersNode = taskXml.SelectSingleNode("Tasks/Task[@ID='" + serviceID + "']/Parameters");
                        XmlNode validationsNode = taskXml.SelectSingleNode("Tasks/Task[@ID='" + serviceID + "']/Includes");
                        XmlNode authorizationsNode = taskXml.SelectSingleNode("Tasks/Task[@ID='" + serviceID + "']/Authorizations");
                        if (sourceNode != null)
                        {
                            XmlNode importNode = this.DocBase.ImportNode(sourceNode, true);
                            taskNode.AppendChild(importNode);
                        }
                        if (webNode != null)
                        {
                            XmlNode importNode = this.DocBase.ImportNode(webNode, true);
                            taskNode.AppendChild(importNode);
                        }
                        if (parametersNode != null)
                        {
                            XmlNode importNode = this.DocBase.ImportNode(parametersNode, true);
                            taskNode.AppendChild(importNode);
                        }
                        // Authorizations and Includes are appended only when they have child
                        // nodes, so empty containers in the task file add nothing.
                        if (authorizationsNode != null && authorizationsNode.ChildNodes.Count > 0)
                        {
                            XmlNode importNode = this.DocBase.ImportNode(authorizationsNode, true);
                            taskNode.AppendChild(importNode);
                            // Support for task authorizations from task source file appended to main task node in master configuration
                        }
                        if (validationsNode != null && validationsNode.ChildNodes.Count > 0)
                        {
                            XmlNode importNode = this.DocBase.ImportNode(validationsNode, true);
                            taskNode.AppendChild(importNode);
                        }
                        if (taskNode != null)
                        {
                            // Runs after Parameters has been appended, because the parameters
                            // usually come from the task file while the Mappings are in the main
                            // document.
                            this.MergeTaskParameters(taskNode);
                        }
                    }
                    else
                    {
                        this.MessageManager.AddException(null, "Referenced task configuration file " + taskPhysicalPath + " is invalid. Please correct the file. The result is " + taskSchemaResult, true);
                    }
                }
            }
            catch (Exception exc)
            {
                this.MessageManager.AddException(exc, "error in merging task data. XML PARAMETERS:" + taskNode.OuterXml, true);
            }
        }

        /// <summary>
        /// For each Parameter under the task's Parameters nodes (inline and imported alike), finds
        /// the first Mappings/Map whose Parameter attribute equals the parameter's ID and copies
        /// FieldIn, FieldOut, Parameter, RegionID and DefaultValue onto the parameter. Attributes
        /// missing on the Map are copied as empty strings. For example, Map Parameter="Id"
        /// FieldIn="f1" gives the Parameter with ID "Id" FieldIn="f1" and FieldOut="". Parameters
        /// with no Map are left unchanged.
        /// </summary>
        private void MergeTaskParameters(XmlNode taskNode)
        {
            try
            {
                XmlNodeList parameterNodes = taskNode.SelectNodes("Parameters/Parameter");
                foreach (XmlNode parameterNode in parameterNodes)
                {
                    string parameterID = XMLHelper.GetAttributeTypeStringEmpty(parameterNode, "ID");
                    XmlNode mappingNode = taskNode.SelectSingleNode("Mappings/Map[@Parameter = '" + parameterID + "']");
                    
                    if (mappingNode != null)
                    {
                        string paramIn = XMLHelper.GetAttributeTypeStringEmpty(mappingNode, "FieldIn");
                        string paramOut = XMLHelper.GetAttributeTypeStringEmpty(mappingNode, "FieldOut");
                        string parameter = XMLHelper.GetAttributeTypeStringEmpty(mappingNode, "Parameter");
                        string regionID = XMLHelper.GetAttributeTypeStringEmpty(mappingNode, "RegionID");
                        string defaultValue = XMLHelper.GetAttributeTypeStringEmpty(mappingNode, "DefaultValue");
                        
                        
                        XMLHelper.AddAttribute(parameterNode, "FieldIn", paramIn);
                        XMLHelper.AddAttribute(parameterNode, "FieldOut", paramOut);
                        XMLHelper.AddAttribute(parameterNode, "Parameter", parameter);
                        XMLHelper.AddAttribute(parameterNode, "RegionID", regionID);
                        XMLHelper.AddAttribute(parameterNode, "DefaultValue", defaultValue);
                    }
                }
            }
            catch (Exception exc)
            {
                this.MessageManager.AddException(exc, "error in merging task parameters. XML PARAMETERS:" + taskNode.OuterXml, true);
            }
        }

        /// <summary>
        /// Keeps the first recorded time for a path, so repeated reads of one file do not move its
        /// timestamp. GetDocumentHelper later compares these times with the files on disk, and a
        /// newer write time marks the document stale. FileDependencies must exist before the first
        /// call.
        /// </summary>
        private void AddFileDependency(string filePath)
        {
            if ( !this.FileDependencies.ContainsKey( filePath ))
            {
                this.FileDependencies.Add(filePath, System.IO.File.GetLastWriteTime(filePath));
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Creates an empty instance with no DocBase and a null FileDependencies; GetDocumentHelper
        /// uses one to compute cache keys, and the serializer can use it to create instances.
        /// </summary>
        public Document()
        {
        }

        /// <summary>
        /// Stores the context, loads and validates the main file, and for Dynamic documents
        /// replaces DocBase with generated XML. It then merges includes and tasks into whichever
        /// DocBase is current and builds the navigator. When LoadDoc fails, DocNavigator stays
        /// null. Exceptions are reported to messageManager rather than thrown, so callers must
        /// check HasExceptions.
        /// </summary>
        internal Document(Core.Applications.Application application, Core.Packages.Package package, string webPath, string filePath, bool enableFileValidation, MessageManager messageManager)
        {
            this.Application = application;
            this.Package = package;
            this.webPath = webPath;
            this.filePath = filePath;
            this.enableFileValidation = enableFileValidation;
            this.MessageManager = messageManager;
            this.FileDependencies = new Dictionary<string, DateTime>();

            try
            {
                if (this.LoadDoc())
                {
                    // WorkMode is read from the file-based DocBase here and stored, so it still
                    // reports Dynamic after the generated XML replaces DocBase.
                    if (this.WorkMode == Core.Configuration.WorkMode.Dynamic)
                    {
                        // When the type cannot be resolved, Type.GetType returns null and
                        // Activator.CreateInstance throws, which the catch below reports. A type
                        // that does not derive from DynamicDoc makes the cast return null, and the
                        // file-based XML is kept.
                        Type type = Type.GetType(this.DynamicType + ", " + this.DynamicAssembly);
                        Object obj = Activator.CreateInstance(type);
                        DynamicDoc dynamicDoc = obj as DynamicDoc;
                        
                        if (dynamicDoc != null)
                        {
                            dynamicDoc.Application = this.Application;
                            dynamicDoc.Generate();
                            if (dynamicDoc.DocXml.Length > 0)
                            {
                                // An empty generated result keeps the file-based DocBase;
                                // otherwise DocBase is replaced by the generated document.
                                this.LoadDocXml(dynamicDoc.DocXml.ToString(), messageManager);
                            }
                        }
                    }
                    this.ProcessIncludesAndMergeTasks();
                    // Built last so that the lazy collections see every imported include, task and
                    // parameter attribute.
                    this.DocNavigator = new XmlNavigator(this.DocBase);
                }
            }
            catch (Exception exc)
            {
                messageManager.AddException(exc, "Error in loading and initializing configurator", true);
            }
        }

        /// <summary>
        /// Returns the first Task with ID taskID under the Service with ID serviceID, or null when
        /// either is missing; it requires DocNavigator.
        /// </summary>
        internal XmlNode GetTaskNode(string serviceID, string taskID)
        {
            XmlNode taskNode = this.DocNavigator.SelectSingleNode("Application/Services/Service[@ID = '" + serviceID + "']/Tasks/Task[@ID = '" + taskID + "']");
            return taskNode;
        }

        /// <summary>
        /// Turns each mapping's From and To ViewID, RegionID and FieldID into field unique IDs
        /// through XView.GetFieldUniqueID and joins them as "from#to" pairs separated by ";". For
        /// example, two mappings give "A#B;C#D". A null or empty list gives an empty string.
        /// </summary>
        public string SerializeCopyData(XmlNodeList copyData)
        {
            System.Text.StringBuilder copyDataString = new System.Text.StringBuilder();

            if (copyData == null) return string.Empty;

            foreach (XmlNode mappingNode in copyData)
            {
                XmlNode toNode = mappingNode.SelectSingleNode("To");
                XmlNode fromNode = mappingNode.SelectSingleNode("From");
                string toViewID = XMLHelper.GetAttributeTypeStringEmpty(toNode, "ViewID");
                string toRegionID = XMLHelper.GetAttributeTypeStringEmpty(toNode, "RegionID");
                string toFieldID = XMLHelper.GetAttributeTypeStringEmpty(toNode, "FieldID");
                string fromViewID = XMLHelper.GetAttributeTypeStringEmpty(fromNode, "ViewID");
                string fromRegionID = XMLHelper.GetAttributeTypeStringEmpty(fromNode, "RegionID");
                string fromFieldID = XMLHelper.GetAttributeTypeStringEmpty(fromNode, "FieldID");
                
                
                string fromName = Helpers.XView.GetFieldUniqueID(fromViewID, fromRegionID, fromFieldID);
                string toName = Helpers.XView.GetFieldUniqueID(toViewID, toRegionID, toFieldID);
                copyDataString.Append(fromName);
                copyDataString.Append("#");
                copyDataString.Append(toName);
                copyDataString.Append(";");
            }

            // Each pair is followed by ";", so the last one is removed to leave separators only
            // between pairs.
            if (copyDataString.ToString().EndsWith(";"))
            {
                copyDataString.Remove(copyDataString.Length - 1, 1);
            }

            return copyDataString.ToString();
        }

        /// <summary>
        /// Matches lowercase strings only, so "Dynamic" or "TRANSACTIONAL" fall through to NotSet,
        /// as do empty and unknown values and "notset".
        /// </summary>
        public Core.Configuration.WorkMode ConvertToWorkMode(string mode)
        {
            switch (mode)
            {
                case ("notset"):
                    break;

                case ("transactional"):
                    return Core.Configuration.WorkMode.Transactional;

                case ("dynamic"):
                    return Core.Configuration.WorkMode.Dynamic;
            }
            return Core.Configuration.WorkMode.NotSet;
        }

        /// <summary>
        /// Finds the task node the same way as GetTaskNode and wraps it in a Task with a null first
        /// argument; returns null when there is no match.
        /// </summary>
        public Core.Configuration.Documents.Services.Task GetTask(string serviceID, string taskID)
        {
            Core.Configuration.Documents.Services.Task task = null;
            XmlNode taskNode = this.DocNavigator.SelectSingleNode("Application/Services/Service[@ID = '" + serviceID + "']/Tasks/Task[@ID = '" + taskID + "']");

            if (taskNode != null)
            {
                task = new Core.Configuration.Documents.Services.Task(null, taskNode);
            }

            return task;
        }

        /// <summary>
        /// Web directory for sample views: the package WebPath followed by "/UI/Views/samples/"
        /// with forward slashes.
        /// </summary>
        public static string GetDocSampleWebDir(SylaVan.Core.Packages.Package system)
        {
            return system.WebPath + "/UI/Views/samples/";
        }

        /// <summary>
        /// Physical counterpart of GetDocSampleWebDir under PackageVersionPhysicalPath, using
        /// backslashes and a trailing separator so a file name can be appended directly.
        /// </summary>
        public static string GetDocSampleDir(Core.Packages.Package system)
        {
            return system.PackageVersionPhysicalPath + "\\UI\\Views\\samples\\";
        }

        /// <summary>
        /// sampleName is appended to the samples directory as given. The whole file is read as
        /// text, and when the file is missing the literal text "sample not found" is returned in
        /// place of XML.
        /// </summary>
        public static string GetDocSampleXml(Core.Packages.Package system, string sampleName)
        {
            string xmlResult = string.Empty;
            string filePath = Core.Configuration.Documents.Document.GetDocSampleDir(system) + sampleName;
            if (System.IO.File.Exists(filePath))
            {
                System.IO.StreamReader dataReader = System.IO.File.OpenText(filePath);
                xmlResult = dataReader.ReadToEnd();
                dataReader.Close();
            }
            else
            {
                xmlResult = "sample not found";
            }

            return xmlResult;
        }

        /// <summary>
        /// Returns null for a null or empty webPath and for a path that no package resolves, so
        /// callers must handle null without any message being added. When the helper returns null
        /// and no exception was recorded, which happens when a cached copy was stale and removed,
        /// it is called once more so the document can be loaded again. cacheFileDependencies gets
        /// the dependency paths of the document returned.
        /// </summary>
        public static Document GetDocument(
            Core.Applications.Application application,
            string webPath,
            bool enableFileValidation,
            ref string[] cacheFileDependencies,
            MessageManager messageManager)
        {
            if (webPath != string.Empty && webPath != null)
            {
                string filePath = string.Empty;
                // NormalizePathFromPhysicalPath returns the owning package and writes the physical
                // file path through the ref argument.
                Package package = application.PackageManager.NormalizePathFromPhysicalPath(webPath, ref filePath);

                if (package != null)
                {
                    Document doc = GetDocumentHelper(application, package, webPath, filePath, enableFileValidation, ref cacheFileDependencies, messageManager);
                    if (doc == null && !messageManager.HasExceptions)
                    {
                        doc = GetDocumentHelper(application, package, webPath, filePath, enableFileValidation, ref cacheFileDependencies, messageManager);
                    }

                    return doc;
                }
                else
                {
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Resolves an account override, then tries the memory cache, the in-process dictionary and
        /// the file cache before building a new Document. It then sets the runtime fields on the
        /// result and checks every dependency timestamp. A stale document is removed from the
        /// dictionary and disk and null is returned; otherwise the memory cache entry is refreshed.
        /// </summary>
        private static Document GetDocumentHelper(
            Core.Applications.Application application,
            Core.Packages.Package package,
            string webPath,
            string filePath,
            bool enableFileValidation,
            ref string[] cacheFileDependencies,
            MessageManager messageManager)
        {
            Document doc = null;
            string cacheKeyDoc = string.Empty;


            try
            {
                // Only WebPath is set, which is all UniqueID and UniqueFilePath need to probe the
                // dictionary and the cache file.
                Document blankDoc = new Document();
                blankDoc.WebPath = webPath;

                if (Configuration.Core.EnableAccountViewCustomizations)
                {
                    string strEnd = filePath.ToLower().Replace(SylaVan.Core.Applications.SystemManager.RawPhysicalWebPath.ToLower(), string.Empty);
                    string accountPhysicalPath = application.Account.GetAccountPhysicalPath(-1, "CONFIGS", "\\" + strEnd);
                    if (System.IO.File.Exists(accountPhysicalPath))
                    {
                        filePath = accountPhysicalPath;
                        // Converts the relative path to a web path, e.g. "app\views\a.xml" becomes
                        // "/app/views/a.xml", before the account web path is built from it.
                        webPath = "/" + strEnd.Replace("\\", "/");
                        webPath = application.Account.GetAccountWebPath(-1, "CONFIGS", webPath);
                        blankDoc.WebPath = webPath;
                    }
                }

                // The memory-cache key is built from filePath after the account override has been
                // applied, so an account copy and the shared file get separate entries. The disk
                // cache follows the same split: blankDoc takes webPath after the swap, so UniqueID
                // comes from the account path when an account copy exists.
                cacheKeyDoc = "$DC." + filePath;
                // A miss returns null; a hit is the same shared instance other callers receive.
                doc = (Document)CacheManager.DocumentGet(cacheKeyDoc);

                bool cache = true;

                if (doc != null)
                {
                    // A Dynamic hit is discarded and cache is set to false, so neither the
                    // dictionary nor the file cache is checked and the rebuilt document is not
                    // cached again.
                    if (doc.WorkMode == WorkMode.Dynamic)
                    {
                        //allow processing of documents after merging with external data such as database tables
                        doc = null;
                        cache = false;
                    }
                }
                
                if (cache)
                {
                    // Boolean.Parse needs this app setting to be present and to read "true" or
                    // "false"; a missing or other value throws, and the outer catch wraps and
                    // rethrows it.
                    if (Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Configuration.Documents"]))
                    {
                        // On a dictionary hit, doc becomes the shared instance stored there; only
                        // on a miss is the cache file checked.
                        if (blankDoc.GetCache(ref doc) == false)
                        {
                            LogHelper.Debug("CachedDocumentDictionary -> LOADING FROM FILE [" + blankDoc.UniqueFilePath + "]");

                            if (blankDoc.FileCacheExists())
                            {
                                // Deserialize also adds the loaded document to the dictionary, so
                                // later calls find it without reading the disk.
                                doc = blankDoc.Deserialize();

                                if (doc != null)
                                {
                                    if (doc.DocBaseXml != null)
                                    {
                                        // DocBase is not serialized, so it is parsed again from
                                        // the saved merged XML; includes and tasks are not
                                        // processed again.
                                        doc.DocBase = new XmlDocument();
                                        doc.DocBase.LoadXml(doc.DocBaseXml);
                                    }
                                }
                            }
                        }
                    }
                } 

                if (doc == null)
                {
                    // Loads, validates and merges from scratch. A failure is reported through
                    // messageManager and leaves the new instance unfinished, which is why caching
                    // depends on HasExceptions.
                    doc = new Document(application, package, webPath, filePath, enableFileValidation, messageManager);
                    if (doc != null && !messageManager.HasExceptions)
                    {
                        // The caller receives every file the new document read, in dictionary
                        // enumeration order.
                        cacheFileDependencies = new string[doc.FileDependencies.Count];
                        int index = 0;
                        foreach (KeyValuePair<string, DateTime> fileDependency in doc.FileDependencies)
                        {
                            cacheFileDependencies[index] = fileDependency.Key.ToString();
                            index++;
                        }

                        if (cache)
                        {
                            // The memory entry is stored with the document's file dependencies and
                            // a duration of 3600.
                            CacheManager.DocumentAdd(cacheKeyDoc, doc, 3600, cacheFileDependencies);

                            if (Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Cache.Enable.File.Configuration.Documents"]))
                            {
                                // Dynamic documents enter the memory cache but are never written
                                // to the file cache, and the Dynamic check above discards their
                                // memory entries on the next hit.
                                if (doc.WorkMode != WorkMode.Dynamic)
                                {
                                    if (doc.DocBase != null)
                                    {
                                        // Saves the merged XML, with includes and task data
                                        // already applied, so a deserialized copy needs no further
                                        // merging.
                                        doc.DocBaseXml = doc.DocBase.OuterXml;
                                        doc.Serialize();
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs for all sources; cached instances lack the runtime fields, and the
                // navigator is built again over DocBase.
                try
                {
                    if (doc != null)
                    {
                        doc.Application = application;
                        doc.Package = package;
                        doc.FilePath = filePath;
                        doc.WebPath = webPath;
                        doc.EnableFileValidation = enableFileValidation;
                        doc.MessageManager = messageManager;
                        doc.DocNavigator = new XmlNavigator(doc.DocBase);

                        bool isModifiedXml = false;

                        cacheFileDependencies = new string[doc.FileDependencies.Count];
                        int index = 0;
                        foreach (KeyValuePair<string, DateTime> fileDependency in doc.FileDependencies)
                        {
                            // Compares each file's current write time with the recorded one, e.g.
                            // recorded 10:00 and now 10:05 marks the document stale. The first
                            // stale file removes the dictionary entry and cache file and stops the
                            // loop, leaving the document null. A freshly built document has
                            // matching times and passes.
                            DateTime cachedFileModifiedDate =System.IO.File.GetLastWriteTime(fileDependency.Key.ToString());
                            DateTime docRelatedDate = fileDependency.Value;

                            if (isModifiedXml == false && cachedFileModifiedDate > docRelatedDate)
                            {
                                doc.RemoveCache();

                                isModifiedXml = true;
                                break;
                            }

                            cacheFileDependencies[index] = fileDependency.Key.ToString();
                            index++;
                        }

                        if (isModifiedXml)
                        {
                            doc = null;
                        }
                        else
                        {
                            if (cache)
                            {
                                // Stores the entry again with the dependency list just built,
                                // which also refreshes the entry of a document that was just
                                // loaded and added.
                                CacheManager.DocumentAdd(cacheKeyDoc, doc, 3600, cacheFileDependencies);
                            }
                        }
                    }
                    else
                    {
                        throw new ApplicationException("deserialization create config. document failed");
                    }
                }
                catch (Exception excSer)
                {
                    // Reports the error and returns null; because HasExceptions is then true,
                    // GetDocument does not try again.
                    messageManager.AddException(excSer, "Get configuration document deserialization failed.", true);
                    doc = null;
                }
            }
            catch (Exception exc)
            {
                // Errors outside the inner block, such as a bad cache setting, are logged and
                // rethrown wrapped in an ApplicationException, unlike the inner block, which
                // reports to messageManager.
                LogHelper.SaveException("Exception in getting configuration document.", exc);
                throw new ApplicationException("Exception in getting configuration document.", exc);
            }
            return doc;
        }

    }
}
