namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'vwSys_WorkAreaViews' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class vwSys_WorkAreaViews : Entity {
        private string _configPath;
        private string _defaultCulture;
        private string _defaultViewPath;
        private string _descriptionLocalizationKey;
        private string _docID;
        private string _docPath;
        private bool _enableLocalization;
        private bool _enableLog;
        private bool _enableValidation;
        private bool _filterByApplication;
        private bool _filterByContext;
        private bool _hasCustomSettings;
        private short _height;
        private bool _isActive;
        private bool _isAdmin;
        private bool _isSystem;
        private string _name;
        private int _sectionID;
        private bool _showBody;
        private bool _showConfig;
        private bool _showFooter;
        private bool _showHeader;
        private bool _showHeaderTitle;
        private bool _showHelp;
        private bool _showHelpDoc;
        private bool _showMove;
        private bool _showPrint;
        private bool _showRequest;
        private string _titleLocalizationKey;
        private short _version;
        private int _viewID;
        private string _viewName;
        private int _viewOrder;
        private string _viewPath;
        private int _viewTemplateID;
        private short _width;
        private int _workAreaID;
        private Guid _workAreaViewGuid;
        private int _workAreaViewID;
        
        public vwSys_WorkAreaViews() {
        }
        
        [DataMember()]
        [StringLength(250)]
        public string ConfigPath {
            get {
                return this._configPath;
            }
            set {
                if ((this._configPath != value)) {
                    this.RaiseDataMemberChanging("ConfigPath");
                    this.ValidateProperty("ConfigPath", value);
                    this._configPath = value;
                    this.RaiseDataMemberChanged("ConfigPath");
                }
            }
        }
        
        [DataMember()]
        [StringLength(5)]
        public string DefaultCulture {
            get {
                return this._defaultCulture;
            }
            set {
                if ((this._defaultCulture != value)) {
                    this.RaiseDataMemberChanging("DefaultCulture");
                    this.ValidateProperty("DefaultCulture", value);
                    this._defaultCulture = value;
                    this.RaiseDataMemberChanged("DefaultCulture");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        [Required()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public string DefaultViewPath {
            get {
                return this._defaultViewPath;
            }
            set {
                if ((this._defaultViewPath != value)) {
                    this.ValidateProperty("DefaultViewPath", value);
                    this._defaultViewPath = value;
                    this.RaisePropertyChanged("DefaultViewPath");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string DescriptionLocalizationKey {
            get {
                return this._descriptionLocalizationKey;
            }
            set {
                if ((this._descriptionLocalizationKey != value)) {
                    this.RaiseDataMemberChanging("DescriptionLocalizationKey");
                    this.ValidateProperty("DescriptionLocalizationKey", value);
                    this._descriptionLocalizationKey = value;
                    this.RaiseDataMemberChanged("DescriptionLocalizationKey");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string DocID {
            get {
                return this._docID;
            }
            set {
                if ((this._docID != value)) {
                    this.RaiseDataMemberChanging("DocID");
                    this.ValidateProperty("DocID", value);
                    this._docID = value;
                    this.RaiseDataMemberChanged("DocID");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string DocPath {
            get {
                return this._docPath;
            }
            set {
                if ((this._docPath != value)) {
                    this.RaiseDataMemberChanging("DocPath");
                    this.ValidateProperty("DocPath", value);
                    this._docPath = value;
                    this.RaiseDataMemberChanged("DocPath");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool EnableLocalization {
            get {
                return this._enableLocalization;
            }
            set {
                if ((this._enableLocalization != value)) {
                    this.ValidateProperty("EnableLocalization", value);
                    this._enableLocalization = value;
                    this.RaisePropertyChanged("EnableLocalization");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool EnableLog {
            get {
                return this._enableLog;
            }
            set {
                if ((this._enableLog != value)) {
                    this.ValidateProperty("EnableLog", value);
                    this._enableLog = value;
                    this.RaisePropertyChanged("EnableLog");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool EnableValidation {
            get {
                return this._enableValidation;
            }
            set {
                if ((this._enableValidation != value)) {
                    this.ValidateProperty("EnableValidation", value);
                    this._enableValidation = value;
                    this.RaisePropertyChanged("EnableValidation");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool FilterByApplication {
            get {
                return this._filterByApplication;
            }
            set {
                if ((this._filterByApplication != value)) {
                    this.ValidateProperty("FilterByApplication", value);
                    this._filterByApplication = value;
                    this.RaisePropertyChanged("FilterByApplication");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool FilterByContext {
            get {
                return this._filterByContext;
            }
            set {
                if ((this._filterByContext != value)) {
                    this.ValidateProperty("FilterByContext", value);
                    this._filterByContext = value;
                    this.RaisePropertyChanged("FilterByContext");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool HasCustomSettings {
            get {
                return this._hasCustomSettings;
            }
            set {
                if ((this._hasCustomSettings != value)) {
                    this.ValidateProperty("HasCustomSettings", value);
                    this._hasCustomSettings = value;
                    this.RaisePropertyChanged("HasCustomSettings");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public short Height {
            get {
                return this._height;
            }
            set {
                if ((this._height != value)) {
                    this.ValidateProperty("Height", value);
                    this._height = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool IsAdmin {
            get {
                return this._isAdmin;
            }
            set {
                if ((this._isAdmin != value)) {
                    this.ValidateProperty("IsAdmin", value);
                    this._isAdmin = value;
                    this.RaisePropertyChanged("IsAdmin");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool IsSystem {
            get {
                return this._isSystem;
            }
            set {
                if ((this._isSystem != value)) {
                    this.ValidateProperty("IsSystem", value);
                    this._isSystem = value;
                    this.RaisePropertyChanged("IsSystem");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(100)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int SectionID {
            get {
                return this._sectionID;
            }
            set {
                if ((this._sectionID != value)) {
                    this.ValidateProperty("SectionID", value);
                    this._sectionID = value;
                    this.RaisePropertyChanged("SectionID");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowBody {
            get {
                return this._showBody;
            }
            set {
                if ((this._showBody != value)) {
                    this.ValidateProperty("ShowBody", value);
                    this._showBody = value;
                    this.RaisePropertyChanged("ShowBody");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowConfig {
            get {
                return this._showConfig;
            }
            set {
                if ((this._showConfig != value)) {
                    this.ValidateProperty("ShowConfig", value);
                    this._showConfig = value;
                    this.RaisePropertyChanged("ShowConfig");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowFooter {
            get {
                return this._showFooter;
            }
            set {
                if ((this._showFooter != value)) {
                    this.ValidateProperty("ShowFooter", value);
                    this._showFooter = value;
                    this.RaisePropertyChanged("ShowFooter");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowHeader {
            get {
                return this._showHeader;
            }
            set {
                if ((this._showHeader != value)) {
                    this.ValidateProperty("ShowHeader", value);
                    this._showHeader = value;
                    this.RaisePropertyChanged("ShowHeader");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowHeaderTitle {
            get {
                return this._showHeaderTitle;
            }
            set {
                if ((this._showHeaderTitle != value)) {
                    this.ValidateProperty("ShowHeaderTitle", value);
                    this._showHeaderTitle = value;
                    this.RaisePropertyChanged("ShowHeaderTitle");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowHelp {
            get {
                return this._showHelp;
            }
            set {
                if ((this._showHelp != value)) {
                    this.ValidateProperty("ShowHelp", value);
                    this._showHelp = value;
                    this.RaisePropertyChanged("ShowHelp");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowHelpDoc {
            get {
                return this._showHelpDoc;
            }
            set {
                if ((this._showHelpDoc != value)) {
                    this.ValidateProperty("ShowHelpDoc", value);
                    this._showHelpDoc = value;
                    this.RaisePropertyChanged("ShowHelpDoc");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowMove {
            get {
                return this._showMove;
            }
            set {
                if ((this._showMove != value)) {
                    this.ValidateProperty("ShowMove", value);
                    this._showMove = value;
                    this.RaisePropertyChanged("ShowMove");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowPrint {
            get {
                return this._showPrint;
            }
            set {
                if ((this._showPrint != value)) {
                    this.ValidateProperty("ShowPrint", value);
                    this._showPrint = value;
                    this.RaisePropertyChanged("ShowPrint");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowRequest {
            get {
                return this._showRequest;
            }
            set {
                if ((this._showRequest != value)) {
                    this.ValidateProperty("ShowRequest", value);
                    this._showRequest = value;
                    this.RaisePropertyChanged("ShowRequest");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string TitleLocalizationKey {
            get {
                return this._titleLocalizationKey;
            }
            set {
                if ((this._titleLocalizationKey != value)) {
                    this.RaiseDataMemberChanging("TitleLocalizationKey");
                    this.ValidateProperty("TitleLocalizationKey", value);
                    this._titleLocalizationKey = value;
                    this.RaiseDataMemberChanged("TitleLocalizationKey");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public short Version {
            get {
                return this._version;
            }
            set {
                if ((this._version != value)) {
                    this.ValidateProperty("Version", value);
                    this._version = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ViewID {
            get {
                return this._viewID;
            }
            set {
                if ((this._viewID != value)) {
                    this.ValidateProperty("ViewID", value);
                    this._viewID = value;
                    this.RaisePropertyChanged("ViewID");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        public string ViewName {
            get {
                return this._viewName;
            }
            set {
                if ((this._viewName != value)) {
                    this.ValidateProperty("ViewName", value);
                    this._viewName = value;
                    this.RaisePropertyChanged("ViewName");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ViewOrder {
            get {
                return this._viewOrder;
            }
            set {
                if ((this._viewOrder != value)) {
                    this.ValidateProperty("ViewOrder", value);
                    this._viewOrder = value;
                    this.RaisePropertyChanged("ViewOrder");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string ViewPath {
            get {
                return this._viewPath;
            }
            set {
                if ((this._viewPath != value)) {
                    this.RaiseDataMemberChanging("ViewPath");
                    this.ValidateProperty("ViewPath", value);
                    this._viewPath = value;
                    this.RaiseDataMemberChanged("ViewPath");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ViewTemplateID {
            get {
                return this._viewTemplateID;
            }
            set {
                if ((this._viewTemplateID != value)) {
                    this.ValidateProperty("ViewTemplateID", value);
                    this._viewTemplateID = value;
                    this.RaisePropertyChanged("ViewTemplateID");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public short Width {
            get {
                return this._width;
            }
            set {
                if ((this._width != value)) {
                    this.ValidateProperty("Width", value);
                    this._width = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaID {
            get {
                return this._workAreaID;
            }
            set {
                if ((this._workAreaID != value)) {
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid WorkAreaViewGuid {
            get {
                return this._workAreaViewGuid;
            }
            set {
                if ((this._workAreaViewGuid != value)) {
                    this.ValidateProperty("WorkAreaViewGuid", value);
                    this._workAreaViewGuid = value;
                    this.RaisePropertyChanged("WorkAreaViewGuid");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaViewID {
            get {
                return this._workAreaViewID;
            }
            set {
                if ((this._workAreaViewID != value)) {
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaisePropertyChanged("WorkAreaViewID");
                }
            }
        }
        
        /// <summary>
        /// Computes this entity's unique identity key.
        /// </summary>
        /// <returns>This entity's unique identity key.</returns>
        public override object GetIdentity() {
            if (((this._defaultViewPath == null) 
                        || ((this._name == null) 
                        || (this._viewName == null)))) {
                return null;
            }
            return EntityKey.Create(this._defaultViewPath, this._enableLocalization, this._enableLog, this._enableValidation, this._filterByApplication, this._filterByContext, this._hasCustomSettings, this._height, this._isActive, this._isAdmin, this._isSystem, this._name, this._sectionID, this._showBody, this._showConfig, this._showFooter, this._showHeader, this._showHeaderTitle, this._showHelp, this._showHelpDoc, this._showMove, this._showPrint, this._showRequest, this._version, this._viewID, this._viewName, this._viewOrder, this._viewTemplateID, this._width, this._workAreaID, this._workAreaViewGuid, this._workAreaViewID);
        }
    }
    
    /// <summary>
    /// The 'WorkAreaAuthBasicData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class WorkAreaAuthBasicData : Entity {
        private System.Nullable<int> _applicationID;
        private string _authType;
        private string _name;
        private int _roleID;
        private int _workAreaAuthID;
        private int _workAreaID;
        
        public WorkAreaAuthBasicData() {
        }
        
        [DataMember()]
        public System.Nullable<int> ApplicationID {
            get {
                return this._applicationID;
            }
            set {
                if ((this._applicationID != value)) {
                    this.RaiseDataMemberChanging("ApplicationID");
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                }
            }
        }
        
        [DataMember()]
        public string AuthType {
            get {
                return this._authType;
            }
            set {
                if ((this._authType != value)) {
                    this.RaiseDataMemberChanging("AuthType");
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaiseDataMemberChanged("AuthType");
                }
            }
        }
        
        [DataMember()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        [DataMember()]
        public int RoleID {
            get {
                return this._roleID;
            }
            set {
                if ((this._roleID != value)) {
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaAuthID {
            get {
                return this._workAreaAuthID;
            }
            set {
                if ((this._workAreaAuthID != value)) {
                    this.ValidateProperty("WorkAreaAuthID", value);
                    this._workAreaAuthID = value;
                    this.RaisePropertyChanged("WorkAreaAuthID");
                }
            }
        }
        
        [DataMember()]
        public int WorkAreaID {
            get {
                return this._workAreaID;
            }
            set {
                if ((this._workAreaID != value)) {
                    this.RaiseDataMemberChanging("WorkAreaID");
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaiseDataMemberChanged("WorkAreaID");
                }
            }
        }
        
        /// <summary>
        /// Computes this entity's unique identity key.
        /// </summary>
        /// <returns>This entity's unique identity key.</returns>
        public override object GetIdentity() {
            return this._workAreaAuthID;
        }
    }
    
    /// <summary>
    /// The 'WorkAreaBasicData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class WorkAreaBasicData : Entity {
        private bool _isRoot;
        private System.Nullable<int> _parentWorkAreaID;
        private int _workAreaID;
        private string _workAreaName;
        
        public WorkAreaBasicData() {
        }
        
        [DataMember()]
        public bool IsRoot {
            get {
                return this._isRoot;
            }
            set {
                if ((this._isRoot != value)) {
                    this.RaiseDataMemberChanging("IsRoot");
                    this.ValidateProperty("IsRoot", value);
                    this._isRoot = value;
                    this.RaiseDataMemberChanged("IsRoot");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> ParentWorkAreaID {
            get {
                return this._parentWorkAreaID;
            }
            set {
                if ((this._parentWorkAreaID != value)) {
                    this.RaiseDataMemberChanging("ParentWorkAreaID");
                    this.ValidateProperty("ParentWorkAreaID", value);
                    this._parentWorkAreaID = value;
                    this.RaiseDataMemberChanged("ParentWorkAreaID");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaID {
            get {
                return this._workAreaID;
            }
            set {
                if ((this._workAreaID != value)) {
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                }
            }
        }
        
        [DataMember()]
        public string WorkAreaName {
            get {
                return this._workAreaName;
            }
            set {
                if ((this._workAreaName != value)) {
                    this.RaiseDataMemberChanging("WorkAreaName");
                    this.ValidateProperty("WorkAreaName", value);
                    this._workAreaName = value;
                    this.RaiseDataMemberChanged("WorkAreaName");
                }
            }
        }
        
        /// <summary>
        /// Computes this entity's unique identity key.
        /// </summary>
        /// <returns>This entity's unique identity key.</returns>
        public override object GetIdentity() {
            return this._workAreaID;
        }
    }
}
