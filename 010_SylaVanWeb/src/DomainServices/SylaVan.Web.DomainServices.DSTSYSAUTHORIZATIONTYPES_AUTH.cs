/*
 * Client-side entity for an authorization type keyed by a short string, AuthType, with a
 * description, an active flag and record-keeping values. Scalar setters skip same-value
 * assignments, check the value against its Required and StringLength attributes, and store it
 * between change notifications; the key setter raises only PropertyChanged. Two collection fields
 * hold work-area authorization entities. Each is paired with Attach, Detach and Filter callbacks
 * that match children by AuthType and set or clear the child's back-reference. GetIdentity returns
 * the AuthType string.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_AuthorizationTypes' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'tSys_AuthorizationTypes' DomainService entity.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_AuthorizationTypes : Entity {
        
        /// <summary>
        /// String key; both Filter callbacks compare each child's AuthType against this value.
        /// </summary>
        private string _authType;
        
        private string _description;
        
        /// <summary>
        /// Non-nullable, unlike HasExtensions on tSys_Authorizations, so a new instance starts as
        /// false.
        /// </summary>
        private bool _hasExtensions;

        private bool _isActive;
        
        private string _objectType;
        
        /// <summary>
        /// Non-nullable DateTime, so a new instance holds DateTime.MinValue until a value is set.
        /// </summary>
        private DateTime _recordDate;
        
        private System.Guid _recordID;
        
        private byte[] _recordTimeStamp;
        
        private byte[] _tenantID;

        /// <summary>
        /// Meant for children whose AuthType equals this AuthType, as selected by
        /// FiltertSys_WorkAreaAuths.
        /// </summary>
        private EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;

        /// <summary>
        /// Meant for children selected by FiltertSys_WorkAreaViewAuths, again by matching AuthType.
        /// </summary>
        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;

        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_AuthorizationTypes"/> class.
        /// </summary>
        public tSys_AuthorizationTypes() {
        }

        /// <summary>
        /// Gets or sets the 'AuthType' value.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Required()]
        [StringLength(20)]
        public string AuthType {
            get {
                return this._authType;
            }
            set {
                // String inequality is ordinal and case-sensitive, so changing "Read" to "read"
                // counts as a change.
                if ((this._authType != value)) {
                    // Required and StringLength(20) are checked here. A null value, an empty
                    // string or a 21-character string throws before the field changes.
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    // As the key, this setter raises only PropertyChanged and not the data-member
                    // changing/changed pair.
                    this.RaisePropertyChanged("AuthType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    // Required rejects null and empty strings, and StringLength rejects anything
                    // over 250 characters.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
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
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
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
        
        /// <summary>
        /// Gets or sets the 'ObjectType' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(20)]
        public string ObjectType {
            get {
                return this._objectType;
            }
            set {
                if ((this._objectType != value)) {
                    this.RaiseDataMemberChanging("ObjectType");
                    // Same rules as AuthType: required, and at most 20 characters.
                    this.ValidateProperty("ObjectType", value);
                    this._objectType = value;
                    this.RaiseDataMemberChanged("ObjectType");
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
                // Required here, unlike on tSys_Authorizations, so null fails validation; the
                // comparison above is by array reference.
                if ((this._recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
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
                    // Required, so assigning null throws and leaves the old tenant bytes in place.
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }

        /// <summary>
        /// Called when Attach tSys_WorkAreaAuths
        /// </summary>
        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Assigns this type as the child's tSys_AuthorizationTypes reference, so the child's
            // own setter updates its side of the link.
            entity.tSys_AuthorizationTypes = this;
        }

        /// <summary>
        /// Called when Detach tSys_WorkAreaAuths
        /// </summary>
        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Clears the child's tSys_AuthorizationTypes reference, unlinking it from this type.
            entity.tSys_AuthorizationTypes = null;
        }

        /// <summary>
        /// Called when Filter tSys_WorkAreaAuths
        /// </summary>
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Ordinal, case-sensitive match on AuthType. A child with a null AuthType matches only
            // while this AuthType is also null.
            return (entity.AuthType == this.AuthType);
        }

        /// <summary>
        /// Called when Attach tSys_WorkAreaViewAuths
        /// </summary>
        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Same linking as for tSys_WorkAreaAuths, applied to a view-level child.
            entity.tSys_AuthorizationTypes = this;
        }

        /// <summary>
        /// Called when Detach tSys_WorkAreaViewAuths
        /// </summary>
        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Unlinks a view-level child by clearing its reference to this type.
            entity.tSys_AuthorizationTypes = null;
        }

        /// <summary>
        /// Called when Filter tSys_WorkAreaViewAuths
        /// </summary>
        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Same AuthType string match as FiltertSys_WorkAreaAuths.
            return (entity.AuthType == this.AuthType);
        }

        /// <summary>
        /// Returns the value of the 'AuthType' DomainService compound key property.
        /// </summary>
        /// <returns>The value of the 'AuthType' DomainService compound key property.</returns>
        public override object GetIdentity() {
            // The AuthType string itself is the identity, so it stays null until a key is
            // assigned.
            return this._authType;
        }
    }
}
