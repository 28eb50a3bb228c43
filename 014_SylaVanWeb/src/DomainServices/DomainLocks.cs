/*
 * Declares two client-side entity types that hold rows exchanged with a domain service, with each
 * field exposed as a serializable data member. Every non-key setter follows one sequence: skip if
 * the value is unchanged, announce the pending change, validate the incoming value, store it, then
 * announce the completed change. Key properties skip the changing notification and raise a plain
 * property change instead. GetIdentity returns the key so the entity set can tell instances apart.
 * The two classes share no state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace SylaVan.Web.DomainServices
{
    #region Client Entities

    /// <summary>
    /// The contract namespace has to match the one the service serializes under, or the client and
    /// service contracts will not line up.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class WorkAreaViewAuthBasicData : Entity
    {
        
        #region Members
        /// <summary>
        /// Nullable, so an entry may carry no application ID; the other integer fields in this
        /// class are plain ints and default to 0.
        /// </summary>
        private int? _applicationID;

        private string _authType;

        private string _name;

        private int _roleID;

        private int _workAreaViewAuthID;

        private int _workAreaViewID;
        #endregion


        #region Data Properties

        /// <summary>
        /// Each notification and validation call passes the property name as a string, and that
        /// string must equal the property name, or tracking and validation attach to the wrong
        /// member.
        /// </summary>
        [DataMember()]
        public int? ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and raises nothing,
                // while null against 5, or 5 against 7, goes on to the update.
                if ((this._applicationID != value))
                {
                    // Changing is raised before validation and assignment so change tracking sees
                    // the entity's state before the field moves; the matching Changed follows the
                    // store.
                    this.RaiseDataMemberChanging("ApplicationID");
                    // Validation runs while the old value is still in the field, so validators
                    // receive the proposed value rather than the stored one.
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                }
            }
        }

        [DataMember()]
        public string AuthType
        {
            get
            {
                return this._authType;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal copy
                // of the current text does nothing, while null against an empty string still
                // counts as a change.
                if ((this._authType != value))
                {
                    this.RaiseDataMemberChanging("AuthType");
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaiseDataMemberChanged("AuthType");
                }
            }
        }

        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

        [DataMember()]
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
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }

        /// <summary>
        /// The key may be given an initial value but is not editable afterwards, and its original
        /// value is sent back with the entity on submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaViewAuthID
        {
            get
            {
                return this._workAreaViewAuthID;
            }
            set
            {
                if ((this._workAreaViewAuthID != value))
                {
                    // Unlike every other setter in these classes, no changing notification comes
                    // first; only a plain property change follows the store.
                    this.ValidateProperty("WorkAreaViewAuthID", value);
                    this._workAreaViewAuthID = value;
                    this.RaisePropertyChanged("WorkAreaViewAuthID");
                }
            }
        }

        [DataMember()]
        public int WorkAreaViewID
        {
            get
            {
                return this._workAreaViewID;
            }
            set
            {
                if ((this._workAreaViewID != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaViewID");
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaiseDataMemberChanged("WorkAreaViewID");
                }
            }
        }
        #endregion


        #region Key Members

        /// <summary>
        /// Gets the key that uniquely identifies this entity.
        /// </summary>
        /// <returns>The current value of the key for this entity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int key, which the entity set compares to decide whether an
            // incoming entity is one it already holds, so two instances with the same
            // WorkAreaViewAuthID are treated as one entity.
            return this._workAreaViewAuthID;
        }
        #endregion
    }

    /// <summary>
    /// Same setter pattern as the class above, but keyed by a Guid, with most of its integer
    /// members nullable so that missing values stay null instead of becoming 0.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class WorkAreaViewBasicData : Entity
    {

        #region Members

        private int? _accountID;
        private int? _contextID;
        /// <summary>
        /// Key field behind ID and GetIdentity.
        /// </summary>
        private Guid _id;
        /// <summary>
        /// Plain bool, so it reads false until a value is assigned.
        /// </summary>
        private bool _isRoot;
        private int? _parentWorkAreaID;
        private string _viewDescription;
        private int _workAreaID;
        private string _workAreaName;
        private int? _workAreaViewID;
        private string _workAreaViewName;
        private int? _extensionApplicationID;

        #endregion


        #region Data Properties

        [DataMember()]
        public int? AccountID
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

        [DataMember()]
        public int? ContextID
        {
            get
            {
                return this._contextID;
            }
            set
            {
                if ((this._contextID != value))
                {
                    this.RaiseDataMemberChanging("ContextID");
                    this.ValidateProperty("ContextID", value);
                    this._contextID = value;
                    this.RaiseDataMemberChanged("ContextID");
                }
            }
        }

        [DataMember()]
        public int? ExtensionApplicationID
        {
            get
            {
                return this._extensionApplicationID;
            }
            set
            {
                if ((this._extensionApplicationID != value))
                {
                    this.RaiseDataMemberChanging("ExtensionApplicationID");
                    this.ValidateProperty("ExtensionApplicationID", value);
                    this._extensionApplicationID = value;
                    this.RaiseDataMemberChanged("ExtensionApplicationID");
                }
            }
        }

        /// <summary>
        /// Guid key with the same initial-only and sent-back-on-submit rules as WorkAreaViewAuthID
        /// above.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public Guid ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Guid inequality compares the full value, so assigning an equal Guid raises no
                // notification.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [DataMember()]
        public bool IsRoot
        {
            get
            {
                return this._isRoot;
            }
            set
            {
                if ((this._isRoot != value))
                {
                    this.RaiseDataMemberChanging("IsRoot");
                    this.ValidateProperty("IsRoot", value);
                    this._isRoot = value;
                    this.RaiseDataMemberChanged("IsRoot");
                }
            }
        }

        [DataMember()]
        public int? ParentWorkAreaID
        {
            get
            {
                return this._parentWorkAreaID;
            }
            set
            {
                if ((this._parentWorkAreaID != value))
                {
                    this.RaiseDataMemberChanging("ParentWorkAreaID");
                    this.ValidateProperty("ParentWorkAreaID", value);
                    this._parentWorkAreaID = value;
                    this.RaiseDataMemberChanged("ParentWorkAreaID");
                }
            }
        }

        [DataMember()]
        public string ViewDescription
        {
            get
            {
                return this._viewDescription;
            }
            set
            {
                if ((this._viewDescription != value))
                {
                    this.RaiseDataMemberChanging("ViewDescription");
                    this.ValidateProperty("ViewDescription", value);
                    this._viewDescription = value;
                    this.RaiseDataMemberChanged("ViewDescription");
                }
            }
        }

        [DataMember()]
        public int WorkAreaID
        {
            get
            {
                return this._workAreaID;
            }
            set
            {
                if ((this._workAreaID != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaID");
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaiseDataMemberChanged("WorkAreaID");
                }
            }
        }

        [DataMember()]
        public string WorkAreaName
        {
            get
            {
                return this._workAreaName;
            }
            set
            {
                if ((this._workAreaName != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaName");
                    this.ValidateProperty("WorkAreaName", value);
                    this._workAreaName = value;
                    this.RaiseDataMemberChanged("WorkAreaName");
                }
            }
        }

        /// <summary>
        /// Nullable here, unlike the int WorkAreaViewID on the other entity, so this member can
        /// carry null where the other would hold 0.
        /// </summary>
        [DataMember()]
        public int? WorkAreaViewID
        {
            get
            {
                return this._workAreaViewID;
            }
            set
            {
                if ((this._workAreaViewID != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaViewID");
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaiseDataMemberChanged("WorkAreaViewID");
                }
            }
        }

        [DataMember()]
        public string WorkAreaViewName
        {
            get
            {
                return this._workAreaViewName;
            }
            set
            {
                if ((this._workAreaViewName != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaViewName");
                    this.ValidateProperty("WorkAreaViewName", value);
                    this._workAreaViewName = value;
                    this.RaiseDataMemberChanged("WorkAreaViewName");
                }
            }
        }
        #endregion


        #region Key Members

        /// <summary>
        /// Gets the key that uniquely identifies this entity.
        /// </summary>
        /// <returns>The current value of the key for this entity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed Guid; identity is compared by value, so two instances with equal
            // IDs resolve to the same entity in a set.
            return this._id;
        }
        #endregion
    }
    #endregion
}
