/*
 * Represents one account group as an Entity Framework object that an object context can track and
 * save. Every scalar property setter runs in the same order: partial "Changing" hook,
 * ReportPropertyChanging, store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * partial "Changed" hook. This order lets the context record the old and new values, and lets
 * other partial-class code react before and after the change. The factory method fills every
 * scalar marked non-nullable in one call. The tPms_Accounts navigation collection reaches the
 * group's accounts through the relationship manager rather than through a field.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SylaVan.Packages.Pms.Data.Pms
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pms", Name="tPms_AccountGroups")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tPms_AccountGroups : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tPms_AccountGroups object.
        /// </summary>
        /// <param name="accountGroupID">Initial value of the AccountGroupID property.</param>
        /// <param name="contextID">Initial value of the ContextID property.</param>
        /// <param name="propertyID">Initial value of the PropertyID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tPms_AccountGroups CreatetPms_AccountGroups(global::System.Int32 accountGroupID, global::System.Int32 contextID, global::System.Int32 propertyID, global::System.String code, global::System.Boolean isActive, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, global::System.Boolean hasExtensions)
        {
            // The new entity is not added to or attached to any context here, so the caller must
            // do that before it can be saved. Because each assignment below goes through its
            // property setter, every value passes the same validation and notifications as a later
            // edit would.
            tPms_AccountGroups tPms_AccountGroups = new tPms_AccountGroups();
            // AccountGroupID starts at 0 in a new object and its setter only acts on a different
            // value. For example, passing 0 skips the notifications entirely and leaves the field
            // at 0.
            tPms_AccountGroups.AccountGroupID = accountGroupID;
            tPms_AccountGroups.ContextID = contextID;
            tPms_AccountGroups.PropertyID = propertyID;
            // Code is stored with nullability false, so a null code is rejected here and the
            // factory call fails.
            tPms_AccountGroups.Code = code;
            tPms_AccountGroups.IsActive = isActive;
            // TenantID is also stored with nullability false, so a null array is rejected.
            tPms_AccountGroups.TenantID = tenantID;
            tPms_AccountGroups.RecordID = recordID;
            tPms_AccountGroups.RecordTimeStamp = recordTimeStamp;
            tPms_AccountGroups.RecordDate = recordDate;
            tPms_AccountGroups.HasExtensions = hasExtensions;
            return tPms_AccountGroups;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccountGroupID
        {
            get
            {
                return _AccountGroupID;
            }
            set
            {
                // Of all the setters, only the key property compares before reporting. Assigning
                // the current key again raises no change notifications and marks nothing modified.
                if (_AccountGroupID != value)
                {
                    // The Changing hook runs before the field is written, so an implementation
                    // still sees the old value in _AccountGroupID and can throw to stop the
                    // change. If no part of the partial class implements the hook, the call is
                    // dropped and costs nothing.
                    OnAccountGroupIDChanging(value);
                    ReportPropertyChanging("AccountGroupID");
                    // For an Int32, SetValidValue returns the value as given.
                    _AccountGroupID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AccountGroupID");
                    // The Changed hook runs last, after the context has been told the new value is
                    // in place.
                    OnAccountGroupIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it is read directly by the getter and written only
        /// through the setter.
        /// </summary>
        private global::System.Int32 _AccountGroupID;
        partial void OnAccountGroupIDChanging(global::System.Int32 value);
        partial void OnAccountGroupIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContextID
        {
            get
            {
                return _ContextID;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Setting ContextID to 5 when
                // it is already 5 still raises both notifications and both partial hooks.
                OnContextIDChanging(value);
                ReportPropertyChanging("ContextID");
                _ContextID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContextID");
                OnContextIDChanged();
            }
        }
        private global::System.Int32 _ContextID;
        partial void OnContextIDChanging(global::System.Int32 value);
        partial void OnContextIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PropertyID
        {
            get
            {
                return _PropertyID;
            }
            set
            {
                // Same pattern as ContextID: every assignment is reported, including one that
                // repeats the current value.
                OnPropertyIDChanging(value);
                ReportPropertyChanging("PropertyID");
                _PropertyID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PropertyID");
                OnPropertyIDChanged();
            }
        }
        private global::System.Int32 _PropertyID;
        partial void OnPropertyIDChanging(global::System.Int32 value);
        partial void OnPropertyIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // The false argument makes a null string fail validation, matching
                // IsNullable=false on this property.
                _Code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // Assigning true when IsActive is already true still runs the full notification
                // sequence.
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private global::System.Boolean _IsActive;
        partial void OnIsActiveChanging(global::System.Boolean value);
        partial void OnIsActiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // The true argument lets null through, so Description can be cleared by assigning
                // null.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                // Byte-array getters return through StructuralObject.GetValidValue instead of the
                // raw field, unlike the value-type getters.
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                OnTenantIDChanging(value);
                ReportPropertyChanging("TenantID");
                // A null TenantID is rejected because the value is stored with nullability false.
                _TenantID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TenantID");
                OnTenantIDChanged();
            }
        }
        private global::System.Byte[] _TenantID;
        partial void OnTenantIDChanging(global::System.Byte[] value);
        partial void OnTenantIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                OnRecordIDChanging(value);
                ReportPropertyChanging("RecordID");
                // RecordID is an ordinary non-key column here; it plays no part in the entity key,
                // which is AccountGroupID alone.
                _RecordID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordID");
                OnRecordIDChanged();
            }
        }
        private global::System.Guid _RecordID;
        partial void OnRecordIDChanging(global::System.Guid value);
        partial void OnRecordIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] RecordTimeStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                OnRecordTimeStampChanging(value);
                ReportPropertyChanging("RecordTimeStamp");
                // The setter follows the same hook-report-store-report-hook sequence as the other
                // byte-array property.
                _RecordTimeStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecordTimeStamp");
                OnRecordTimeStampChanged();
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        partial void OnRecordTimeStampChanging(global::System.Byte[] value);
        partial void OnRecordTimeStampChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RecordDate
        {
            get
            {
                return _RecordDate;
            }
            set
            {
                OnRecordDateChanging(value);
                ReportPropertyChanging("RecordDate");
                // The DateTime is stored as given; SetValidValue does no conversion for this type.
                _RecordDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordDate");
                OnRecordDateChanged();
            }
        }
        private global::System.DateTime _RecordDate;
        partial void OnRecordDateChanging(global::System.DateTime value);
        partial void OnRecordDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                OnHasExtensionsChanging(value);
                ReportPropertyChanging("HasExtensions");
                // Like the other non-key setters, repeating the current HasExtensions value still
                // reports a change.
                _HasExtensions = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HasExtensions");
                OnHasExtensionsChanged();
            }
        }
        private global::System.Boolean _HasExtensions;
        partial void OnHasExtensionsChanging(global::System.Boolean value);
        partial void OnHasExtensionsChanged();
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Pms", "FKtbAccount_tAccountGroup", "tPms_Accounts")]
        public EntityCollection<tPms_Accounts> tPms_Accounts
        {
            get
            {
                // The relationship name and role must match the
                // EdmRelationshipNavigationPropertyAttribute above, or the relationship manager
                // cannot find the collection. XML and SOAP serialization skip this property, while
                // data contract serialization includes it through DataMember.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tPms_Accounts>("Pms.FKtbAccount_tAccountGroup", "tPms_Accounts");
            }
            set
            {
                // Assigning null is silently ignored, so the setter can never clear the
                // collection. A non-null collection, such as one produced during data contract
                // deserialization, is handed to InitializeRelatedCollection to become this
                // entity's related set.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tPms_Accounts>("Pms.FKtbAccount_tAccountGroup", "tPms_Accounts", value);
                }
            }
        }

        #endregion

    }
}
