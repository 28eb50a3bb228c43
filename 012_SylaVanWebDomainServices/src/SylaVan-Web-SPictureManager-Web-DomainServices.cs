/*
 * Defines three client-side RIA Services entity types whose properties carry data-annotation rules
 * and feed the entity change notifications. Every ordinary setter runs the same sequence: return
 * early when the value is unchanged, raise DataMemberChanging, call ValidateProperty against the
 * property's attributes, store the field, then raise DataMemberChanged. Key properties skip the
 * data-member events and only validate, store and raise PropertyChanged. tSys_Views and
 * tSys_ViewTemplates each expose a lazily built EntityCollection of tSys_WorkAreaViews whose
 * membership comes from a key-matching filter, while tSys_WorkAreaAuths holds four lazily built
 * EntityRef links whose setters keep the foreign-key value and the parent's child collection in
 * step. GetIdentity returns each type's integer key field, boxed.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_Views' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_Views : Entity {
        
        private string _description;
        
        private bool _hasExtensions;
        
        private bool _isActive;
        
        private bool _isAdmin;
        
        private bool _isSystem;
        
        private string _name;
        
        private int _packageID;
        
        private string _path;
        
        private DateTime _recordDate;
        
        private System.Guid _recordID;
        
        /// <summary>
        /// Holds the array reference itself; the setter compares with !=, which on arrays compares
        /// references, so assigning a new array holding identical bytes still counts as a change.
        /// </summary>
        private byte[] _recordTimeStamp;
        
        private int? _settingsTemplateID;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// Null until tSys_WorkAreaViews is first read; the getter then creates the collection once
        /// and reuses it.
        /// </summary>
        private EntityCollection<tSys_WorkAreaViews> _tSys_WorkAreaViews;
        
        private System.Guid _viewGuid;
        
        /// <summary>
        /// Defaults to 0 until assigned; GetIdentity and FiltertSys_WorkAreaViews both read it, so
        /// an unsaved view reports identity 0 and its filter matches children whose ViewID is also
        /// 0.
        /// </summary>
        private int _viewID;

        /// <summary>
        /// Create a new 'tSys_Views' instance.
        /// </summary>
        public tSys_Views() {
        }
        
        /// <summary>
        /// Optional text of at most 250 characters; the StringLength rule is checked inside
        /// ValidateProperty, which runs before the field is written, so a rejected value stops the
        /// setter before the stored text changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                // Equal strings return early, so assigning the same text again raises neither
                // DataMemberChanging nor DataMemberChanged.
                if ((this._description != value)) {
                    // Changing is raised before validation and the store, so the entity is
                    // notified while the field still holds the value being replaced.
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// A bool compares by value, so only an actual flip between true and false runs the notify,
        /// validate and store sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                if ((this._hasExtensions != value)) {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAdmin {
            get {
                return this._isAdmin;
            }
            set {
                if ((this._isAdmin != value)) {
                    this.RaiseDataMemberChanging("IsAdmin");
                    this.ValidateProperty("IsAdmin", value);
                    this._isAdmin = value;
                    this.RaiseDataMemberChanged("IsAdmin");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSystem {
            get {
                return this._isSystem;
            }
            set {
                if ((this._isSystem != value)) {
                    this.RaiseDataMemberChanging("IsSystem");
                    this.ValidateProperty("IsSystem", value);
                    this._isSystem = value;
                    this.RaiseDataMemberChanged("IsSystem");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 250 characters; the Required rule rejects null and, by default,
        /// an empty string as well, so "" fails validation here just as null does.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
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
        
        /// <summary>
        /// RoundtripOriginal keeps the value originally loaded so it travels back to the server
        /// together with the current value when changes are submitted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PackageID {
            get {
                return this._packageID;
            }
            set {
                if ((this._packageID != value)) {
                    this.RaiseDataMemberChanging("PackageID");
                    this.ValidateProperty("PackageID", value);
                    this._packageID = value;
                    this.RaiseDataMemberChanged("PackageID");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 250 characters, with the same rules as Name: null or an empty
        /// string fails, and a 251-character path fails the length check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string Path {
            get {
                return this._path;
            }
            set {
                if ((this._path != value)) {
                    this.RaiseDataMemberChanging("Path");
                    this.ValidateProperty("Path", value);
                    this._path = value;
                    this.RaiseDataMemberChanged("Path");
                }
            }
        }
        
        /// <summary>
        /// DateTime != compares ticks only, so replacing a value with one that has the same ticks
        /// but a different Kind is treated as unchanged and raises no events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                if ((this._recordDate != value)) {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        /// <summary>
        /// Guid compares by value, so assigning a distinct Guid instance with the same 128 bits
        /// returns early.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Marked Computed, so the database produces this value; it is also Required, so validating
        /// null fails, and a new array with the same bytes still passes the != test and raises
        /// events.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                if ((this._recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Nullable int: the lifted != treats null versus null as equal and null versus a number as
        /// different, so going from null to 3 runs the sequence while null to null returns early.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? SettingsTemplateID {
            get {
                return this._settingsTemplateID;
            }
            set {
                if ((this._settingsTemplateID != value)) {
                    this.RaiseDataMemberChanging("SettingsTemplateID");
                    this.ValidateProperty("SettingsTemplateID", value);
                    this._settingsTemplateID = value;
                    this.RaiseDataMemberChanged("SettingsTemplateID");
                }
            }
        }
        
        /// <summary>
        /// Required byte array, checked by reference like RecordTimeStamp; null fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                if ((this._tenantID != value)) {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// Children are the tSys_WorkAreaViews whose ViewID equals this entity's ViewID; there is
        /// no setter, only the collection whose contents change through Add and Remove.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Views_tSys_WorkAreaViews", "ViewID", "ViewID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<tSys_WorkAreaViews> tSys_WorkAreaViews {
            get {
                if ((this._tSys_WorkAreaViews == null)) {
                    // Built once with three callbacks: the filter decides which children belong,
                    // and attach and detach set or clear each child's back-reference as it is
                    // added or removed.
                    this._tSys_WorkAreaViews = new EntityCollection<tSys_WorkAreaViews>(this, "tSys_WorkAreaViews", this.FiltertSys_WorkAreaViews, this.AttachtSys_WorkAreaViews, this.DetachtSys_WorkAreaViews);
                }
                return this._tSys_WorkAreaViews;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ViewGuid {
            get {
                return this._viewGuid;
            }
            set {
                if ((this._viewGuid != value)) {
                    this.RaiseDataMemberChanging("ViewGuid");
                    this.ValidateProperty("ViewGuid", value);
                    this._viewGuid = value;
                    this.RaiseDataMemberChanged("ViewGuid");
                }
            }
        }
        
        /// <summary>
        /// Primary key, generated by the database as an identity and marked Editable(false) with
        /// AllowInitialValue, so it is meant to receive a value once rather than be edited
        /// afterward.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ViewID {
            get {
                return this._viewID;
            }
            set {
                // Unlike the data members above, the key setter raises no DataMemberChanging or
                // DataMemberChanged; it validates, stores and raises only PropertyChanged.
                if ((this._viewID != value)) {
                    this.ValidateProperty("ViewID", value);
                    this._viewID = value;
                    this.RaisePropertyChanged("ViewID");
                }
            }
        }
        
        /// <summary>
        /// Called by the collection when a child is added, so the child's tSys_Views reference
        /// points back at this entity.
        /// </summary>
        private void AttachtSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            entity.tSys_Views = this;
        }
        
        /// <summary>
        /// Called by the collection when a child is removed; clearing the child's tSys_Views drops
        /// its link to this entity.
        /// </summary>
        private void DetachtSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            entity.tSys_Views = null;
        }
        
        /// <summary>
        /// Membership test by key: with ViewID 7, a child whose ViewID is 7 is included and one
        /// whose ViewID is 8 is not.
        /// </summary>
        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            return (entity.ViewID == this.ViewID);
        }

        /// <summary>
        /// Compute the entity's identity value.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity() {
            return this._viewID;
        }
    }
    
    /// <summary>
    /// The 'tSys_ViewTemplates' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_ViewTemplates : Entity {
        
        private string _description;
        
        private bool _hasExtensions;
        
        private bool _isActive;
        
        private DateTime _recordDate;
        
        private System.Guid _recordID;
        
        private byte[] _recordTimeStamp;
        
        /// <summary>
        /// Key field read directly by GetIdentity and by the child filter; 0 until assigned.
        /// </summary>
        private int _templateID;
        
        private string _templateName;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// Null until tSys_WorkAreaViews is first read, then created once and reused.
        /// </summary>
        private EntityCollection<tSys_WorkAreaViews> _tSys_WorkAreaViews;

        /// <summary>
        /// Create a new 'tSys_ViewTemplates' instance.
        /// </summary>
        public tSys_ViewTemplates() {
        }
        
        /// <summary>
        /// Optional text of at most 250 characters, validated before the field is written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                // Reference types compare with string equality here, so assigning equal text
                // returns early without raising events.
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                if ((this._hasExtensions != value)) {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                if ((this._recordDate != value)) {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Database-computed and Required; the != check compares array references, not contents.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                if ((this._recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Key marked Editable(false) with AllowInitialValue; unlike ViewID it carries no
        /// DatabaseGenerated marking, and like ViewID its setter raises only PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TemplateID {
            get {
                return this._templateID;
            }
            set {
                if ((this._templateID != value)) {
                    this.ValidateProperty("TemplateID", value);
                    this._templateID = value;
                    this.RaisePropertyChanged("TemplateID");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 100 characters: a 100-character name passes, a 101-character
        /// name or an empty string fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TemplateName {
            get {
                return this._templateName;
            }
            set {
                if ((this._templateName != value)) {
                    this.RaiseDataMemberChanging("TemplateName");
                    this.ValidateProperty("TemplateName", value);
                    this._templateName = value;
                    this.RaiseDataMemberChanged("TemplateName");
                }
            }
        }
        
        /// <summary>
        /// Required byte array; null fails validation and a new array always passes the != test.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                if ((this._tenantID != value)) {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// Uses a differently named key pair: this entity's TemplateID is matched against each
        /// child's ViewTemplateID, not against a TemplateID on the child.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_ViewTemplates_tSys_WorkAreaViews", "TemplateID", "ViewTemplateID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<tSys_WorkAreaViews> tSys_WorkAreaViews {
            get {
                if ((this._tSys_WorkAreaViews == null)) {
                    // Created once on first read, wired to the filter and to the attach and detach
                    // callbacks that maintain each child's tSys_ViewTemplates reference.
                    this._tSys_WorkAreaViews = new EntityCollection<tSys_WorkAreaViews>(this, "tSys_WorkAreaViews", this.FiltertSys_WorkAreaViews, this.AttachtSys_WorkAreaViews, this.DetachtSys_WorkAreaViews);
                }
                return this._tSys_WorkAreaViews;
            }
        }
        
        /// <summary>
        /// Runs when a child joins the collection, setting the child's tSys_ViewTemplates to this
        /// entity.
        /// </summary>
        private void AttachtSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            entity.tSys_ViewTemplates = this;
        }
        
        /// <summary>
        /// Runs when a child leaves the collection, clearing its tSys_ViewTemplates reference.
        /// </summary>
        private void DetachtSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            entity.tSys_ViewTemplates = null;
        }
        
        /// <summary>
        /// A template with TemplateID 4 claims every child whose ViewTemplateID is 4.
        /// </summary>
        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            return (entity.ViewTemplateID == this.TemplateID);
        }

        /// <summary>
        /// Compute the entity's identity value.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity() {
            return this._templateID;
        }
    }
    
    /// <summary>
    /// The 'tSys_WorkAreaAuths' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_WorkAreaAuths : Entity {
        
        /// <summary>
        /// Nullable foreign key; null means no application is linked.
        /// </summary>
        private int? _applicationID;
        
        private string _authType;
        
        private bool _hasExtensions;
        
        private DateTime _recordDate;
        
        private System.Guid _recordID;
        
        private byte[] _recordTimeStamp;
        
        private int _roleID;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// Each EntityRef field stays null until its navigation property is first read; the getter
        /// then creates it with the matching Filter method.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;
        
        private EntityRef<tSys_AuthorizationTypes> _tSys_AuthorizationTypes;
        
        private EntityRef<tSys_Roles> _tSys_Roles;
        
        private EntityRef<tSys_WorkAreas> _tSys_WorkAreas;
        
        /// <summary>
        /// Key field; GetIdentity returns it boxed.
        /// </summary>
        private int _workAreaAuthID;
        
        private int _workAreaID;

        /// <summary>
        /// Create a new 'tSys_WorkAreaAuths' instance.
        /// </summary>
        public tSys_WorkAreaAuths() {
        }
        
        /// <summary>
        /// Nullable foreign key kept in step with tSys_Applications by that property's setter, and
        /// carried back with its original value on submit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ApplicationID {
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
        
        /// <summary>
        /// Required string foreign key of at most 20 characters, written by the
        /// tSys_AuthorizationTypes setter and compared ordinally by its filter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                if ((this._hasExtensions != value)) {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                if ((this._recordDate != value)) {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Database-computed and Required; compared by array reference in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                if ((this._recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable foreign key: because it is an int, clearing tSys_Roles stores 0 here rather
        /// than null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Required byte array; null fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                if ((this._tenantID != value)) {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as the holder of the key: this entity's ApplicationID
        /// refers to the application's ApplicationID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_WorkAreaAuths", "ApplicationID", "ApplicationID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_Applications tSys_Applications {
            get {
                if ((this._tSys_Applications == null)) {
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                // Returns whatever the EntityRef currently resolves, which can be null.
                return this._tSys_Applications.Entity;
            }
            set {
                // Reading through the getter rather than the field also guarantees
                // _tSys_Applications exists before the later writes to its Entity.
                tSys_Applications previous = this.tSys_Applications;
                // Reference comparison, so assigning the instance already linked does nothing and
                // raises no events.
                if ((previous != value)) {
                    this.ValidateProperty("tSys_Applications", value);
                    if ((previous != null)) {
                        // The link is cleared before the old parent's collection drops this
                        // entity, so a nested call back into this setter during Remove finds no
                        // previous parent and returns without removing twice.
                        this._tSys_Applications.Entity = null;
                        previous.tSys_WorkAreaAuths.Remove(this);
                    }
                    // The foreign key is copied from the new parent before the link is stored:
                    // assigning an application with ApplicationID 5 sets ApplicationID to 5, and
                    // assigning null sets it to null; the key setter raises its own change events.
                    if ((value != null)) {
                        this.ApplicationID = value.ApplicationID;
                    }
                    else {
                        this.ApplicationID = default(int?);
                    }
                    // Stored before the Add below, so when the new parent's collection receives
                    // this entity, the link and the matching key are already in place.
                    this._tSys_Applications.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    // One PropertyChanged for the navigation property itself, raised only after
                    // key, link and both collections have been updated.
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Same sequence as tSys_Applications, keyed on the string AuthType of the authorization
        /// type.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_AuthorizationTypes_tSys_WorkAreaAuths", "AuthType", "AuthType", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_AuthorizationTypes tSys_AuthorizationTypes {
            get {
                if ((this._tSys_AuthorizationTypes == null)) {
                    this._tSys_AuthorizationTypes = new EntityRef<tSys_AuthorizationTypes>(this, "tSys_AuthorizationTypes", this.FiltertSys_AuthorizationTypes);
                }
                return this._tSys_AuthorizationTypes.Entity;
            }
            set {
                // Reading through the getter creates the EntityRef if needed, so the later writes
                // to its Entity never meet a null field.
                tSys_AuthorizationTypes previous = this.tSys_AuthorizationTypes;
                if ((previous != value)) {
                    this.ValidateProperty("tSys_AuthorizationTypes", value);
                    if ((previous != null)) {
                        // Cleared before the old parent's collection removes this entity, so a
                        // nested call back into the setter sees no previous value.
                        this._tSys_AuthorizationTypes.Entity = null;
                        previous.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null)) {
                        this.AuthType = value.AuthType;
                    }
                    else {
                        // default(string) is null, so unlinking leaves AuthType null.
                        this.AuthType = default(string);
                    }
                    // Linked before being added to the new parent's collection, so that collection
                    // receives an entity already carrying the new AuthType.
                    this._tSys_AuthorizationTypes.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_AuthorizationTypes");
                }
            }
        }
        
        /// <summary>
        /// Same sequence as tSys_Applications, keyed on RoleID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Roles_tSys_WorkAreaAuths", "RoleID", "RoleID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_Roles tSys_Roles {
            get {
                if ((this._tSys_Roles == null)) {
                    this._tSys_Roles = new EntityRef<tSys_Roles>(this, "tSys_Roles", this.FiltertSys_Roles);
                }
                return this._tSys_Roles.Entity;
            }
            set {
                tSys_Roles previous = this.tSys_Roles;
                if ((previous != value)) {
                    this.ValidateProperty("tSys_Roles", value);
                    if ((previous != null)) {
                        this._tSys_Roles.Entity = null;
                        previous.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null)) {
                        this.RoleID = value.RoleID;
                    }
                    else {
                        // default(int) is 0, so after unlinking, RoleID is 0, and FiltertSys_Roles
                        // would then match a role whose RoleID is 0.
                        this.RoleID = default(int);
                    }
                    // Link stored after the key is written and before this entity joins the new
                    // role's collection.
                    this._tSys_Roles.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Roles");
                }
            }
        }
        
        /// <summary>
        /// Same sequence as tSys_Applications, keyed on WorkAreaID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_WorkAreas_tSys_WorkAreaAuths", "WorkAreaID", "WorkAreaID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_WorkAreas tSys_WorkAreas {
            get {
                if ((this._tSys_WorkAreas == null)) {
                    this._tSys_WorkAreas = new EntityRef<tSys_WorkAreas>(this, "tSys_WorkAreas", this.FiltertSys_WorkAreas);
                }
                return this._tSys_WorkAreas.Entity;
            }
            set {
                tSys_WorkAreas previous = this.tSys_WorkAreas;
                if ((previous != value)) {
                    this.ValidateProperty("tSys_WorkAreas", value);
                    if ((previous != null)) {
                        this._tSys_WorkAreas.Entity = null;
                        previous.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null)) {
                        this.WorkAreaID = value.WorkAreaID;
                    }
                    else {
                        // default(int) is 0, so unlinking leaves WorkAreaID at 0 rather than null.
                        this.WorkAreaID = default(int);
                    }
                    // Link stored after the key is written and before this entity joins the new
                    // work area's collection.
                    this._tSys_WorkAreas.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_WorkAreas");
                }
            }
        }
        
        /// <summary>
        /// Database-generated identity key, editable only as an initial value; its setter raises
        /// only PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Non-nullable foreign key written by the tSys_WorkAreas setter and carried back with its
        /// original value on submit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Lifted comparison on the nullable key: with ApplicationID 5 only an application keyed 5
        /// matches, and with ApplicationID null no numeric key matches.
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity) {
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        /// <summary>
        /// String == is ordinal and case-sensitive, so an AuthType of "ab" does not match a type
        /// keyed "AB".
        /// </summary>
        private bool FiltertSys_AuthorizationTypes(tSys_AuthorizationTypes entity) {
            return (entity.AuthType == this.AuthType);
        }
        
        /// <summary>
        /// Matches the role whose RoleID equals this entity's RoleID, including 0 after unlinking.
        /// </summary>
        private bool FiltertSys_Roles(tSys_Roles entity) {
            return (entity.RoleID == this.RoleID);
        }
        
        /// <summary>
        /// Matches the work area whose WorkAreaID equals this entity's WorkAreaID.
        /// </summary>
        private bool FiltertSys_WorkAreas(tSys_WorkAreas entity) {
            return (entity.WorkAreaID == this.WorkAreaID);
        }

        /// <summary>
        /// Compute the entity's identity value.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity() {
            return this._workAreaAuthID;
        }
    }
}
#pragma warning restore 1591
