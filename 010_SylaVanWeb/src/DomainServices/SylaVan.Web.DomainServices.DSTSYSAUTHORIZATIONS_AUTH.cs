/*
 * Client-side entity for one authorization row that links a user, a role and an application by
 * their integer IDs, plus record-keeping values. Each scalar setter ignores a same-value
 * assignment, validates the new value, then stores it between change notifications so the base
 * Entity can track the edit. The three navigation properties each lazily create an EntityRef that
 * finds the related entity whose key equals the stored foreign key. Their setters keep the foreign
 * key, the reference and the other side's tSys_Authorizations collection in step. GetIdentity
 * exposes AuthorizationID as the instance's identity.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_Authorizations' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'tSys_Authorizations' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_Authorizations : Entity {
        
        /// <summary>
        /// Foreign key to the application; the tSys_Applications setter also writes it, copying the
        /// related key or resetting it to 0.
        /// </summary>
        private int _applicationID;
        
        /// <summary>
        /// Backing field for the key; it is marked as a database-generated identity, so a new
        /// instance holds 0 until a value is assigned.
        /// </summary>
        private int _authorizationID;

        /// <summary>
        /// Nullable here, unlike the bool HasExtensions on tSys_Roles, so null is a third state
        /// distinct from false.
        /// </summary>
        private bool? _hasExtensions;

        private DateTime? _recordDate;
        
        private Nullable<System.Guid> _recordID;
        
        private byte[] _recordTimeStamp;
        
        private int _roleID;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// Left null until tSys_Applications is first read or set; the getter creates it on demand.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;

        private EntityRef<tSys_Roles> _tSys_Roles;

        private EntityRef<tSys_Users> _tSys_Users;

        private int _userID;

        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_Authorizations"/> class.
        /// </summary>
        public tSys_Authorizations() {
        }

        /// <summary>
        /// Gets or sets the 'ApplicationID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ApplicationID {
            get {
                return this._applicationID;
            }
            set {
                // A same-value assignment returns here, so it raises no events and runs no
                // validation.
                if ((this._applicationID != value)) {
                    this.RaiseDataMemberChanging("ApplicationID");
                    // ValidateProperty throws for a value that breaks the property's attributes,
                    // so the field below is only written once validation passes.
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AuthorizationID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int AuthorizationID {
            get {
                return this._authorizationID;
            }
            set {
                if ((this._authorizationID != value)) {
                    // Unlike the other scalar setters, the key setter raises only PropertyChanged
                    // and not the data-member changing/changed pair.
                    this.ValidateProperty("AuthorizationID", value);
                    this._authorizationID = value;
                    this.RaisePropertyChanged("AuthorizationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMember()]
        public bool? HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                // Lifted comparison on bool?: going from null to false counts as a change, while
                // null to null does not.
                if ((this._hasExtensions != value)) {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
        public DateTime? RecordDate {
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
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.Guid> RecordID {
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
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Arrays are compared by reference, so assigning a new array with the same bytes
                // still counts as a change.
                if ((this._recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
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
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMember()]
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
        /// Gets or sets the 'tSys_Applications' value.
        /// </summary>
        [Association("tSys_Applications_tSys_Authorizations", "ApplicationID", "ApplicationID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Applications tSys_Applications {
            get {
                // The EntityRef is built on first access with FiltertSys_Applications, which
                // selects the application whose ApplicationID equals this entity's ApplicationID.
                if ((this._tSys_Applications == null)) {
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set {
                // Reading through the getter also makes sure _tSys_Applications exists before the
                // Entity assignments below use it.
                tSys_Applications previousValue = this.tSys_Applications;
                if ((previousValue != value)) {
                    this.ValidateProperty("tSys_Applications", value);
                    // Detaching the old application clears the reference first, then removes this
                    // authorization from that application's tSys_Authorizations collection.
                    if ((previousValue != null)) {
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_Authorizations.Remove(this);
                    }
                    // The foreign key follows the new reference. For example, clearing a link to
                    // an application with ApplicationID 7 changes ApplicationID from 7 to 0.
                    if ((value != null)) {
                        this.ApplicationID = value.ApplicationID;
                    }
                    else {
                        this.ApplicationID = default(Int32);
                    }
                    // The reference is set before the Add call, so the foreign key, the reference
                    // and the collection already agree when the new application's collection
                    // receives this entity.
                    this._tSys_Applications.Entity = value;
                    if ((value != null)) {
                        value.tSys_Authorizations.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_Roles' value.
        /// </summary>
        [Association("tSys_Roles_tSys_Authorizations", "RoleID", "RoleID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Roles tSys_Roles {
            get {
                if ((this._tSys_Roles == null)) {
                    // Created on first access with FiltertSys_Roles, so the reference resolves to
                    // the role whose RoleID equals this RoleID.
                    this._tSys_Roles = new EntityRef<tSys_Roles>(this, "tSys_Roles", this.FiltertSys_Roles);
                }
                return this._tSys_Roles.Entity;
            }
            set {
                tSys_Roles previousValue = this.tSys_Roles;
                if ((previousValue != value)) {
                    this.ValidateProperty("tSys_Roles", value);
                    // The reference is cleared before Remove. When the role's collection calls
                    // DetachtSys_Authorizations, that callback assigns null back to this property,
                    // and with the reference already null the nested call sees no change and
                    // returns.
                    if ((previousValue != null)) {
                        this._tSys_Roles.Entity = null;
                        previousValue.tSys_Authorizations.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, assigning a role with RoleID 3 writes 3 here before the
                        // reference changes, so FiltertSys_Roles matches that role.
                        this.RoleID = value.RoleID;
                    }
                    else {
                        this.RoleID = default(Int32);
                    }
                    // Likewise, AttachtSys_Authorizations on the role assigns the role back to
                    // this property. Because the reference already holds that role, the nested
                    // call sees no change.
                    this._tSys_Roles.Entity = value;
                    if ((value != null)) {
                        value.tSys_Authorizations.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Roles");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_Users' value.
        /// </summary>
        [Association("tSys_Users_tSys_Authorizations", "UserID", "UserID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Users tSys_Users {
            get {
                if ((this._tSys_Users == null)) {
                    // Created on first access with FiltertSys_Users, which matches on UserID.
                    this._tSys_Users = new EntityRef<tSys_Users>(this, "tSys_Users", this.FiltertSys_Users);
                }
                return this._tSys_Users.Entity;
            }
            set {
                tSys_Users previousValue = this.tSys_Users;
                if ((previousValue != value)) {
                    this.ValidateProperty("tSys_Users", value);
                    // Same detach order as the other two references: clear the reference, then
                    // leave the old user's collection.
                    if ((previousValue != null)) {
                        this._tSys_Users.Entity = null;
                        previousValue.tSys_Authorizations.Remove(this);
                    }
                    // UserID follows the new user's key, or becomes 0 when the reference is
                    // cleared.
                    if ((value != null)) {
                        this.UserID = value.UserID;
                    }
                    else {
                        this.UserID = default(Int32);
                    }
                    this._tSys_Users.Entity = value;
                    if ((value != null)) {
                        value.tSys_Authorizations.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Users");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int UserID {
            get {
                return this._userID;
            }
            set {
                if ((this._userID != value)) {
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                }
            }
        }

        /// <summary>
        /// Called when Filter tSys_Applications
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity) {
            // An application matches when its key equals this ApplicationID, so changing the
            // foreign key makes the reference resolve to a different application.
            return (entity.ApplicationID == this.ApplicationID);
        }

        /// <summary>
        /// Called when Filter tSys_Roles
        /// </summary>
        private bool FiltertSys_Roles(tSys_Roles entity) {
            // Integer equality on RoleID; the role reference depends only on this foreign key.
            return (entity.RoleID == this.RoleID);
        }

        /// <summary>
        /// Called when Filter tSys_Users
        /// </summary>
        private bool FiltertSys_Users(tSys_Users entity) {
            // Integer equality on UserID; the user reference depends only on this foreign key.
            return (entity.UserID == this.UserID);
        }

        /// <summary>
        /// Returns the value of the 'AuthorizationID' DomainService compound key property.
        /// </summary>
        /// <returns>The value of the 'AuthorizationID' DomainService compound key property.</returns>
        public override object GetIdentity() {
            // Returns the boxed AuthorizationID field, so two unsaved instances that both still
            // hold 0 report equal identities.
            return this._authorizationID;
        }
    }
}
