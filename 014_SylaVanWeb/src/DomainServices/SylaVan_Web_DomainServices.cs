#pragma warning disable 1591

namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_AuthorizationTypes' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_AuthorizationTypes : Entity {
        
        /// <summary>
        /// Backing field for the key, which GetIdentity returns directly.
        /// </summary>
        private string _authType;
        
        private string _description;
        
        private bool _hasExtensions;
        
        private bool _isActive;
        
        private string _objectType;
        
        private System.DateTime _recordDate;
        
        private System.Guid _recordID;
        
        private byte[] _recordTimeStamp;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// Stays null until the tSys_WorkAreaAuths getter first runs, which creates the collection
        /// once and reuses it on every later read.
        /// </summary>
        private EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;
        
        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;

        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_AuthorizationTypes"/> class.
        /// </summary>
        public tSys_AuthorizationTypes() {
        }

        /// <summary>
        /// Marks the key: RoundtripOriginal sends its original value back with updates, and
        /// Editable(false, AllowInitialValue=true) allows it to be set only as an initial value.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RequiredAttribute()]
        [StringLength(20)]
        [DataMember()]
        public string AuthType {
            get {
                return _authType;
            }
            set {
                // Strings compare by content here, so assigning an equal string skips validation
                // and raises no notification.
                if ((_authType != value)) {
                    // Unlike the other setters, the key setter never calls RaiseDataMemberChanging
                    // or RaiseDataMemberChanged. It validates and then raises a plain
                    // PropertyChanged.
                    this.ValidateProperty("AuthType", value);
                    _authType = value;
                    this.RaisePropertyChanged("AuthType");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 250 characters. ValidateProperty in the setter checks both rules
        /// against the incoming value.
        /// </summary>
        [RequiredAttribute()]
        [StringLength(250)]
        [DataMember()]
        public string Description {
            get {
                return _description;
            }
            set {
                if ((_description != value)) {
                    // Raised before validation and assignment, so the base class is told about the
                    // change while the field still holds the old value.
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    _description = value;
                    // Raised only after the field is assigned, which closes the pair that
                    // RaiseDataMemberChanging opened.
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [DataMember()]
        public bool HasExtensions {
            get {
                return _hasExtensions;
            }
            set {
                // A bool that already holds the incoming value makes the setter a no-op, so no
                // notifications fire.
                if ((_hasExtensions != value)) {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    _hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        [DataMember()]
        public bool IsActive {
            get {
                return _isActive;
            }
            set {
                if ((_isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    _isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 20 characters, the same cap as the AuthType key.
        /// </summary>
        [RequiredAttribute()]
        [StringLength(20)]
        [DataMember()]
        public string ObjectType {
            get {
                return _objectType;
            }
            set {
                if ((_objectType != value)) {
                    this.RaiseDataMemberChanging("ObjectType");
                    this.ValidateProperty("ObjectType", value);
                    _objectType = value;
                    this.RaiseDataMemberChanged("ObjectType");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime RecordDate {
            get {
                return _recordDate;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. A Utc and a Local value with
                // the same ticks therefore count as unchanged, and changing only the Kind is
                // dropped.
                if ((_recordDate != value)) {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    _recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        [DataMember()]
        public System.Guid RecordID {
            get {
                return _recordID;
            }
            set {
                // Guid compares by value, so assigning a new Guid with the same bytes is a no-op.
                if ((_recordID != value)) {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    _recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        [RequiredAttribute()]
        [DataMember()]
        public byte[] RecordTimeStamp {
            get {
                return _recordTimeStamp;
            }
            set {
                // Arrays compare by reference here. A different array with the same bytes still
                // counts as a change and goes through the full notify-validate-store sequence.
                if ((_recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    _recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        [RequiredAttribute()]
        [DataMember()]
        public byte[] TenantID {
            get {
                return _tenantID;
            }
            set {
                // Uses the same reference comparison as RecordTimeStamp, so any new array instance
                // triggers the change path.
                if ((_tenantID != value)) {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    _tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// Links this entity's AuthType to the child's AuthType. XmlIgnore keeps the collection out
        /// of XML serialization, and because it has no DataMember it is not part of the data
        /// contract.
        /// </summary>
        [Association("tSys_AuthorizationTypes_tSys_WorkAreaAuths", "AuthType", "AuthType")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths {
            get {
                // Lazily builds the collection with this entity as owner and with the filter,
                // attach and detach callbacks defined below.
                if ((this._tSys_WorkAreaAuths == null)) {
                    this._tSys_WorkAreaAuths = new EntityCollection<tSys_WorkAreaAuths>(this, "tSys_WorkAreaAuths", this.FiltertSys_WorkAreaAuths, this.AttachtSys_WorkAreaAuths, this.DetachtSys_WorkAreaAuths);
                }
                return this._tSys_WorkAreaAuths;
            }
        }
        
        [Association("tSys_AuthorizationTypes_tSys_WorkAreaViewAuths", "AuthType", "AuthType")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths {
            get {
                if ((this._tSys_WorkAreaViewAuths == null)) {
                    this._tSys_WorkAreaViewAuths = new EntityCollection<tSys_WorkAreaViewAuths>(this, "tSys_WorkAreaViewAuths", this.FiltertSys_WorkAreaViewAuths, this.AttachtSys_WorkAreaViewAuths, this.DetachtSys_WorkAreaViewAuths);
                }
                return this._tSys_WorkAreaViewAuths;
            }
        }
        
        /// <summary>
        /// Called when a child is added through the collection. It points the child's
        /// back-reference at this entity.
        /// </summary>
        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            entity.tSys_AuthorizationTypes = this;
        }
        
        /// <summary>
        /// Reverses the attach step by clearing the child's back-reference when the child leaves
        /// the collection.
        /// </summary>
        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            entity.tSys_AuthorizationTypes = null;
        }
        
        /// <summary>
        /// Decides membership by string equality, which is ordinal and case-sensitive. A child with
        /// AuthType "abc" is therefore not included under a parent whose AuthType is "ABC".
        /// </summary>
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            return (entity.AuthType == this.AuthType);
        }
        
        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            entity.tSys_AuthorizationTypes = this;
        }
        
        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            entity.tSys_AuthorizationTypes = null;
        }
        
        /// <summary>
        /// Uses the same AuthType match for view authorizations. Changing this entity's AuthType
        /// changes which children pass the test.
        /// </summary>
        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            return (entity.AuthType == this.AuthType);
        }
        
        /// <summary>
        /// Reads the field directly rather than through the property, so an unset AuthType gives a
        /// null identity.
        /// </summary>
        protected override object GetIdentity() {
            return this._authType;
        }
    }
    
    /// <summary>
    /// The 'tSys_Roles' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_Roles : Entity {
        
        private int _accountID;
        
        private System.DateTime _creationDate;
        
        private bool _hasExtensions;
        
        private string _localID;
        
        private System.DateTime _recordDate;
        
        private System.Guid _recordID;
        
        private byte[] _recordTimeStamp;
        
        private string _roleDescription;
        
        /// <summary>
        /// Backing field for the integer key. It defaults to 0 until it is set.
        /// </summary>
        private int _roleID;
        
        private string _roleName;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// Each of the three child collections stays null until its getter first runs.
        /// </summary>
        private EntityCollection<tSys_Authorizations> _tSys_Authorizations;
        
        private EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;
        
        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;

        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_Roles"/> class.
        /// </summary>
        public tSys_Roles() {
        }
        
        /// <summary>
        /// Has no validation attributes, yet the setter still calls ValidateProperty like every
        /// other non-key property.
        /// </summary>
        [DataMember()]
        public int AccountID {
            get {
                return _accountID;
            }
            set {
                if ((_accountID != value)) {
                    this.RaiseDataMemberChanging("AccountID");
                    this.ValidateProperty("AccountID", value);
                    _accountID = value;
                    this.RaiseDataMemberChanged("AccountID");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime CreationDate {
            get {
                return _creationDate;
            }
            set {
                if ((_creationDate != value)) {
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    _creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                }
            }
        }
        
        [DataMember()]
        public bool HasExtensions {
            get {
                return _hasExtensions;
            }
            set {
                if ((_hasExtensions != value)) {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    _hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        /// <summary>
        /// Optional because it has no Required attribute, but any value given is capped at 100
        /// characters.
        /// </summary>
        [StringLength(100)]
        [DataMember()]
        public string LocalID {
            get {
                return _localID;
            }
            set {
                if ((_localID != value)) {
                    this.RaiseDataMemberChanging("LocalID");
                    this.ValidateProperty("LocalID", value);
                    _localID = value;
                    this.RaiseDataMemberChanged("LocalID");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime RecordDate {
            get {
                return _recordDate;
            }
            set {
                if ((_recordDate != value)) {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    _recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        [DataMember()]
        public System.Guid RecordID {
            get {
                return _recordID;
            }
            set {
                if ((_recordID != value)) {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    _recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        [RequiredAttribute()]
        [DataMember()]
        public byte[] RecordTimeStamp {
            get {
                return _recordTimeStamp;
            }
            set {
                if ((_recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    _recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 250 characters, the same rules as Description on the other
        /// entity.
        /// </summary>
        [RequiredAttribute()]
        [StringLength(250)]
        [DataMember()]
        public string RoleDescription {
            get {
                return _roleDescription;
            }
            set {
                if ((_roleDescription != value)) {
                    this.RaiseDataMemberChanging("RoleDescription");
                    this.ValidateProperty("RoleDescription", value);
                    _roleDescription = value;
                    this.RaiseDataMemberChanged("RoleDescription");
                }
            }
        }
        
        /// <summary>
        /// Integer key with the same RoundtripOriginal and initial-value-only rules as AuthType.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        public int RoleID {
            get {
                return _roleID;
            }
            set {
                // A new instance already holds 0, so assigning RoleID = 0 does nothing: there is
                // no validation and no PropertyChanged.
                if ((_roleID != value)) {
                    this.ValidateProperty("RoleID", value);
                    _roleID = value;
                    this.RaisePropertyChanged("RoleID");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 100 characters.
        /// </summary>
        [RequiredAttribute()]
        [StringLength(100)]
        [DataMember()]
        public string RoleName {
            get {
                return _roleName;
            }
            set {
                if ((_roleName != value)) {
                    this.RaiseDataMemberChanging("RoleName");
                    this.ValidateProperty("RoleName", value);
                    _roleName = value;
                    this.RaiseDataMemberChanged("RoleName");
                }
            }
        }
        
        [RequiredAttribute()]
        [DataMember()]
        public byte[] TenantID {
            get {
                return _tenantID;
            }
            set {
                if ((_tenantID != value)) {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    _tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// Relates RoleID to the child's RoleID. This is the first of three associations, one per
        /// child type, each excluded from XML and from the data contract.
        /// </summary>
        [Association("tSys_Roles_tSys_Authorizations", "RoleID", "RoleID")]
        [XmlIgnore()]
        public EntityCollection<tSys_Authorizations> tSys_Authorizations {
            get {
                // Built on first read, like the other child collections, with callbacks that keep
                // the child's tSys_Roles reference in step with membership.
                if ((this._tSys_Authorizations == null)) {
                    this._tSys_Authorizations = new EntityCollection<tSys_Authorizations>(this, "tSys_Authorizations", this.FiltertSys_Authorizations, this.AttachtSys_Authorizations, this.DetachtSys_Authorizations);
                }
                return this._tSys_Authorizations;
            }
        }
        
        [Association("tSys_Roles_tSys_WorkAreaAuths", "RoleID", "RoleID")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths {
            get {
                if ((this._tSys_WorkAreaAuths == null)) {
                    this._tSys_WorkAreaAuths = new EntityCollection<tSys_WorkAreaAuths>(this, "tSys_WorkAreaAuths", this.FiltertSys_WorkAreaAuths, this.AttachtSys_WorkAreaAuths, this.DetachtSys_WorkAreaAuths);
                }
                return this._tSys_WorkAreaAuths;
            }
        }
        
        [Association("tSys_Roles_tSys_WorkAreaViewAuths", "RoleID", "RoleID")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths {
            get {
                if ((this._tSys_WorkAreaViewAuths == null)) {
                    this._tSys_WorkAreaViewAuths = new EntityCollection<tSys_WorkAreaViewAuths>(this, "tSys_WorkAreaViewAuths", this.FiltertSys_WorkAreaViewAuths, this.AttachtSys_WorkAreaViewAuths, this.DetachtSys_WorkAreaViewAuths);
                }
                return this._tSys_WorkAreaViewAuths;
            }
        }
        
        /// <summary>
        /// Sets the child's tSys_Roles to this entity when the child is added.
        /// </summary>
        private void AttachtSys_Authorizations(tSys_Authorizations entity) {
            entity.tSys_Roles = this;
        }
        
        /// <summary>
        /// Clears the child's tSys_Roles when it is removed.
        /// </summary>
        private void DetachtSys_Authorizations(tSys_Authorizations entity) {
            entity.tSys_Roles = null;
        }
        
        /// <summary>
        /// Matches on integer equality. A child with RoleID 7 belongs only to role 7, and a role
        /// whose RoleID is still 0 matches children whose RoleID is also 0.
        /// </summary>
        private bool FiltertSys_Authorizations(tSys_Authorizations entity) {
            return (entity.RoleID == this.RoleID);
        }
        
        /// <summary>
        /// The tSys_WorkAreaAuths child is also attached to an authorization type, and this
        /// callback sets only its role reference.
        /// </summary>
        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            entity.tSys_Roles = this;
        }
        
        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            entity.tSys_Roles = null;
        }
        
        /// <summary>
        /// Uses the same RoleID equality test as FiltertSys_Authorizations.
        /// </summary>
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            return (entity.RoleID == this.RoleID);
        }
        
        /// <summary>
        /// Sets the view-authorization child's role reference. Its authorization-type reference is
        /// handled by the other entity.
        /// </summary>
        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            entity.tSys_Roles = this;
        }
        
        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            entity.tSys_Roles = null;
        }
        
        /// <summary>
        /// Uses the same RoleID equality test for view authorizations.
        /// </summary>
        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            return (entity.RoleID == this.RoleID);
        }
        
        /// <summary>
        /// Returns the integer key boxed as an object, so two roles with the same RoleID have equal
        /// identities.
        /// </summary>
        protected override object GetIdentity() {
            return this._roleID;
        }
    }
}
#pragma warning restore 1591
