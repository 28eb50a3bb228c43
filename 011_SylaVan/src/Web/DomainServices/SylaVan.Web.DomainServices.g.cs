namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class vwSys_WorkAreaViews : Entity
    {
        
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
        
        private System.Guid _workAreaViewGuid;
        
        private int _workAreaViewID;
        
        /// <summary>
        /// Gets or sets the 'ConfigPath' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(250)]
        public string ConfigPath
        {
            get
            {
                return this._configPath;
            }
            set
            {
                if ((this._configPath != value))
                {
                    this.OnConfigPathChanging(value);
                    this.RaiseDataMemberChanging("ConfigPath");
                    this.ValidateProperty("ConfigPath", value);
                    this._configPath = value;
                    this.RaiseDataMemberChanged("ConfigPath");
                    this.OnConfigPathChanged();
                }
            }
        }
        
        partial void OnConfigPathChanged();
        
        partial void OnConfigPathChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'DefaultCulture' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(5)]
        public string DefaultCulture
        {
            get
            {
                return this._defaultCulture;
            }
            set
            {
                if ((this._defaultCulture != value))
                {
                    this.OnDefaultCultureChanging(value);
                    this.RaiseDataMemberChanging("DefaultCulture");
                    this.ValidateProperty("DefaultCulture", value);
                    this._defaultCulture = value;
                    this.RaiseDataMemberChanged("DefaultCulture");
                    this.OnDefaultCultureChanged();
                }
            }
        }
        
        partial void OnDefaultCultureChanged();
        
        partial void OnDefaultCultureChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'DefaultViewPath' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string DefaultViewPath
        {
            get
            {
                return this._defaultViewPath;
            }
            set
            {
                if ((this._defaultViewPath != value))
                {
                    this.OnDefaultViewPathChanging(value);
                    this.ValidateProperty("DefaultViewPath", value);
                    this._defaultViewPath = value;
                    this.RaisePropertyChanged("DefaultViewPath");
                    this.OnDefaultViewPathChanged();
                }
            }
        }
        
        partial void OnDefaultViewPathChanged();
        
        partial void OnDefaultViewPathChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'DescriptionLocalizationKey' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string DescriptionLocalizationKey
        {
            get
            {
                return this._descriptionLocalizationKey;
            }
            set
            {
                if ((this._descriptionLocalizationKey != value))
                {
                    this.OnDescriptionLocalizationKeyChanging(value);
                    this.RaiseDataMemberChanging("DescriptionLocalizationKey");
                    this.ValidateProperty("DescriptionLocalizationKey", value);
                    this._descriptionLocalizationKey = value;
                    this.RaiseDataMemberChanged("DescriptionLocalizationKey");
                    this.OnDescriptionLocalizationKeyChanged();
                }
            }
        }
        
        partial void OnDescriptionLocalizationKeyChanged();
        
        partial void OnDescriptionLocalizationKeyChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'DocID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string DocID
        {
            get
            {
                return this._docID;
            }
            set
            {
                if ((this._docID != value))
                {
                    this.OnDocIDChanging(value);
                    this.RaiseDataMemberChanging("DocID");
                    this.ValidateProperty("DocID", value);
                    this._docID = value;
                    this.RaiseDataMemberChanged("DocID");
                    this.OnDocIDChanged();
                }
            }
        }
        
        partial void OnDocIDChanged();
        
        partial void OnDocIDChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'DocPath' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(250)]
        public string DocPath
        {
            get
            {
                return this._docPath;
            }
            set
            {
                if ((this._docPath != value))
                {
                    this.OnDocPathChanging(value);
                    this.RaiseDataMemberChanging("DocPath");
                    this.ValidateProperty("DocPath", value);
                    this._docPath = value;
                    this.RaiseDataMemberChanged("DocPath");
                    this.OnDocPathChanged();
                }
            }
        }
        
        partial void OnDocPathChanged();
        
        partial void OnDocPathChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'EnableLocalization' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool EnableLocalization
        {
            get
            {
                return this._enableLocalization;
            }
            set
            {
                if ((this._enableLocalization != value))
                {
                    this.OnEnableLocalizationChanging(value);
                    this.ValidateProperty("EnableLocalization", value);
                    this._enableLocalization = value;
                    this.RaisePropertyChanged("EnableLocalization");
                    this.OnEnableLocalizationChanged();
                }
            }
        }
        
        partial void OnEnableLocalizationChanged();
        
        partial void OnEnableLocalizationChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'EnableLog' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool EnableLog
        {
            get
            {
                return this._enableLog;
            }
            set
            {
                if ((this._enableLog != value))
                {
                    this.OnEnableLogChanging(value);
                    this.ValidateProperty("EnableLog", value);
                    this._enableLog = value;
                    this.RaisePropertyChanged("EnableLog");
                    this.OnEnableLogChanged();
                }
            }
        }
        
        partial void OnEnableLogChanged();
        
        partial void OnEnableLogChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'EnableValidation' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool EnableValidation
        {
            get
            {
                return this._enableValidation;
            }
            set
            {
                if ((this._enableValidation != value))
                {
                    this.OnEnableValidationChanging(value);
                    this.ValidateProperty("EnableValidation", value);
                    this._enableValidation = value;
                    this.RaisePropertyChanged("EnableValidation");
                    this.OnEnableValidationChanged();
                }
            }
        }
        
        partial void OnEnableValidationChanged();
        
        partial void OnEnableValidationChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'FilterByApplication' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool FilterByApplication
        {
            get
            {
                return this._filterByApplication;
            }
            set
            {
                if ((this._filterByApplication != value))
                {
                    this.OnFilterByApplicationChanging(value);
                    this.ValidateProperty("FilterByApplication", value);
                    this._filterByApplication = value;
                    this.RaisePropertyChanged("FilterByApplication");
                    this.OnFilterByApplicationChanged();
                }
            }
        }
        
        partial void OnFilterByApplicationChanged();
        
        partial void OnFilterByApplicationChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'FilterByContext' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool FilterByContext
        {
            get
            {
                return this._filterByContext;
            }
            set
            {
                if ((this._filterByContext != value))
                {
                    this.OnFilterByContextChanging(value);
                    this.ValidateProperty("FilterByContext", value);
                    this._filterByContext = value;
                    this.RaisePropertyChanged("FilterByContext");
                    this.OnFilterByContextChanged();
                }
            }
        }
        
        partial void OnFilterByContextChanged();
        
        partial void OnFilterByContextChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'HasCustomSettings' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool HasCustomSettings
        {
            get
            {
                return this._hasCustomSettings;
            }
            set
            {
                if ((this._hasCustomSettings != value))
                {
                    this.OnHasCustomSettingsChanging(value);
                    this.ValidateProperty("HasCustomSettings", value);
                    this._hasCustomSettings = value;
                    this.RaisePropertyChanged("HasCustomSettings");
                    this.OnHasCustomSettingsChanged();
                }
            }
        }
        
        partial void OnHasCustomSettingsChanged();
        
        partial void OnHasCustomSettingsChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'Height' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public short Height
        {
            get
            {
                return this._height;
            }
            set
            {
                if ((this._height != value))
                {
                    this.OnHeightChanging(value);
                    this.ValidateProperty("Height", value);
                    this._height = value;
                    this.RaisePropertyChanged("Height");
                    this.OnHeightChanged();
                }
            }
        }
        
        partial void OnHeightChanged();
        
        partial void OnHeightChanging(short value);
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaisePropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        partial void OnIsActiveChanged();
        
        partial void OnIsActiveChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'IsAdmin' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool IsAdmin
        {
            get
            {
                return this._isAdmin;
            }
            set
            {
                if ((this._isAdmin != value))
                {
                    this.OnIsAdminChanging(value);
                    this.ValidateProperty("IsAdmin", value);
                    this._isAdmin = value;
                    this.RaisePropertyChanged("IsAdmin");
                    this.OnIsAdminChanged();
                }
            }
        }
        
        partial void OnIsAdminChanged();
        
        partial void OnIsAdminChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'IsSystem' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool IsSystem
        {
            get
            {
                return this._isSystem;
            }
            set
            {
                if ((this._isSystem != value))
                {
                    this.OnIsSystemChanging(value);
                    this.ValidateProperty("IsSystem", value);
                    this._isSystem = value;
                    this.RaisePropertyChanged("IsSystem");
                    this.OnIsSystemChanged();
                }
            }
        }
        
        partial void OnIsSystemChanged();
        
        partial void OnIsSystemChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        partial void OnNameChanged();
        
        partial void OnNameChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'SectionID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int SectionID
        {
            get
            {
                return this._sectionID;
            }
            set
            {
                if ((this._sectionID != value))
                {
                    this.OnSectionIDChanging(value);
                    this.ValidateProperty("SectionID", value);
                    this._sectionID = value;
                    this.RaisePropertyChanged("SectionID");
                    this.OnSectionIDChanged();
                }
            }
        }
        
        partial void OnSectionIDChanged();
        
        partial void OnSectionIDChanging(int value);
        
        /// <summary>
        /// Gets or sets the 'ShowBody' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowBody
        {
            get
            {
                return this._showBody;
            }
            set
            {
                if ((this._showBody != value))
                {
                    this.OnShowBodyChanging(value);
                    this.ValidateProperty("ShowBody", value);
                    this._showBody = value;
                    this.RaisePropertyChanged("ShowBody");
                    this.OnShowBodyChanged();
                }
            }
        }
        
        partial void OnShowBodyChanged();
        
        partial void OnShowBodyChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ShowConfig' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowConfig
        {
            get
            {
                return this._showConfig;
            }
            set
            {
                if ((this._showConfig != value))
                {
                    this.OnShowConfigChanging(value);
                    this.ValidateProperty("ShowConfig", value);
                    this._showConfig = value;
                    this.RaisePropertyChanged("ShowConfig");
                    this.OnShowConfigChanged();
                }
            }
        }
        
        partial void OnShowConfigChanged();
        
        partial void OnShowConfigChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ShowFooter' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowFooter
        {
            get
            {
                return this._showFooter;
            }
            set
            {
                if ((this._showFooter != value))
                {
                    this.OnShowFooterChanging(value);
                    this.ValidateProperty("ShowFooter", value);
                    this._showFooter = value;
                    this.RaisePropertyChanged("ShowFooter");
                    this.OnShowFooterChanged();
                }
            }
        }
        
        partial void OnShowFooterChanged();
        
        partial void OnShowFooterChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ShowHeader' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowHeader
        {
            get
            {
                return this._showHeader;
            }
            set
            {
                if ((this._showHeader != value))
                {
                    this.OnShowHeaderChanging(value);
                    this.ValidateProperty("ShowHeader", value);
                    this._showHeader = value;
                    this.RaisePropertyChanged("ShowHeader");
                    this.OnShowHeaderChanged();
                }
            }
        }
        
        partial void OnShowHeaderChanged();
        
        partial void OnShowHeaderChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ShowHeaderTitle' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowHeaderTitle
        {
            get
            {
                return this._showHeaderTitle;
            }
            set
            {
                if ((this._showHeaderTitle != value))
                {
                    this.OnShowHeaderTitleChanging(value);
                    this.ValidateProperty("ShowHeaderTitle", value);
                    this._showHeaderTitle = value;
                    this.RaisePropertyChanged("ShowHeaderTitle");
                    this.OnShowHeaderTitleChanged();
                }
            }
        }
        
        partial void OnShowHeaderTitleChanged();
        
        partial void OnShowHeaderTitleChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ShowHelp' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowHelp
        {
            get
            {
                return this._showHelp;
            }
            set
            {
                if ((this._showHelp != value))
                {
                    this.OnShowHelpChanging(value);
                    this.ValidateProperty("ShowHelp", value);
                    this._showHelp = value;
                    this.RaisePropertyChanged("ShowHelp");
                    this.OnShowHelpChanged();
                }
            }
        }
        
        partial void OnShowHelpChanged();
        
        partial void OnShowHelpChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ShowHelpDoc' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowHelpDoc
        {
            get
            {
                return this._showHelpDoc;
            }
            set
            {
                if ((this._showHelpDoc != value))
                {
                    this.OnShowHelpDocChanging(value);
                    this.ValidateProperty("ShowHelpDoc", value);
                    this._showHelpDoc = value;
                    this.RaisePropertyChanged("ShowHelpDoc");
                    this.OnShowHelpDocChanged();
                }
            }
        }
        
        partial void OnShowHelpDocChanged();
        
        partial void OnShowHelpDocChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ShowMove' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowMove
        {
            get
            {
                return this._showMove;
            }
            set
            {
                if ((this._showMove != value))
                {
                    this.OnShowMoveChanging(value);
                    this.ValidateProperty("ShowMove", value);
                    this._showMove = value;
                    this.RaisePropertyChanged("ShowMove");
                    this.OnShowMoveChanged();
                }
            }
        }
        
        partial void OnShowMoveChanged();
        
        partial void OnShowMoveChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ShowPrint' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowPrint
        {
            get
            {
                return this._showPrint;
            }
            set
            {
                if ((this._showPrint != value))
                {
                    this.OnShowPrintChanging(value);
                    this.ValidateProperty("ShowPrint", value);
                    this._showPrint = value;
                    this.RaisePropertyChanged("ShowPrint");
                    this.OnShowPrintChanged();
                }
            }
        }
        
        partial void OnShowPrintChanged();
        
        partial void OnShowPrintChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ShowRequest' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public bool ShowRequest
        {
            get
            {
                return this._showRequest;
            }
            set
            {
                if ((this._showRequest != value))
                {
                    this.OnShowRequestChanging(value);
                    this.ValidateProperty("ShowRequest", value);
                    this._showRequest = value;
                    this.RaisePropertyChanged("ShowRequest");
                    this.OnShowRequestChanged();
                }
            }
        }
        
        partial void OnShowRequestChanged();
        
        partial void OnShowRequestChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'TitleLocalizationKey' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string TitleLocalizationKey
        {
            get
            {
                return this._titleLocalizationKey;
            }
            set
            {
                if ((this._titleLocalizationKey != value))
                {
                    this.OnTitleLocalizationKeyChanging(value);
                    this.RaiseDataMemberChanging("TitleLocalizationKey");
                    this.ValidateProperty("TitleLocalizationKey", value);
                    this._titleLocalizationKey = value;
                    this.RaiseDataMemberChanged("TitleLocalizationKey");
                    this.OnTitleLocalizationKeyChanged();
                }
            }
        }
        
        partial void OnTitleLocalizationKeyChanged();
        
        partial void OnTitleLocalizationKeyChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'Version' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public short Version
        {
            get
            {
                return this._version;
            }
            set
            {
                if ((this._version != value))
                {
                    this.OnVersionChanging(value);
                    this.ValidateProperty("Version", value);
                    this._version = value;
                    this.RaisePropertyChanged("Version");
                    this.OnVersionChanged();
                }
            }
        }
        
        partial void OnVersionChanged();
        
        partial void OnVersionChanging(short value);
        
        /// <summary>
        /// Gets or sets the 'ViewID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ViewID
        {
            get
            {
                return this._viewID;
            }
            set
            {
                if ((this._viewID != value))
                {
                    this.OnViewIDChanging(value);
                    this.ValidateProperty("ViewID", value);
                    this._viewID = value;
                    this.RaisePropertyChanged("ViewID");
                    this.OnViewIDChanged();
                }
            }
        }
        
        partial void OnViewIDChanged();
        
        partial void OnViewIDChanging(int value);
        
        /// <summary>
        /// Gets or sets the 'ViewName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string ViewName
        {
            get
            {
                return this._viewName;
            }
            set
            {
                if ((this._viewName != value))
                {
                    this.OnViewNameChanging(value);
                    this.ValidateProperty("ViewName", value);
                    this._viewName = value;
                    this.RaisePropertyChanged("ViewName");
                    this.OnViewNameChanged();
                }
            }
        }
        
        partial void OnViewNameChanged();
        
        partial void OnViewNameChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'ViewOrder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ViewOrder
        {
            get
            {
                return this._viewOrder;
            }
            set
            {
                if ((this._viewOrder != value))
                {
                    this.OnViewOrderChanging(value);
                    this.ValidateProperty("ViewOrder", value);
                    this._viewOrder = value;
                    this.RaisePropertyChanged("ViewOrder");
                    this.OnViewOrderChanged();
                }
            }
        }
        
        partial void OnViewOrderChanged();
        
        partial void OnViewOrderChanging(int value);
        
        /// <summary>
        /// Gets or sets the 'ViewPath' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(250)]
        public string ViewPath
        {
            get
            {
                return this._viewPath;
            }
            set
            {
                if ((this._viewPath != value))
                {
                    this.OnViewPathChanging(value);
                    this.RaiseDataMemberChanging("ViewPath");
                    this.ValidateProperty("ViewPath", value);
                    this._viewPath = value;
                    this.RaiseDataMemberChanged("ViewPath");
                    this.OnViewPathChanged();
                }
            }
        }
        
        partial void OnViewPathChanged();
        
        partial void OnViewPathChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'ViewTemplateID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ViewTemplateID
        {
            get
            {
                return this._viewTemplateID;
            }
            set
            {
                if ((this._viewTemplateID != value))
                {
                    this.OnViewTemplateIDChanging(value);
                    this.ValidateProperty("ViewTemplateID", value);
                    this._viewTemplateID = value;
                    this.RaisePropertyChanged("ViewTemplateID");
                    this.OnViewTemplateIDChanged();
                }
            }
        }
        
        partial void OnViewTemplateIDChanged();
        
        partial void OnViewTemplateIDChanging(int value);
        
        /// <summary>
        /// Gets or sets the 'Width' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public short Width
        {
            get
            {
                return this._width;
            }
            set
            {
                if ((this._width != value))
                {
                    this.OnWidthChanging(value);
                    this.ValidateProperty("Width", value);
                    this._width = value;
                    this.RaisePropertyChanged("Width");
                    this.OnWidthChanged();
                }
            }
        }
        
        partial void OnWidthChanged();
        
        partial void OnWidthChanging(short value);
        
        /// <summary>
        /// Gets or sets the 'WorkAreaID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaID
        {
            get
            {
                return this._workAreaID;
            }
            set
            {
                if ((this._workAreaID != value))
                {
                    this.OnWorkAreaIDChanging(value);
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                    this.OnWorkAreaIDChanged();
                }
            }
        }
        
        partial void OnWorkAreaIDChanged();
        
        partial void OnWorkAreaIDChanging(int value);
        
        /// <summary>
        /// Gets or sets the 'WorkAreaViewGuid' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid WorkAreaViewGuid
        {
            get
            {
                return this._workAreaViewGuid;
            }
            set
            {
                if ((this._workAreaViewGuid != value))
                {
                    this.OnWorkAreaViewGuidChanging(value);
                    this.ValidateProperty("WorkAreaViewGuid", value);
                    this._workAreaViewGuid = value;
                    this.RaisePropertyChanged("WorkAreaViewGuid");
                    this.OnWorkAreaViewGuidChanged();
                }
            }
        }
        
        partial void OnWorkAreaViewGuidChanged();
        
        partial void OnWorkAreaViewGuidChanging(System.Guid value);
        
        /// <summary>
        /// Gets or sets the 'WorkAreaViewID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaViewID
        {
            get
            {
                return this._workAreaViewID;
            }
            set
            {
                if ((this._workAreaViewID != value))
                {
                    this.OnWorkAreaViewIDChanging(value);
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaisePropertyChanged("WorkAreaViewID");
                    this.OnWorkAreaViewIDChanged();
                }
            }
        }
        
        partial void OnWorkAreaViewIDChanged();
        
        partial void OnWorkAreaViewIDChanging(int value);
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that can be used to identify the current instance.</returns>
        public override object GetIdentity()
        {
            if ((((this._defaultViewPath == null) || (this._name == null)) || (this._viewName == null)))
            {
                return null;
            }
            return EntityKey.Create(new object[] {
                        this._defaultViewPath,
                        this._enableLocalization,
                        this._enableLog,
                        this._enableValidation,
                        this._filterByApplication,
                        this._filterByContext,
                        this._hasCustomSettings,
                        this._height,
                        this._isActive,
                        this._isAdmin,
                        this._isSystem,
                        this._name,
                        this._sectionID,
                        this._showBody,
                        this._showConfig,
                        this._showFooter,
                        this._showHeader,
                        this._showHeaderTitle,
                        this._showHelp,
                        this._showHelpDoc,
                        this._showMove,
                        this._showPrint,
                        this._showRequest,
                        this._version,
                        this._viewID,
                        this._viewName,
                        this._viewOrder,
                        this._viewTemplateID,
                        this._width,
                        this._workAreaID,
                        this._workAreaViewGuid,
                        this._workAreaViewID});
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class WorkAreaAuthBasicData : Entity
    {
        
        private Nullable<int> _applicationID;
        
        private string _authType;
        
        private string _name;
        
        private int _roleID;
        
        private int _workAreaAuthID;
        
        private int _workAreaID;
        
        /// <summary>
        /// Gets or sets the 'ApplicationID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                if ((this._applicationID != value))
                {
                    this.OnApplicationIDChanging(value);
                    this.RaiseDataMemberChanging("ApplicationID");
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                    this.OnApplicationIDChanged();
                }
            }
        }
        
        partial void OnApplicationIDChanged();
        
        partial void OnApplicationIDChanging(Nullable<int> value);
        
        /// <summary>
        /// Gets or sets the 'AuthType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthType
        {
            get
            {
                return this._authType;
            }
            set
            {
                if ((this._authType != value))
                {
                    this.OnAuthTypeChanging(value);
                    this.RaiseDataMemberChanging("AuthType");
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaiseDataMemberChanged("AuthType");
                    this.OnAuthTypeChanged();
                }
            }
        }
        
        partial void OnAuthTypeChanged();
        
        partial void OnAuthTypeChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        partial void OnNameChanged();
        
        partial void OnNameChanging(string value);
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RoleID
        {
            get
            {
                return this._roleID;
            }
            set
            {
                if ((this._roleID != value))
                {
                    this.OnRoleIDChanging(value);
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                    this.OnRoleIDChanged();
                }
            }
        }
        
        partial void OnRoleIDChanged();
        
        partial void OnRoleIDChanging(int value);
        
        /// <summary>
        /// Gets or sets the 'WorkAreaAuthID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaAuthID
        {
            get
            {
                return this._workAreaAuthID;
            }
            set
            {
                if ((this._workAreaAuthID != value))
                {
                    this.OnWorkAreaAuthIDChanging(value);
                    this.ValidateProperty("WorkAreaAuthID", value);
                    this._workAreaAuthID = value;
                    this.RaisePropertyChanged("WorkAreaAuthID");
                    this.OnWorkAreaAuthIDChanged();
                }
            }
        }
        
        partial void OnWorkAreaAuthIDChanged();
        
        partial void OnWorkAreaAuthIDChanging(int value);
        
        /// <summary>
        /// Gets or sets the 'WorkAreaID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkAreaID
        {
            get
            {
                return this._workAreaID;
            }
            set
            {
                if ((this._workAreaID != value))
                {
                    this.OnWorkAreaIDChanging(value);
                    this.RaiseDataMemberChanging("WorkAreaID");
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaiseDataMemberChanged("WorkAreaID");
                    this.OnWorkAreaIDChanged();
                }
            }
        }
        
        partial void OnWorkAreaIDChanged();
        
        partial void OnWorkAreaIDChanging(int value);
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that can be used to identify the current instance.</returns>
        public override object GetIdentity()
        {
            return this._workAreaAuthID;
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class WorkAreaBasicData : Entity
    {
        
        private bool _isRoot;
        
        private Nullable<int> _parentWorkAreaID;
        
        private int _workAreaID;
        
        private string _workAreaName;
        
        /// <summary>
        /// Gets or sets the 'IsRoot' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRoot
        {
            get
            {
                return this._isRoot;
            }
            set
            {
                if ((this._isRoot != value))
                {
                    this.OnIsRootChanging(value);
                    this.RaiseDataMemberChanging("IsRoot");
                    this.ValidateProperty("IsRoot", value);
                    this._isRoot = value;
                    this.RaiseDataMemberChanged("IsRoot");
                    this.OnIsRootChanged();
                }
            }
        }
        
        partial void OnIsRootChanged();
        
        partial void OnIsRootChanging(bool value);
        
        /// <summary>
        /// Gets or sets the 'ParentWorkAreaID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParentWorkAreaID
        {
            get
            {
                return this._parentWorkAreaID;
            }
            set
            {
                if ((this._parentWorkAreaID != value))
                {
                    this.OnParentWorkAreaIDChanging(value);
                    this.RaiseDataMemberChanging("ParentWorkAreaID");
                    this.ValidateProperty("ParentWorkAreaID", value);
                    this._parentWorkAreaID = value;
                    this.RaiseDataMemberChanged("ParentWorkAreaID");
                    this.OnParentWorkAreaIDChanged();
                }
            }
        }
        
        partial void OnParentWorkAreaIDChanged();
        
        partial void OnParentWorkAreaIDChanging(Nullable<int> value);
        
        /// <summary>
        /// Gets or sets the 'WorkAreaID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaID
        {
            get
            {
                return this._workAreaID;
            }
            set
            {
                if ((this._workAreaID != value))
                {
                    this.OnWorkAreaIDChanging(value);
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                    this.OnWorkAreaIDChanged();
                }
            }
        }
        
        partial void OnWorkAreaIDChanged();
        
        partial void OnWorkAreaIDChanging(int value);
        
        /// <summary>
        /// Gets or sets the 'WorkAreaName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkAreaName
        {
            get
            {
                return this._workAreaName;
            }
            set
            {
                if ((this._workAreaName != value))
                {
                    this.OnWorkAreaNameChanging(value);
                    this.RaiseDataMemberChanging("WorkAreaName");
                    this.ValidateProperty("WorkAreaName", value);
                    this._workAreaName = value;
                    this.RaiseDataMemberChanged("WorkAreaName");
                    this.OnWorkAreaNameChanged();
                }
            }
        }
        
        partial void OnWorkAreaNameChanged();
        
        partial void OnWorkAreaNameChanging(string value);
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that can be used to identify the current instance.</returns>
        public override object GetIdentity()
        {
            return this._workAreaID;
        }
    }
}
