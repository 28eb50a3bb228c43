/*
 * Client-side entity for one row that places a view inside a work area, carrying layout sizes,
 * display flags, localization keys, document paths and record metadata. Ordinary columns share one
 * setter sequence: skip an unchanged value, signal the coming change to the Entity base class,
 * validate against the member's attributes, store, then signal completion. Three parent links
 * (view, view template, work area) live in lazily created EntityRef fields, and their setters keep
 * the foreign-key integer and the parent's back collection in step. Child auth rows are exposed
 * through a lazily created EntityCollection, and the integer WorkAreaViewID alone is the entity's
 * identity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Xml.Serialization;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// The 'tSys_WorkAreaViews' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_WorkAreaViews : Entity
    {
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
        private short _height;
        private string _name;
        private DateTime _recordDate;
        private Guid _recordID;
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
        private byte[] _tenantID;
        private string _titleLocalizationKey;
        /// <summary>
        /// The three EntityRef fields and the EntityCollection field stay null until their property
        /// getter is first read, which creates each one with its matching filter method.
        /// </summary>
        private EntityRef<tSys_Views> _tSys_Views;
        private EntityRef<tSys_ViewTemplates> _tSys_ViewTemplates;
        private EntityRef<tSys_WorkAreas> _tSys_WorkAreas;
        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;
        private short _version;
        /// <summary>
        /// ViewID, ViewTemplateID and WorkAreaID are the foreign-key values that the association
        /// setters overwrite and that the filter methods compare against.
        /// </summary>
        private int _viewID;
        private int _viewOrder;
        private string _viewPath;
        private int _viewTemplateID;
        private short _width;
        private int _workAreaID;
        private Guid _workAreaViewGuid;
        /// <summary>
        /// Key value. The auth collection's filter matches child rows on it, and GetIdentity
        /// returns it.
        /// </summary>
        private int _workAreaViewID;
    
        public tSys_WorkAreaViews()
        {
        }

        /// <summary>
        /// <see cref="System.String" /> value of the '<see cref="tSys_WorkAreaViews.ConfigPath" />'
        /// property.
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
                // Strings compare by value, so reassigning the same text does nothing. Any other
                // value first goes through RaiseDataMemberChanging so the base class learns of the
                // coming modification. ValidateProperty then checks it against StringLength(250),
                // and only after that is the field written and the change completed.
                if ((this._configPath != value))
                {
                    this.RaiseDataMemberChanging("ConfigPath");
                    this.ValidateProperty("ConfigPath", value);
                    this._configPath = value;
                    this.RaiseDataMemberChanged("ConfigPath");
                }
            }
        }

        /// <summary>
        /// <see cref="System.String" /> value of the '<see cref="tSys_WorkAreaViews.DefaultCulture" />'
        /// property.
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
                // The limit here is five characters, checked by ValidateProperty before the field
                // is written. A null value passes the length rule because StringLength does not
                // reject null and the member is not Required.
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
        /// <see cref="System.String" /> value of the '<see cref="tSys_WorkAreaViews.DescriptionLocalizationKey" />'
        /// property.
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
                // Same sequence with a 100-character limit. The order of the four calls matters:
                // the changing notification comes before the field is overwritten, while the prior
                // value is still held.
                if ((this._descriptionLocalizationKey != value))
                {
                    this.RaiseDataMemberChanging("DescriptionLocalizationKey");
                    this.ValidateProperty("DescriptionLocalizationKey", value);
                    this._descriptionLocalizationKey = value;
                    this.RaiseDataMemberChanged("DescriptionLocalizationKey");
                }
            }
        }

        /// <summary>
        /// <see cref="System.String" /> value of the '<see cref="tSys_WorkAreaViews.DocID" />' property.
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
                // Unlike Name, DocID is not Required, so null passes validation and only the
                // 100-character limit applies.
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
        /// <see cref="System.String" /> value of the '<see cref="tSys_WorkAreaViews.DocPath" />'
        /// property.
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
                // Shares the 250-character limit with ConfigPath and ViewPath.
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
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.EnableLocalization" />'
        /// property.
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
                // Booleans compare by value, so setting the flag to the value it already has
                // raises no notifications and does not mark the entity changed.
                if ((this._enableLocalization != value))
                {
                    this.RaiseDataMemberChanging("EnableLocalization");
                    this.ValidateProperty("EnableLocalization", value);
                    this._enableLocalization = value;
                    this.RaiseDataMemberChanged("EnableLocalization");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.EnableLog" />'
        /// property.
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
                // No validation attribute is declared on this member, so ValidateProperty has no
                // attribute rule to apply. The call still keeps the same position in the sequence
                // as in the other setters.
                if ((this._enableLog != value))
                {
                    this.RaiseDataMemberChanging("EnableLog");
                    this.ValidateProperty("EnableLog", value);
                    this._enableLog = value;
                    this.RaiseDataMemberChanged("EnableLog");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.EnableValidation" />'
        /// property.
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
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.FilterByApplication" />'
        /// property.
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
                    this.RaiseDataMemberChanging("FilterByApplication");
                    this.ValidateProperty("FilterByApplication", value);
                    this._filterByApplication = value;
                    this.RaiseDataMemberChanged("FilterByApplication");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.FilterByContext" />'
        /// property.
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
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.HasCustomSettings" />'
        /// property.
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
                    this.RaiseDataMemberChanging("HasCustomSettings");
                    this.ValidateProperty("HasCustomSettings", value);
                    this._hasCustomSettings = value;
                    this.RaiseDataMemberChanged("HasCustomSettings");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.HasExtensions" />'
        /// property.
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
        /// <see cref="System.Int16" /> value of the '<see cref="tSys_WorkAreaViews.Height" />' property.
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
                // A short, so values outside -32768 to 32767 cannot be assigned without a cast,
                // and no range attribute narrows it further.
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
        /// <see cref="System.String" /> value of the '<see cref="tSys_WorkAreaViews.Name" />' property.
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
                // Required and StringLength(100) both apply, so ValidateProperty checks for a
                // missing value as well as the length before the field is written. By default
                // Required also treats an empty string as missing.
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        /// <summary>
        /// <see cref="System.DateTime" /> value of the '<see cref="tSys_WorkAreaViews.RecordDate" />'
        /// property.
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
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and is not stored.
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
        /// <see cref="System.Guid" /> value of the '<see cref="tSys_WorkAreaViews.RecordID" />' property.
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
        /// <see cref="System.Byte" /> array value of the '<see cref="tSys_WorkAreaViews.RecordTimeStamp" />'
        /// property.
        /// </summary>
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
                // Arrays compare by reference. Assigning a fresh array with the same bytes still
                // runs the full change sequence, while changing the stored array's bytes in place
                // raises nothing. Required rejects null.
                if ((this._recordTimeStamp != value))
                {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Int32" /> value of the '<see cref="tSys_WorkAreaViews.SectionID" />'
        /// property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int SectionID
        {
            get
            {
                return this._sectionID;
            }
            set
            {
                // RoundtripOriginal marks this value to be sent back with its original when the
                // entity is submitted. No association setter in this class writes SectionID, so it
                // changes only when assigned directly.
                if ((this._sectionID != value))
                {
                    this.RaiseDataMemberChanging("SectionID");
                    this.ValidateProperty("SectionID", value);
                    this._sectionID = value;
                    this.RaiseDataMemberChanged("SectionID");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowBody" />'
        /// property.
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
                // The Show flags all follow this shape. They carry no attributes beyond
                // DataMember, so the effect of a new value is the change notification pair around
                // the store.
                if ((this._showBody != value))
                {
                    this.RaiseDataMemberChanging("ShowBody");
                    this.ValidateProperty("ShowBody", value);
                    this._showBody = value;
                    this.RaiseDataMemberChanged("ShowBody");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowConfig" />'
        /// property.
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
                    this.RaiseDataMemberChanging("ShowConfig");
                    this.ValidateProperty("ShowConfig", value);
                    this._showConfig = value;
                    this.RaiseDataMemberChanged("ShowConfig");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowFooter" />'
        /// property.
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
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowHeader" />'
        /// property.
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
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowHeaderTitle" />'
        /// property.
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
                    this.RaiseDataMemberChanging("ShowHeaderTitle");
                    this.ValidateProperty("ShowHeaderTitle", value);
                    this._showHeaderTitle = value;
                    this.RaiseDataMemberChanged("ShowHeaderTitle");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowHelp" />'
        /// property.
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
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowHelpDoc" />'
        /// property.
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
                    this.RaiseDataMemberChanging("ShowHelpDoc");
                    this.ValidateProperty("ShowHelpDoc", value);
                    this._showHelpDoc = value;
                    this.RaiseDataMemberChanged("ShowHelpDoc");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowMove" />'
        /// property.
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
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowPrint" />'
        /// property.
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
        /// <see cref="System.Boolean" /> value of the '<see cref="tSys_WorkAreaViews.ShowRequest" />'
        /// property.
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
                    this.ValidateProperty("ShowRequest", value);
                    this._showRequest = value;
                    this.RaiseDataMemberChanged("ShowRequest");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Byte" /> array value of the '<see cref="tSys_WorkAreaViews.TenantID" />'
        /// property.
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
                // Required, and compared by reference like RecordTimeStamp. This class never reads
                // the array's contents.
                if ((this._tenantID != value))
                {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }

        /// <summary>
        /// <see cref="System.String" /> value of the '<see cref="tSys_WorkAreaViews.TitleLocalizationKey" />'
        /// property.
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
                // Paired with DescriptionLocalizationKey under the same 100-character limit. Null
                // is accepted because the member is not Required.
                if ((this._titleLocalizationKey != value))
                {
                    this.RaiseDataMemberChanging("TitleLocalizationKey");
                    this.ValidateProperty("TitleLocalizationKey", value);
                    this._titleLocalizationKey = value;
                    this.RaiseDataMemberChanged("TitleLocalizationKey");
                }
            }
        }

        /// <summary>
        /// Gets the '<see cref="tSys_Views" />' parent association.
        /// </summary>
        [Association("tSys_Views_tSys_WorkAreaViews", "ViewID", "ViewID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Views tSys_Views
        {
            get
            {
                // The reference is created on first read so the filter delegate is bound to this
                // instance. Because the setter reads through this getter before anything else, the
                // field is guaranteed to exist when the setter uses it.
                if ((this._tSys_Views == null))
                {
                    this._tSys_Views = new EntityRef<tSys_Views>(this, "tSys_Views", this.FiltertSys_Views);
                }
                return this._tSys_Views.Entity;
            }
            set
            {
                // Reading through the getter returns the current parent and creates the EntityRef
                // if it is still null, which the writes below rely on.
                tSys_Views previous = this.tSys_Views;
                if ((previous != value))
                {
                    this.ValidateProperty("tSys_Views", value);

                    // Detach from the old parent: the reference is cleared and this row is removed
                    // from the old view's back collection.
                    if ((previous != null))
                    {
                        this._tSys_Views.Entity = null;
                        previous.tSys_WorkAreaViews.Remove(this);
                    }
                    // The foreign key follows the new parent. Example: moving from a view with
                    // ViewID 3 to one with ViewID 7 changes ViewID from 3 to 7 through its own
                    // setter, which raises its own change notifications. Clearing the link sets
                    // ViewID to 0.
                    if ((value != null))
                    {
                        this.ViewID = value.ViewID;
                    }
                    else
                    {
                        this.ViewID = default(int);
                    }

                    // Stored after ViewID is updated, so FiltertSys_Views already accepts the new
                    // parent when the reference is set.
                    this._tSys_Views.Entity = value;

                    if ((value != null))
                    {
                        // Adding this row to the new parent's back collection completes the
                        // two-way link. The property-changed event comes last, once both sides
                        // agree.
                        value.tSys_WorkAreaViews.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Views");
                }
            }
        }

        /// <summary>
        /// Gets the '<see cref="tSys_ViewTemplates" />' parent association.
        /// </summary>
        [Association("tSys_ViewTemplates_tSys_WorkAreaViews", "ViewTemplateID", "TemplateID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_ViewTemplates tSys_ViewTemplates
        {
            get
            {
                if ((this._tSys_ViewTemplates == null))
                {
                    // The template reference is built the same lazy way, with
                    // FiltertSys_ViewTemplates deciding which loaded template it resolves to.
                    this._tSys_ViewTemplates = new EntityRef<tSys_ViewTemplates>(this, "tSys_ViewTemplates", this.FiltertSys_ViewTemplates);
                }
                return this._tSys_ViewTemplates.Entity;
            }
            set
            {
                tSys_ViewTemplates previous = this.tSys_ViewTemplates;
                if ((previous != value))
                {
                    // Validation runs before any link is changed, so the old parent is still
                    // attached while the new value is checked.
                    this.ValidateProperty("tSys_ViewTemplates", value);

                    if ((previous != null))
                    {
                        this._tSys_ViewTemplates.Entity = null;
                        previous.tSys_WorkAreaViews.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The parent's key is named TemplateID while the local column is
                        // ViewTemplateID, as the Association attribute maps them, and
                        // FiltertSys_ViewTemplates matches the same pair.
                        this.ViewTemplateID = value.TemplateID;
                    }
                    else
                    {
                        this.ViewTemplateID = default(int);
                    }

                    this._tSys_ViewTemplates.Entity = value;

                    if ((value != null))
                    {
                        // The template's back collection gains this row only when a template is
                        // assigned. After the link is cleared, no template collection holds it.
                        value.tSys_WorkAreaViews.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_ViewTemplates");
                }
            }
        }

        /// <summary>
        /// Gets the '<see cref="tSys_WorkAreas" />' parent association.
        /// </summary>
        [Association("tSys_WorkAreas_tSys_WorkAreaViews", "WorkAreaID", "WorkAreaID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_WorkAreas tSys_WorkAreas
        {
            get
            {
                if ((this._tSys_WorkAreas == null))
                {
                    // Lazy creation binds FiltertSys_WorkAreas to this row, so the reference
                    // resolves by comparing against this row's WorkAreaID.
                    this._tSys_WorkAreas = new EntityRef<tSys_WorkAreas>(this, "tSys_WorkAreas", this.FiltertSys_WorkAreas);
                }
                return this._tSys_WorkAreas.Entity;
            }
            set
            {
                tSys_WorkAreas previous = this.tSys_WorkAreas;
                if ((previous != value))
                {
                    this.ValidateProperty("tSys_WorkAreas", value);

                    if ((previous != null))
                    {
                        // The old work area loses both the reference and its entry for this row
                        // before WorkAreaID moves to the new value.
                        this._tSys_WorkAreas.Entity = null;
                        previous.tSys_WorkAreaViews.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: assigning a work area whose WorkAreaID is 12 sets WorkAreaID to
                        // 12 before the reference is stored. Assigning null resets it to 0, and no
                        // work area collection then holds this row.
                        this.WorkAreaID = value.WorkAreaID;
                    }
                    else
                    {
                        this.WorkAreaID = default(int);
                    }

                    this._tSys_WorkAreas.Entity = value;

                    if ((value != null))
                    {
                        value.tSys_WorkAreaViews.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_WorkAreas");
                }
            }
        }

        /// <summary>
        /// Gets the collection of '<see cref="tSys_WorkAreaViewAuths" />' entities
        /// related to this '<see cref="tSys_WorkAreaViews" />' through the
        /// '<see cref="tSys_WorkAreaViews.tSys_WorkAreaViewAuths" />' relationship.
        /// </summary>
        [Association("tSys_WorkAreaViews_tSys_WorkAreaViewAuths", "WorkAreaViewID", "WorkAreaViewID")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            get
            {
                if ((this._tSys_WorkAreaViewAuths == null))
                {
                    // Created on first read with three things: the filter that selects children by
                    // WorkAreaViewID, and the attach and detach callbacks that set or clear each
                    // child's back reference when it is added or removed. There is no setter, so
                    // callers add and remove children through the collection itself.
                    this._tSys_WorkAreaViewAuths = new EntityCollection<tSys_WorkAreaViewAuths>(this, "tSys_WorkAreaViewAuths", this.FiltertSys_WorkAreaViewAuths, this.AttachtSys_WorkAreaViewAuths, this.DetachtSys_WorkAreaViewAuths);
                }
                return this._tSys_WorkAreaViewAuths;
            }
        }

        /// <summary>
        /// <see cref="System.Int16" /> value of the '<see cref="tSys_WorkAreaViews.Version" />'
        /// property.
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
                // A short like Height and Width. Nothing in this class increments it, so it
                // changes only when assigned.
                if ((this._version != value))
                {
                    this.RaiseDataMemberChanging("Version");
                    this.ValidateProperty("Version", value);
                    this._version = value;
                    this.RaiseDataMemberChanged("Version");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Int32" /> value of the '<see cref="tSys_WorkAreaViews.ViewID" />' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ViewID
        {
            get
            {
                return this._viewID;
            }
            set
            {
                // Setting ViewID directly does not run the tSys_Views setter and updates no view's
                // back collection. The reference resolves only to a view whose ViewID matches,
                // through FiltertSys_Views.
                if ((this._viewID != value))
                {
                    this.RaiseDataMemberChanging("ViewID");
                    this.ValidateProperty("ViewID", value);
                    this._viewID = value;
                    this.RaiseDataMemberChanged("ViewID");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Int32" /> value of the '<see cref="tSys_WorkAreaViews.ViewOrder" />'
        /// property.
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
                // An int with no range attribute, so zero and negative orders are accepted here.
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
        /// <see cref="System.String" /> value of the '<see cref="tSys_WorkAreaViews.ViewPath" />'
        /// property.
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
                // Not Required, so clearing it to null is a valid change. Lengths over 250
                // characters are checked before the field is written.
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
        /// <see cref="System.Int32" /> value of the '<see cref="tSys_WorkAreaViews.ViewTemplateID" />'
        /// property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ViewTemplateID
        {
            get
            {
                return this._viewTemplateID;
            }
            set
            {
                // Written by the tSys_ViewTemplates setter from the template's TemplateID.
                // RoundtripOriginal keeps its original value available when the entity is
                // submitted.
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
        /// <see cref="System.Int16" /> value of the '<see cref="tSys_WorkAreaViews.Width" />'
        /// property.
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
                // Shares Height's short range. The two sizes are independent, and neither is
                // checked against the other.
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
        /// <see cref="System.Int32" /> value of the '<see cref="tSys_WorkAreaViews.WorkAreaID" />'
        /// property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int WorkAreaID
        {
            get
            {
                return this._workAreaID;
            }
            set
            {
                // Written by the tSys_WorkAreas setter and compared by FiltertSys_WorkAreas.
                // Setting it by hand does not run the association setter, so no work area
                // collection is updated here.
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
        /// <see cref="System.Guid" /> value of the '<see cref="tSys_WorkAreaViews.WorkAreaViewGuid" />'
        /// property.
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
                // Guid comparison is by value, so only a different GUID passes the equality check
                // and starts the change sequence.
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
        /// <see cref="System.Int32" /> value of the '<see cref="tSys_WorkAreaViews.WorkAreaViewID" />'
        /// property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int WorkAreaViewID
        {
            get
            {
                return this._workAreaViewID;
            }
            set
            {
                // As the key, it can be set only as an initial value. Its setter skips the
                // data-member changing/changed pair and raises only a property change after
                // validation.
                if ((this._workAreaViewID != value))
                {
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaisePropertyChanged("WorkAreaViewID");
                }
            }
        }

        private bool FiltertSys_Views(tSys_Views entity)
        {
            // Used by the EntityRef to pick the loaded view whose ViewID equals this row's ViewID.
            // With ViewID 0 it matches only a view whose ViewID is also 0.
            return (entity.ViewID == this.ViewID);
        }

        private bool FiltertSys_ViewTemplates(tSys_ViewTemplates entity)
        {
            // Compares the template's TemplateID with the local ViewTemplateID, the one link whose
            // key names differ.
            return (entity.TemplateID == this.ViewTemplateID);
        }

        private bool FiltertSys_WorkAreas(tSys_WorkAreas entity)
        {
            return (entity.WorkAreaID == this.WorkAreaID);
        }

        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            // Called by the EntityCollection when a child is added, pointing the child's parent
            // reference back at this row.
            entity.tSys_WorkAreaViews = this;
        }

        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            // Called when a child is removed from the collection. Assigning null goes through the
            // child's own tSys_WorkAreaViews property.
            entity.tSys_WorkAreaViews = null;
        }

        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            // A child belongs to this row when its WorkAreaViewID equals this row's key.
            return (entity.WorkAreaViewID == this.WorkAreaViewID);
        }

        /// <summary>
        /// Computes a key based on this entity's identity.
        /// </summary>
        /// <returns>
        /// A domain service entity key.
        /// </returns>
        public override object GetIdentity()
        {
            // Only the integer key forms the identity, returned as a boxed object. A row whose
            // WorkAreaViewID has not been assigned reports 0.
            return _workAreaViewID;
        }
    }
}
