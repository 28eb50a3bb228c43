#pragma warning disable 1591

namespace SylaVan.Web.DomainServices
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;


    /// <summary>
    /// vwSys_Authorizations entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class vwSys_Authorizations : Entity
    {
        /// <summary>
        /// Each backing field is written only through its property setter, so validation and change
        /// notification run before the stored value changes; the int fields start at 0 and the
        /// string fields at null.
        /// </summary>
        private string _applicationCode;
        private string _applicationDescription;
        private int _applicationID;
        private string _applicationName;
        private int _authorizationID;
        private string _email;
        private string _firstName;
        private string _lastName;
        private string _roleDescription;
        private int _roleID;
        private string _roleLocalID;
        private string _roleName;
        private int _userID;
        private string _userName;
    
        /// <summary>
        /// Parameterless constructor, so the serializer and the client entity framework can create
        /// instances and then fill them through the setters.
        /// </summary>
        public vwSys_Authorizations()
        {
        }
    
        /// <summary>
        /// Gets or sets the 'ApplicationCode' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string ApplicationCode
        {
            get
            {
                return this._applicationCode;
            }
            set
            {
                // The inequality test on strings compares text, so assigning an equal value, such
                // as "a" over "a", skips validation and raises no events.
                if ((this._applicationCode != value))
                {
                    // The changing notification comes before validation and assignment, and the
                    // changed notification comes after, so the surrounding change tracking sees
                    // the old value first and the new value last.
                    this.RaiseDataMemberChanging("ApplicationCode");
                    // ValidateProperty checks the value against this property's attributes, here
                    // StringLength(100); because the assignment comes after it, a value that fails
                    // the check and throws leaves the field at its old value.
                    this.ValidateProperty("ApplicationCode", value);
                    this._applicationCode = value;
                    this.RaiseDataMemberChanged("ApplicationCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApplicationDescription' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string ApplicationDescription
        {
            get
            {
                return this._applicationDescription;
            }
            set
            {
                if ((this._applicationDescription != value))
                {
                    this.RaiseDataMemberChanging("ApplicationDescription");
                    this.ValidateProperty("ApplicationDescription", value);
                    this._applicationDescription = value;
                    this.RaiseDataMemberChanged("ApplicationDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApplicationID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                // Key setters follow a shorter pattern than the data-member setters: validate,
                // assign, then raise PropertyChanged, with no changing or changed data-member
                // calls.
                if ((this._applicationID != value))
                {
                    // Validation also considers Editable(false, AllowInitialValue=true), which
                    // permits setting the key as an initial value but not editing it afterwards;
                    // RoundtripOriginal keeps the original value available for sending back to the
                    // server.
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApplicationName' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string ApplicationName
        {
            get
            {
                return this._applicationName;
            }
            set
            {
                if ((this._applicationName != value))
                {
                    this.RaiseDataMemberChanging("ApplicationName");
                    this.ValidateProperty("ApplicationName", value);
                    this._applicationName = value;
                    this.RaiseDataMemberChanged("ApplicationName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AuthorizationID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AuthorizationID
        {
            get
            {
                return this._authorizationID;
            }
            set
            {
                if ((this._authorizationID != value))
                {
                    this.ValidateProperty("AuthorizationID", value);
                    this._authorizationID = value;
                    // AuthorizationID is the second of the six values passed to EntityKey.Create,
                    // so its position in that array must stay fixed for identities to match.
                    this.RaisePropertyChanged("AuthorizationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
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
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FirstName' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                if ((this._firstName != value))
                {
                    this.RaiseDataMemberChanging("FirstName");
                    this.ValidateProperty("FirstName", value);
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LastName' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                if ((this._lastName != value))
                {
                    this.RaiseDataMemberChanging("LastName");
                    this.ValidateProperty("LastName", value);
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleDescription' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string RoleDescription
        {
            get
            {
                return this._roleDescription;
            }
            set
            {
                if ((this._roleDescription != value))
                {
                    // RoleDescription is both a key and Required with StringLength(250), so
                    // validation can reject a null value here, and a null RoleDescription also
                    // makes GetIdentity return null.
                    this.ValidateProperty("RoleDescription", value);
                    this._roleDescription = value;
                    this.RaisePropertyChanged("RoleDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RoleID
        {
            get
            {
                return this._roleID;
            }
            set
            {
                if ((this._roleID != value))
                {
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    // RoleID raises only PropertyChanged, like the other key members, so a change
                    // to it is reported to bindings without the data-member changing and changed
                    // steps used by the non-key properties.
                    this.RaisePropertyChanged("RoleID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleLocalID' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string RoleLocalID
        {
            get
            {
                return this._roleLocalID;
            }
            set
            {
                if ((this._roleLocalID != value))
                {
                    this.RaiseDataMemberChanging("RoleLocalID");
                    this.ValidateProperty("RoleLocalID", value);
                    this._roleLocalID = value;
                    this.RaiseDataMemberChanged("RoleLocalID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleName' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string RoleName
        {
            get
            {
                return this._roleName;
            }
            set
            {
                if ((this._roleName != value))
                {
                    // RoleName is Required with StringLength(100) and is the second string checked
                    // for null in GetIdentity; once set it cannot be edited, because of the
                    // Editable attribute.
                    this.ValidateProperty("RoleName", value);
                    this._roleName = value;
                    this.RaisePropertyChanged("RoleName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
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
                    // UserID is the last key value passed to EntityKey.Create; the int keys
                    // default to 0, so they never block an identity the way the null strings do.
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserName' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string UserName
        {
            get
            {
                return this._userName;
            }
            set
            {
                if ((this._userName != value))
                {
                    // UserName is not a key, so it uses the full data-member notification sequence
                    // even though its name resembles the UserID key.
                    this.RaiseDataMemberChanging("UserName");
                    this.ValidateProperty("UserName", value);
                    this._userName = value;
                    this.RaiseDataMemberChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Gives the entity framework a value for identifying this entity, built from the six key
        /// fields; entities that produce equal keys are treated as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Only the two string keys can be null, since the four int keys always have a value;
            // if either string is missing, there is no identity yet, for example on a fresh
            // instance whose strings are still null.
            if ((this._roleDescription == null) || (this._roleName == null))
            {
                return null;
            }
            // The key array order is fixed: application, authorization, role description, role,
            // role name, user; with values 3, 7, "Admin role", 2, "Admin", 5, two rows that match
            // in all six positions produce the same identity, and a difference in any one position
            // produces a different identity.
            return EntityKey.Create(new object[] {
                        this._applicationID,
                        this._authorizationID,
                        this._roleDescription,
                        this._roleID,
                        this._roleName,
                        this._userID});
        }
    }
}
#pragma warning restore 1591
