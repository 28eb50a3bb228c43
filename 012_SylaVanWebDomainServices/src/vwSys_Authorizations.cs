/*
 * Client-side entity holding one row of an authorization view that combines application, user and
 * role fields, with each value exposed as a property that is validated and reports its changes to
 * the Entity base class. Six of the properties (ApplicationID, AuthorizationID, RoleDescription,
 * RoleID, RoleName, UserID) are marked as keys, and their setters raise only a plain
 * property-changed notification. The other setters wrap the assignment in data-member changing and
 * changed notifications. GetIdentity combines the six key fields into one EntityKey, and it yields
 * null until both string keys are set.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// View : Authorizations
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class vwSys_Authorizations : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="vwSys_Authorizations"/> class.
        /// </summary>
        public vwSys_Authorizations()
        {
            // Runs as the constructor's only step; if no other part of this partial class
            // implements OnCreated, the call has no effect.
            this.OnCreated();
        }

        /// <summary>
        /// The getter reads this backing field directly; only the setter goes through validation
        /// and notifications.
        /// </summary>
        private string _applicationCode;

        /// <summary>
        /// Gets or sets the ApplicationCode value.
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
                // Assigning the value already held does nothing, so no validation or notification
                // runs; strings compare by value here, so an equal string held in a different
                // instance is also skipped.
                if ((this._applicationCode != value))
                {
                    // The changing notification is raised before validation and assignment, so the
                    // base class is told a data member is about to change while the old value is
                    // still in the field.
                    this.RaiseDataMemberChanging("ApplicationCode");
                    // The value is checked against the property's attributes, here the 100
                    // character StringLength limit, before the field is written.
                    this.ValidateProperty("ApplicationCode", value);
                    this._applicationCode = value;
                    this.RaiseDataMemberChanged("ApplicationCode");
                }
            }
        }

        private string _applicationDescription;

        /// <summary>
        /// Gets or sets the ApplicationDescription value.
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
                // Follows the same pattern as ApplicationCode, but the limit checked here is 250
                // characters.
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
        /// Part of the composite key; as an int it defaults to 0, so it never keeps GetIdentity
        /// from returning a key.
        /// </summary>
        private int _applicationID;

        /// <summary>
        /// Gets or sets the ApplicationID value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        public int ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                if ((this._applicationID != value))
                {
                    // Key setters skip the data-member changing and changed notifications that
                    // non-key properties use, and raise only a property-changed event after the
                    // write. The Editable attribute with AllowInitialValue lets the key be set at
                    // first but not edited afterwards. RoundtripOriginal marks the original value
                    // to be sent back with updates.
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }

        private string _applicationName;

        /// <summary>
        /// Gets or sets the ApplicationName value.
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

        private int _authorizationID;

        /// <summary>
        /// Gets or sets the AuthorizationID value.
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
                    // Same key pattern as ApplicationID; this is the second of the four int keys.
                    this.ValidateProperty("AuthorizationID", value);
                    this._authorizationID = value;
                    this.RaisePropertyChanged("AuthorizationID");
                }
            }
        }

        private string _email;

        /// <summary>
        /// Gets or sets the Email value.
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

        private string _firstName;

        /// <summary>
        /// Gets or sets the FirstName value.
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

        private string _lastName;

        /// <summary>
        /// Gets or sets the LastName value.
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
        /// String key field; while it is null, GetIdentity returns null, so the entity has no
        /// identity.
        /// </summary>
        private string _roleDescription;

        /// <summary>
        /// Gets or sets the RoleDescription value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        [Required()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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
                    // Validation here also enforces Required, which by default rejects null and
                    // empty strings, along with the 250 character limit.
                    this.ValidateProperty("RoleDescription", value);
                    this._roleDescription = value;
                    this.RaisePropertyChanged("RoleDescription");
                }
            }
        }

        private int _roleID;

        /// <summary>
        /// Gets or sets the RoleID value.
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
                    this.RaisePropertyChanged("RoleID");
                }
            }
        }

        /// <summary>
        /// Plain data field rather than a key, so changing it goes through the data-member changing
        /// and changed notifications.
        /// </summary>
        private string _roleLocalID;

        /// <summary>
        /// Gets or sets the RoleLocalID value.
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

        private string _roleName;

        /// <summary>
        /// Gets or sets the RoleName value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        [Required()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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
                    // Like RoleDescription, this key is Required and capped at 100 characters, and
                    // a null value leaves the entity without an identity.
                    this.ValidateProperty("RoleName", value);
                    this._roleName = value;
                    this.RaisePropertyChanged("RoleName");
                }
            }
        }

        /// <summary>
        /// Last of the four int keys; its default of 0 still counts as a valid identity part.
        /// </summary>
        private int _userID;

        /// <summary>
        /// Gets or sets the UserID value.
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
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }

        /// <summary>
        /// Non-key field checked against a 100 character limit, like the other name fields.
        /// </summary>
        private string _userName;

        /// <summary>
        /// Gets or sets the UserName value.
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
                    this.RaiseDataMemberChanging("UserName");
                    this.ValidateProperty("UserName", value);
                    this._userName = value;
                    this.RaiseDataMemberChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Provides the identity the Entity base class uses to tell entities apart. It is built
        /// from the same six properties that carry the Key attribute.
        /// </summary>
        public override object GetIdentity()
        {
            // Only the two string keys are checked, because the int keys always hold a value; if
            // either string is null the key would be incomplete, so null is returned.
            if (this._roleDescription == null || this._roleName == null)
            {
                return null;
            }
            // Values go in a fixed order, so two entities share an identity only when all six
            // match position by position. For example, ApplicationID 1, AuthorizationID 2,
            // RoleDescription "Admins", RoleID 3, RoleName "Admin" and UserID 4 give a key equal
            // to any other built from 1, 2, "Admins", 3, "Admin", 4. A different UserID alone is
            // enough to give a distinct identity.
            return EntityKey.Create(this._applicationID, this._authorizationID, this._roleDescription, this._roleID, this._roleName, this._userID);
        }
    }
}
