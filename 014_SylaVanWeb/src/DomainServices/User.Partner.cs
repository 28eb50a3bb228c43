/*
 * Client-side entity for the signed-in user that serves as an IPrincipal and as its own IIdentity,
 * so one object can be passed to code that expects either. AccountID and Email changes go through
 * the Entity base class's data-member changing/changed notifications, while the key members Name
 * and UserID only validate and raise property-changed events. Authentication status is computed
 * from Name alone, role checks search the Roles sequence, and GetIdentity combines Name and UserID
 * into the entity key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Client;

namespace SylaVan.Web.DomainServices
{

    /// <summary>
    /// This class represents an authenticated user.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class User : Entity, IIdentity, IPrincipal
    {
        private int _accountID;
        private string _email;
        private IEnumerable<string> _roles;
        private int _userID;
        /// <summary>
        /// Starts as an empty string rather than null, so a new User reports IsAuthenticated as
        /// false, yet GetIdentity still builds a key for it.
        /// </summary>
        private string _name = string.Empty;
    
        public User()
        {
        }

        /// <summary>
        /// <see cref="System.Int32" /> value of the '<see cref="User.AccountID" />' property.
        /// </summary>
        [DataMember()]
        public int AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                if ((this._accountID != value))
                {
                    this.RaiseDataMemberChanging("AccountID");
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaiseDataMemberChanged("AccountID");
                }
            }
        }

        /// <summary>
        /// <see cref="System.String" /> value of the '<see cref="User.Email" />' property.
        /// </summary>
        [DataMember()]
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
        /// <see cref="System.String" /> value of the '<see cref="User.Name" />' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Name is a key, so this setter skips the data-member changing/changed pair. It
                // also raises IsAuthenticated because that value is computed from Name, and
                // bindings to it would otherwise keep showing the old state.
                if ((this._name != value))
                {
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                    this.RaisePropertyChanged("IsAuthenticated");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Collections.Generic.IEnumerable`1" /> value of the '<see cref="User.Roles" />'
        /// property.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        public System.Collections.Generic.IEnumerable<string> Roles
        {
            get
            {
                return this._roles;
            }
            set
            {
                // The comparison is by reference, so assigning a different sequence that holds the
                // same roles still validates, stores and raises a change.
                if ((this._roles != value))
                {
                    this.ValidateProperty("Roles", value);
                    this._roles = value;
                    this.RaisePropertyChanged("Roles");
                }
            }
        }

        /// <summary>
        /// <see cref="System.Int32" /> value of the '<see cref="User.UserID" />' property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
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

        string IIdentity.AuthenticationType
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the user is a real authenticated user.
        /// </summary>
        public bool IsAuthenticated
        {
            get
            {
                // Example: a null or empty Name gives false, and any other value gives true,
                // including one made only of spaces.
                return !string.IsNullOrEmpty(this.Name);
            }
        }

        string IIdentity.Name
        {
            get
            {
                return this.Name;
            }
        }

        IIdentity IPrincipal.Identity
        {
            get
            {
                // The user object is its own identity, so IIdentity.Name and IsAuthenticated read
                // the same Name field the principal uses.
                return this;
            }
        }

        /// <summary>
        /// Computes a key based on this entity's identity.
        /// </summary>
        /// <returns>
        /// A domain service entity key.
        /// </returns>
        public override object GetIdentity()
        {
            // A null Name yields no key at all. Otherwise the key pairs the name with the user ID,
            // for example the name together with UserID 42.
            if ((this._name == null))
            {
                return null;
            }
            return EntityKey.Create(_name, _userID);
        }

        public bool IsInRole(string role)
        {
            // Roles is unset until it is filled, so null means the user has no roles rather than
            // an error. Contains uses default string equality, so a Roles value holding "Admin"
            // matches "Admin" but not "admin".
            if ((this.Roles == null))
            {
                return false;
            }
            return this.Roles.Contains(role);
        }
    }
}
