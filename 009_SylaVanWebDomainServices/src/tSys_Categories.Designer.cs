namespace SylaVan.Web.DomainServices
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_Categories")]
    public class tSys_Categories : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new tSys_Categories object.
        /// </summary>
        /// <param name="categoryID">Initial value of the CategoryID property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="level">Initial value of the Level property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="isPMS">Initial value of the IsPMS property.</param>
        /// <param name="isCRM">Initial value of the IsCRM property.</param>
        /// <param name="isAPP">Initial value of the IsAPP property.</param>
        /// <param name="isINS">Initial value of the IsINS property.</param>
        /// <param name="isHLT">Initial value of the IsHLT property.</param>
        /// <param name="isFIN">Initial value of the IsFIN property.</param>
        /// <param name="order">Initial value of the Order property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_Categories CreatetSys_Categories(global::System.Int32 categoryID, global::System.String description, global::System.Int32 level, global::System.Boolean isActive, global::System.Boolean isPMS, global::System.Boolean isCRM, global::System.Boolean isAPP, global::System.Boolean isINS, global::System.Boolean isHLT, global::System.Boolean isFIN, global::System.Int32 order, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, global::System.Boolean hasExtensions)
        {
            tSys_Categories tSys_Categories = new tSys_Categories();
            tSys_Categories.CategoryID = categoryID;
            tSys_Categories.Description = description;
            tSys_Categories.Level = level;
            tSys_Categories.IsActive = isActive;
            tSys_Categories.IsPMS = isPMS;
            tSys_Categories.IsCRM = isCRM;
            tSys_Categories.IsAPP = isAPP;
            tSys_Categories.IsINS = isINS;
            tSys_Categories.IsHLT = isHLT;
            tSys_Categories.IsFIN = isFIN;
            tSys_Categories.Order = order;
            tSys_Categories.TenantID = tenantID;
            tSys_Categories.RecordID = recordID;
            tSys_Categories.RecordTimeStamp = recordTimeStamp;
            tSys_Categories.RecordDate = recordDate;
            tSys_Categories.HasExtensions = hasExtensions;
            return tSys_Categories;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CategoryID
        {
            get
            {
                return _CategoryID;
            }
            set
            {
                if (_CategoryID != value)
                {
                    ReportPropertyChanging("CategoryID");
                    _CategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryID");
                    ReportPropertyChanged("CategoryID");
                }
            }
        }
        private global::System.Int32 _CategoryID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ParentCategoryID
        {
            get
            {
                return _ParentCategoryID;
            }
            set
            {
                ReportPropertyChanging("ParentCategoryID");
                _ParentCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ParentCategoryID");
                ReportPropertyChanged("ParentCategoryID");
            }
        }
        private global::System.Nullable<global::System.Int32> _ParentCategoryID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Level
        {
            get
            {
                return _Level;
            }
            set
            {
                ReportPropertyChanging("Level");
                _Level = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Level");
                ReportPropertyChanged("Level");
            }
        }
        private global::System.Int32 _Level;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsActive");
                ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Boolean _IsActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsPMS
        {
            get
            {
                return _IsPMS;
            }
            set
            {
                ReportPropertyChanging("IsPMS");
                _IsPMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsPMS");
                ReportPropertyChanged("IsPMS");
            }
        }
        private global::System.Boolean _IsPMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsCRM
        {
            get
            {
                return _IsCRM;
            }
            set
            {
                ReportPropertyChanging("IsCRM");
                _IsCRM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsCRM");
                ReportPropertyChanged("IsCRM");
            }
        }
        private global::System.Boolean _IsCRM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsAPP
        {
            get
            {
                return _IsAPP;
            }
            set
            {
                ReportPropertyChanging("IsAPP");
                _IsAPP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsAPP");
                ReportPropertyChanged("IsAPP");
            }
        }
        private global::System.Boolean _IsAPP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsINS
        {
            get
            {
                return _IsINS;
            }
            set
            {
                ReportPropertyChanging("IsINS");
                _IsINS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsINS");
                ReportPropertyChanged("IsINS");
            }
        }
        private global::System.Boolean _IsINS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsHLT
        {
            get
            {
                return _IsHLT;
            }
            set
            {
                ReportPropertyChanging("IsHLT");
                _IsHLT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsHLT");
                ReportPropertyChanged("IsHLT");
            }
        }
        private global::System.Boolean _IsHLT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsFIN
        {
            get
            {
                return _IsFIN;
            }
            set
            {
                ReportPropertyChanging("IsFIN");
                _IsFIN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsFIN");
                ReportPropertyChanged("IsFIN");
            }
        }
        private global::System.Boolean _IsFIN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Order
        {
            get
            {
                return _Order;
            }
            set
            {
                ReportPropertyChanging("Order");
                _Order = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Order");
                ReportPropertyChanged("Order");
            }
        }
        private global::System.Int32 _Order;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                ReportPropertyChanging("TenantID");
                _TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TenantID");
                ReportPropertyChanged("TenantID");
            }
        }
        private global::System.Byte[] _TenantID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                ReportPropertyChanging("RecordID");
                _RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                ReportPropertyChanged("RecordID");
            }
        }
        private global::System.Guid _RecordID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] RecordTimeStamp
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                ReportPropertyChanging("RecordTimeStamp");
                _RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime RecordDate
        {
            get
            {
                return _RecordDate;
            }
            set
            {
                ReportPropertyChanging("RecordDate");
                _RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                ReportPropertyChanging("HasExtensions");
                _HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasExtensions");
                ReportPropertyChanged("HasExtensions");
            }
        }
        private global::System.Boolean _HasExtensions;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Categories_tSys_Categories", "tSys_Categories1")]
        public global::System.Data.Objects.DataClasses.EntityCollection<tSys_Categories> tSys_Categories1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Categories>("SylaVan_Sys_3_0_25Model.FK_tSys_Categories_tSys_Categories", "tSys_Categories1");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Categories>("SylaVan_Sys_3_0_25Model.FK_tSys_Categories_tSys_Categories", "tSys_Categories1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Categories_tSys_Categories", "tSys_Categories")]
        public tSys_Categories tSys_Categories2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Categories>("SylaVan_Sys_3_0_25Model.FK_tSys_Categories_tSys_Categories", "tSys_Categories").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Categories>("SylaVan_Sys_3_0_25Model.FK_tSys_Categories_tSys_Categories", "tSys_Categories").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<tSys_Categories> tSys_Categories2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Categories>("SylaVan_Sys_3_0_25Model.FK_tSys_Categories_tSys_Categories", "tSys_Categories");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Categories>("SylaVan_Sys_3_0_25Model.FK_tSys_Categories_tSys_Categories", "tSys_Categories", value);
                }
            }
        }

        #endregion
    }
}
