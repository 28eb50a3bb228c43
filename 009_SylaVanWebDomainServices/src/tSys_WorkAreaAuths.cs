/*
 * Represents one row of the work-area rights table as an Entity Framework EntityObject, so an
 * ObjectContext can materialize, track and save it. Each scalar property keeps a private backing
 * field and wraps every write in ReportPropertyChanging and ReportPropertyChanged, which is how
 * the change tracker learns the original and new values. The four related rows are not held in
 * fields. They are reached through the entity's RelationshipManager, keyed by association and role
 * name strings that must match the model. DataContract serialization with IsReference=true carries
 * both scalars and related entities, while XML and SOAP serialization skip the related entities.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_WorkAreaAuths: a right (AuthType) of a role on a work area, optionally for one
    /// application only.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_WorkAreaAuths")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_WorkAreaAuths : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Entity key of the row (EntityKeyProperty=true). Entity Framework refuses a changed key
        /// on an entity attached in an unchanged or modified state, so a new value belongs on a new
        /// or detached entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkAreaAuthID
        {
            get
            {
                return _WorkAreaAuthID;
            }
            set
            {
                // The comparison keeps a no-op assignment from reaching the key-change path.
                // Assigning 5 to an entity whose key is already 5 skips both notifications.
                // Assigning 6 reports Changing, stores 6 and reports Changed. Without the check,
                // re-setting the same key on an attached entity would be reported as a key change
                // and rejected.
                if (_WorkAreaAuthID != value)
                {
                    // Changing is reported before the field is overwritten so the tracker can
                    // capture the old value, and Changed afterwards marks the property modified.
                    // Reversing the order would give the tracker the new value as the original.
                    ReportPropertyChanging("WorkAreaAuthID");
                    _WorkAreaAuthID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkAreaAuthID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Writing it directly bypasses both notifications, so a tracked
        /// entity would not see the change.
        /// </summary>
        private global::System.Int32 _WorkAreaAuthID;
        
        /// <summary>
        /// Int column naming the work area. Unlike the key, this setter has no equality check, so
        /// assigning the current value again still passes through both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkAreaID
        {
            get
            {
                return _WorkAreaID;
            }
            set
            {
                ReportPropertyChanging("WorkAreaID");
                _WorkAreaID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkAreaID");
            }
        }
        private global::System.Int32 _WorkAreaID;
        
        /// <summary>
        /// The model allows null here (IsNullable=true), and the Nullable&lt;int&gt; type carries
        /// that. The other ID columns are plain Int32 and cannot hold null at all.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ApplicationID
        {
            get
            {
                return _ApplicationID;
            }
            set
            {
                ReportPropertyChanging("ApplicationID");
                _ApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationID");
            }
        }
        private Nullable<global::System.Int32> _ApplicationID;
        
        /// <summary>
        /// Int column naming the role. Any Int32, including zero or a negative number, passes this
        /// setter; no range or existence check happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                ReportPropertyChanging("RoleID");
                _RoleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleID");
            }
        }
        private global::System.Int32 _RoleID;
        
        /// <summary>
        /// Non-nullable string. The false passed as SetValidValue's isNullable argument carries the
        /// IsNullable=false rule from the attribute into every write.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AuthType
        {
            get
            {
                return _AuthType;
            }
            set
            {
                ReportPropertyChanging("AuthType");
                _AuthType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AuthType");
            }
        }
        private global::System.String _AuthType;
        
        /// <summary>
        /// Binary column held as a byte array. The read goes through GetValidValue and the write
        /// through SetValidValue with isNullable false, matching the attribute.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                // Unlike the value-type properties, the array is handed out through the
                // StructuralObject helper rather than returned straight from the field.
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
        /// Guid column that is not part of the entity key. Changing it on a tracked entity
        /// therefore follows the ordinary change-tracking path, not the key-change rule.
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
        /// Non-nullable byte array, handled the same way as TenantID: read through GetValidValue
        /// and written with isNullable false.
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
        
        /// <summary>
        /// Non-nullable DateTime. On a new entity it holds default(DateTime) until it is assigned
        /// or loaded.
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
                ReportPropertyChanging("RecordDate");
                _RecordDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
        
        /// <summary>
        /// Non-nullable flag. It is false on a new entity until it is assigned or loaded, because
        /// that is the default of the backing bool.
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
        /// Related tSys_Applications row, reached through the association named in the attribute.
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP output. DataMember keeps it in
        /// DataContract output, where IsReference=true writes shared or cyclic objects once and
        /// refers back to them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_WorkAreaAuths", "tSys_Applications")]
        public tSys_Applications tSys_Applications
        {
            get
            {
                // GetRelatedReference finds the EntityReference for this association and target
                // role, and Value is the entity it currently holds. The association string must
                // stay identical in the getter, the setter and tSys_ApplicationsReference so all
                // three reach the same reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreaAuths", "tSys_Applications").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreaAuths", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, which callers use to load, test or attach the
        /// related row instead of just reading Value. Browsable(false) hides it from designers and
        /// property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Applications> tSys_ApplicationsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreaAuths", "tSys_Applications");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null reference is handed to InitializeRelatedReference, the
                // relationship-manager entry point for connecting a reference that arrives through
                // deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreaAuths", "tSys_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// Related tSys_AuthorizationTypes row, using the same pattern as tSys_Applications. Its
        /// association string must match across the attribute, getter, setter and the Reference
        /// property below.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_AuthorizationTypes_tSys_WorkAreaAuths", "tSys_AuthorizationTypes")]
        public tSys_AuthorizationTypes tSys_AuthorizationTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_AuthorizationTypes>("SylaVan.Web.DomainServices.tSys_AuthorizationTypes_tSys_WorkAreaAuths", "tSys_AuthorizationTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_AuthorizationTypes>("SylaVan.Web.DomainServices.tSys_AuthorizationTypes_tSys_WorkAreaAuths", "tSys_AuthorizationTypes").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_AuthorizationTypes> tSys_AuthorizationTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_AuthorizationTypes>("SylaVan.Web.DomainServices.tSys_AuthorizationTypes_tSys_WorkAreaAuths", "tSys_AuthorizationTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_AuthorizationTypes>("SylaVan.Web.DomainServices.tSys_AuthorizationTypes_tSys_WorkAreaAuths", "tSys_AuthorizationTypes", value);
                }
            }
        }
    
        /// <summary>
        /// Related tSys_Roles row through its own association. Like the other references, it is
        /// excluded from XML and SOAP output but kept for DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Roles_tSys_WorkAreaAuths", "tSys_Roles")]
        public tSys_Roles tSys_Roles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Roles>("SylaVan.Web.DomainServices.tSys_Roles_tSys_WorkAreaAuths", "tSys_Roles").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Roles>("SylaVan.Web.DomainServices.tSys_Roles_tSys_WorkAreaAuths", "tSys_Roles").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Roles> tSys_RolesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Roles>("SylaVan.Web.DomainServices.tSys_Roles_tSys_WorkAreaAuths", "tSys_Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Roles>("SylaVan.Web.DomainServices.tSys_Roles_tSys_WorkAreaAuths", "tSys_Roles", value);
                }
            }
        }
    
        /// <summary>
        /// Related tSys_WorkAreas row. Assigning Value here changes which row the relationship
        /// points at, and the relationship manager records that change instead of
        /// ReportPropertyChanging and ReportPropertyChanged.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_WorkAreas_tSys_WorkAreaAuths", "tSys_WorkAreas")]
        public tSys_WorkAreas tSys_WorkAreas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaAuths", "tSys_WorkAreas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaAuths", "tSys_WorkAreas").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_WorkAreas> tSys_WorkAreasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaAuths", "tSys_WorkAreas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaAuths", "tSys_WorkAreas", value);
                }
            }
        }
        #endregion
    }
}
