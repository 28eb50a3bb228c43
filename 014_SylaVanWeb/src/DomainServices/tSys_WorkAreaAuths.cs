/*
 * Holds one authorization row on the client side of a RIA Services domain context, keyed by
 * WorkAreaAuthID, linking a work area, a role and an authorization type, plus an optional
 * application through a nullable ID. Scalar setters return early on an unchanged value, then call
 * the Changing hook, announce, validate, store, announce and call the Changed hook; the key setter
 * raises only a plain property-changed event. Each parent is held in a lazily created EntityRef
 * whose filter matches the parent's key against this row's foreign-key value. The parent setters
 * keep three things in step: the foreign-key property, the reference itself, and the parent's
 * tSys_WorkAreaAuths collection, detaching from the old parent before attaching to the new one.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_WorkAreaAuths' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_WorkAreaAuths : Entity {
        /// <summary>
        /// The only nullable foreign key; null here means the row has no application parent, which
        /// the tSys_Applications setter produces when given null.
        /// </summary>
        private int? _applicationID;
        
        /// <summary>
        /// Foreign key to the authorization type, matched by string; Required and at most 20
        /// characters.
        /// </summary>
        private string _authType;
        
        private bool _hasExtensions;
        
        private System.DateTime _recordDate;
        
        private System.Guid _recordID;
        
        private byte[] _recordTimeStamp;
        
        /// <summary>
        /// Foreign key to the role; the tSys_Roles setter writes 0 here when the role is cleared.
        /// </summary>
        private int _roleID;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// The four EntityRef fields stay null until their navigation property is first read; each
        /// getter creates its reference with the matching filter.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;
        
        private EntityRef<tSys_AuthorizationTypes> _tSys_AuthorizationTypes;
        
        private EntityRef<tSys_Roles> _tSys_Roles;
        
        private EntityRef<tSys_WorkAreas> _tSys_WorkAreas;
        
        /// <summary>
        /// Primary key and the value GetIdentity returns; Editable(false, AllowInitialValue=true)
        /// permits only an initial value.
        /// </summary>
        private int _workAreaAuthID;
        
        private int _workAreaID;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnApplicationIDChanged();
        partial void OnApplicationIDChanging(int? value);
        partial void OnAuthTypeChanged();
        partial void OnAuthTypeChanging(string value);
        partial void OnHasExtensionsChanged();
        partial void OnHasExtensionsChanging(bool value);
        partial void OnRecordDateChanged();
        partial void OnRecordDateChanging(System.DateTime value);
        partial void OnRecordIDChanged();
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordTimeStampChanged();
        partial void OnRecordTimeStampChanging(byte[] value);
        partial void OnRoleIDChanged();
        partial void OnRoleIDChanging(int value);
        partial void OnTenantIDChanged();
        partial void OnTenantIDChanging(byte[] value);
        partial void OnWorkAreaAuthIDChanged();
        partial void OnWorkAreaAuthIDChanging(int value);
        partial void OnWorkAreaIDChanged();
        partial void OnWorkAreaIDChanging(int value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_WorkAreaAuths"/> class.
        /// </summary>
        public tSys_WorkAreaAuths() {
            // OnCreated sees every field at its default, including all four parent references
            // still unbuilt.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ApplicationID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? ApplicationID {
            get {
                return this._applicationID;
            }
            set {
                // Lifted int? comparison: changing from null to any number, or back, counts as a
                // change.
                if ((this._applicationID != value)) {
                    this.OnApplicationIDChanging(value);
                    this.RaiseDataMemberChanging("ApplicationID");
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                    this.OnApplicationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AuthType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(20)]
        public string AuthType {
            get {
                return this._authType;
            }
            set {
                // String inequality is ordinal and case-sensitive, so two codes differing only in
                // letter case count as a change.
                if ((this._authType != value)) {
                    this.OnAuthTypeChanging(value);
                    this.RaiseDataMemberChanging("AuthType");
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaiseDataMemberChanged("AuthType");
                    this.OnAuthTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMember()]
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
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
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
        [DataMember()]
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
        [DataMember()]
        [Required()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Reference comparison on byte arrays: an equal copy still triggers notification
                // and validation.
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
        [DataMember()]
        [RoundtripOriginal()]
        public int RoleID {
            get {
                return this._roleID;
            }
            set {
                // Also written by the tSys_Roles setter, which copies the parent's RoleID here
                // before storing the new reference.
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
        [DataMember()]
        [Required()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                // TenantID is compared by array reference, and Required makes null fail
                // validation.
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
        /// Gets or sets the 'tSys_Applications' parent entity.
        /// </summary>
        [Association("tSys_Applications_tSys_WorkAreaAuths", "ApplicationID", "ApplicationID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Applications tSys_Applications {
            get {
                if ((this._tSys_Applications == null)) {
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set {
                // Reading through the getter rather than the field forces the EntityRef to exist;
                // the later write to its Entity depends on that, and on a fresh instance the field
                // would otherwise still be null.
                tSys_Applications previousValue = this.tSys_Applications;
                if ((previousValue != value)) {
                    // Validation of the new parent runs before either side of the link is touched.
                    this.ValidateProperty("tSys_Applications", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before the old parent's collection removes this
                        // row, so by then this row already points at no application.
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied before the reference is stored, so the filter,
                        // which compares ApplicationID values, accepts the new parent: with a
                        // parent whose ApplicationID is 12, ApplicationID becomes 12 and the
                        // filter matches.
                        this.ApplicationID = value.ApplicationID;
                    }
                    else {
                        // Clearing the parent sets ApplicationID to null, the nullable default.
                        this.ApplicationID = default(int?);
                    }
                    this._tSys_Applications.Entity = value;
                    if ((value != null)) {
                        // Added to the new parent's collection only after the key and reference
                        // are set, so the parent sees a fully linked child.
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    // Navigation properties are not data members, so only a plain property-changed
                    // event is raised.
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_AuthorizationTypes' parent entity.
        /// </summary>
        [Association("tSys_AuthorizationTypes_tSys_WorkAreaAuths", "AuthType", "AuthType", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_AuthorizationTypes tSys_AuthorizationTypes {
            get {
                if ((this._tSys_AuthorizationTypes == null)) {
                    this._tSys_AuthorizationTypes = new EntityRef<tSys_AuthorizationTypes>(this, "tSys_AuthorizationTypes", this.FiltertSys_AuthorizationTypes);
                }
                return this._tSys_AuthorizationTypes.Entity;
            }
            set {
                tSys_AuthorizationTypes previousValue = this.tSys_AuthorizationTypes;
                if ((previousValue != value)) {
                    // Same validate-detach-copy-attach sequence as tSys_Applications, keyed on the
                    // AuthType string.
                    this.ValidateProperty("tSys_AuthorizationTypes", value);
                    if ((previousValue != null)) {
                        this._tSys_AuthorizationTypes.Entity = null;
                        previousValue.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null)) {
                        this.AuthType = value.AuthType;
                    }
                    else {
                        // Clearing the parent sets AuthType to null, which its Required attribute
                        // flags when validated.
                        this.AuthType = null;
                    }
                    this._tSys_AuthorizationTypes.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_AuthorizationTypes");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_Roles' parent entity.
        /// </summary>
        [Association("tSys_Roles_tSys_WorkAreaAuths", "RoleID", "RoleID", IsForeignKey=true)]
        [XmlIgnore()]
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
                    this.ValidateProperty("tSys_Roles", value);
                    if ((previousValue != null)) {
                        this._tSys_Roles.Entity = null;
                        previousValue.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null)) {
                        this.RoleID = value.RoleID;
                    }
                    else {
                        // Clearing the role sets RoleID to 0, the int default, so a row with no
                        // role and a row linked to a role whose key is 0 carry the same value.
                        this.RoleID = default(int);
                    }
                    this._tSys_Roles.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Roles");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_WorkAreas' parent entity.
        /// </summary>
        [Association("tSys_WorkAreas_tSys_WorkAreaAuths", "WorkAreaID", "WorkAreaID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_WorkAreas tSys_WorkAreas {
            get {
                if ((this._tSys_WorkAreas == null)) {
                    this._tSys_WorkAreas = new EntityRef<tSys_WorkAreas>(this, "tSys_WorkAreas", this.FiltertSys_WorkAreas);
                }
                return this._tSys_WorkAreas.Entity;
            }
            set {
                // The getter call here also ensures the work-area EntityRef exists before its
                // Entity is written below.
                tSys_WorkAreas previousValue = this.tSys_WorkAreas;
                if ((previousValue != value)) {
                    this.ValidateProperty("tSys_WorkAreas", value);
                    if ((previousValue != null)) {
                        this._tSys_WorkAreas.Entity = null;
                        previousValue.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null)) {
                        this.WorkAreaID = value.WorkAreaID;
                    }
                    else {
                        // Clearing the work area sets WorkAreaID to 0, the int default.
                        this.WorkAreaID = default(int);
                    }
                    this._tSys_WorkAreas.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_WorkAreas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaAuthID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaAuthID {
            get {
                return this._workAreaAuthID;
            }
            set {
                // The key setter skips the data-member notifications; ValidateProperty is where
                // the Editable rule on the key is applied.
                if ((this._workAreaAuthID != value)) {
                    this.OnWorkAreaAuthIDChanging(value);
                    this.ValidateProperty("WorkAreaAuthID", value);
                    this._workAreaAuthID = value;
                    this.RaisePropertyChanged("WorkAreaAuthID");
                    this.OnWorkAreaAuthIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int WorkAreaID {
            get {
                return this._workAreaID;
            }
            set {
                if ((this._workAreaID != value)) {
                    // Also written by the tSys_WorkAreas setter, which copies the parent's
                    // WorkAreaID here before storing the reference.
                    this.OnWorkAreaIDChanging(value);
                    this.RaiseDataMemberChanging("WorkAreaID");
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaiseDataMemberChanged("WorkAreaID");
                    this.OnWorkAreaIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Called when filtering the navigation property 'tSys_Applications'.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_Applications' to filter.</param>
        /// <returns>True to indicate the instance qualifies for the entity reference; false, otherwise.</returns>
        private bool FiltertSys_Applications(tSys_Applications entity) {
            // An application qualifies only when its ApplicationID equals this row's: with
            // ApplicationID 12, an application keyed 12 matches and one keyed 13 does not.
            if ((entity.ApplicationID != this.ApplicationID)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Called when filtering the navigation property 'tSys_AuthorizationTypes'.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_AuthorizationTypes' to filter.</param>
        /// <returns>True to indicate the instance qualifies for the entity reference; false, otherwise.</returns>
        private bool FiltertSys_AuthorizationTypes(tSys_AuthorizationTypes entity) {
            // Ordinal, case-sensitive comparison, so a type whose code differs only in letter case
            // is rejected.
            if ((entity.AuthType != this.AuthType)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Called when filtering the navigation property 'tSys_Roles'.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_Roles' to filter.</param>
        /// <returns>True to indicate the instance qualifies for the entity reference; false, otherwise.</returns>
        private bool FiltertSys_Roles(tSys_Roles entity) {
            // With RoleID 4, only a role whose RoleID is 4 qualifies; after the role is cleared,
            // only a role keyed 0 would match.
            if ((entity.RoleID != this.RoleID)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Called when filtering the navigation property 'tSys_WorkAreas'.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_WorkAreas' to filter.</param>
        /// <returns>True to indicate the instance qualifies for the entity reference; false, otherwise.</returns>
        private bool FiltertSys_WorkAreas(tSys_WorkAreas entity) {
            // Matches on WorkAreaID alone, so reassigning WorkAreaID directly changes which work
            // area the reference accepts.
            if ((entity.WorkAreaID != this.WorkAreaID)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Returns the local identity of an instance
        /// </summary>
        /// <returns>The local identity.</returns>
        public override object GetIdentity() {
            // Returns the key boxed, so instances with equal WorkAreaAuthID report equal
            // identities.
            return this._workAreaAuthID;
        }
    }
}
