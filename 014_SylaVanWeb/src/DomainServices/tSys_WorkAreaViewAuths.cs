/*
 * Holds one authorization record on the client as a RIA Services entity, linking a role and a
 * work-area view to an authorization type and an optional application. Scalar properties carry the
 * columns and foreign keys; each setter ignores an unchanged value, and otherwise raises change
 * notifications and runs attribute validation around storing the field. Four association
 * properties wrap lazily created EntityRef fields that find the related entity by comparing
 * foreign keys in the private Filter methods. Setting an association rewrites the matching foreign
 * key and keeps the other side's tSys_WorkAreaViewAuths collection in step, and GetIdentity hands
 * the integer key to the entity container.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The contract namespace has to match the one used on the server side, or DataContract
    /// serialization will not bind the members when data is exchanged.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_WorkAreaViewAuths : Entity {
        /// <summary>
        /// Nullable because the application link is optional; the tSys_Applications setter writes
        /// null here when that association is cleared.
        /// </summary>
        private int? _applicationID;
        private string _authType;
        private bool _hasExtensions;
        private System.DateTime _recordDate;
        private System.Guid _recordID;
        /// <summary>
        /// Byte-array members are compared by reference in their setters, so assigning a different
        /// array with identical bytes still counts as a change.
        /// </summary>
        private byte[] _recordTimeStamp;
        private int _roleID;
        private byte[] _tenantID;
        /// <summary>
        /// Each EntityRef field stays null until its association getter first runs, which creates
        /// it with the matching Filter method.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;
        private EntityRef<tSys_AuthorizationTypes> _tSys_AuthorizationTypes;
        private EntityRef<tSys_Roles> _tSys_Roles;
        private EntityRef<tSys_WorkAreaViews> _tSys_WorkAreaViews;
        private int _workAreaViewAuthID;
        private int _workAreaViewID;

        public tSys_WorkAreaViewAuths() {
        }

        /// <summary>
        /// RoundtripOriginal makes the value originally loaded travel back alongside the current
        /// value when changes are submitted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? ApplicationID {
            get {
                return this._applicationID;
            }
            set {
                // The equality check skips notification and validation when the same value is
                // reassigned; otherwise Changing is raised before the field is written and Changed
                // after, so the base Entity can record the edit.
                if ((this._applicationID != value)) {
                    this.RaiseDataMemberChanging("ApplicationID");
                    ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(20) are the rules ValidateProperty checks in the setter, so
        /// null or a value over 20 characters is caught there.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(20)]
        [RoundtripOriginal()]
        public string AuthType {
            get {
                return this._authType;
            }
            set {
                if ((this._authType != value)) {
                    this.RaiseDataMemberChanging("AuthType");
                    ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaiseDataMemberChanged("AuthType");
                }
            }
        }
        
        [DataMember()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                if ((this._hasExtensions != value)) {
                    this.RaiseDataMemberChanging("HasExtensions");
                    ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                if ((this._recordDate != value)) {
                    this.RaiseDataMemberChanging("RecordDate");
                    ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        [DataMember()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.RaiseDataMemberChanging("RecordID");
                    ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Reference comparison, not content comparison: a new array with the same bytes
                // still raises both notifications and validation.
                if ((this._recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int RoleID {
            get {
                return this._roleID;
            }
            set {
                if ((this._roleID != value)) {
                    this.RaiseDataMemberChanging("RoleID");
                    ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                if ((this._tenantID != value)) {
                    this.RaiseDataMemberChanging("TenantID");
                    ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        [XmlIgnore()]
        [Association("tSys_Applications_tSys_WorkAreaViewAuths", "ApplicationID", "ApplicationID", IsForeignKey=true)]
        public tSys_Applications tSys_Applications {
            get {
                // Created on first read so the filter delegate is bound to this instance; later
                // reads reuse the same EntityRef.
                if ((this._tSys_Applications == null)) {
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set {
                // Reading through the getter instead of the field also guarantees
                // _tSys_Applications exists before its Entity is assigned further down.
                tSys_Applications previousValue = this.tSys_Applications;
                if ((previousValue != value)) {
                    this.ValidateProperty("tSys_Applications", value);
                    // Detaching from the old parent first stops its tSys_WorkAreaViewAuths
                    // collection from still listing this record after the link moves.
                    if ((previousValue != null)) {
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    // The foreign key is copied before the ref is set so that
                    // FiltertSys_Applications, which compares against ApplicationID, agrees with
                    // the new entity.
                    if ((value != null)) {
                        this.ApplicationID = value.ApplicationID;
                    }
                    else {
                        // Clearing the association resets the key to null, leaving the record
                        // without an application.
                        this.ApplicationID = default(Nullable<int>);
                    }
                    this._tSys_Applications.Entity = value;
                    // Adding to the new parent's collection last leaves both sides pointing at
                    // each other once the setter returns.
                    if ((value != null)) {
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    // Only PropertyChanged is raised because the association carries no
                    // DataMember; the key assignment above already went through change tracking.
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        [XmlIgnore()]
        [Association("tSys_AuthorizationTypes_tSys_WorkAreaViewAuths", "AuthType", "AuthType", IsForeignKey=true)]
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
                    this.ValidateProperty("tSys_AuthorizationTypes", value);
                    if ((previousValue != null)) {
                        this._tSys_AuthorizationTypes.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    if ((value != null)) {
                        // Same order as the application association: detach old, copy key, set
                        // ref, attach new.
                        this.AuthType = value.AuthType;
                    }
                    else {
                        // Clearing writes null into AuthType, which passes through the same
                        // Required check as any other assignment to that property.
                        this.AuthType = null;
                    }
                    this._tSys_AuthorizationTypes.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_AuthorizationTypes");
                }
            }
        }
        
        [XmlIgnore()]
        [Association("tSys_Roles_tSys_WorkAreaViewAuths", "RoleID", "RoleID", IsForeignKey=true)]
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
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    if ((value != null)) {
                        // RoleID is not nullable, so clearing falls back to 0; for example,
                        // setting a role whose RoleID is 7 writes 7, and then setting null writes
                        // 0.
                        this.RoleID = value.RoleID;
                    }
                    else {
                        this.RoleID = 0;
                    }
                    this._tSys_Roles.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Roles");
                }
            }
        }
        
        [XmlIgnore()]
        [Association("tSys_WorkAreaViews_tSys_WorkAreaViewAuths", "WorkAreaViewID", "WorkAreaViewID", IsForeignKey=true)]
        public tSys_WorkAreaViews tSys_WorkAreaViews {
            get {
                if ((this._tSys_WorkAreaViews == null)) {
                    this._tSys_WorkAreaViews = new EntityRef<tSys_WorkAreaViews>(this, "tSys_WorkAreaViews", this.FiltertSys_WorkAreaViews);
                }
                return this._tSys_WorkAreaViews.Entity;
            }
            set {
                tSys_WorkAreaViews previousValue = this.tSys_WorkAreaViews;
                if ((previousValue != value)) {
                    this.ValidateProperty("tSys_WorkAreaViews", value);
                    if ((previousValue != null)) {
                        this._tSys_WorkAreaViews.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    if ((value != null)) {
                        // As with roles, the non-nullable key gets 0 when the view is cleared,
                        // e.g. a view with WorkAreaViewID 12 writes 12, null writes 0.
                        this.WorkAreaViewID = value.WorkAreaViewID;
                    }
                    else {
                        this.WorkAreaViewID = 0;
                    }
                    this._tSys_WorkAreaViews.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_WorkAreaViews");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows the key to be given a value while the
        /// entity is new but not edited afterwards.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int WorkAreaViewAuthID {
            get {
                return this._workAreaViewAuthID;
            }
            set {
                // Unlike the other members this setter raises only PropertyChanged, without the
                // DataMemberChanging/DataMemberChanged pair.
                if ((this._workAreaViewAuthID != value)) {
                    this.ValidateProperty("WorkAreaViewAuthID", value);
                    this._workAreaViewAuthID = value;
                    this.RaisePropertyChanged("WorkAreaViewAuthID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int WorkAreaViewID {
            get {
                return this._workAreaViewID;
            }
            set {
                if ((this._workAreaViewID != value)) {
                    this.RaiseDataMemberChanging("WorkAreaViewID");
                    ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaiseDataMemberChanged("WorkAreaViewID");
                }
            }
        }
        
        /// <summary>
        /// EntityRef calls this for candidate entities to find the related application; with
        /// ApplicationID 3, only a tSys_Applications whose ApplicationID is 3 passes.
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity) {
            return (entity.ApplicationID == this.ApplicationID);
        }

        /// <summary>
        /// String == is an ordinal, case-sensitive comparison, so a key differing only in letter
        /// case finds no match.
        /// </summary>
        private bool FiltertSys_AuthorizationTypes(tSys_AuthorizationTypes entity) {
            return (entity.AuthType == this.AuthType);
        }
        
        /// <summary>
        /// Matches the role whose RoleID equals this record's RoleID; with RoleID 0 after clearing,
        /// only a role keyed 0 would match.
        /// </summary>
        private bool FiltertSys_Roles(tSys_Roles entity) {
            return (entity.RoleID == this.RoleID);
        }
        
        /// <summary>
        /// Matches the view whose WorkAreaViewID equals this record's WorkAreaViewID.
        /// </summary>
        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            return (entity.WorkAreaViewID == this.WorkAreaViewID);
        }
        
        /// <summary>
        /// Returns the key boxed as an object; the entity container uses it to treat instances with
        /// the same WorkAreaViewAuthID as one record.
        /// </summary>
        public override object GetIdentity() {
            return this._workAreaViewAuthID;
        }
    }
}
