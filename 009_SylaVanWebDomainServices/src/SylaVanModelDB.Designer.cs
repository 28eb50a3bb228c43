namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_ApplicationExtensions")]
    public partial class tSys_ApplicationExtensions : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tSys_ApplicationExtensions object.
        /// </summary>
        /// <param name="applicationExtensionID">Initial value of the ApplicationExtensionID property.</param>
        /// <param name="applicationID">Initial value of the ApplicationID property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_ApplicationExtensions CreatetSys_ApplicationExtensions(int applicationExtensionID, int applicationID, byte[] tenantID, global::System.Guid recordID, byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions)
        {
            tSys_ApplicationExtensions tSys_ApplicationExtensions = new tSys_ApplicationExtensions();
            tSys_ApplicationExtensions.ApplicationExtensionID = applicationExtensionID;
            tSys_ApplicationExtensions.ApplicationID = applicationID;
            tSys_ApplicationExtensions.TenantID = tenantID;
            tSys_ApplicationExtensions.RecordID = recordID;
            tSys_ApplicationExtensions.RecordTimeStamp = recordTimeStamp;
            tSys_ApplicationExtensions.RecordDate = recordDate;
            tSys_ApplicationExtensions.HasExtensions = hasExtensions;
            return tSys_ApplicationExtensions;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ApplicationExtensionID
        {
            get
            {
                return this._ApplicationExtensionID;
            }
            set
            {
                if (this._ApplicationExtensionID != value)
                {
                    this.ApplicationExtensionIDChanging(value);
                    this.ReportPropertyChanging("ApplicationExtensionID");
                    this._ApplicationExtensionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationExtensionID");
                    this.ReportPropertyChanged("ApplicationExtensionID");
                    this.ApplicationExtensionIDChanged();
                }
            }
        }
        private int _ApplicationExtensionID;
        partial void ApplicationExtensionIDChanging(int value);
        partial void ApplicationExtensionIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ApplicationID
        {
            get
            {
                return this._ApplicationID;
            }
            set
            {
                this.ApplicationIDChanging(value);
                this.ReportPropertyChanging("ApplicationID");
                this._ApplicationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationID");
                this.ReportPropertyChanged("ApplicationID");
                this.ApplicationIDChanged();
            }
        }
        private int _ApplicationID;
        partial void ApplicationIDChanging(int value);
        partial void ApplicationIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Category1
        {
            get
            {
                return this._Category1;
            }
            set
            {
                this.Category1Changing(value);
                this.ReportPropertyChanging("Category1");
                this._Category1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Category1");
                this.ReportPropertyChanged("Category1");
                this.Category1Changed();
            }
        }
        private string _Category1;
        partial void Category1Changing(string value);
        partial void Category1Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Category2
        {
            get
            {
                return this._Category2;
            }
            set
            {
                this.Category2Changing(value);
                this.ReportPropertyChanging("Category2");
                this._Category2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Category2");
                this.ReportPropertyChanged("Category2");
                this.Category2Changed();
            }
        }
        private string _Category2;
        partial void Category2Changing(string value);
        partial void Category2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Category3
        {
            get
            {
                return this._Category3;
            }
            set
            {
                this.Category3Changing(value);
                this.ReportPropertyChanging("Category3");
                this._Category3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Category3");
                this.ReportPropertyChanged("Category3");
                this.Category3Changed();
            }
        }
        private string _Category3;
        partial void Category3Changing(string value);
        partial void Category3Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CategoryID
        {
            get
            {
                return this._CategoryID;
            }
            set
            {
                this.CategoryIDChanging(value);
                this.ReportPropertyChanging("CategoryID");
                this._CategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryID");
                this.ReportPropertyChanged("CategoryID");
                this.CategoryIDChanged();
            }
        }
        private global::System.Nullable<int> _CategoryID;
        partial void CategoryIDChanging(global::System.Nullable<int> value);
        partial void CategoryIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CategoryID1
        {
            get
            {
                return this._CategoryID1;
            }
            set
            {
                this.CategoryID1Changing(value);
                this.ReportPropertyChanging("CategoryID1");
                this._CategoryID1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryID1");
                this.ReportPropertyChanged("CategoryID1");
                this.CategoryID1Changed();
            }
        }
        private global::System.Nullable<int> _CategoryID1;
        partial void CategoryID1Changing(global::System.Nullable<int> value);
        partial void CategoryID1Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CategoryID2
        {
            get
            {
                return this._CategoryID2;
            }
            set
            {
                this.CategoryID2Changing(value);
                this.ReportPropertyChanging("CategoryID2");
                this._CategoryID2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryID2");
                this.ReportPropertyChanged("CategoryID2");
                this.CategoryID2Changed();
            }
        }
        private global::System.Nullable<int> _CategoryID2;
        partial void CategoryID2Changing(global::System.Nullable<int> value);
        partial void CategoryID2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CategoryID3
        {
            get
            {
                return this._CategoryID3;
            }
            set
            {
                this.CategoryID3Changing(value);
                this.ReportPropertyChanging("CategoryID3");
                this._CategoryID3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryID3");
                this.ReportPropertyChanged("CategoryID3");
                this.CategoryID3Changed();
            }
        }
        private global::System.Nullable<int> _CategoryID3;
        partial void CategoryID3Changing(global::System.Nullable<int> value);
        partial void CategoryID3Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> AppScore
        {
            get
            {
                return this._AppScore;
            }
            set
            {
                this.AppScoreChanging(value);
                this.ReportPropertyChanging("AppScore");
                this._AppScore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "AppScore");
                this.ReportPropertyChanged("AppScore");
                this.AppScoreChanged();
            }
        }
        private global::System.Nullable<int> _AppScore;
        partial void AppScoreChanging(global::System.Nullable<int> value);
        partial void AppScoreChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> AppLevel
        {
            get
            {
                return this._AppLevel;
            }
            set
            {
                this.AppLevelChanging(value);
                this.ReportPropertyChanging("AppLevel");
                this._AppLevel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "AppLevel");
                this.ReportPropertyChanged("AppLevel");
                this.AppLevelChanged();
            }
        }
        private global::System.Nullable<int> _AppLevel;
        partial void AppLevelChanging(global::System.Nullable<int> value);
        partial void AppLevelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> LinkTypeID
        {
            get
            {
                return this._LinkTypeID;
            }
            set
            {
                this.LinkTypeIDChanging(value);
                this.ReportPropertyChanging("LinkTypeID");
                this._LinkTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LinkTypeID");
                this.ReportPropertyChanged("LinkTypeID");
                this.LinkTypeIDChanged();
            }
        }
        private global::System.Nullable<int> _LinkTypeID;
        partial void LinkTypeIDChanging(global::System.Nullable<int> value);
        partial void LinkTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Link
        {
            get
            {
                return this._Link;
            }
            set
            {
                this.LinkChanging(value);
                this.ReportPropertyChanging("Link");
                this._Link = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Link");
                this.ReportPropertyChanged("Link");
                this.LinkChanged();
            }
        }
        private string _Link;
        partial void LinkChanging(string value);
        partial void LinkChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ReciprocalLink
        {
            get
            {
                return this._ReciprocalLink;
            }
            set
            {
                this.ReciprocalLinkChanging(value);
                this.ReportPropertyChanging("ReciprocalLink");
                this._ReciprocalLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ReciprocalLink");
                this.ReportPropertyChanged("ReciprocalLink");
                this.ReciprocalLinkChanged();
            }
        }
        private string _ReciprocalLink;
        partial void ReciprocalLinkChanging(string value);
        partial void ReciprocalLinkChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<bool> IsLinkActive
        {
            get
            {
                return this._IsLinkActive;
            }
            set
            {
                this.IsLinkActiveChanging(value);
                this.ReportPropertyChanging("IsLinkActive");
                this._IsLinkActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsLinkActive");
                this.ReportPropertyChanged("IsLinkActive");
                this.IsLinkActiveChanged();
            }
        }
        private global::System.Nullable<bool> _IsLinkActive;
        partial void IsLinkActiveChanging(global::System.Nullable<bool> value);
        partial void IsLinkActiveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> LastLinkUpdate
        {
            get
            {
                return this._LastLinkUpdate;
            }
            set
            {
                this.LastLinkUpdateChanging(value);
                this.ReportPropertyChanging("LastLinkUpdate");
                this._LastLinkUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastLinkUpdate");
                this.ReportPropertyChanged("LastLinkUpdate");
                this.LastLinkUpdateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastLinkUpdate;
        partial void LastLinkUpdateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void LastLinkUpdateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ApplicationCountryCode
        {
            get
            {
                return this._ApplicationCountryCode;
            }
            set
            {
                this.ApplicationCountryCodeChanging(value);
                this.ReportPropertyChanging("ApplicationCountryCode");
                this._ApplicationCountryCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ApplicationCountryCode");
                this.ReportPropertyChanged("ApplicationCountryCode");
                this.ApplicationCountryCodeChanged();
            }
        }
        private string _ApplicationCountryCode;
        partial void ApplicationCountryCodeChanging(string value);
        partial void ApplicationCountryCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ApplicationCity
        {
            get
            {
                return this._ApplicationCity;
            }
            set
            {
                this.ApplicationCityChanging(value);
                this.ReportPropertyChanging("ApplicationCity");
                this._ApplicationCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ApplicationCity");
                this.ReportPropertyChanged("ApplicationCity");
                this.ApplicationCityChanged();
            }
        }
        private string _ApplicationCity;
        partial void ApplicationCityChanging(string value);
        partial void ApplicationCityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this.AddressChanging(value);
                this.ReportPropertyChanging("Address");
                this._Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Address");
                this.ReportPropertyChanged("Address");
                this.AddressChanged();
            }
        }
        private string _Address;
        partial void AddressChanging(string value);
        partial void AddressChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this.LocationChanging(value);
                this.ReportPropertyChanging("Location");
                this._Location = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Location");
                this.ReportPropertyChanged("Location");
                this.LocationChanged();
            }
        }
        private string _Location;
        partial void LocationChanging(string value);
        partial void LocationChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PostalCode
        {
            get
            {
                return this._PostalCode;
            }
            set
            {
                this.PostalCodeChanging(value);
                this.ReportPropertyChanging("PostalCode");
                this._PostalCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PostalCode");
                this.ReportPropertyChanged("PostalCode");
                this.PostalCodeChanged();
            }
        }
        private string _PostalCode;
        partial void PostalCodeChanging(string value);
        partial void PostalCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                this.PhoneChanging(value);
                this.ReportPropertyChanging("Phone");
                this._Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Phone");
                this.ReportPropertyChanged("Phone");
                this.PhoneChanged();
            }
        }
        private string _Phone;
        partial void PhoneChanging(string value);
        partial void PhoneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                this.FaxChanging(value);
                this.ReportPropertyChanging("Fax");
                this._Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Fax");
                this.ReportPropertyChanged("Fax");
                this.FaxChanged();
            }
        }
        private string _Fax;
        partial void FaxChanging(string value);
        partial void FaxChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PublicEmail
        {
            get
            {
                return this._PublicEmail;
            }
            set
            {
                this.PublicEmailChanging(value);
                this.ReportPropertyChanging("PublicEmail");
                this._PublicEmail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PublicEmail");
                this.ReportPropertyChanged("PublicEmail");
                this.PublicEmailChanged();
            }
        }
        private string _PublicEmail;
        partial void PublicEmailChanging(string value);
        partial void PublicEmailChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ImagePath
        {
            get
            {
                return this._ImagePath;
            }
            set
            {
                this.ImagePathChanging(value);
                this.ReportPropertyChanging("ImagePath");
                this._ImagePath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ImagePath");
                this.ReportPropertyChanged("ImagePath");
                this.ImagePathChanged();
            }
        }
        private string _ImagePath;
        partial void ImagePathChanging(string value);
        partial void ImagePathChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] TenantID
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TenantID);
            }
            set
            {
                this.TenantIDChanging(value);
                this.ReportPropertyChanging("TenantID");
                this._TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TenantID");
                this.ReportPropertyChanged("TenantID");
                this.TenantIDChanged();
            }
        }
        private byte[] _TenantID;
        partial void TenantIDChanging(byte[] value);
        partial void TenantIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                this.RecordIDChanging(value);
                this.ReportPropertyChanging("RecordID");
                this._RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                this.ReportPropertyChanged("RecordID");
                this.RecordIDChanged();
            }
        }
        private global::System.Guid _RecordID;
        partial void RecordIDChanging(global::System.Guid value);
        partial void RecordIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] RecordTimeStamp
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._RecordTimeStamp);
            }
            set
            {
                this.RecordTimeStampChanging(value);
                this.ReportPropertyChanging("RecordTimeStamp");
                this._RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                this.ReportPropertyChanged("RecordTimeStamp");
                this.RecordTimeStampChanged();
            }
        }
        private byte[] _RecordTimeStamp;
        partial void RecordTimeStampChanging(byte[] value);
        partial void RecordTimeStampChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime RecordDate
        {
            get
            {
                return this._RecordDate;
            }
            set
            {
                this.RecordDateChanging(value);
                this.ReportPropertyChanging("RecordDate");
                this._RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                this.ReportPropertyChanged("RecordDate");
                this.RecordDateChanged();
            }
        }
        private global::System.DateTime _RecordDate;
        partial void RecordDateChanging(global::System.DateTime value);
        partial void RecordDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool HasExtensions
        {
            get
            {
                return this._HasExtensions;
            }
            set
            {
                this.HasExtensionsChanging(value);
                this.ReportPropertyChanging("HasExtensions");
                this._HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasExtensions");
                this.ReportPropertyChanged("HasExtensions");
                this.HasExtensionsChanged();
            }
        }
        private bool _HasExtensions;
        partial void HasExtensionsChanging(bool value);
        partial void HasExtensionsChanged();

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_ApplicationExtensions_tSys_Applications", "tSys_Applications")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public SylaVan.Web.DomainServices.tSys_Applications tSys_Applications
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SylaVan.Web.DomainServices.tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationExtensions_tSys_Applications", "tSys_Applications").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SylaVan.Web.DomainServices.tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationExtensions_tSys_Applications", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SylaVan.Web.DomainServices.tSys_Applications> tSys_ApplicationsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SylaVan.Web.DomainServices.tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationExtensions_tSys_Applications", "tSys_Applications");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SylaVan.Web.DomainServices.tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationExtensions_tSys_Applications", "tSys_Applications", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_ApplicationExtensions_tSys_Countries", "tSys_Countries")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public SylaVan.Web.DomainServices.tSys_Countries tSys_Countries
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SylaVan.Web.DomainServices.tSys_Countries>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationExtensions_tSys_Countries", "tSys_Countries").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SylaVan.Web.DomainServices.tSys_Countries>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationExtensions_tSys_Countries", "tSys_Countries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SylaVan.Web.DomainServices.tSys_Countries> tSys_CountriesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SylaVan.Web.DomainServices.tSys_Countries>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationExtensions_tSys_Countries", "tSys_Countries");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SylaVan.Web.DomainServices.tSys_Countries>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationExtensions_tSys_Countries", "tSys_Countries", value);
                }
            }
        }
        
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_ApplicationRedirects")]
    public partial class tSys_ApplicationRedirects : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tSys_ApplicationRedirects object.
        /// </summary>
        /// <param name="applicationRedirectID">Initial value of the ApplicationRedirectID property.</param>
        /// <param name="redirectFromApplicationID">Initial value of the RedirectFromApplicationID property.</param>
        /// <param name="redirectToApplicationID">Initial value of the RedirectToApplicationID property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_ApplicationRedirects CreatetSys_ApplicationRedirects(int applicationRedirectID, int redirectFromApplicationID, int redirectToApplicationID, bool isActive, byte[] tenantID, global::System.Guid recordID, byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions)
        {
            tSys_ApplicationRedirects tSys_ApplicationRedirects = new tSys_ApplicationRedirects();
            tSys_ApplicationRedirects.ApplicationRedirectID = applicationRedirectID;
            tSys_ApplicationRedirects.RedirectFromApplicationID = redirectFromApplicationID;
            tSys_ApplicationRedirects.RedirectToApplicationID = redirectToApplicationID;
            tSys_ApplicationRedirects.IsActive = isActive;
            tSys_ApplicationRedirects.TenantID = tenantID;
            tSys_ApplicationRedirects.RecordID = recordID;
            tSys_ApplicationRedirects.RecordTimeStamp = recordTimeStamp;
            tSys_ApplicationRedirects.RecordDate = recordDate;
            tSys_ApplicationRedirects.HasExtensions = hasExtensions;
            return tSys_ApplicationRedirects;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ApplicationRedirectID
        {
            get
            {
                return this._ApplicationRedirectID;
            }
            set
            {
                if (this._ApplicationRedirectID != value)
                {
                    this.ApplicationRedirectIDChanging(value);
                    this.ReportPropertyChanging("ApplicationRedirectID");
                    this._ApplicationRedirectID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationRedirectID");
                    this.ReportPropertyChanged("ApplicationRedirectID");
                    this.ApplicationRedirectIDChanged();
                }
            }
        }
        private int _ApplicationRedirectID;
        partial void ApplicationRedirectIDChanging(int value);
        partial void ApplicationRedirectIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int RedirectFromApplicationID
        {
            get
            {
                return this._RedirectFromApplicationID;
            }
            set
            {
                this.RedirectFromApplicationIDChanging(value);
                this.ReportPropertyChanging("RedirectFromApplicationID");
                this._RedirectFromApplicationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RedirectFromApplicationID");
                this.ReportPropertyChanged("RedirectFromApplicationID");
                this.RedirectFromApplicationIDChanged();
            }
        }
        private int _RedirectFromApplicationID;
        partial void RedirectFromApplicationIDChanging(int value);
        partial void RedirectFromApplicationIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int RedirectToApplicationID
        {
            get
            {
                return this._RedirectToApplicationID;
            }
            set
            {
                this.RedirectToApplicationIDChanging(value);
                this.ReportPropertyChanging("RedirectToApplicationID");
                this._RedirectToApplicationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RedirectToApplicationID");
                this.ReportPropertyChanged("RedirectToApplicationID");
                this.RedirectToApplicationIDChanged();
            }
        }
        private int _RedirectToApplicationID;
        partial void RedirectToApplicationIDChanging(int value);
        partial void RedirectToApplicationIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                this.IsActiveChanging(value);
                this.ReportPropertyChanging("IsActive");
                this._IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsActive");
                this.ReportPropertyChanged("IsActive");
                this.IsActiveChanged();
            }
        }
        private bool _IsActive;
        partial void IsActiveChanging(bool value);
        partial void IsActiveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] TenantID
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TenantID);
            }
            set
            {
                this.TenantIDChanging(value);
                this.ReportPropertyChanging("TenantID");
                this._TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TenantID");
                this.ReportPropertyChanged("TenantID");
                this.TenantIDChanged();
            }
        }
        private byte[] _TenantID;
        partial void TenantIDChanging(byte[] value);
        partial void TenantIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                this.RecordIDChanging(value);
                this.ReportPropertyChanging("RecordID");
                this._RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                this.ReportPropertyChanged("RecordID");
                this.RecordIDChanged();
            }
        }
        private global::System.Guid _RecordID;
        partial void RecordIDChanging(global::System.Guid value);
        partial void RecordIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] RecordTimeStamp
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._RecordTimeStamp);
            }
            set
            {
                this.RecordTimeStampChanging(value);
                this.ReportPropertyChanging("RecordTimeStamp");
                this._RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                this.ReportPropertyChanged("RecordTimeStamp");
                this.RecordTimeStampChanged();
            }
        }
        private byte[] _RecordTimeStamp;
        partial void RecordTimeStampChanging(byte[] value);
        partial void RecordTimeStampChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime RecordDate
        {
            get
            {
                return this._RecordDate;
            }
            set
            {
                this.RecordDateChanging(value);
                this.ReportPropertyChanging("RecordDate");
                this._RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                this.ReportPropertyChanged("RecordDate");
                this.RecordDateChanged();
            }
        }
        private global::System.DateTime _RecordDate;
        partial void RecordDateChanging(global::System.DateTime value);
        partial void RecordDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool HasExtensions
        {
            get
            {
                return this._HasExtensions;
            }
            set
            {
                this.HasExtensionsChanging(value);
                this.ReportPropertyChanging("HasExtensions");
                this._HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasExtensions");
                this.ReportPropertyChanged("HasExtensions");
                this.HasExtensionsChanged();
            }
        }
        private bool _HasExtensions;
        partial void HasExtensionsChanging(bool value);
        partial void HasExtensionsChanged();

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_ApplicationRedirects_tSys_ApplicationRedirectTo", "tSys_Applications")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public SylaVan.Web.DomainServices.tSys_Applications tSys_Applications
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SylaVan.Web.DomainServices.tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationRedirects_tSys_ApplicationRedirectTo", "tSys_Applications").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SylaVan.Web.DomainServices.tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationRedirects_tSys_ApplicationRedirectTo", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SylaVan.Web.DomainServices.tSys_Applications> tSys_ApplicationsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SylaVan.Web.DomainServices.tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationRedirects_tSys_ApplicationRedirectTo", "tSys_Applications");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SylaVan.Web.DomainServices.tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ApplicationRedirects_tSys_ApplicationRedirectTo", "tSys_Applications", value);
                }
            }
        }
        
        #endregion

    }
}
