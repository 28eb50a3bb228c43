/*
 * A client-side RIA Services entity with thirty-nine data members, of which thirty-two are marked
 * Key and together form a composite identity. GetIdentity builds that identity from every key
 * field, or returns null while any of the three required string keys is unset. Key setters only
 * validate, store and raise PropertyChanged. The seven non-key setters (the configuration,
 * culture, localization-key, document and view-path strings) also raise the data-member changing
 * and changed notices around the assignment. String members carry StringLength limits, and three
 * of them carry Required, both checked by ValidateProperty before a value is stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// The 'vwSys_WorkAreaViews' entity class.<br/>
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class vwSys_WorkAreaViews : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        #region Inserted Code
        /// <summary>
        /// Supplies the base class with the value that decides whether two instances represent the
        /// same entity.
        /// </summary>
        public override object GetIdentity()
        {
            // DefaultViewPath, Name and ViewName are the only reference-type key members; the rest
            // are bool, short, int or Guid and cannot be null. A freshly constructed instance has
            // all three strings null, so it reports a null identity until each is set.
            if ((_defaultViewPath == null || _name == null || _viewName == null))
            {
                return null;
            }
            // Builds a composite key from all thirty-two Key members in alphabetical order.
            // Changing any of them, for example ShowPrint from false to true or Height from 300 to
            // 301, yields a different identity. The seven non-key members are left out, so two
            // rows differing only in ConfigPath or DocPath have equal identities.
            return EntityKey.Create(_defaultViewPath, _enableLocalization, _enableLog, _enableValidation, _filterByApplication, _filterByContext, _hasCustomSettings, _height, _isActive, _isAdmin, _isSystem, _name, _sectionID, _showBody, _showConfig, _showFooter, _showHeader, _showHeaderTitle, _showHelp, _showHelpDoc, _showMove, _showPrint, _showRequest, _version, _viewID, _viewName, _viewOrder, _viewTemplateID, _width, _workAreaID, _workAreaViewGuid, _workAreaViewID);
        }
        #endregion
    
        #region Properties
    
        /// <summary>
        /// Not part of the key, so it can change without affecting GetIdentity.
        /// </summary>
        private string _configPath;
        /// <summary>
        /// Gets or sets the '_configPath' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string ConfigPath
        {
            get
            {
                return this._configPath;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string is skipped
                // entirely.
                if ((this._configPath != value))
                {
                    // Announced while the old path is still stored, so the base class can capture
                    // the prior value before the assignment.
                    this.RaiseDataMemberChanging("ConfigPath");
                    // ValidateProperty applies the StringLength(250) limit: a 250-character path
                    // passes and a 251-character one fails before the field is touched.
                    this.ValidateProperty("ConfigPath", value);
                    this._configPath = value;
                    this.RaiseDataMemberChanged("ConfigPath");
                }
            }
        }

        /// <summary>
        /// StringLength(5) limits this value to five characters. "en-US" fits exactly, and any
        /// six-character value fails validation.
        /// </summary>
        private string _defaultCulture;
        /// <summary>
        /// Gets or sets the '_defaultCulture' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("DefaultCulture");
                    this.ValidateProperty("DefaultCulture", value);
                    this._defaultCulture = value;
                    this.RaiseDataMemberChanged("DefaultCulture");
                }
            }
        }
    
        /// <summary>
        /// A key member that is also Required. Editable(false, AllowInitialValue=true) allows an
        /// initial assignment, and RoundtripOriginal keeps the original value available for
        /// updates.
        /// </summary>
        private string _defaultViewPath;
        /// <summary>
        /// Gets or sets the '_defaultViewPath' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [Required()]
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
                    // Required rejects null and, by default, the empty string. StringLength caps
                    // the value at 250. A failing value leaves the field and the identity
                    // unchanged.
                    this.ValidateProperty("DefaultViewPath", value);
                    this._defaultViewPath = value;
                    // The key setter raises only PropertyChanged, with no data-member
                    // changing/changed pair, so a key change is not recorded as a tracked member
                    // edit.
                    this.RaisePropertyChanged("DefaultViewPath");
                }
            }
        }
    
        /// <summary>
        /// A non-key string capped at 100 characters by StringLength.
        /// </summary>
        private string _descriptionLocalizationKey;
        /// <summary>
        /// Gets or sets the '_descriptionLocalizationKey' value.
        /// </summary>
        [DataMember()]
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
                    // The tracked notice pair is used because this member sits outside the
                    // composite key.
                    this.RaiseDataMemberChanging("DescriptionLocalizationKey");
                    this.ValidateProperty("DescriptionLocalizationKey", value);
                    this._descriptionLocalizationKey = value;
                    this.RaiseDataMemberChanged("DescriptionLocalizationKey");
                }
            }
        }
    
        /// <summary>
        /// Capped at 100 characters. DocPath allows 250.
        /// </summary>
        private string _docID;
        /// <summary>
        /// Gets or sets the '_docID' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("DocID");
                    this.ValidateProperty("DocID", value);
                    this._docID = value;
                    this.RaiseDataMemberChanged("DocID");
                }
            }
        }
    
        /// <summary>
        /// A non-key string with a 250-character cap, validated like ConfigPath.
        /// </summary>
        private string _docPath;
        /// <summary>
        /// Gets or sets the '_docPath' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("DocPath");
                    this.ValidateProperty("DocPath", value);
                    this._docPath = value;
                    this.RaiseDataMemberChanged("DocPath");
                }
            }
        }
    
        /// <summary>
        /// The first of many boolean key members. A new instance starts at false, and flipping the
        /// flag changes the value GetIdentity produces.
        /// </summary>
        private bool _enableLocalization;
        /// <summary>
        /// Gets or sets the '_enableLocalization' value.
        /// </summary>
        [DataMember()]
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
                // bool has two values, so any real toggle passes this check and re-assigning the
                // current value does nothing.
                if ((this._enableLocalization != value))
                {
                    // Validation runs against the attributes on EnableLocalization, including its
                    // Editable setting, before the stored flag changes.
                    this.ValidateProperty("EnableLocalization", value);
                    this._enableLocalization = value;
                    this.RaisePropertyChanged("EnableLocalization");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member with the same setter shape as EnableLocalization.
        /// </summary>
        private bool _enableLog;
        /// <summary>
        /// Gets or sets the '_enableLog' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("EnableLog", value);
                    this._enableLog = value;
                    this.RaisePropertyChanged("EnableLog");
                }
            }
        }
    
        /// <summary>
        /// Part of the composite key, so flipping it changes identity.
        /// </summary>
        private bool _enableValidation;
        /// <summary>
        /// Gets or sets the '_enableValidation' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("EnableValidation", value);
                    this._enableValidation = value;
                    this.RaisePropertyChanged("EnableValidation");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member; its default is false on a new instance.
        /// </summary>
        private bool _filterByApplication;
        /// <summary>
        /// Gets or sets the '_filterByApplication' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("FilterByApplication", value);
                    this._filterByApplication = value;
                    this.RaisePropertyChanged("FilterByApplication");
                }
            }
        }
    
        /// <summary>
        /// Part of the key like the other flags. No setter logic links it to FilterByApplication.
        /// </summary>
        private bool _filterByContext;
        /// <summary>
        /// Gets or sets the '_filterByContext' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("FilterByContext", value);
                    this._filterByContext = value;
                    this.RaisePropertyChanged("FilterByContext");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member. A new instance starts at false.
        /// </summary>
        private bool _hasCustomSettings;
        /// <summary>
        /// Gets or sets the '_hasCustomSettings' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("HasCustomSettings", value);
                    this._hasCustomSettings = value;
                    this.RaisePropertyChanged("HasCustomSettings");
                }
            }
        }
    
        /// <summary>
        /// A short key member, holding values from -32768 to 32767. Because it is part of the
        /// identity, changing it yields a different key, for example from 200 to 240.
        /// </summary>
        private short _height;
        /// <summary>
        /// Gets or sets the '_height' value.
        /// </summary>
        [DataMember()]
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
                // Numeric comparison: re-assigning the same height skips validation and
                // notification.
                if ((this._height != value))
                {
                    this.ValidateProperty("Height", value);
                    this._height = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member that is included in GetIdentity like the others.
        /// </summary>
        private bool _isActive;
        /// <summary>
        /// Gets or sets the '_isActive' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member. No setter logic here relates it to IsSystem.
        /// </summary>
        private bool _isAdmin;
        /// <summary>
        /// Gets or sets the '_isAdmin' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("IsAdmin", value);
                    this._isAdmin = value;
                    this.RaisePropertyChanged("IsAdmin");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member. It starts at false on a new instance.
        /// </summary>
        private bool _isSystem;
        /// <summary>
        /// Gets or sets the '_isSystem' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("IsSystem", value);
                    this._isSystem = value;
                    this.RaisePropertyChanged("IsSystem");
                }
            }
        }
    
        /// <summary>
        /// A required key string limited to 100 characters. It is one of the three members whose
        /// null value makes GetIdentity return null.
        /// </summary>
        private string _name;
        /// <summary>
        /// Gets or sets the '_name' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [Required()]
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
                    // Null, an empty string or a 101-character value fails validation here, so the
                    // field keeps its prior value.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
    
        /// <summary>
        /// An int key member that starts at 0 on a new instance.
        /// </summary>
        private int _sectionID;
        /// <summary>
        /// Gets or sets the '_sectionID' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("SectionID", value);
                    this._sectionID = value;
                    this.RaisePropertyChanged("SectionID");
                }
            }
        }
    
        /// <summary>
        /// The first of ten boolean Show key members, ShowBody through ShowRequest. Each takes part
        /// in the composite identity.
        /// </summary>
        private bool _showBody;
        /// <summary>
        /// Gets or sets the '_showBody' value.
        /// </summary>
        [DataMember()]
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
                // Returns early when the flag already matches, so repeated assignments raise
                // nothing.
                if ((this._showBody != value))
                {
                    this.ValidateProperty("ShowBody", value);
                    this._showBody = value;
                    this.RaisePropertyChanged("ShowBody");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member; flipping it alters GetIdentity's result.
        /// </summary>
        private bool _showConfig;
        /// <summary>
        /// Gets or sets the '_showConfig' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ShowConfig", value);
                    this._showConfig = value;
                    this.RaisePropertyChanged("ShowConfig");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member with the same setter shape as ShowBody.
        /// </summary>
        private bool _showFooter;
        /// <summary>
        /// Gets or sets the '_showFooter' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ShowFooter", value);
                    this._showFooter = value;
                    this.RaisePropertyChanged("ShowFooter");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member. No setter logic ties it to ShowHeaderTitle.
        /// </summary>
        private bool _showHeader;
        /// <summary>
        /// Gets or sets the '_showHeader' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ShowHeader", value);
                    this._showHeader = value;
                    this.RaisePropertyChanged("ShowHeader");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member included in the composite identity.
        /// </summary>
        private bool _showHeaderTitle;
        /// <summary>
        /// Gets or sets the '_showHeaderTitle' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ShowHeaderTitle", value);
                    this._showHeaderTitle = value;
                    this.RaisePropertyChanged("ShowHeaderTitle");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member. No setter logic ties it to ShowHelpDoc.
        /// </summary>
        private bool _showHelp;
        /// <summary>
        /// Gets or sets the '_showHelp' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ShowHelp", value);
                    this._showHelp = value;
                    this.RaisePropertyChanged("ShowHelp");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member that starts at false.
        /// </summary>
        private bool _showHelpDoc;
        /// <summary>
        /// Gets or sets the '_showHelpDoc' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ShowHelpDoc", value);
                    this._showHelpDoc = value;
                    this.RaisePropertyChanged("ShowHelpDoc");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member included in the composite identity.
        /// </summary>
        private bool _showMove;
        /// <summary>
        /// Gets or sets the '_showMove' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ShowMove", value);
                    this._showMove = value;
                    this.RaisePropertyChanged("ShowMove");
                }
            }
        }
    
        /// <summary>
        /// A boolean key member. Flipping it from false to true produces a new identity.
        /// </summary>
        private bool _showPrint;
        /// <summary>
        /// Gets or sets the '_showPrint' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ShowPrint", value);
                    this._showPrint = value;
                    this.RaisePropertyChanged("ShowPrint");
                }
            }
        }
    
        /// <summary>
        /// The last of the ten Show flags.
        /// </summary>
        private bool _showRequest;
        /// <summary>
        /// Gets or sets the '_showRequest' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ShowRequest", value);
                    this._showRequest = value;
                    this.RaisePropertyChanged("ShowRequest");
                }
            }
        }
    
        /// <summary>
        /// A non-key string capped at 100 characters. It can change without affecting identity.
        /// </summary>
        private string _titleLocalizationKey;
        /// <summary>
        /// Gets or sets the '_titleLocalizationKey' value.
        /// </summary>
        [DataMember()]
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
                    // Uses the tracked changing/changed pair because this member is outside the
                    // key.
                    this.RaiseDataMemberChanging("TitleLocalizationKey");
                    this.ValidateProperty("TitleLocalizationKey", value);
                    this._titleLocalizationKey = value;
                    this.RaiseDataMemberChanged("TitleLocalizationKey");
                }
            }
        }
    
        /// <summary>
        /// A short key member. Changing it, for example from 1 to 2, makes the entity report a
        /// different identity.
        /// </summary>
        private short _version;
        /// <summary>
        /// Gets or sets the '_version' value.
        /// </summary>
        [DataMember()]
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
                    // Validated before storage. A throw here leaves the previous version in place.
                    this.ValidateProperty("Version", value);
                    this._version = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
    
        /// <summary>
        /// An int key member that starts at 0 on a new instance.
        /// </summary>
        private int _viewID;
        /// <summary>
        /// Gets or sets the '_viewID' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ViewID", value);
                    this._viewID = value;
                    this.RaisePropertyChanged("ViewID");
                }
            }
        }
    
        /// <summary>
        /// A required key string capped at 250 characters. It is the third member whose null value
        /// makes GetIdentity return null.
        /// </summary>
        private string _viewName;
        /// <summary>
        /// Gets or sets the '_viewName' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [Required()]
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
                    // Null, empty or over-length values fail validation before the field changes.
                    this.ValidateProperty("ViewName", value);
                    this._viewName = value;
                    this.RaisePropertyChanged("ViewName");
                }
            }
        }
    
        /// <summary>
        /// An int key member. Changing the order value changes the entity's identity.
        /// </summary>
        private int _viewOrder;
        /// <summary>
        /// Gets or sets the '_viewOrder' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ViewOrder", value);
                    this._viewOrder = value;
                    this.RaisePropertyChanged("ViewOrder");
                }
            }
        }
    
        /// <summary>
        /// A non-key path capped at 250 characters. Unlike DefaultViewPath it is optional and
        /// outside the identity.
        /// </summary>
        private string _viewPath;
        /// <summary>
        /// Gets or sets the '_viewPath' value.
        /// </summary>
        [DataMember()]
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
                    // Raised while the old path is still stored, so the base class can see the
                    // value being replaced.
                    this.RaiseDataMemberChanging("ViewPath");
                    this.ValidateProperty("ViewPath", value);
                    this._viewPath = value;
                    this.RaiseDataMemberChanged("ViewPath");
                }
            }
        }
    
        /// <summary>
        /// An int key member included in the composite identity.
        /// </summary>
        private int _viewTemplateID;
        /// <summary>
        /// Gets or sets the '_viewTemplateID' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("ViewTemplateID", value);
                    this._viewTemplateID = value;
                    this.RaisePropertyChanged("ViewTemplateID");
                }
            }
        }
    
        /// <summary>
        /// A short key member with the same -32768 to 32767 range as Height.
        /// </summary>
        private short _width;
        /// <summary>
        /// Gets or sets the '_width' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("Width", value);
                    this._width = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }
    
        /// <summary>
        /// An int key member that starts at 0 on a new instance.
        /// </summary>
        private int _workAreaID;
        /// <summary>
        /// Gets or sets the '_workAreaID' value.
        /// </summary>
        [DataMember()]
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
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                }
            }
        }
    
        /// <summary>
        /// A Guid key member. Guid is a struct, which is why GetIdentity needs no null check for
        /// it.
        /// </summary>
        private global::System.Guid _workAreaViewGuid;
        /// <summary>
        /// Gets or sets the '_workAreaViewGuid' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public global::System.Guid WorkAreaViewGuid
        {
            get
            {
                return this._workAreaViewGuid;
            }
            set
            {
                // Guid inequality compares the full value, so re-assigning an equal Guid raises
                // nothing.
                if ((this._workAreaViewGuid != value))
                {
                    this.ValidateProperty("WorkAreaViewGuid", value);
                    this._workAreaViewGuid = value;
                    this.RaisePropertyChanged("WorkAreaViewGuid");
                }
            }
        }
    
        /// <summary>
        /// An int key member and the last argument passed to EntityKey.Create.
        /// </summary>
        private int _workAreaViewID;
        /// <summary>
        /// Gets or sets the '_workAreaViewID' value.
        /// </summary>
        [DataMember()]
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
                    // Key-setter pattern: validate, store, then raise PropertyChanged only.
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaisePropertyChanged("WorkAreaViewID");
                }
            }
        }
        #endregion
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="vwSys_WorkAreaViews"/> class.
        /// </summary>
        public vwSys_WorkAreaViews()
        {
            // OnCreated is a partial method; without an implementing declaration this call does
            // nothing and all thirty-nine fields stay at their defaults.
            this.OnCreated();
        }
        #endregion
    }
}
