/*
 * A client-side RIA Services entity with six data members, one of which is the integer key
 * WorkAreaAuthID. Each non-key setter works in a fixed order. It returns early when the value is
 * unchanged, then announces the change, validates, stores the value and announces completion, so
 * the Entity base class sees the old value before it is replaced. The key property is handled
 * differently: GetIdentity returns it, and its setter only validates and raises PropertyChanged.
 * The constructor does no setup of its own apart from calling the OnCreated extension point.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// The 'WorkAreaAuthBasicData' entity class.<br/>
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class WorkAreaAuthBasicData : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        #region Inserted Code
        /// <summary>
        /// Gives the base class the value it uses to tell instances apart, so two instances with
        /// equal WorkAreaAuthID count as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            // The identity is the boxed key field alone. An instance whose key was never assigned
            // reports the int default of 0.
            return this._workAreaAuthID;
        }
        #endregion
    
        #region Properties
    
        /// <summary>
        /// Nullable, so unlike RoleID and WorkAreaID this member can hold "no value" as well as any
        /// int.
        /// </summary>
        private global::System.Nullable<int> _applicationID;
        /// <summary>
        /// Gets or sets the '_applicationID' value.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                // The Nullable comparison is lifted. Going from null to 0 counts as a change and
                // raises both events. Assigning the current value, including null again, returns
                // without events or validation.
                if ((this._applicationID != value))
                {
                    // Runs while the field still holds the old value, which is what lets the base
                    // class observe the value being replaced. Placing it after the assignment
                    // would hide the prior state.
                    this.RaiseDataMemberChanging("ApplicationID");
                    // The check runs before the assignment. If it throws, the field keeps its old
                    // value and RaiseDataMemberChanged is never reached.
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                }
            }
        }

        private string _authType;
        /// <summary>
        /// Gets or sets the '_authType' value.
        /// </summary>
        [DataMember()]
        public string AuthType
        {
            get
            {
                return this._authType;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance is treated as no change.
                if ((this._authType != value))
                {
                    this.RaiseDataMemberChanging("AuthType");
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaiseDataMemberChanged("AuthType");
                }
            }
        }
    
        private string _name;
        /// <summary>
        /// Gets or sets the '_name' value.
        /// </summary>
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
    
        /// <summary>
        /// A plain int, so a new instance starts at 0 until a value is set.
        /// </summary>
        private int _roleID;
        /// <summary>
        /// Gets or sets the '_roleID' value.
        /// </summary>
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
        /// The key field behind WorkAreaAuthID. Editable(false, AllowInitialValue=true) allows it
        /// to be given an initial value, while RoundtripOriginal keeps its original value available
        /// when changes are sent back.
        /// </summary>
        private int _workAreaAuthID;
        /// <summary>
        /// Gets or sets the '_workAreaAuthID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int WorkAreaAuthID
        {
            get
            {
                return this._workAreaAuthID;
            }
            set
            {
                if ((this._workAreaAuthID != value))
                {
                    // Unlike the other setters, this one has no
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair. A key change reaches
                    // bindings through PropertyChanged but is not recorded as a tracked
                    // data-member edit.
                    this.ValidateProperty("WorkAreaAuthID", value);
                    this._workAreaAuthID = value;
                    this.RaisePropertyChanged("WorkAreaAuthID");
                }
            }
        }
    
        private int _workAreaID;
        /// <summary>
        /// Gets or sets the '_workAreaID' value.
        /// </summary>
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
        #endregion
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkAreaAuthBasicData"/> class.
        /// </summary>
        public WorkAreaAuthBasicData()
        {
            // OnCreated is a partial method. When no implementing declaration exists, the language
            // drops this call, and construction leaves every field at its default.
            this.OnCreated();
        }
        #endregion
    }
}
