namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_Services")]
    public class tSys_Services : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new tSys_Services object.
        /// </summary>
        /// <param name="serviceID">Initial value of the ServiceID property.</param>
        /// <param name="serviceStatusID">Initial value of the ServiceStatusID property.</param>
        /// <param name="serviceTypeID">Initial value of the ServiceTypeID property.</param>
        /// <param name="serviceScore">Initial value of the ServiceScore property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_Services CreatetSys_Services(int serviceID, int serviceStatusID, int serviceTypeID, int serviceScore, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions) {
            tSys_Services tSys_Services = new tSys_Services();
            tSys_Services.ServiceID = serviceID;
            tSys_Services.ServiceStatusID = serviceStatusID;
            tSys_Services.ServiceTypeID = serviceTypeID;
            tSys_Services.ServiceScore = serviceScore;
            tSys_Services.TenantID = tenantID;
            tSys_Services.RecordID = recordID;
            tSys_Services.RecordTimeStamp = recordTimeStamp;
            tSys_Services.RecordDate = recordDate;
            tSys_Services.HasExtensions = hasExtensions;
            return tSys_Services;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ServiceID {
            get {
                return _ServiceID;
            }
            set {
                if (_ServiceID != value) {
                    ReportPropertyChanging("ServiceID");
                    _ServiceID = StructuralObject.SetValidValue(value, "ServiceID");
                    ReportPropertyChanged("ServiceID");
                }
            }
        }
        private int _ServiceID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> UserID {
            get {
                return _UserID;
            }
            set {
                ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value, "UserID");
                ReportPropertyChanged("UserID");
            }
        }
        private Nullable<int> _UserID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ApplicationID {
            get {
                return _ApplicationID;
            }
            set {
                ReportPropertyChanging("ApplicationID");
                _ApplicationID = StructuralObject.SetValidValue(value, "ApplicationID");
                ReportPropertyChanged("ApplicationID");
            }
        }
        private Nullable<int> _ApplicationID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ServiceStatusID {
            get {
                return _ServiceStatusID;
            }
            set {
                ReportPropertyChanging("ServiceStatusID");
                _ServiceStatusID = StructuralObject.SetValidValue(value, "ServiceStatusID");
                ReportPropertyChanged("ServiceStatusID");
            }
        }
        private int _ServiceStatusID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ServiceTypeID {
            get {
                return _ServiceTypeID;
            }
            set {
                ReportPropertyChanging("ServiceTypeID");
                _ServiceTypeID = StructuralObject.SetValidValue(value, "ServiceTypeID");
                ReportPropertyChanged("ServiceTypeID");
            }
        }
        private int _ServiceTypeID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ServiceLevelClassification {
            get {
                return _ServiceLevelClassification;
            }
            set {
                ReportPropertyChanging("ServiceLevelClassification");
                _ServiceLevelClassification = StructuralObject.SetValidValue(value, "ServiceLevelClassification");
                ReportPropertyChanged("ServiceLevelClassification");
            }
        }
        private Nullable<int> _ServiceLevelClassification;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ServiceLevelComments {
            get {
                return _ServiceLevelComments;
            }
            set {
                ReportPropertyChanging("ServiceLevelComments");
                _ServiceLevelComments = StructuralObject.SetValidValue(value, true, "ServiceLevelComments");
                ReportPropertyChanged("ServiceLevelComments");
            }
        }
        private string _ServiceLevelComments;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Recommend {
            get {
                return _Recommend;
            }
            set {
                ReportPropertyChanging("Recommend");
                _Recommend = StructuralObject.SetValidValue(value, "Recommend");
                ReportPropertyChanged("Recommend");
            }
        }
        private Nullable<bool> _Recommend;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ServiceScore {
            get {
                return _ServiceScore;
            }
            set {
                ReportPropertyChanging("ServiceScore");
                _ServiceScore = StructuralObject.SetValidValue(value, "ServiceScore");
                ReportPropertyChanged("ServiceScore");
            }
        }
        private int _ServiceScore;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastUpdateDate {
            get {
                return _LastUpdateDate;
            }
            set {
                ReportPropertyChanging("LastUpdateDate");
                _LastUpdateDate = StructuralObject.SetValidValue(value, "LastUpdateDate");
                ReportPropertyChanged("LastUpdateDate");
            }
        }
        private Nullable<global::System.DateTime> _LastUpdateDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RefType {
            get {
                return _RefType;
            }
            set {
                ReportPropertyChanging("RefType");
                _RefType = StructuralObject.SetValidValue(value, true, "RefType");
                ReportPropertyChanged("RefType");
            }
        }
        private string _RefType;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> RefAccountID {
            get {
                return _RefAccountID;
            }
            set {
                ReportPropertyChanging("RefAccountID");
                _RefAccountID = StructuralObject.SetValidValue(value, "RefAccountID");
                ReportPropertyChanged("RefAccountID");
            }
        }
        private Nullable<int> _RefAccountID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> RefWorkAreaID {
            get {
                return _RefWorkAreaID;
            }
            set {
                ReportPropertyChanging("RefWorkAreaID");
                _RefWorkAreaID = StructuralObject.SetValidValue(value, "RefWorkAreaID");
                ReportPropertyChanged("RefWorkAreaID");
            }
        }
        private Nullable<int> _RefWorkAreaID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> RefViewID {
            get {
                return _RefViewID;
            }
            set {
                ReportPropertyChanging("RefViewID");
                _RefViewID = StructuralObject.SetValidValue(value, "RefViewID");
                ReportPropertyChanged("RefViewID");
            }
        }
        private Nullable<int> _RefViewID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RefObjectID {
            get {
                return _RefObjectID;
            }
            set {
                ReportPropertyChanging("RefObjectID");
                _RefObjectID = StructuralObject.SetValidValue(value, true, "RefObjectID");
                ReportPropertyChanged("RefObjectID");
            }
        }
        private string _RefObjectID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RefConnectionID {
            get {
                return _RefConnectionID;
            }
            set {
                ReportPropertyChanging("RefConnectionID");
                _RefConnectionID = StructuralObject.SetValidValue(value, true, "RefConnectionID");
                ReportPropertyChanged("RefConnectionID");
            }
        }
        private string _RefConnectionID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID {
            get {
                return StructuralObject.GetValidValue(_TenantID);
            }
            set {
                ReportPropertyChanging("TenantID");
                _TenantID = StructuralObject.SetValidValue(value, false, "TenantID");
                ReportPropertyChanged("TenantID");
            }
        }
        private global::System.Byte[] _TenantID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordID {
            get {
                return _RecordID;
            }
            set {
                ReportPropertyChanging("RecordID");
                _RecordID = StructuralObject.SetValidValue(value, "RecordID");
                ReportPropertyChanged("RecordID");
            }
        }
        private global::System.Guid _RecordID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] RecordTimeStamp {
            get {
                return StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set {
                ReportPropertyChanging("RecordTimeStamp");
                _RecordTimeStamp = StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RecordDate {
            get {
                return _RecordDate;
            }
            set {
                ReportPropertyChanging("RecordDate");
                _RecordDate = StructuralObject.SetValidValue(value, "RecordDate");
                ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HasExtensions {
            get {
                return _HasExtensions;
            }
            set {
                ReportPropertyChanging("HasExtensions");
                _HasExtensions = StructuralObject.SetValidValue(value, "HasExtensions");
                ReportPropertyChanged("HasExtensions");
            }
        }
        private bool _HasExtensions;

        #endregion

        #region Navigation Properties
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Services_tSys_Applications", "tSys_Applications")]
        public tSys_Applications tSys_Applications {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_Applications", "tSys_Applications").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_Applications", "tSys_Applications").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Applications> tSys_ApplicationsReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_Applications", "tSys_Applications");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_Applications", "tSys_Applications", value);
                }
            }
        }
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Connections_tSys_Services", "tSys_Connections")]
        public EntityCollection<tSys_Connections> tSys_Connections {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Connections>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Services", "tSys_Connections");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Connections>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Services", "tSys_Connections", value);
                }
            }
        }
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Services_tSys_ServiceStates", "tSys_ServiceStates")]
        public tSys_ServiceStates tSys_ServiceStates {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ServiceStates>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceStates", "tSys_ServiceStates").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ServiceStates>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceStates", "tSys_ServiceStates").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_ServiceStates> tSys_ServiceStatesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ServiceStates>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceStates", "tSys_ServiceStates");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_ServiceStates>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceStates", "tSys_ServiceStates", value);
                }
            }
        }
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Services_tSys_ServiceTypes", "tSys_ServiceTypes")]
        public tSys_ServiceTypes tSys_ServiceTypes {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ServiceTypes>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceTypes", "tSys_ServiceTypes").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ServiceTypes>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceTypes", "tSys_ServiceTypes").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_ServiceTypes> tSys_ServiceTypesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ServiceTypes>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceTypes", "tSys_ServiceTypes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_ServiceTypes>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceTypes", "tSys_ServiceTypes", value);
                }
            }
        }
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Services_tSys_Users", "tSys_Users")]
        public tSys_Users tSys_Users {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_Users", "tSys_Users").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_Users", "tSys_Users").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Users> tSys_UsersReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_Users", "tSys_Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_Users", "tSys_Users", value);
                }
            }
        }

        #endregion

    }
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_ServiceStates")]
    public class tSys_ServiceStates : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new tSys_ServiceStates object.
        /// </summary>
        /// <param name="serviceStatusID">Initial value of the ServiceStatusID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_ServiceStates CreatetSys_ServiceStates(int serviceStatusID, global::System.String code, bool isActive, global::System.String description, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions) {
            tSys_ServiceStates tSys_ServiceStates = new tSys_ServiceStates();
            tSys_ServiceStates.ServiceStatusID = serviceStatusID;
            tSys_ServiceStates.Code = code;
            tSys_ServiceStates.IsActive = isActive;
            tSys_ServiceStates.Description = description;
            tSys_ServiceStates.TenantID = tenantID;
            tSys_ServiceStates.RecordID = recordID;
            tSys_ServiceStates.RecordTimeStamp = recordTimeStamp;
            tSys_ServiceStates.RecordDate = recordDate;
            tSys_ServiceStates.HasExtensions = hasExtensions;
            return tSys_ServiceStates;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ServiceStatusID {
            get {
                return _ServiceStatusID;
            }
            set {
                if (_ServiceStatusID != value) {
                    ReportPropertyChanging("ServiceStatusID");
                    _ServiceStatusID = StructuralObject.SetValidValue(value, "ServiceStatusID");
                    ReportPropertyChanged("ServiceStatusID");
                }
            }
        }
        private int _ServiceStatusID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Code {
            get {
                return _Code;
            }
            set {
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, false, "Code");
                ReportPropertyChanged("Code");
            }
        }
        private string _Code;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsActive {
            get {
                return _IsActive;
            }
            set {
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value, "IsActive");
                ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsActive;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private string _Description;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID {
            get {
                return StructuralObject.GetValidValue(_TenantID);
            }
            set {
                ReportPropertyChanging("TenantID");
                _TenantID = StructuralObject.SetValidValue(value, false, "TenantID");
                ReportPropertyChanged("TenantID");
            }
        }
        private global::System.Byte[] _TenantID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordID {
            get {
                return _RecordID;
            }
            set {
                ReportPropertyChanging("RecordID");
                _RecordID = StructuralObject.SetValidValue(value, "RecordID");
                ReportPropertyChanged("RecordID");
            }
        }
        private global::System.Guid _RecordID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] RecordTimeStamp {
            get {
                return StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set {
                ReportPropertyChanging("RecordTimeStamp");
                _RecordTimeStamp = StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RecordDate {
            get {
                return _RecordDate;
            }
            set {
                ReportPropertyChanging("RecordDate");
                _RecordDate = StructuralObject.SetValidValue(value, "RecordDate");
                ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HasExtensions {
            get {
                return _HasExtensions;
            }
            set {
                ReportPropertyChanging("HasExtensions");
                _HasExtensions = StructuralObject.SetValidValue(value, "HasExtensions");
                ReportPropertyChanged("HasExtensions");
            }
        }
        private bool _HasExtensions;

        #endregion

        #region Navigation Properties
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Services_tSys_ServiceStates", "tSys_Services")]
        public EntityCollection<tSys_Services> tSys_Services {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Services>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceStates", "tSys_Services");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Services>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceStates", "tSys_Services", value);
                }
            }
        }

        #endregion

    }
}
