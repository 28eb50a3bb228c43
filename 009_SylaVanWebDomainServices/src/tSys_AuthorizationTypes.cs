/*
 * Represents one row of the authorization-types table as an Entity Framework entity object, so an
 * object context can track edits to it and it can cross a data-contract boundary. Each scalar
 * property keeps a private field. Every write is wrapped in ReportPropertyChanging and then
 * ReportPropertyChanged, so the change tracker sees the old and new state in that order. AuthType
 * is the entity key, and every column here is declared non-nullable. Two collection properties
 * reach the work-area authorization rows through named associations held by the relationship
 * manager.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_AuthorizationTypes: the kinds of right (AuthType, the key) that can be granted on
    /// an object type; only active ones are offered.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_AuthorizationTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_AuthorizationTypes : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// This is the entity key. The setter compares first, so assigning the current string
        /// raises no change events. A different value goes through SetValidValue with false,
        /// matching the IsNullable=false attribute.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AuthType
        {
            get
            {
                return _AuthType;
            }
            set
            {
                if (_AuthType != value)
                {
                    ReportPropertyChanging("AuthType");
                    _AuthType = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("AuthType");
                }
            }
        }
        private global::System.String _AuthType;
        
        /// <summary>
        /// Unlike the key, this setter has no equality check, so even assigning an identical value
        /// reports a change to the tracker. Every non-key setter below behaves the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ObjectType
        {
            get
            {
                return _ObjectType;
            }
            set
            {
                ReportPropertyChanging("ObjectType");
                _ObjectType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ObjectType");
            }
        }
        private global::System.String _ObjectType;
        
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
                ReportPropertyChanging("IsActive");
                // Value types use the single-argument SetValidValue overload, which takes no
                // nullability flag.
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Boolean _IsActive;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// This is a required binary column. The getter goes through StructuralObject.GetValidValue
        /// instead of returning the field directly, and the setter passes false to match the
        /// attribute.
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
        /// This Guid is not part of the key. It is stored through the value-type SetValidValue
        /// overload like IsActive.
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
        /// This second byte-array column is read and written through StructuralObject in the same
        /// way as TenantID.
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
        /// This is a required DateTime, where the authorizations entity declares the same column as
        /// nullable.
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
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization.
        /// DataMember still includes it in data-contract serialization, where IsReference=true on
        /// the class lets related entities that point back at each other be written without
        /// looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_AuthorizationTypes_tSys_WorkAreaAuths", "tSys_WorkAreaAuths")]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths
        {
            get
            {
                // The association and role name strings must match the names in the conceptual
                // model for the relationship manager's lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaAuths>("SylaVan.Web.DomainServices.tSys_AuthorizationTypes_tSys_WorkAreaAuths", "tSys_WorkAreaAuths");
            }
            set
            {
                // A null assignment is ignored, so setting null cannot clear the collection. A
                // non-null value is installed as this entity's related collection for the
                // association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaAuths>("SylaVan.Web.DomainServices.tSys_AuthorizationTypes_tSys_WorkAreaAuths", "tSys_WorkAreaAuths", value);
                }
            }
        }
    
        /// <summary>
        /// This follows the same pattern as the collection above, but for the view-level
        /// authorization rows, through its own association name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_AuthorizationTypes_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths")]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaViewAuths>("SylaVan.Web.DomainServices.tSys_AuthorizationTypes_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaViewAuths>("SylaVan.Web.DomainServices.tSys_AuthorizationTypes_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths", value);
                }
            }
        }
        #endregion
    }
}
