/*
 * Defines a client-side entity for the RIA Services client framework that holds one row joining an
 * authorization with its user, role and application details. Each property setter compares the new
 * value with its backing field, validates it against its data-annotation attributes, stores it and
 * raises a change notification. Six members (ApplicationID, AuthorizationID, RoleDescription,
 * RoleID, RoleName, UserID) form a composite key. GetIdentity combines them into the entity's
 * identity once both string key parts are set. Key members notify with RaisePropertyChanged alone,
 * while the others wrap the assignment in RaiseDataMemberChanging and RaiseDataMemberChanged.
 */
namespace SylaVan.Web.DomainServices
{
    
    
    /// <summary>
    /// The data contract namespace fixes the XML namespace used when instances are serialized. Data
    /// written under a different namespace would not match these members when it is read.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class vwSys_Authorizations : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// The backing fields hold the raw values. The setters are the only place in this class
        /// that writes them, and GetIdentity reads the key fields directly rather than through the
        /// properties.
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
        /// The parameterless constructor leaves every field at its default, with strings null and
        /// ints 0. A new instance therefore has no identity until RoleName and RoleDescription are
        /// assigned.
        /// </summary>
        public vwSys_Authorizations()
        {
        }
        
        /// <summary>
        /// ValidateProperty in the setter checks StringLength(100), so a 101-character code is
        /// rejected before it reaches the field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string ApplicationCode
        {
            get
            {
                return this._applicationCode;
            }
            set
            {
                // String != compares text, so assigning an equal string, even a different
                // instance, skips validation and raises no events.
                if ((this._applicationCode != value))
                {
                    // Changing is raised before validation and assignment, and Changed after. This
                    // brackets the write so the base entity can observe the member both before and
                    // after it changes.
                    this.RaiseDataMemberChanging("ApplicationCode");
                    // Validation runs before the assignment. If it throws, the field keeps its old
                    // value and Changed is not raised.
                    this.ValidateProperty("ApplicationCode", value);
                    this._applicationCode = value;
                    this.RaiseDataMemberChanged("ApplicationCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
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
        /// Key with Editable(false, AllowInitialValue=true) means the value may be given initially
        /// but is not meant to be edited later. RoundtripOriginal marks the original value to be
        /// sent back along with the entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                // For key members the setter raises only RaisePropertyChanged, without the
                // Changing/Changed data-member pair. Bindings still hear about the assignment, but
                // without that bracketing.
                if ((this._applicationID != value))
                {
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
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
        /// AuthorizationID is the second key component. Ints default to 0, so an unset key part
        /// still counts as a value in the identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.RaisePropertyChanged("AuthorizationID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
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
        /// RoleDescription is both a key part and Required, and is capped at 250 characters. While
        /// it is null, GetIdentity returns null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string RoleDescription
        {
            get
            {
                return this._roleDescription;
            }
            set
            {
                // This follows the same key-member pattern as ApplicationID: validate, assign,
                // then notify.
                if ((this._roleDescription != value))
                {
                    this.ValidateProperty("RoleDescription", value);
                    this._roleDescription = value;
                    this.RaisePropertyChanged("RoleDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.RaisePropertyChanged("RoleID");
                }
            }
        }
        
        /// <summary>
        /// RoleLocalID is a plain tracked string, separate from the integer RoleID key, and plays
        /// no part in identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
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
        /// RoleName is a required key string of up to 100 characters. Together with
        /// RoleDescription, it decides whether GetIdentity yields a key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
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
                    this.ValidateProperty("RoleName", value);
                    this._roleName = value;
                    this.RaisePropertyChanged("RoleName");
                }
            }
        }
        
        /// <summary>
        /// UserID is the last key component and sits at the end of the array built in GetIdentity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        /// <summary>
        /// UserName is an ordinary tracked member limited to 100 characters and is not part of the
        /// identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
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
                    this.RaiseDataMemberChanging("UserName");
                    this.ValidateProperty("UserName", value);
                    this._userName = value;
                    this.RaiseDataMemberChanged("UserName");
                }
            }
        }
        
        /// <summary>
        /// Returns the composite key that distinguishes this entity from others, or null when the
        /// key cannot be formed yet.
        /// </summary>
        public override object GetIdentity()
        {
            // Only the two string key fields can be null, because the four int fields always hold
            // a value, so these are the only checks needed. For example, RoleName "Admin" with
            // RoleDescription null gives null.
            if (((this._roleDescription == null) 
                        || (this._roleName == null)))
            {
                return null;
            }
            // The key is built in a fixed order: ApplicationID, AuthorizationID, RoleDescription,
            // RoleID, RoleName, UserID. Two instances with identical values in all six members
            // yield equal keys. A difference in any one of them, such as UserID 7 versus 8, gives
            // distinct identities.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(new object[] {
                        this._applicationID,
                        this._authorizationID,
                        this._roleDescription,
                        this._roleID,
                        this._roleName,
                        this._userID});
        }
    }
}
