/*
 * Defines two client-side entities that RIA Services change tracking and serialization work with:
 * a row describing one view placed in a work area, and a user object that also acts as a .NET
 * identity and principal. Every scalar setter follows the same path: return early when the value
 * is equal, announce the coming change, validate the incoming value against the property's
 * attributes, store it, then announce the completed change. Each of the three foreign-key
 * references keeps three things in step: the numeric ID property, a lazily created EntityRef, and
 * the related entity's back collection. The child collection of authorisation rows relies on
 * filter, attach and detach callbacks to keep the reverse link. The user derives its authenticated
 * state, identity key and role checks from its Name, UserID and Roles values.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'tSys_WorkAreaViews' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_WorkAreaViews : Entity
    {
        
        /// <summary>
        /// Starts as null; the ConfigPath setter runs the StringLength(250) check on a new value
        /// before storing it here.
        /// </summary>
        private string _configPath;
        
        private string _defaultCulture;
        
        private string _descriptionLocalizationKey;
        
        private string _docID;
        
        private string _docPath;
        
        private bool _enableLocalization;
        
        private bool _enableLog;
        
        private bool _enableValidation;
        
        private bool _filterByApplication;
        
        private bool _filterByContext;
        
        private bool _hasCustomSettings;
        
        private bool _hasExtensions;
        
        /// <summary>
        /// Height and Width are short fields, so they hold -32768 to 32767; no range attribute
        /// narrows that, so only the type bounds apply.
        /// </summary>
        private short _height;
        
        private string _name;
        
        private DateTime _recordDate;
        
        private Guid _recordID;
        
        /// <summary>
        /// An array field: the setter's != compares references, so assigning a new array with
        /// identical bytes still counts as a change and raises the change events.
        /// </summary>
        private byte[] _recordTimeStamp;
        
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
        
        /// <summary>
        /// Compared by reference like _recordTimeStamp; the Required attribute on TenantID rejects
        /// a null array but not an empty one.
        /// </summary>
        private byte[] _tenantID;
        
        private string _titleLocalizationKey;
        
        /// <summary>
        /// The three EntityRef fields stay null until the matching navigation getter first runs,
        /// which creates each one with a filter that matches on the foreign-key ID.
        /// </summary>
        private EntityRef<tSys_Views> _tSys_Views;
        
        private EntityRef<tSys_ViewTemplates> _tSys_ViewTemplates;
        
        private EntityRef<tSys_WorkAreas> _tSys_WorkAreas;

        /// <summary>
        /// Created on first read of tSys_WorkAreaViewAuths, together with its filter, attach and
        /// detach callbacks.
        /// </summary>
        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;

        private short _version;
        
        private int _viewID;
        
        private int _viewOrder;
        
        private string _viewPath;
        
        private int _viewTemplateID;
        
        private short _width;
        
        private int _workAreaID;
        
        private Guid _workAreaViewGuid;

        /// <summary>
        /// Key field; it stays 0 on a new instance until a key is assigned, and GetIdentity returns
        /// it boxed.
        /// </summary>
        private int _workAreaViewID;

        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_WorkAreaViews"/> class.
        /// </summary>
        public tSys_WorkAreaViews()
        {
        }

        /// <summary>
        /// Gets or sets the 'ConfigPath' value.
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
                // String != is value equality, so assigning the same text again returns early,
                // with no events and no validation.
                if ((this._configPath != value))
                {
                    // The change is announced before validation and storage, so change tracking
                    // can capture the original value while the field still holds it.
                    this.RaiseDataMemberChanging("ConfigPath");
                    // Checks the incoming value against StringLength(250); for example a
                    // 251-character path fails the check, while null passes because StringLength
                    // treats null as valid.
                    this.ValidateProperty("ConfigPath", value);
                    this._configPath = value;
                    // Raised after the field is updated, so listeners that read the property see
                    // the new value.
                    this.RaiseDataMemberChanged("ConfigPath");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DefaultCulture' value.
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
                    // StringLength(5) admits a tag such as "en-US" (5 characters), but a
                    // 7-character tag such as "zh-Hant" fails this check.
                    this.ValidateProperty("DefaultCulture", value);
                    this._defaultCulture = value;
                    this.RaiseDataMemberChanged("DefaultCulture");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DescriptionLocalizationKey' value.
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
                    this.RaiseDataMemberChanging("DescriptionLocalizationKey");
                    // StringLength(100) bounds the key; null is stored without complaint because
                    // only the length is constrained.
                    this.ValidateProperty("DescriptionLocalizationKey", value);
                    this._descriptionLocalizationKey = value;
                    this.RaiseDataMemberChanged("DescriptionLocalizationKey");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DocID' value.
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
                    // Same 100-character limit as the localization keys; no format is checked,
                    // only length.
                    this.ValidateProperty("DocID", value);
                    this._docID = value;
                    this.RaiseDataMemberChanged("DocID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DocPath' value.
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
                    // Shares the 250-character limit of ConfigPath and ViewPath.
                    this.ValidateProperty("DocPath", value);
                    this._docPath = value;
                    this.RaiseDataMemberChanged("DocPath");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EnableLocalization' value.
        /// </summary>
        [DataMember()]
        public bool EnableLocalization
        {
            get
            {
                return this._enableLocalization;
            }
            set
            {
                // For a bool the early return means setting the flag to its current value, such as
                // true over true, reports nothing to change tracking.
                if ((this._enableLocalization != value))
                {
                    this.RaiseDataMemberChanging("EnableLocalization");
                    // No validation attributes are declared on this property, yet the call still
                    // runs for each real change, as it does for every tracked setter here.
                    this.ValidateProperty("EnableLocalization", value);
                    this._enableLocalization = value;
                    this.RaiseDataMemberChanged("EnableLocalization");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EnableLog' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("EnableLog");
                    // Follows the same tracked path as the other flags; nothing in this class
                    // reads EnableLog after it is stored.
                    this.ValidateProperty("EnableLog", value);
                    this._enableLog = value;
                    this.RaiseDataMemberChanged("EnableLog");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EnableValidation' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("EnableValidation");
                    this.ValidateProperty("EnableValidation", value);
                    this._enableValidation = value;
                    this.RaiseDataMemberChanged("EnableValidation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FilterByApplication' value.
        /// </summary>
        [DataMember()]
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
                    // FilterByApplication and FilterByContext are stored only; no member of this
                    // class reads them to filter anything.
                    this.RaiseDataMemberChanging("FilterByApplication");
                    this.ValidateProperty("FilterByApplication", value);
                    this._filterByApplication = value;
                    this.RaiseDataMemberChanged("FilterByApplication");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FilterByContext' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("FilterByContext");
                    this.ValidateProperty("FilterByContext", value);
                    this._filterByContext = value;
                    this.RaiseDataMemberChanged("FilterByContext");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HasCustomSettings' value.
        /// </summary>
        [DataMember()]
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
                    // A plain stored flag; setting it does not create or load any settings data in
                    // this class.
                    this.RaiseDataMemberChanging("HasCustomSettings");
                    this.ValidateProperty("HasCustomSettings", value);
                    this._hasCustomSettings = value;
                    this.RaiseDataMemberChanged("HasCustomSettings");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMember()]
        public bool HasExtensions
        {
            get
            {
                return this._hasExtensions;
            }
            set
            {
                if ((this._hasExtensions != value))
                {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Height' value.
        /// </summary>
        [DataMember()]
        public short Height
        {
            get
            {
                return this._height;
            }
            set
            {
                // Numeric comparison of short values; a change from 400 to 400 is ignored, from
                // 400 to 401 goes through the whole path.
                if ((this._height != value))
                {
                    this.RaiseDataMemberChanging("Height");
                    this.ValidateProperty("Height", value);
                    this._height = value;
                    this.RaiseDataMemberChanged("Height");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("Name");
                    // Required fails for null or an empty string, and StringLength(100) fails for
                    // 101 or more characters; both checks run before the field changes.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
        public DateTime RecordDate
        {
            get
            {
                return this._recordDate;
            }
            set
            {
                // DateTime != compares only the tick count and ignores Kind, so the same instant
                // given as Local instead of Unspecified is treated as unchanged.
                if ((this._recordDate != value))
                {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        public Guid RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                // Guid comparison is by value over all 16 bytes, so an equal Guid from another
                // instance returns early.
                if ((this._recordID != value))
                {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [DataMember()]
        [Required()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return this._recordTimeStamp;
            }
            set
            {
                // DatabaseGenerated(Computed) marks this value as produced by the database; the
                // client setter still stores whatever array it is given, compared by reference.
                if ((this._recordTimeStamp != value))
                {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    // Required rejects a null array here; an empty array passes because
                    // RequiredAttribute only treats null and empty strings as missing.
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SectionID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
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
                    // SectionID carries RoundtripOriginal, so the value captured by this call is
                    // sent back alongside the current value when changes are submitted.
                    this.RaiseDataMemberChanging("SectionID");
                    this.ValidateProperty("SectionID", value);
                    this._sectionID = value;
                    this.RaiseDataMemberChanged("SectionID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowBody' value.
        /// </summary>
        [DataMember()]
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
                    // Each Show flag follows the same tracked path; only a real change from true
                    // to false or back is reported.
                    this.RaiseDataMemberChanging("ShowBody");
                    this.ValidateProperty("ShowBody", value);
                    this._showBody = value;
                    this.RaiseDataMemberChanged("ShowBody");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowConfig' value.
        /// </summary>
        [DataMember()]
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
                    // Stored only; this class does not tie ShowConfig to ConfigPath in any way.
                    this.RaiseDataMemberChanging("ShowConfig");
                    this.ValidateProperty("ShowConfig", value);
                    this._showConfig = value;
                    this.RaiseDataMemberChanged("ShowConfig");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowFooter' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("ShowFooter");
                    this.ValidateProperty("ShowFooter", value);
                    this._showFooter = value;
                    this.RaiseDataMemberChanged("ShowFooter");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowHeader' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("ShowHeader");
                    this.ValidateProperty("ShowHeader", value);
                    this._showHeader = value;
                    this.RaiseDataMemberChanged("ShowHeader");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowHeaderTitle' value.
        /// </summary>
        [DataMember()]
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
                    // ShowHeaderTitle is independent of ShowHeader here; nothing forces one when
                    // the other changes.
                    this.RaiseDataMemberChanging("ShowHeaderTitle");
                    this.ValidateProperty("ShowHeaderTitle", value);
                    this._showHeaderTitle = value;
                    this.RaiseDataMemberChanged("ShowHeaderTitle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowHelp' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("ShowHelp");
                    this.ValidateProperty("ShowHelp", value);
                    this._showHelp = value;
                    this.RaiseDataMemberChanged("ShowHelp");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowHelpDoc' value.
        /// </summary>
        [DataMember()]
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
                    // Independent of ShowHelp and DocPath; each flag is stored on its own.
                    this.RaiseDataMemberChanging("ShowHelpDoc");
                    this.ValidateProperty("ShowHelpDoc", value);
                    this._showHelpDoc = value;
                    this.RaiseDataMemberChanged("ShowHelpDoc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowMove' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("ShowMove");
                    this.ValidateProperty("ShowMove", value);
                    this._showMove = value;
                    this.RaiseDataMemberChanged("ShowMove");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowPrint' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("ShowPrint");
                    this.ValidateProperty("ShowPrint", value);
                    this._showPrint = value;
                    this.RaiseDataMemberChanged("ShowPrint");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowRequest' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("ShowRequest");
                    // Same tracked path as the other Show flags.
                    this.ValidateProperty("ShowRequest", value);
                    this._showRequest = value;
                    this.RaiseDataMemberChanged("ShowRequest");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] TenantID
        {
            get
            {
                return this._tenantID;
            }
            set
            {
                if ((this._tenantID != value))
                {
                    this.RaiseDataMemberChanging("TenantID");
                    // Required fails when null is assigned; the array is stored as given, without
                    // a copy.
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TitleLocalizationKey' value.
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
                    this.RaiseDataMemberChanging("TitleLocalizationKey");
                    // StringLength(100) limits the key; like DescriptionLocalizationKey it may be
                    // null.
                    this.ValidateProperty("TitleLocalizationKey", value);
                    this._titleLocalizationKey = value;
                    this.RaiseDataMemberChanged("TitleLocalizationKey");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'tSys_Views' value.
        /// </summary>
        [Association("tSys_Views_tSys_WorkAreaViews", "ViewID", "ViewID", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public tSys_Views tSys_Views
        {
            get
            {
                // Creates the EntityRef once, on first read, binding it to this entity, the
                // property name and FiltertSys_Views.
                if ((null == this._tSys_Views))
                {
                    this._tSys_Views = new EntityRef<tSys_Views>(this, "tSys_Views", this.FiltertSys_Views);
                }
                // Returns whatever entity the reference resolves, which may be null when no loaded
                // view matches the current ViewID.
                return this._tSys_Views.Entity;
            }
            set
            {
                // Reading through the getter, not the field, makes sure _tSys_Views exists before
                // the Entity assignments below, so they never hit a null EntityRef.
                tSys_Views previousValue = this.tSys_Views;
                // Entities are compared by reference, so assigning the same instance again does
                // nothing.
                if ((previousValue != value))
                {
                    // Validation runs against the new entity before any link changes, so the old
                    // link is still intact while it runs.
                    this.ValidateProperty("tSys_Views", value);
                    if ((null != previousValue))
                    {
                        // The reference is cleared before this row leaves the old view's
                        // collection; if that removal calls back into this setter with null, the
                        // getter already returns null and the call stops at the equality check.
                        this._tSys_Views.Entity = null;
                        previousValue.tSys_WorkAreaViews.Remove(this);

                    }
                    if ((null != value))
                    {
                        // The foreign key is copied from the new view: a view with ViewID 12 sets
                        // this row's ViewID to 12, which FiltertSys_Views then accepts.
                        this.ViewID = value.ViewID;
                    }
                    else
                    {
                        // Clearing the reference also resets the key to 0 instead of leaving the
                        // old ID behind.
                        this.ViewID = 0;
                    }
                    // Assigned after the key, so the reference and ViewID agree before the back
                    // collection is touched.
                    this._tSys_Views.Entity = value;
                    if ((null != value))
                    {
                        // The add comes after the reference is set, so a call back into this
                        // setter with the same view finds previousValue equal to value and stops.
                        value.tSys_WorkAreaViews.Add(this);

                    }
                    // Only a plain property-changed event fires for the reference itself; the key
                    // change above already went through ViewID's tracked setter.
                    this.RaisePropertyChanged("tSys_Views");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_ViewTemplates' value.
        /// </summary>
        [Association("tSys_ViewTemplates_tSys_WorkAreaViews", "ViewTemplateID", "TemplateID", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public tSys_ViewTemplates tSys_ViewTemplates
        {
            get
            {
                if ((null == this._tSys_ViewTemplates))
                {
                    // Lazily created like the view reference, with FiltertSys_ViewTemplates as its
                    // match rule.
                    this._tSys_ViewTemplates = new EntityRef<tSys_ViewTemplates>(this, "tSys_ViewTemplates", this.FiltertSys_ViewTemplates);
                }
                return this._tSys_ViewTemplates.Entity;
            }
            set
            {
                // Read through the getter so the EntityRef exists before its Entity is written
                // below.
                tSys_ViewTemplates previousValue = this.tSys_ViewTemplates;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_ViewTemplates", value);
                    if ((null != previousValue))
                    {
                        // Cleared before the removal from the old template's collection, for the
                        // same reason as in the tSys_Views setter.
                        this._tSys_ViewTemplates.Entity = null;
                        previousValue.tSys_WorkAreaViews.Remove(this);

                    }
                    if ((null != value))
                    {
                        // The key names differ: the template's TemplateID feeds this row's
                        // ViewTemplateID, matching the member pair in the Association attribute.
                        this.ViewTemplateID = value.TemplateID;
                    }
                    else
                    {
                        // A null template leaves ViewTemplateID at 0.
                        this.ViewTemplateID = 0;
                    }
                    this._tSys_ViewTemplates.Entity = value;
                    if ((null != value))
                    {
                        // Joins the new template's collection only after the reference and key are
                        // both set.
                        value.tSys_WorkAreaViews.Add(this);

                    }
                    this.RaisePropertyChanged("tSys_ViewTemplates");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_WorkAreas' value.
        /// </summary>
        [Association("tSys_WorkAreas_tSys_WorkAreaViews", "WorkAreaID", "WorkAreaID", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public tSys_WorkAreas tSys_WorkAreas
        {
            get
            {
                if ((null == this._tSys_WorkAreas))
                {
                    // Lazily created with FiltertSys_WorkAreas, which matches on WorkAreaID.
                    this._tSys_WorkAreas = new EntityRef<tSys_WorkAreas>(this, "tSys_WorkAreas", this.FiltertSys_WorkAreas);
                }
                return this._tSys_WorkAreas.Entity;
            }
            set
            {
                // Read through the getter so _tSys_WorkAreas is created before the Entity
                // assignments that follow.
                tSys_WorkAreas previousValue = this.tSys_WorkAreas;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_WorkAreas", value);
                    if ((null != previousValue))
                    {
                        // Cleared before the removal from the old work area's collection, so a
                        // call back into this setter sees null as the current value.
                        this._tSys_WorkAreas.Entity = null;
                        previousValue.tSys_WorkAreaViews.Remove(this);

                    }
                    if ((null != value))
                    {
                        // For example a work area with WorkAreaID 3 sets this row's WorkAreaID to
                        // 3; a null value sets it to 0 below.
                        this.WorkAreaID = value.WorkAreaID;
                    }
                    else
                    {
                        this.WorkAreaID = 0;
                    }
                    this._tSys_WorkAreas.Entity = value;
                    if ((null != value))
                    {
                        value.tSys_WorkAreaViews.Add(this);

                    }
                    // Reports the navigation change only; the key change was reported by
                    // WorkAreaID's own setter.
                    this.RaisePropertyChanged("tSys_WorkAreas");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'tSys_WorkAreaViewAuths' value.
        /// </summary>
        [Association("tSys_WorkAreaViews_tSys_WorkAreaViewAuths", "WorkAreaViewID", "WorkAreaViewID")]
        [XmlIgnoreAttribute()]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            get
            {
                // Built on first read; Add on the collection calls AttachtSys_WorkAreaViewAuths,
                // Remove calls the detach method, and the filter selects loaded children whose
                // WorkAreaViewID equals this row's key.
                if ((this._tSys_WorkAreaViewAuths == null))
                {
                    this._tSys_WorkAreaViewAuths = new EntityCollection<tSys_WorkAreaViewAuths>(this, "tSys_WorkAreaViewAuths", this.FiltertSys_WorkAreaViewAuths, this.AttachtSys_WorkAreaViewAuths, this.DetachtSys_WorkAreaViewAuths);
                }
                // The same collection instance is returned on every later read.
                return this._tSys_WorkAreaViewAuths;
            }
        }

        /// <summary>
        /// Gets or sets the 'Version' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("Version");
                    // Stored only; nothing in this class increments or compares Version.
                    this.ValidateProperty("Version", value);
                    this._version = value;
                    this.RaiseDataMemberChanged("Version");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ViewID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public int ViewID
        {
            get
            {
                return this._viewID;
            }
            set
            {
                // FiltertSys_Views compares against this field, so a direct change here alters
                // which view the reference accepts without going through the tSys_Views setter.
                if ((this._viewID != value))
                {
                    this.RaiseDataMemberChanging("ViewID");
                    // Tracked like any scalar; RoundtripOriginal means the pre-change ViewID is
                    // kept for submission as well.
                    this.ValidateProperty("ViewID", value);
                    this._viewID = value;
                    this.RaiseDataMemberChanged("ViewID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ViewOrder' value.
        /// </summary>
        [DataMember()]
        public int ViewOrder
        {
            get
            {
                return this._viewOrder;
            }
            set
            {
                // An int with no range check, so negative or duplicate orders are stored as given.
                if ((this._viewOrder != value))
                {
                    this.RaiseDataMemberChanging("ViewOrder");
                    this.ValidateProperty("ViewOrder", value);
                    this._viewOrder = value;
                    this.RaiseDataMemberChanged("ViewOrder");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ViewPath' value.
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
                // Same 250-character limit as ConfigPath and DocPath.
                if ((this._viewPath != value))
                {
                    this.RaiseDataMemberChanging("ViewPath");
                    this.ValidateProperty("ViewPath", value);
                    this._viewPath = value;
                    this.RaiseDataMemberChanged("ViewPath");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ViewTemplateID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public int ViewTemplateID
        {
            get
            {
                return this._viewTemplateID;
            }
            set
            {
                // FiltertSys_ViewTemplates compares TemplateID against this value, so changing it
                // directly changes which template the reference accepts.
                if ((this._viewTemplateID != value))
                {
                    this.RaiseDataMemberChanging("ViewTemplateID");
                    this.ValidateProperty("ViewTemplateID", value);
                    this._viewTemplateID = value;
                    this.RaiseDataMemberChanged("ViewTemplateID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Width' value.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("Width");
                    this.ValidateProperty("Width", value);
                    this._width = value;
                    this.RaiseDataMemberChanged("Width");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'WorkAreaID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public int WorkAreaID
        {
            get
            {
                return this._workAreaID;
            }
            set
            {
                // FiltertSys_WorkAreas compares against this value; like ViewID it is set to 0
                // when the reference is cleared through tSys_WorkAreas.
                if ((this._workAreaID != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaID");
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaiseDataMemberChanged("WorkAreaID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'WorkAreaViewGuid' value.
        /// </summary>
        [DataMember()]
        public Guid WorkAreaViewGuid
        {
            get
            {
                return this._workAreaViewGuid;
            }
            set
            {
                // Guid value comparison; this Guid plays no part in GetIdentity, which uses
                // WorkAreaViewID.
                if ((this._workAreaViewGuid != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaViewGuid");
                    this.ValidateProperty("WorkAreaViewGuid", value);
                    this._workAreaViewGuid = value;
                    this.RaiseDataMemberChanged("WorkAreaViewGuid");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'WorkAreaViewID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginalAttribute()]
        public int WorkAreaViewID
        {
            get
            {
                return this._workAreaViewID;
            }
            set
            {
                // As a key marked Editable(false, AllowInitialValue=true), this setter skips
                // RaiseDataMemberChanging and RaiseDataMemberChanged, so a key assignment is not
                // reported as an edited data member.
                if ((this._workAreaViewID != value))
                {
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    // Only a plain property-changed event fires for the key.
                    this.RaisePropertyChanged("WorkAreaViewID");
                }
            }
        }

        
        /// <summary>
        /// Checks the value of the reference to ensure it's valid.
        /// </summary>
        /// <param name="entity">The entity referenced.</param>
        /// <returns>True if the value is valid, otherwise false.</returns>
        private bool FiltertSys_Views(tSys_Views entity)
        {
            // Used by the EntityRef to pick the related view: a candidate matches when its ViewID
            // equals this row's ViewID, so with ViewID 0 only a view whose ViewID is 0 matches.
            return (entity.ViewID == this.ViewID);
        }
        
        /// <summary>
        /// Checks the value of the reference to ensure it's valid.
        /// </summary>
        /// <param name="entity">The entity referenced.</param>
        /// <returns>True if the value is valid, otherwise false.</returns>
        private bool FiltertSys_ViewTemplates(tSys_ViewTemplates entity)
        {
            // Compares keys with different names: TemplateID on the template against
            // ViewTemplateID here.
            return (entity.TemplateID == this.ViewTemplateID);
        }
        
        /// <summary>
        /// Checks the value of the reference to ensure it's valid.
        /// </summary>
        /// <param name="entity">The entity referenced.</param>
        /// <returns>True if the value is valid, otherwise false.</returns>
        private bool FiltertSys_WorkAreas(tSys_WorkAreas entity)
        {
            // Matches a work area whose WorkAreaID equals this row's WorkAreaID.
            return (entity.WorkAreaID == this.WorkAreaID);
        }
        
        /// <summary>
        /// Links an entity added to the 'tSys_WorkAreaViewAuths' collection back to this entity.
        /// </summary>
        /// <param name="entity">The referenced entity.</param>
        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            // Called by the collection when a child is added; assigning the child's back reference
            // links it to this row from the child's side as well.
            entity.tSys_WorkAreaViews = this;
        }
        
        /// <summary>
        /// Clears the link of an entity removed from the 'tSys_WorkAreaViewAuths' collection.
        /// </summary>
        /// <param name="entity">The referenced entity.</param>
        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            // Called by the collection on removal; setting null breaks the child's link to this
            // row.
            entity.tSys_WorkAreaViews = null;
        }
        
        /// <summary>
        /// Selects the authorisation rows for the collection: a child belongs here when its
        /// WorkAreaViewID equals this row's key, so for a new row with key 0, children with key 0
        /// match.
        /// </summary>
        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            return (entity.WorkAreaViewID == this.WorkAreaViewID);
        }
        
        /// <summary>
        /// Gets the unique identity of this entity.
        /// </summary>
        /// <returns>Object instance representing the entity's unique identity.</returns>
        public override object GetIdentity()
        {
            // Reads the field directly and boxes it; a new row reports 0 until a key is assigned.
            return this._workAreaViewID;
        }
    }

    #region User

    /// <summary>
    /// The 'User' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class User : Entity, global::System.Security.Principal.IIdentity, global::System.Security.Principal.IPrincipal
    {
        
        /// <summary>
        /// Tracked scalar; not part of the user's identity key.
        /// </summary>
        private int _accountID;

        private string _email;

        /// <summary>
        /// Starts as an empty string rather than null, so a fresh instance reports IsAuthenticated
        /// false and GetIdentity still builds a key.
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// Null until set; IsInRole treats null as no roles at all.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<string> _roles;

        private int _userID;

        /// <summary>
        /// Initializes a new instance of the <see cref="User"/> class.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Gets or sets the 'AccountID' value.
        /// </summary>
        [DataMember()]
        public int AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                if ((this._accountID != value))
                {
                    // AccountID uses the tracked-change pair, unlike the key members Name and
                    // UserID.
                    this.RaiseDataMemberChanging("AccountID");
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaiseDataMemberChanged("AccountID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [DataMember()]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    // Email has no validation attributes, so any string, including null, passes
                    // this step.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginalAttribute()]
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
                    // Name is part of the composite key, so its setter raises only
                    // PropertyChanged, not the data-member change pair that AccountID and Email
                    // use.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                    // IsAuthenticated is derived from Name, so bindings are told to re-read it on
                    // each change; setting Name from empty to "user1" flips it from false to true.
                    this.RaisePropertyChanged("IsAuthenticated");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Roles' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        public global::System.Collections.Generic.IEnumerable<string> Roles
        {
            get
            {
                return this._roles;
            }
            set
            {
                // Reference comparison: a new sequence holding the same roles still counts as a
                // change.
                if ((this._roles != value))
                {
                    // Roles is Editable(false) and not a key, yet the setter still raises only
                    // PropertyChanged, as the key setters do.
                    this.ValidateProperty("Roles", value);
                    this._roles = value;
                    this.RaisePropertyChanged("Roles");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UserID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginalAttribute()]
        public int UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                if ((this._userID != value))
                {
                    // UserID is the second key member; like Name it skips the data-member change
                    // pair.
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the user has been authenticated.
        /// </summary>
        public bool IsAuthenticated
        {
            get
            {
                // Authenticated means Name is neither null nor empty; no other field is consulted.
                return !string.IsNullOrEmpty(this.Name);
            }
        }

        /// <summary>
        /// Authentication type.
        /// </summary>
        string global::System.Security.Principal.IIdentity.AuthenticationType
        {
            get
            {
                // The identity reports no authentication type; this getter returns an empty string
                // on every call.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the User name.
        /// </summary>
        string global::System.Security.Principal.IIdentity.Name
        {
            get
            {
                // Explicit interface members forward to the entity's own Name, so IIdentity.Name
                // and User.Name cannot differ.
                return this.Name;
            }
        }

        /// <summary>
        /// Gets the principal's identity.
        /// </summary>
        global::System.Security.Principal.IIdentity global::System.Security.Principal.IPrincipal.Identity
        {
            get
            {
                // The user object is its own identity, so Identity.Name and
                // Identity.IsAuthenticated come from this same instance.
                return this;
            }
        }

        /// <summary>
        /// Gets the unique identity of the composite resource.
        /// </summary>
        public override object GetIdentity()
        {
            // Only a null Name yields no identity; the initial empty-string value does not take
            // this branch.
            if (_name == null) {
                return null;
            }
            // Both key members form the identity: Name "user1" with UserID 5 gives a key of those
            // two values, and users differing in either part have different identities.
            return EntityKey.Create(_name, _userID);
        }

        /// <summary>
        /// Determines if the user is in the specified role.
        /// </summary>
        /// <param name="role">The role to be checked.</param>
        /// <returns>True if the User is in the role, otherwise false.</returns>
        public bool IsInRole(string role)
        {
            // A null Roles sequence means no roles, so the check returns false instead of calling
            // Contains on null.
            if ((null == this.Roles))
            {
                return false;
            }
            // LINQ Contains uses default string equality, which is ordinal and case-sensitive:
            // with Roles {"Admin"}, IsInRole("admin") is false; the sequence is enumerated on each
            // call.
            return this.Roles.Contains(role);
        }
    }

    #endregion
}
