/*
 * Client-side entity for one row of the tSys_WorkAreaViewAuths table, built on the RIA Services
 * Entity base so a domain context can track, validate and serialize it. Each scalar setter ignores
 * unchanged values, then raises a changing notification, validates, stores and raises a changed
 * notification. Four navigation properties link the row to tSys_Applications,
 * tSys_AuthorizationTypes, tSys_Roles and tSys_WorkAreaViews through lazily created EntityRef
 * holders, and each one is matched by a private filter that compares its foreign key. Setting a
 * navigation property copies the parent's key into the matching foreign key property and moves
 * this row between the parents' tSys_WorkAreaViewAuths collections, so the key, the reference and
 * both collections stay in agreement.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Typed version of table tSys_WorkAreaViewAuths.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_WorkAreaViewAuths : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields for the serialized columns; the setters change them only after the
        /// incoming value passes ValidateProperty.
        /// </summary>
        private System.Nullable<global::System.Int32> _applicationID;
        private string _authType;
        private bool _hasExtensions;
        private global::System.DateTime _recordDate;
        private global::System.Guid _recordID;
        /// <summary>
        /// Both byte arrays are compared by reference in their setters, so assigning a new array
        /// with the same bytes still counts as a change.
        /// </summary>
        private byte[] _recordTimeStamp;
        private int _roleID;
        private byte[] _tenantID;
        /// <summary>
        /// These EntityRef holders stay null until their navigation getter first runs, which
        /// creates them together with the matching filter method.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Applications> _tSys_Applications;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_AuthorizationTypes> _tSys_AuthorizationTypes;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Roles> _tSys_Roles;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_WorkAreaViews> _tSys_WorkAreaViews;
        /// <summary>
        /// Holds the identity key; GetIdentity returns this field directly, and an unsaved row has
        /// 0 here.
        /// </summary>
        private int _workAreaViewAuthID;
        private int _workAreaViewID;
        #region Initialization
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_WorkAreaViewAuths" /> class.
        /// </summary>
        public tSys_WorkAreaViewAuths()
        {
        }
        #endregion


        /// <summary>
        /// Gets or sets the 'ApplicationID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<global::System.Int32> ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                // A nullable comparison is used, so null to null is treated as no change and
                // raises no events.
                if ((this._applicationID != value))
                {
                    // The changing notification comes before validation and assignment so the base
                    // entity sees the value as it was before the edit.
                    this.RaiseDataMemberChanging("ApplicationID");
                    // ValidateProperty runs before the field is written, so a value that fails the
                    // attributes does not get stored.
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AuthType' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(20)]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        public string AuthType
        {
            get
            {
                return this._authType;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._authType != value))
                {
                    this.RaiseDataMemberChanging("AuthType");
                    // The Required and 20-character StringLength attributes on AuthType are the
                    // rules checked here, with the same ordering as the other scalar setters.
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaiseDataMemberChanged("AuthType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool HasExtensions
        {
            get
            {
                return this._hasExtensions;
            }
            set
            {
                if ((this._hasExtensions != value))
                {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.DateTime RecordDate
        {
            get
            {
                return this._recordDate;
            }
            set
            {
                if ((this._recordDate != value))
                {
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
        [DataMemberAttribute()]
        public global::System.Guid RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                if ((this._recordID != value))
                {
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
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [RequiredAttribute()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return this._recordTimeStamp;
            }
            set
            {
                // Because this is reference inequality on byte[], a copied timestamp array with
                // the same bytes still raises the changing and changed notifications.
                if ((this._recordTimeStamp != value))
                {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int RoleID
        {
            get
            {
                return this._roleID;
            }
            set
            {
                // RoleID is a plain int, so clearing tSys_Roles sets it to 0 instead of null, and
                // 0 then passes through this setter as an ordinary value.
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
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        public byte[] TenantID
        {
            get
            {
                return this._tenantID;
            }
            set
            {
                // TenantID follows the same reference comparison as RecordTimeStamp, and its
                // Required attribute is what ValidateProperty checks here.
                if ((this._tenantID != value))
                {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'tSys_Applications' value.
        /// </summary>
        [AssociationAttribute("tSys_Applications_tSys_WorkAreaViewAuths", "ApplicationID", "ApplicationID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnore()]
        public tSys_Applications tSys_Applications
        {
            get
            {
                // The holder is created on first read and bound to FiltertSys_Applications, which
                // decides which loaded tSys_Applications instance belongs here.
                if ((this._tSys_Applications == null))
                {
                    this._tSys_Applications = new global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set
            {
                // Reading through the property getter also guarantees the EntityRef field exists
                // before the steps below dereference it.
                tSys_Applications previousValue = this.tSys_Applications;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications", value);
                    // The old link is cleared before the old parent's collection drops this row,
                    // so during that removal this side already reports no parent.
                    if ((previousValue != null))
                    {
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key goes through the ApplicationID property, so its own
                        // change notifications and validation run as part of this assignment.
                        this.ApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        // With no parent, the nullable key becomes null rather than 0, unlike
                        // RoleID and WorkAreaViewID.
                        this.ApplicationID = default(Nullable<global::System.Int32>);
                    }
                    // The reference is stored only after the foreign key is updated, so the
                    // filter's key comparison already agrees with the new parent.
                    this._tSys_Applications.Entity = value;
                    if ((value != null))
                    {
                        // The new parent's collection gets this row last, which completes the
                        // two-way link the removal above undid for the old parent.
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    // Only a changed notification is raised for the navigation property itself;
                    // change tracking follows the foreign key property set above.
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_AuthorizationTypes' value.
        /// </summary>
        [AssociationAttribute("tSys_AuthorizationTypes_tSys_WorkAreaViewAuths", "AuthType", "AuthType", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnore()]
        public tSys_AuthorizationTypes tSys_AuthorizationTypes
        {
            get
            {
                if ((this._tSys_AuthorizationTypes == null))
                {
                    // Created on first read and bound to FiltertSys_AuthorizationTypes, which
                    // matches candidates by their AuthType string.
                    this._tSys_AuthorizationTypes = new global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_AuthorizationTypes>(this, "tSys_AuthorizationTypes", this.FiltertSys_AuthorizationTypes);
                }
                return this._tSys_AuthorizationTypes.Entity;
            }
            set
            {
                tSys_AuthorizationTypes previousValue = this.tSys_AuthorizationTypes;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_AuthorizationTypes", value);
                    if ((previousValue != null))
                    {
                        this._tSys_AuthorizationTypes.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copying the parent's AuthType runs the AuthType setter, including its
                        // Required and length checks.
                        this.AuthType = value.AuthType;
                    }
                    else
                    {
                        // Clearing the reference writes null into AuthType, the column that
                        // carries the Required attribute.
                        this.AuthType = null;
                    }
                    this._tSys_AuthorizationTypes.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_AuthorizationTypes");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_Roles' value.
        /// </summary>
        [AssociationAttribute("tSys_Roles_tSys_WorkAreaViewAuths", "RoleID", "RoleID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnore()]
        public tSys_Roles tSys_Roles
        {
            get
            {
                if ((this._tSys_Roles == null))
                {
                    // Created on first read and bound to FiltertSys_Roles, which matches
                    // candidates by RoleID.
                    this._tSys_Roles = new global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Roles>(this, "tSys_Roles", this.FiltertSys_Roles);
                }
                return this._tSys_Roles.Entity;
            }
            set
            {
                tSys_Roles previousValue = this.tSys_Roles;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Roles", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Roles.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.RoleID = value.RoleID;
                    }
                    else
                    {
                        // Clearing the role writes 0 into RoleID, since the key is not nullable.
                        this.RoleID = default(int);
                    }
                    this._tSys_Roles.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Roles");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_WorkAreaViews' value.
        /// </summary>
        [AssociationAttribute("tSys_WorkAreaViews_tSys_WorkAreaViewAuths", "WorkAreaViewID", "WorkAreaViewID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnore()]
        public tSys_WorkAreaViews tSys_WorkAreaViews
        {
            get
            {
                if ((this._tSys_WorkAreaViews == null))
                {
                    // Created on first read and bound to FiltertSys_WorkAreaViews, which matches
                    // candidates by WorkAreaViewID.
                    this._tSys_WorkAreaViews = new global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_WorkAreaViews>(this, "tSys_WorkAreaViews", this.FiltertSys_WorkAreaViews);
                }
                return this._tSys_WorkAreaViews.Entity;
            }
            set
            {
                tSys_WorkAreaViews previousValue = this.tSys_WorkAreaViews;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_WorkAreaViews", value);
                    if ((previousValue != null))
                    {
                        this._tSys_WorkAreaViews.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.WorkAreaViewID = value.WorkAreaViewID;
                    }
                    else
                    {
                        // Clearing the work area view writes 0 into WorkAreaViewID, since the key
                        // is not nullable.
                        this.WorkAreaViewID = default(int);
                    }
                    this._tSys_WorkAreaViews.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_WorkAreaViews");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaViewAuthID' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int WorkAreaViewAuthID
        {
            get
            {
                return this._workAreaViewAuthID;
            }
            // Unlike the other scalar setters, this one raises only PropertyChanged and no
            // changing or changed data-member notifications, consistent with a database-generated
            // key marked not editable beyond its initial value.
            set
            {
                if ((this._workAreaViewAuthID != value))
                {
                    this.ValidateProperty("WorkAreaViewAuthID", value);
                    this._workAreaViewAuthID = value;
                    this.RaisePropertyChanged("WorkAreaViewAuthID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaViewID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
                    // Changing this value alone does not update tSys_WorkAreaViews; the reference
                    // follows only through the filter comparison below.
                    this.RaiseDataMemberChanging("WorkAreaViewID");
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaiseDataMemberChanged("WorkAreaViewID");
                }
            }
        }

        /// <summary>
        /// Filter for tSys_Applications used to determine if an instance should be added to its tSys_Applications_tSys_WorkAreaViewAuths association.
        /// </summary>
        /// <param name="entity">The instance being evaluated.</param>
        /// <returns>True if the instance satisfies the filter; otherwise, false.</returns>
        private bool FiltertSys_Applications(tSys_Applications entity)
        {
            // Uses lifted nullable equality, so an application whose ApplicationID equals this
            // row's value matches, and a null on both sides also compares equal.
            return (entity.ApplicationID == this.ApplicationID);
        }
        /// <summary>
        /// Filter for tSys_AuthorizationTypes used to determine if an instance should be added to its tSys_AuthorizationTypes_tSys_WorkAreaViewAuths association.
        /// </summary>
        /// <param name="entity">The instance being evaluated.</param>
        /// <returns>True if the instance satisfies the filter; otherwise, false.</returns>
        private bool FiltertSys_AuthorizationTypes(tSys_AuthorizationTypes entity)
        {
            // String equality here is ordinal and case-sensitive, so an AuthType of "Read" does
            // not match "read".
            return (entity.AuthType == this.AuthType);
        }
        /// <summary>
        /// Filter for tSys_Roles used to determine if an instance should be added to its tSys_Roles_tSys_WorkAreaViewAuths association.
        /// </summary>
        /// <param name="entity">The instance being evaluated.</param>
        /// <returns>True if the instance satisfies the filter; otherwise, false.</returns>
        private bool FiltertSys_Roles(tSys_Roles entity)
        {
            // Matches when the role's RoleID equals this row's RoleID; a row with RoleID 0 matches
            // only a role whose RoleID is also 0.
            return (entity.RoleID == this.RoleID);
        }
        /// <summary>
        /// Filter for tSys_WorkAreaViews used to determine if an instance should be added to its tSys_WorkAreaViews_tSys_WorkAreaViewAuths association.
        /// </summary>
        /// <param name="entity">The instance being evaluated.</param>
        /// <returns>True if the instance satisfies the filter; otherwise, false.</returns>
        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            // Matches when the view's WorkAreaViewID equals this row's; after the reference is
            // cleared, the 0 key matches only a view keyed 0.
            return (entity.WorkAreaViewID == this.WorkAreaViewID);
        }
        /// <summary>
        /// Returns the identity of this instance.
        /// </summary>
        /// <returns>The identity of this instance.</returns>
        public override object GetIdentity()
        {
            // The key is returned boxed from the field, so every unsaved row still holding 0
            // reports the same identity until the server supplies the generated value.
            return this._workAreaViewAuthID;
        }
    }
}
