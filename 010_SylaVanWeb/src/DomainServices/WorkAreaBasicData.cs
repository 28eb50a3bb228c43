/*
 * A client-side RIA Services entity with four data members, keyed by the integer WorkAreaID. The
 * non-key setters for IsRoot, ParentWorkAreaID and WorkAreaName skip unchanged values, then raise
 * the member-changing notice, validate, store and raise the member-changed notice. The key setter
 * only validates, stores and raises PropertyChanged, and GetIdentity hands that same key to the
 * base class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// The 'WorkAreaBasicData' entity class.<br/>
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class WorkAreaBasicData : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        #region Inserted Code
        public override object GetIdentity()
        {
            // Identity is the boxed WorkAreaID alone, so a fresh instance reports 0 until its key
            // is assigned.
            return this._workAreaID;
        }
        #endregion
    
        #region Properties
    
        /// <summary>
        /// This class enforces no rule tying IsRoot to ParentWorkAreaID. Each can be set
        /// independently of the other.
        /// </summary>
        private bool _isRoot;
        /// <summary>
        /// Gets or sets the '_isRoot' value.
        /// </summary>
        [DataMember()]
        public bool IsRoot
        {
            get
            {
                return this._isRoot;
            }
            set
            {
                // Because bool has only two values, toggling always passes this check.
                // Re-assigning the same flag raises nothing.
                if ((this._isRoot != value))
                {
                    this.RaiseDataMemberChanging("IsRoot");
                    this.ValidateProperty("IsRoot", value);
                    this._isRoot = value;
                    this.RaiseDataMemberChanged("IsRoot");
                }
            }
        }

        /// <summary>
        /// Nullable, so "no parent value" is distinct from 0. A change from null to 0 passes the
        /// inequality check and is tracked.
        /// </summary>
        private global::System.Nullable<int> _parentWorkAreaID;
        /// <summary>
        /// Gets or sets the '_parentWorkAreaID' value.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<int> ParentWorkAreaID
        {
            get
            {
                return this._parentWorkAreaID;
            }
            set
            {
                if ((this._parentWorkAreaID != value))
                {
                    // Called before the field changes so the base class still sees the old parent
                    // value.
                    this.RaiseDataMemberChanging("ParentWorkAreaID");
                    this.ValidateProperty("ParentWorkAreaID", value);
                    this._parentWorkAreaID = value;
                    this.RaiseDataMemberChanged("ParentWorkAreaID");
                }
            }
        }
    
        /// <summary>
        /// The key field. Editable(false, AllowInitialValue=true) permits an initial assignment,
        /// and RoundtripOriginal keeps the original value available for updates.
        /// </summary>
        private int _workAreaID;
        /// <summary>
        /// Gets or sets the '_workAreaID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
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
                    // The key setter has no data-member changing/changed pair. Only validation and
                    // PropertyChanged happen here.
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                }
            }
        }
    
        private string _workAreaName;
        /// <summary>
        /// Gets or sets the '_workAreaName' value.
        /// </summary>
        [DataMember()]
        public string WorkAreaName
        {
            get
            {
                return this._workAreaName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string is a no-op.
                if ((this._workAreaName != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaName");
                    this.ValidateProperty("WorkAreaName", value);
                    this._workAreaName = value;
                    this.RaiseDataMemberChanged("WorkAreaName");
                }
            }
        }
        #endregion
        #region Constructor
    
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkAreaBasicData"/> class.
        /// </summary>
        public WorkAreaBasicData()
        {
            // OnCreated is a partial method; without an implementing declaration this call does
            // nothing and all fields stay at their defaults.
            this.OnCreated();
        }
        #endregion
    }
}
