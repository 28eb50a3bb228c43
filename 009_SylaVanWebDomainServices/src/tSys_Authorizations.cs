/*
 * Represents one row of the authorizations table as an Entity Framework entity object that ties a
 * user, an application and a role together through integer IDs. Scalar properties wrap each field
 * write in ReportPropertyChanging and ReportPropertyChanged so the object context tracks the edit,
 * and AuthorizationID is the key. TenantID, RecordID, RecordTimeStamp, RecordDate and
 * HasExtensions are nullable here, unlike the matching columns of the authorization-types entity.
 * Each of the three related entities is reachable in two ways: one property returns the related
 * entity itself, and a companion Reference property returns the EntityReference used to load or
 * attach it.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_Authorizations: grants a user a role in an application. Clients insert, update
    /// and delete these rows through the change sets of SysDomainService.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_Authorizations")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_Authorizations : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// This is the integer key. Because of the equality check, reassigning the current ID
        /// raises no change notifications, while any other value is reported before and after the
        /// write.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AuthorizationID
        {
            get
            {
                return _AuthorizationID;
            }
            set
            {
                if (_AuthorizationID != value)
                {
                    ReportPropertyChanging("AuthorizationID");
                    _AuthorizationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AuthorizationID");
                }
            }
        }
        private global::System.Int32 _AuthorizationID;
        
        /// <summary>
        /// There is no equality check here, so every assignment, even of the same value, reports a
        /// change. ApplicationID and RoleID below follow the same pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
            }
        }
        private global::System.Int32 _UserID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationID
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
        private global::System.Int32 _ApplicationID;
        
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
        /// This is a nullable binary column. SetValidValue receives true to match IsNullable=true,
        /// whereas the authorization-types entity passes false for its TenantID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                // Reads go through StructuralObject.GetValidValue rather than returning the field
                // directly, the same as RecordTimeStamp below.
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                ReportPropertyChanging("TenantID");
                _TenantID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TenantID");
            }
        }
        private global::System.Byte[] _TenantID;
        
        /// <summary>
        /// This is a nullable Guid, so a row may carry no record ID. The Nullable overload of
        /// SetValidValue stores it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RecordID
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
        private Nullable<global::System.Guid> _RecordID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _RecordTimeStamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        
        /// <summary>
        /// This is a nullable DateTime. A null value means the column holds no date, unlike the
        /// required RecordDate on the authorization-types entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecordDate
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
        private Nullable<global::System.DateTime> _RecordDate;
        
        /// <summary>
        /// This has three states (null, true or false), unlike the required Boolean of the same
        /// name on the authorization-types entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> HasExtensions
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
        private Nullable<global::System.Boolean> _HasExtensions;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Excluded from XML and SOAP serialization but included in data-contract serialization.
        /// The getter returns the related application by reading Value from the EntityReference.
        /// That Value is null until an application is attached or loaded through the reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Authorizations", "tSys_Applications")]
        public tSys_Applications tSys_Applications
        {
            get
            {
                // Both this property and tSys_ApplicationsReference pass the same association and
                // role names, so they always address the same relationship end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Authorizations", "tSys_Applications").Value;
            }
            // Assigning writes Value on the existing EntityReference, which changes which
            // application is related, not the reference object itself.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Authorizations", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, which callers use to load the related
        /// application or read its key. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Applications> tSys_ApplicationsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Authorizations", "tSys_Applications");
            }
            set
            {
                // Only a non-null reference is installed, and assigning null is ignored, so this
                // setter cannot detach the application.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Authorizations", "tSys_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// This is the same pair of properties as for the application, here for the role. The
        /// getter reads Value from the reference and the setter writes it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Roles_tSys_Authorizations", "tSys_Roles")]
        public tSys_Roles tSys_Roles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Roles>("SylaVan.Web.DomainServices.tSys_Roles_tSys_Authorizations", "tSys_Roles").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Roles>("SylaVan.Web.DomainServices.tSys_Roles_tSys_Authorizations", "tSys_Roles").Value = value;
            }
        }
        /// <summary>
        /// This gives the EntityReference for the role. A null assignment is ignored, as with the
        /// application reference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Roles> tSys_RolesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Roles>("SylaVan.Web.DomainServices.tSys_Roles_tSys_Authorizations", "tSys_Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Roles>("SylaVan.Web.DomainServices.tSys_Roles_tSys_Authorizations", "tSys_Roles", value);
                }
            }
        }
    
        /// <summary>
        /// This is the same pattern again for the user. It reads and writes Value through the users
        /// association name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Users_tSys_Authorizations", "tSys_Users")]
        public tSys_Users tSys_Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan.Web.DomainServices.tSys_Users_tSys_Authorizations", "tSys_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan.Web.DomainServices.tSys_Users_tSys_Authorizations", "tSys_Users").Value = value;
            }
        }
        /// <summary>
        /// This gives the EntityReference for the user. It is hidden from designers, and its setter
        /// ignores null like the other Reference setters.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Users> tSys_UsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan.Web.DomainServices.tSys_Users_tSys_Authorizations", "tSys_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Users>("SylaVan.Web.DomainServices.tSys_Users_tSys_Authorizations", "tSys_Users", value);
                }
            }
        }
        #endregion
    }
}
