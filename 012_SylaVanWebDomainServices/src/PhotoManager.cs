/*
 * Client-side entity classes for a RIA Services domain context that mirror three tables:
 * authorizations, authorization types and roles. They track edits, validate values and keep
 * related entities linked in memory. Each non-key scalar setter runs the same sequence: leave at
 * once when the value is unchanged, call a partial Changing hook, tell the base Entity a data
 * member is about to change, validate, store, report the change, then call the partial Changed
 * hook. Key setters skip the data-member notifications and raise only a plain property change. An
 * authorization holds lazily built references to its application, role and user, while roles and
 * authorization types expose lazily built child collections whose filter, attach and detach
 * callbacks keep both sides of each link in step.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_Authorizations' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_Authorizations : Entity {
        
        /// <summary>
        /// Foreign key to the application; the tSys_Applications setter overwrites it, and
        /// FiltertSys_Applications compares against it when the reference is resolved.
        /// </summary>
        private int _applicationID;
        
        /// <summary>
        /// Primary key and the value GetIdentity returns; the Identity attribute marks it as
        /// assigned by the database on insert, so a new instance holds 0 until then.
        /// </summary>
        private int _authorizationID;
        
        /// <summary>
        /// Nullable here, unlike the plain bool HasExtensions on the other two entities, so null is
        /// a third state distinct from false.
        /// </summary>
        private System.Nullable<bool> _hasExtensions;
        
        /// <summary>
        /// Nullable here, whereas authorization types and roles store a non-nullable RecordDate.
        /// </summary>
        private System.Nullable<global::System.DateTime> _recordDate;
        
        private System.Nullable<global::System.Guid> _recordID;

        /// <summary>
        /// Marked as computed by the database, so its content is expected to come back from the
        /// store rather than from client edits.
        /// </summary>
        private byte[] _recordTimeStamp;

        private int _roleID;

        /// <summary>
        /// Carries no Required attribute on this entity, unlike TenantID on roles and authorization
        /// types, so null is accepted here.
        /// </summary>
        private byte[] _tenantID;

        /// <summary>
        /// Built on first read of the tSys_Applications property, not in the constructor; the
        /// setter reads that property before doing anything else, so this field is never null by
        /// the time the setter writes its Entity.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;
        
        /// <summary>
        /// Built lazily the same way and resolved through FiltertSys_Roles.
        /// </summary>
        private EntityRef<tSys_Roles> _tSys_Roles;
        
        /// <summary>
        /// Built lazily the same way and resolved through FiltertSys_Users.
        /// </summary>
        private EntityRef<tSys_Users> _tSys_Users;
        
        /// <summary>
        /// Foreign key written by the tSys_Users setter; it becomes 0 when the user reference is
        /// cleared.
        /// </summary>
        private int _userID;
        
        /// <summary>
        /// Partial methods: when no other part of the class supplies a body, calls to them,
        /// including evaluation of their arguments, are removed, so every hook in this file costs
        /// nothing unless implemented.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Each scalar property has a Changing hook that receives the incoming value before
        /// validation and a Changed hook that runs after the field and notifications are updated.
        /// </summary>
        partial void OnApplicationIDChanged();
        
        partial void OnApplicationIDChanging(int value);
        
        partial void OnAuthorizationIDChanged();
        
        partial void OnAuthorizationIDChanging(int value);
        
        partial void OnHasExtensionsChanged();
        
        partial void OnHasExtensionsChanging(System.Nullable<bool> value);
        
        partial void OnRecordDateChanged();
        
        partial void OnRecordDateChanging(System.Nullable<global::System.DateTime> value);
        
        partial void OnRecordIDChanged();
        
        partial void OnRecordIDChanging(System.Nullable<global::System.Guid> value);
        
        partial void OnRecordTimeStampChanged();
        
        partial void OnRecordTimeStampChanging(byte[] value);
        
        partial void OnRoleIDChanged();
        
        partial void OnRoleIDChanging(int value);
        
        partial void OnTenantIDChanged();
        
        partial void OnTenantIDChanging(byte[] value);
        
        partial void OnUserIDChanged();
        
        partial void OnUserIDChanging(int value);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_Authorizations"/> class.
        /// </summary>
        public tSys_Authorizations() {
            // The constructor's only step, so every field starts at its type default: ids at 0,
            // nullable values and byte arrays at null, and every reference and collection field
            // null until first accessed.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ApplicationID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int ApplicationID {
            get {
                return this._applicationID;
            }
            // Setter order matters: the hook and the change-tracking call must see the old field
            // value, validation must run before the write, and the changed notification must
            // follow it so listeners read the new value.
            set {
                // An equal value returns at once, so reassigning the same id raises no
                // notifications, runs no validation and calls neither hook.
                if ((this._applicationID != value)) {
                    // Runs before validation, so the hook can receive a value that validation then
                    // rejects.
                    this.OnApplicationIDChanging(value);
                    // Tells the base Entity that a data member is about to change so it can do its
                    // change tracking while the old value is still in the field; moving this after
                    // the assignment would let it see only the new value.
                    this.RaiseDataMemberChanging("ApplicationID");
                    // Validation precedes the store, so if it throws, the field keeps its old
                    // value and no changed notification is raised.
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    // Raised after the write, so handlers read the new ApplicationID.
                    this.RaiseDataMemberChanged("ApplicationID");
                    this.OnApplicationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AuthorizationID' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [Key()]
        public int AuthorizationID {
            get {
                return this._authorizationID;
            }
            // Key setter: it has no RaiseDataMemberChanging or RaiseDataMemberChanged pair, and
            // announces the new key only through RaisePropertyChanged.
            set {
                if ((this._authorizationID != value)) {
                    this.OnAuthorizationIDChanging(value);
                    this.ValidateProperty("AuthorizationID", value);
                    this._authorizationID = value;
                    this.RaisePropertyChanged("AuthorizationID");
                    this.OnAuthorizationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<bool> HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                // Lifted nullable comparison: null against null is equal and returns early, while
                // null against false differs, so clearing a false value to null counts as a
                // change.
                if ((this._hasExtensions != value)) {
                    this.OnHasExtensionsChanging(value);
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                    this.OnHasExtensionsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> RecordDate {
            get {
                return this._recordDate;
            }
            set {
                // Nullable DateTime comparison checks null-ness and then ticks only; two dates
                // with equal ticks but a different Kind compare equal and are not treated as a
                // change.
                if ((this._recordDate != value)) {
                    this.OnRecordDateChanging(value);
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                    this.OnRecordDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<global::System.Guid> RecordID {
            get {
                return this._recordID;
            }
            set {
                // Nullable Guid: assigning null when the value is already null is not a change.
                if ((this._recordID != value)) {
                    this.OnRecordIDChanging(value);
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Byte arrays compare by reference: assigning a new array with identical contents
                // still counts as a change and raises notifications, while editing the stored
                // array in place bypasses this setter entirely.
                if ((this._recordTimeStamp != value)) {
                    this.OnRecordTimeStampChanging(value);
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                    this.OnRecordTimeStampChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int RoleID {
            get {
                return this._roleID;
            }
            set {
                if ((this._roleID != value)) {
                    this.OnRoleIDChanging(value);
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                    this.OnRoleIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMemberAttribute()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                // Same reference comparison as RecordTimeStamp; for example, assigning a fresh
                // copy of the current tenant bytes passes this check and runs the full change
                // sequence.
                if ((this._tenantID != value)) {
                    this.OnTenantIDChanging(value);
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                    this.OnTenantIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side of the link: ApplicationID on this entity matches ApplicationID on the
        /// application.
        /// </summary>
        [Association("tSys_Applications_tSys_Authorizations", "ApplicationID", "ApplicationID", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public tSys_Applications tSys_Applications {
            // The getter creates the EntityRef on first access and then returns whatever entity it
            // currently resolves to, which can be null.
            get {
                if ((this._tSys_Applications == null)) {
                    // The filter passed here is how the reference locates its target among loaded
                    // applications when one has not been assigned directly.
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set {
                // Reading through the getter rather than the field both creates the EntityRef if
                // needed and yields the current target.
                tSys_Applications previousValue = this.tSys_Applications;
                // Reference comparison, so assigning the same instance again does nothing.
                if ((previousValue != value)) {
                    this.ValidateProperty("tSys_Applications", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before removing this from the old parent's
                        // collection; if that removal calls back into this setter with null, the
                        // getter already returns null and the nested call exits at the equality
                        // check.
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_Authorizations.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is stored: assigning an
                        // application whose ApplicationID is 12 sets ApplicationID to 12 first, so
                        // FiltertSys_Applications already matches it.
                        this.ApplicationID = value.ApplicationID;
                    }
                    else {
                        // Clearing the link sets the foreign key to 0.
                        this.ApplicationID = default(int);
                    }
                    this._tSys_Applications.Entity = value;
                    if ((value != null)) {
                        // Added to the new parent's collection only after Entity holds value, so a
                        // callback that assigns this property back receives the same instance and
                        // stops at the equality check.
                        value.tSys_Authorizations.Add(this);
                    }
                    // Raised last, once the key, the reference and the new parent's collection all
                    // agree.
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side of the role link, matching RoleID on both entities; the parent side is
        /// tSys_Roles.tSys_Authorizations.
        /// </summary>
        [Association("tSys_Roles_tSys_Authorizations", "RoleID", "RoleID", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public tSys_Roles tSys_Roles {
            get {
                if ((this._tSys_Roles == null)) {
                    this._tSys_Roles = new EntityRef<tSys_Roles>(this, "tSys_Roles", this.FiltertSys_Roles);
                }
                return this._tSys_Roles.Entity;
            }
            set {
                tSys_Roles previousValue = this.tSys_Roles;
                if ((previousValue != value)) {
                    // Validation runs before any unlinking, so if it throws, the old role stays
                    // attached and RoleID is unchanged.
                    this.ValidateProperty("tSys_Roles", value);
                    if ((previousValue != null)) {
                        this._tSys_Roles.Entity = null;
                        // When this removal runs the role's detach callback, that callback sets
                        // this property to null; since Entity was cleared a line earlier, the
                        // nested setter sees null equal to null and returns.
                        previousValue.tSys_Authorizations.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, moving from a role with RoleID 3 to one with RoleID 5
                        // removes this from role 3's collection, sets RoleID to 5, stores the new
                        // reference, then adds this to role 5's collection.
                        this.RoleID = value.RoleID;
                    }
                    else {
                        this.RoleID = default(int);
                    }
                    this._tSys_Roles.Entity = value;
                    if ((value != null)) {
                        // If the add runs the role's AttachtSys_Authorizations, that callback
                        // assigns this same role back, which the equality check turns into a
                        // no-op.
                        value.tSys_Authorizations.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Roles");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side of the user link, matching UserID on both entities.
        /// </summary>
        [Association("tSys_Users_tSys_Authorizations", "UserID", "UserID", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public tSys_Users tSys_Users {
            get {
                if ((this._tSys_Users == null)) {
                    this._tSys_Users = new EntityRef<tSys_Users>(this, "tSys_Users", this.FiltertSys_Users);
                }
                return this._tSys_Users.Entity;
            }
            set {
                tSys_Users previousValue = this.tSys_Users;
                if ((previousValue != value)) {
                    this.ValidateProperty("tSys_Users", value);
                    if ((previousValue != null)) {
                        this._tSys_Users.Entity = null;
                        previousValue.tSys_Authorizations.Remove(this);
                    }
                    if ((value != null)) {
                        // As with the other references, the key is copied before the reference is
                        // stored so the filter matches the new user.
                        this.UserID = value.UserID;
                    }
                    else {
                        this.UserID = default(int);
                    }
                    this._tSys_Users.Entity = value;
                    if ((value != null)) {
                        value.tSys_Authorizations.Add(this);
                    }
                    // Raised only after the old and new users' collections have been updated.
                    this.RaisePropertyChanged("tSys_Users");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int UserID {
            get {
                return this._userID;
            }
            set {
                // UserID is also written by the tSys_Users setter, which calls this setter and so
                // runs the full change sequence.
                if ((this._userID != value)) {
                    this.OnUserIDChanging(value);
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Used by the EntityRef to pick the loaded application whose key equals this
        /// ApplicationID; while the id is still 0, only an application keyed 0 matches.
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity) {
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        /// <summary>
        /// Membership test for the role reference: an authorization with RoleID 4 resolves only to
        /// the role whose RoleID is 4.
        /// </summary>
        private bool FiltertSys_Roles(tSys_Roles entity) {
            return (entity.RoleID == this.RoleID);
        }
        
        /// <summary>
        /// Membership test for the user reference, comparing UserID on both sides.
        /// </summary>
        private bool FiltertSys_Users(tSys_Users entity) {
            return (entity.UserID == this.UserID);
        }

        /// <summary>
        /// Returns the key boxed as an object; two unsaved authorizations both report 0 until the
        /// database assigns their ids.
        /// </summary>
        public override object GetIdentity() {
            return this._authorizationID;
        }
    }
    
    /// <summary>
    /// The 'tSys_AuthorizationTypes' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_AuthorizationTypes : Entity {
        
        /// <summary>
        /// String primary key, compared with ordinal string equality in its setter and in both
        /// child filters.
        /// </summary>
        private string _authType;
        
        private string _description;
        
        private bool _hasExtensions;
        
        /// <summary>
        /// Plain bool, so it starts as false.
        /// </summary>
        private bool _isActive;
        
        private string _objectType;
        
        /// <summary>
        /// Non-nullable here, unlike on authorizations, so an unset value is DateTime.MinValue.
        /// </summary>
        private System.DateTime _recordDate;
        
        /// <summary>
        /// Guid.Empty until assigned.
        /// </summary>
        private System.Guid _recordID;

        private byte[] _recordTimeStamp;

        private byte[] _tenantID;

        /// <summary>
        /// Built lazily by its property getter together with its filter, attach and detach
        /// callbacks; the same holds for the next field.
        /// </summary>
        private EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;
        
        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;
        
        partial void OnCreated();
        
        partial void OnAuthTypeChanged();
        
        partial void OnAuthTypeChanging(string value);
        
        partial void OnDescriptionChanged();
        
        partial void OnDescriptionChanging(string value);
        
        partial void OnHasExtensionsChanged();
        
        partial void OnHasExtensionsChanging(bool value);
        
        partial void OnIsActiveChanged();
        
        partial void OnIsActiveChanging(bool value);
        
        partial void OnObjectTypeChanged();
        
        partial void OnObjectTypeChanging(string value);
        
        partial void OnRecordDateChanged();
        
        partial void OnRecordDateChanging(System.DateTime value);
        
        partial void OnRecordIDChanged();
        
        partial void OnRecordIDChanging(System.Guid value);
        
        partial void OnRecordTimeStampChanged();
        
        partial void OnRecordTimeStampChanging(byte[] value);
        
        partial void OnTenantIDChanged();
        
        partial void OnTenantIDChanging(byte[] value);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_AuthorizationTypes"/> class.
        /// </summary>
        public tSys_AuthorizationTypes() {
            // As with the other entities, the only construction step is the optional hook.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AuthType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(20)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        public string AuthType {
            get {
                return this._authType;
            }
            // Key setter: it raises only RaisePropertyChanged, and ValidateProperty applies
            // Required and StringLength(20), so null or a 21-character code is rejected there.
            set {
                // String inequality compares content, so an equal string in a new instance is not
                // a change, in contrast to the byte array properties.
                if ((this._authType != value)) {
                    this.OnAuthTypeChanging(value);
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaisePropertyChanged("AuthType");
                    this.OnAuthTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(250)]
        public string Description {
            get {
                return this._description;
            }
            set {
                // Description is Required with a 250-character limit, checked by the validation
                // call below before the field is written.
                if ((this._description != value)) {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                if ((this._hasExtensions != value)) {
                    this.OnHasExtensionsChanging(value);
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                    this.OnHasExtensionsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ObjectType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(20)]
        public string ObjectType {
            get {
                return this._objectType;
            }
            set {
                // ObjectType carries the same Required and 20-character limit as the AuthType key.
                if ((this._objectType != value)) {
                    this.OnObjectTypeChanging(value);
                    this.RaiseDataMemberChanging("ObjectType");
                    this.ValidateProperty("ObjectType", value);
                    this._objectType = value;
                    this.RaiseDataMemberChanged("ObjectType");
                    this.OnObjectTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // is not a change.
                if ((this._recordDate != value)) {
                    this.OnRecordDateChanging(value);
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                    this.OnRecordDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.OnRecordIDChanging(value);
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [RequiredAttribute()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Required on RecordTimeStamp here, so assigning null fails validation before the
                // field is touched.
                if ((this._recordTimeStamp != value)) {
                    this.OnRecordTimeStampChanging(value);
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                    this.OnRecordTimeStampChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                // Required here, unlike TenantID on authorizations, so a null tenant is rejected
                // by validation.
                if ((this._tenantID != value)) {
                    this.OnTenantIDChanging(value);
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                    this.OnTenantIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Parent side of a one-to-many link: children whose AuthType equals this entity's AuthType
        /// belong to it.
        /// </summary>
        [Association("tSys_AuthorizationTypes_tSys_WorkAreaAuths", "AuthType", "AuthType")]
        [XmlIgnoreAttribute()]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths {
            get {
                if ((this._tSys_WorkAreaAuths == null)) {
                    // Created on first access with three callbacks: the filter decides which
                    // loaded children belong, while attach and detach point a child at this type
                    // or away from it.
                    this._tSys_WorkAreaAuths = new EntityCollection<tSys_WorkAreaAuths>(this, "tSys_WorkAreaAuths", this.FiltertSys_WorkAreaAuths, this.AttachtSys_WorkAreaAuths, this.DetachtSys_WorkAreaAuths);
                }
                return this._tSys_WorkAreaAuths;
            }
        }
        
        [Association("tSys_AuthorizationTypes_tSys_WorkAreaViewAuths", "AuthType", "AuthType")]
        [XmlIgnoreAttribute()]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths {
            get {
                if ((this._tSys_WorkAreaViewAuths == null)) {
                    // Built the same way as the other collection, but for view authorizations
                    // keyed by AuthType.
                    this._tSys_WorkAreaViewAuths = new EntityCollection<tSys_WorkAreaViewAuths>(this, "tSys_WorkAreaViewAuths", this.FiltertSys_WorkAreaViewAuths, this.AttachtSys_WorkAreaViewAuths, this.DetachtSys_WorkAreaViewAuths);
                }
                return this._tSys_WorkAreaViewAuths;
            }
        }
        
        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Sets the child's back-reference to this instance when the child joins the
            // collection.
            entity.tSys_AuthorizationTypes = this;
        }
        
        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Clears the child's back-reference when the child leaves the collection.
            entity.tSys_AuthorizationTypes = null;
        }
        
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Case-sensitive ordinal comparison: a child keyed "ABC" does not match a type keyed
            // "abc", and a null key matches only a null child key.
            return (entity.AuthType == this.AuthType);
        }
        
        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Same back-reference assignment for view authorizations.
            entity.tSys_AuthorizationTypes = this;
        }

        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Same clearing of the back-reference for view authorizations.
            entity.tSys_AuthorizationTypes = null;
        }

        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Same AuthType membership test as for work-area authorizations.
            return (entity.AuthType == this.AuthType);
        }

        public override object GetIdentity() {
            // Returns the string key, which stays null until AuthType is assigned.
            return this._authType;
        }
    }
    
    /// <summary>
    /// The 'tSys_Roles' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_Roles : Entity {
        
        /// <summary>
        /// Plain int with no association defined in this class.
        /// </summary>
        private int _accountID;
        
        private System.DateTime _creationDate;
        
        private bool _hasExtensions;
        
        /// <summary>
        /// Optional string: StringLength(100) applies but there is no Required attribute.
        /// </summary>
        private string _localID;
        
        private System.DateTime _recordDate;
        
        private System.Guid _recordID;

        private byte[] _recordTimeStamp;

        private string _roleDescription;
        
        /// <summary>
        /// Primary key, and the value all three child filters compare against.
        /// </summary>
        private int _roleID;
        
        private string _roleName;

        private byte[] _tenantID;

        /// <summary>
        /// One of three child collections, each built lazily and each matching children by RoleID.
        /// </summary>
        private EntityCollection<tSys_Authorizations> _tSys_Authorizations;
        
        private EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;
        
        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;
        
        partial void OnCreated();
        
        partial void OnAccountIDChanged();
        
        partial void OnAccountIDChanging(int value);
        
        partial void OnCreationDateChanged();
        
        partial void OnCreationDateChanging(System.DateTime value);
        
        partial void OnHasExtensionsChanged();
        
        partial void OnHasExtensionsChanging(bool value);
        
        partial void OnLocalIDChanged();
        
        partial void OnLocalIDChanging(string value);
        
        partial void OnRecordDateChanged();
        
        partial void OnRecordDateChanging(System.DateTime value);
        
        partial void OnRecordIDChanged();
        
        partial void OnRecordIDChanging(System.Guid value);
        
        partial void OnRecordTimeStampChanged();
        
        partial void OnRecordTimeStampChanging(byte[] value);
        
        partial void OnRoleDescriptionChanged();
        
        partial void OnRoleDescriptionChanging(string value);
        
        partial void OnRoleIDChanged();
        
        partial void OnRoleIDChanging(int value);
        
        partial void OnRoleNameChanged();
        
        partial void OnRoleNameChanging(string value);
        
        partial void OnTenantIDChanged();
        
        partial void OnTenantIDChanging(byte[] value);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_Roles"/> class.
        /// </summary>
        public tSys_Roles() {
            // Construction only calls the optional hook, so RoleID starts at 0.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AccountID' value.
        /// </summary>
        [DataMemberAttribute()]
        public int AccountID {
            get {
                return this._accountID;
            }
            set {
                if ((this._accountID != value)) {
                    this.OnAccountIDChanging(value);
                    this.RaiseDataMemberChanging("AccountID");
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaiseDataMemberChanged("AccountID");
                    this.OnAccountIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreationDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime CreationDate {
            get {
                return this._creationDate;
            }
            set {
                if ((this._creationDate != value)) {
                    this.OnCreationDateChanging(value);
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                    this.OnCreationDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                if ((this._hasExtensions != value)) {
                    this.OnHasExtensionsChanging(value);
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                    this.OnHasExtensionsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LocalID' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string LocalID {
            get {
                return this._localID;
            }
            set {
                // With no Required attribute, null passes validation here, while a 101-character
                // string exceeds the StringLength(100) limit.
                if ((this._localID != value)) {
                    this.OnLocalIDChanging(value);
                    this.RaiseDataMemberChanging("LocalID");
                    this.ValidateProperty("LocalID", value);
                    this._localID = value;
                    this.RaiseDataMemberChanged("LocalID");
                    this.OnLocalIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                if ((this._recordDate != value)) {
                    this.OnRecordDateChanging(value);
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                    this.OnRecordDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.OnRecordIDChanging(value);
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [RequiredAttribute()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                if ((this._recordTimeStamp != value)) {
                    this.OnRecordTimeStampChanging(value);
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                    this.OnRecordTimeStampChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleDescription' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(250)]
        public string RoleDescription {
            get {
                return this._roleDescription;
            }
            set {
                // RoleDescription is Required, with a 250-character limit.
                if ((this._roleDescription != value)) {
                    this.OnRoleDescriptionChanging(value);
                    this.RaiseDataMemberChanging("RoleDescription");
                    this.ValidateProperty("RoleDescription", value);
                    this._roleDescription = value;
                    this.RaiseDataMemberChanged("RoleDescription");
                    this.OnRoleDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [Key()]
        public int RoleID {
            get {
                return this._roleID;
            }
            set {
                // Key setter with only RaisePropertyChanged; each child filter reads this.RoleID
                // at call time rather than a stored copy.
                if ((this._roleID != value)) {
                    this.OnRoleIDChanging(value);
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaisePropertyChanged("RoleID");
                    this.OnRoleIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleName' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(100)]
        public string RoleName {
            get {
                return this._roleName;
            }
            set {
                // RoleName is Required, with a 100-character limit.
                if ((this._roleName != value)) {
                    this.OnRoleNameChanging(value);
                    this.RaiseDataMemberChanging("RoleName");
                    this.ValidateProperty("RoleName", value);
                    this._roleName = value;
                    this.RaiseDataMemberChanged("RoleName");
                    this.OnRoleNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                if ((this._tenantID != value)) {
                    this.OnTenantIDChanging(value);
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                    this.OnTenantIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Parent side of the link whose foreign-key side is tSys_Authorizations.tSys_Roles;
        /// membership is RoleID equality.
        /// </summary>
        [Association("tSys_Roles_tSys_Authorizations", "RoleID", "RoleID")]
        [XmlIgnoreAttribute()]
        public EntityCollection<tSys_Authorizations> tSys_Authorizations {
            get {
                if ((this._tSys_Authorizations == null)) {
                    // Wires this role's filter, attach and detach callbacks into the collection on
                    // first access.
                    this._tSys_Authorizations = new EntityCollection<tSys_Authorizations>(this, "tSys_Authorizations", this.FiltertSys_Authorizations, this.AttachtSys_Authorizations, this.DetachtSys_Authorizations);
                }
                return this._tSys_Authorizations;
            }
        }
        
        /// <summary>
        /// Parent side of the work-area authorization link, also matched on RoleID.
        /// </summary>
        [Association("tSys_Roles_tSys_WorkAreaAuths", "RoleID", "RoleID")]
        [XmlIgnoreAttribute()]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths {
            get {
                if ((this._tSys_WorkAreaAuths == null)) {
                    this._tSys_WorkAreaAuths = new EntityCollection<tSys_WorkAreaAuths>(this, "tSys_WorkAreaAuths", this.FiltertSys_WorkAreaAuths, this.AttachtSys_WorkAreaAuths, this.DetachtSys_WorkAreaAuths);
                }
                return this._tSys_WorkAreaAuths;
            }
        }
        
        /// <summary>
        /// Parent side of the view authorization link, also matched on RoleID.
        /// </summary>
        [Association("tSys_Roles_tSys_WorkAreaViewAuths", "RoleID", "RoleID")]
        [XmlIgnoreAttribute()]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths {
            get {
                if ((this._tSys_WorkAreaViewAuths == null)) {
                    this._tSys_WorkAreaViewAuths = new EntityCollection<tSys_WorkAreaViewAuths>(this, "tSys_WorkAreaViewAuths", this.FiltertSys_WorkAreaViewAuths, this.AttachtSys_WorkAreaViewAuths, this.DetachtSys_WorkAreaViewAuths);
                }
                return this._tSys_WorkAreaViewAuths;
            }
        }
        
        private void AttachtSys_Authorizations(tSys_Authorizations entity) {
            // Adding an authorization through this collection runs its tSys_Roles setter, which
            // also copies this RoleID into the authorization's foreign key.
            entity.tSys_Roles = this;
        }
        
        private void DetachtSys_Authorizations(tSys_Authorizations entity) {
            // Runs that same setter with null, so the detached authorization's RoleID becomes 0.
            entity.tSys_Roles = null;
        }
        
        private bool FiltertSys_Authorizations(tSys_Authorizations entity) {
            // An authorization with RoleID 4 is a member of the role whose RoleID is 4 and of no
            // other.
            return (entity.RoleID == this.RoleID);
        }
        
        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Points the child's role reference at this role.
            entity.tSys_Roles = this;
        }
        
        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Clears the child's role reference.
            entity.tSys_Roles = null;
        }
        
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Membership is RoleID equality, as for authorizations.
            return (entity.RoleID == this.RoleID);
        }
        
        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Points the view authorization's role reference at this role.
            entity.tSys_Roles = this;
        }

        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Clears the view authorization's role reference.
            entity.tSys_Roles = null;
        }

        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Membership is RoleID equality, as for the other two collections.
            return (entity.RoleID == this.RoleID);
        }

        public override object GetIdentity() {
            // Returns RoleID boxed; new roles all report 0 until the database assigns their ids.
            return this._roleID;
        }
    }
}
