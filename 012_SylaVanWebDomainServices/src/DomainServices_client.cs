/*
 * Holds two client-side entity types for WCF RIA Services that carry work-area view data and
 * work-area view authorization data as serializable data contracts. Every non-key setter runs the
 * same sequence: it returns early when the value is unchanged, announces the coming change,
 * validates the new value, stores it and announces the completed change. Key properties skip the
 * changing notice and raise only a plain property-changed event. Each type overrides GetIdentity
 * to return its key field, so the client-side entity set can tell whether two instances stand for
 * the same record.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'WorkAreaViewAuthBasicData' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class WorkAreaViewAuthBasicData : Entity
    {
        /// <summary>
        /// Nullable, so an authorization entry can exist with no application attached. The other
        /// numeric fields here are plain ints and default to zero.
        /// </summary>
        private int? _applicationID;
        
        private string _authType;
        
        private string _name;
        
        private int _roleID;
        
        private int _workAreaViewAuthID;
        
        private int _workAreaViewID;

        /// <summary>
        /// The constructor sets nothing. Until the properties are assigned, the strings and
        /// nullable ints are null and the plain ints are zero.
        /// </summary>
        public WorkAreaViewAuthBasicData()
        {
        }

        [DataMember()]
        public int? ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and returns early,
                // while null against 5 counts as unequal and runs the full setter.
                if ((this._applicationID != value))
                {
                    // The changing notice comes before the field is written, so the entity base
                    // can capture the old state for change tracking. Validation also looks at the
                    // incoming value before it replaces the stored one.
                    this.RaiseDataMemberChanging("ApplicationID");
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
                // String inequality here compares contents, not references. Assigning a different
                // string instance with the same characters raises no notifications.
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
        /// Key of this entity. The Editable attribute allows the value to be set initially but
        /// marks it as not editable afterwards, and RoundtripOriginal sends its original value back
        /// with updates.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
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
                    // Unlike the non-key setters, this one raises no data-member changing or
                    // changed pair. A new key value therefore produces only a property-changed
                    // notification for bindings.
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

        /// <summary>
        /// Returns the int key boxed as an object. Two instances with WorkAreaViewAuthID 7
        /// therefore share one identity, whatever their other fields hold.
        /// </summary>
        public override object GetIdentity()
        {
            return _workAreaViewAuthID;
        }
    }
    
    /// <summary>
    /// The 'WorkAreaViewBasicData' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class WorkAreaViewBasicData : Entity
    {
        private int? _accountID;
        
        private int? _contextID;
        
        private int? _extensionApplicationID;
        
        /// <summary>
        /// The key field of WorkAreaViewBasicData. Unlike the int key of the authorization type,
        /// this key is a Guid.
        /// </summary>
        private System.Guid _id;
        
        private bool _isRoot;
        
        /// <summary>
        /// Nullable, so a work area can be recorded without a parent. IsRoot is stored separately
        /// and is not derived from this field.
        /// </summary>
        private int? _parentWorkAreaID;
        
        private string _viewDescription;
        
        private int _workAreaID;
        
        private string _workAreaName;
        
        /// <summary>
        /// In this type the field is int?, whereas WorkAreaViewAuthBasicData declares it as a plain
        /// int. Here a row can carry a work area with no view.
        /// </summary>
        private int? _workAreaViewID;
        
        private string _workAreaViewName;

        public WorkAreaViewBasicData()
        {
        }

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
        /// Same key treatment as WorkAreaViewAuthID: settable initially, then marked not editable,
        /// with the original value round-tripped to the server.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Guid inequality compares the value. Assigning an equal Guid read back from
                // elsewhere raises nothing and skips validation.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // As with the other key, the setter raises only RaisePropertyChanged, so the
                    // change is not reported through the data-member notifications.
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
                // For a bool the early return means that writing false over false, or true over
                // true, does nothing at all.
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
                // Same sequence as the other string setters. Going from null to an empty string
                // counts as a change, because null and a string with no characters are not equal.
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
                // WorkAreaID is a plain int here, while ParentWorkAreaID is nullable. A value of
                // zero is stored like any other number.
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

        /// <summary>
        /// Returns the boxed Guid key. Identity for this type therefore depends on ID alone, and
        /// WorkAreaViewID or WorkAreaID play no part even when they are set.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
