/*
 * Client-side entity for a role with an integer identity key, a name, a description, an account ID
 * and record-keeping values. Scalar setters skip same-value assignments, validate against the
 * property attributes and store the value between change notifications; the RoleID key setter
 * raises only PropertyChanged. Three collection fields hold children linked by RoleID:
 * authorizations, work-area authorizations and work-area view authorizations. For each, a Filter
 * callback selects children whose RoleID equals this one, and Attach and Detach set or clear the
 * child's tSys_Roles reference. For tSys_Authorizations, that setter copies or resets the foreign
 * key and updates both collections.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_Roles' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'tSys_Roles' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_Roles : Entity {
        
        /// <summary>
        /// Plain int with no validation attributes, so 0 or any other value passes.
        /// </summary>
        private int _accountID;
        
        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _creationDate;

        private bool _hasExtensions;
        
        /// <summary>
        /// Optional: there is no Required attribute, so null passes, but StringLength(100) rejects
        /// longer strings.
        /// </summary>
        private string _localID;
        
        private DateTime _recordDate;
        
        private System.Guid _recordID;
        
        private byte[] _recordTimeStamp;
        
        private string _roleDescription;
        
        /// <summary>
        /// Identity key, 0 until assigned. A child's RoleID must equal this value for the Filter
        /// callbacks below to select it.
        /// </summary>
        private int _roleID;
        
        private string _roleName;
        
        private byte[] _tenantID;

        /// <summary>
        /// Meant for authorizations whose RoleID equals this RoleID. The tSys_Roles setter on
        /// tSys_Authorizations calls Add and Remove on this role's tSys_Authorizations collection.
        /// </summary>
        private EntityCollection<tSys_Authorizations> _tSys_Authorizations;

        /// <summary>
        /// Work-area authorizations selected by FiltertSys_WorkAreaAuths on RoleID.
        /// </summary>
        private EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;

        /// <summary>
        /// Work-area view authorizations selected by FiltertSys_WorkAreaViewAuths on RoleID.
        /// </summary>
        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;

        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_Roles"/> class.
        /// </summary>
        public tSys_Roles() {
        }

        /// <summary>
        /// Gets or sets the 'AccountID' value.
        /// </summary>
        [DataMember()]
        public int AccountID {
            get {
                return this._accountID;
            }
            set {
                if ((this._accountID != value)) {
                    this.RaiseDataMemberChanging("AccountID");
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaiseDataMemberChanged("AccountID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreationDate' value.
        /// </summary>
        [DataMember()]
        public DateTime CreationDate {
            get {
                return this._creationDate;
            }
            set {
                if ((this._creationDate != value)) {
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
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
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LocalID' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string LocalID {
            get {
                return this._localID;
            }
            set {
                if ((this._localID != value)) {
                    this.RaiseDataMemberChanging("LocalID");
                    // A 101-character value fails StringLength(100) here and throws before the
                    // field changes.
                    this.ValidateProperty("LocalID", value);
                    this._localID = value;
                    this.RaiseDataMemberChanged("LocalID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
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
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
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
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Required, so null fails validation; arrays are compared by reference, so a new
                // array with equal bytes still raises the notifications.
                if ((this._recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleDescription' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        public string RoleDescription {
            get {
                return this._roleDescription;
            }
            set {
                if ((this._roleDescription != value)) {
                    this.RaiseDataMemberChanging("RoleDescription");
                    // Required and StringLength(250): a null value, an empty string or a
                    // 251-character string throws here.
                    this.ValidateProperty("RoleDescription", value);
                    this._roleDescription = value;
                    this.RaiseDataMemberChanged("RoleDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int RoleID {
            get {
                return this._roleID;
            }
            set {
                if ((this._roleID != value)) {
                    // The key setter validates and then raises only PropertyChanged, with no
                    // data-member changing/changed pair.
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaisePropertyChanged("RoleID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string RoleName {
            get {
                return this._roleName;
            }
            set {
                if ((this._roleName != value)) {
                    this.RaiseDataMemberChanging("RoleName");
                    // Required and StringLength(100): a null value, an empty string or a
                    // 101-character string throws before the field changes.
                    this.ValidateProperty("RoleName", value);
                    this._roleName = value;
                    this.RaiseDataMemberChanged("RoleName");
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
                if ((this._tenantID != value)) {
                    this.RaiseDataMemberChanging("TenantID");
                    // Required, so assigning null throws and keeps the previous bytes.
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }

        /// <summary>
        /// Called when Attach tSys_Authorizations
        /// </summary>
        private void AttachtSys_Authorizations(tSys_Authorizations entity) {
            // Runs the tSys_Roles setter on tSys_Authorizations. For example, with RoleID 5 it
            // writes 5 into the authorization's RoleID and adds the authorization to this role's
            // collection; if the authorization already points here, nothing happens.
            entity.tSys_Roles = this;
        }

        /// <summary>
        /// Called when Detach tSys_Authorizations
        /// </summary>
        private void DetachtSys_Authorizations(tSys_Authorizations entity) {
            // Runs the same setter with null, which removes the authorization from this role's
            // collection and resets its RoleID to 0.
            entity.tSys_Roles = null;
        }

        /// <summary>
        /// Called when Filter tSys_Authorizations
        /// </summary>
        private bool FiltertSys_Authorizations(tSys_Authorizations entity) {
            // Integer equality on RoleID, so an authorization moves between roles as soon as its
            // foreign key changes.
            return (entity.RoleID == this.RoleID);
        }

        /// <summary>
        /// Called when Attach tSys_WorkAreaAuths
        /// </summary>
        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Points the work-area authorization's tSys_Roles reference at this role.
            entity.tSys_Roles = this;
        }

        /// <summary>
        /// Called when Detach tSys_WorkAreaAuths
        /// </summary>
        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Clears the work-area authorization's tSys_Roles reference.
            entity.tSys_Roles = null;
        }

        /// <summary>
        /// Called when Filter tSys_WorkAreaAuths
        /// </summary>
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Selects work-area authorizations by RoleID equality.
            return (entity.RoleID == this.RoleID);
        }

        /// <summary>
        /// Called when Attach tSys_WorkAreaViewAuths
        /// </summary>
        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Points the view-level child's tSys_Roles reference at this role.
            entity.tSys_Roles = this;
        }

        /// <summary>
        /// Called when Detach tSys_WorkAreaViewAuths
        /// </summary>
        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Clears the view-level child's tSys_Roles reference.
            entity.tSys_Roles = null;
        }

        /// <summary>
        /// Called when Filter tSys_WorkAreaViewAuths
        /// </summary>
        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Selects view-level children by RoleID equality, the same rule as the other two
            // filters.
            return (entity.RoleID == this.RoleID);
        }

        /// <summary>
        /// Returns the value of the 'RoleID' DomainService compound key property.
        /// </summary>
        /// <returns>The value of the 'RoleID' DomainService compound key property.</returns>
        public override object GetIdentity() {
            // Boxes the RoleID field as this role's identity, so it reads 0 until a key is
            // assigned.
            return this._roleID;
        }
    }
}
