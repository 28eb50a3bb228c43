/*
 * Maps one role row to an Entity Framework entity. Each scalar property is backed by a private
 * field, and each setter reports the change to the change tracker before and after writing the
 * field. Three navigation properties reach the authorizations, work area authorizations and work
 * area view authorizations linked to the role. They go through the relationship manager instead of
 * fields, so related rows live in the object context that tracks this instance. DataContract
 * serialization with preserved references carries both scalars and collections, while XML and SOAP
 * serialization skip the collections.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_Roles: a role of an account. Roles 1 and 3 are the administrator and the account
    /// manager; account-defined roles start above 3020.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_Roles")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_Roles : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// RoleID is the only property flagged as an entity key, so identity inside the object
        /// context rests on it alone, not on RecordID. The setter compares first and does nothing
        /// when the same value is assigned. Reassigning the current key of a tracked role therefore
        /// never looks like a key change, which the change tracker rejects for attached entities.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                if (_RoleID != value)
                {
                    // Changing is reported before the write and Changed after it, so the tracker
                    // can take the original value while the field still holds it.
                    ReportPropertyChanging("RoleID");
                    _RoleID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleID");
                }
            }
        }
        private global::System.Int32 _RoleID;
        
        /// <summary>
        /// AccountID is a non-nullable int, so every role carries an account number. Unlike the key
        /// setter, this setter reports a change even when the same number is assigned again.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccountID
        {
            get
            {
                return _AccountID;
            }
            set
            {
                ReportPropertyChanging("AccountID");
                _AccountID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountID");
            }
        }
        private global::System.Int32 _AccountID;
        
        /// <summary>
        /// The column is non-nullable: SetValidValue with false throws on null. By then
        /// PropertyChanging has already been raised, the field keeps its old value, and no
        /// PropertyChanged follows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                ReportPropertyChanging("RoleName");
                _RoleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoleName");
            }
        }
        private global::System.String _RoleName;
        
        /// <summary>
        /// No initializer or constructor sets this field, so a new role holds default(DateTime)
        /// until a caller assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                ReportPropertyChanging("CreationDate");
                _CreationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreationDate");
            }
        }
        private global::System.DateTime _CreationDate;
        
        /// <summary>
        /// LocalID is the only nullable scalar of the role. Passing true lets null through, so
        /// assigning null clears the stored value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LocalID
        {
            get
            {
                return _LocalID;
            }
            set
            {
                ReportPropertyChanging("LocalID");
                _LocalID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LocalID");
            }
        }
        private global::System.String _LocalID;
        
        /// <summary>
        /// Must not be null, with the same failure order as RoleName: PropertyChanging is raised,
        /// then SetValidValue throws before the field is written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RoleDescription
        {
            get
            {
                return _RoleDescription;
            }
            set
            {
                ReportPropertyChanging("RoleDescription");
                _RoleDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoleDescription");
            }
        }
        private global::System.String _RoleDescription;
        
        /// <summary>
        /// Non-nullable byte array. The getter returns a copy made by GetValidValue rather than the
        /// field itself, so editing the returned bytes does not change the entity or mark it
        /// modified; assign a new array through the setter instead.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                ReportPropertyChanging("TenantID");
                _TenantID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TenantID");
            }
        }
        private global::System.Byte[] _TenantID;
        
        /// <summary>
        /// A Guid column separate from the int key; the class never fills it, so callers must
        /// assign it on new roles.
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
                ReportPropertyChanging("RecordID");
                _RecordID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordID");
            }
        }
        private global::System.Guid _RecordID;
        
        /// <summary>
        /// Treated like TenantID: a copy is returned on read, and null is rejected on write.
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
                ReportPropertyChanging("RecordTimeStamp");
                _RecordTimeStamp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        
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
                ReportPropertyChanging("RecordDate");
                _RecordDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
        
        /// <summary>
        /// Required flag; a new role holds false until it is set.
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
                ReportPropertyChanging("HasExtensions");
                _HasExtensions = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HasExtensions");
            }
        }
        private global::System.Boolean _HasExtensions;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// The getter asks the relationship manager for the collection of the named association, so
        /// the collection belongs to that manager rather than to a field here. Whether it holds
        /// rows depends on how the context has loaded or attached them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Roles_tSys_Authorizations", "tSys_Authorizations")]
        public EntityCollection<tSys_Authorizations> tSys_Authorizations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Authorizations>("SylaVan.Web.DomainServices.tSys_Roles_tSys_Authorizations", "tSys_Authorizations");
            }
            // Null is ignored and the existing collection stays. A non-null collection goes to
            // InitializeRelatedCollection, which lets a deserializer hand the collection back to a
            // new instance.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Authorizations>("SylaVan.Web.DomainServices.tSys_Roles_tSys_Authorizations", "tSys_Authorizations", value);
                }
            }
        }
    
        /// <summary>
        /// The attribute and both calls must name the same association and end. A mismatch compiles
        /// and only fails at run time, when the relationship manager cannot resolve the name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Roles_tSys_WorkAreaAuths", "tSys_WorkAreaAuths")]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaAuths>("SylaVan.Web.DomainServices.tSys_Roles_tSys_WorkAreaAuths", "tSys_WorkAreaAuths");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaAuths>("SylaVan.Web.DomainServices.tSys_Roles_tSys_WorkAreaAuths", "tSys_WorkAreaAuths", value);
                }
            }
        }
    
        /// <summary>
        /// A separate association from the work area authorizations above, so an item added here is
        /// not linked through that collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Roles_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths")]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaViewAuths>("SylaVan.Web.DomainServices.tSys_Roles_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaViewAuths>("SylaVan.Web.DomainServices.tSys_Roles_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths", value);
                }
            }
        }
        #endregion
    }
}
