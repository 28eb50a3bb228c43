namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'tSys_Applications' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_Applications : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private int _accountID;
        private Nullable<int> _affiliatedApplicationID1;
        private Nullable<int> _affiliatedApplicationID2;
        private Nullable<int> _affiliatedApplicationID3;
        private string _applicationCode;
        private int _applicationID;
        private string _applicationMasterPage;
        private string _applicationName;
        private int _applicationStatusID;
        private int _applicationTypeID;
        private System.Guid _applicationUniqueID;
        private Nullable<int> _applicationWorkAreaTemplateID;
        private int _contextID;
        private System.DateTime _creationDate;
        private string _data;
        private int _dayQuota;
        private string _defaultCulture;
        private string _description;
        private bool _hasExtensions;
        private string _mashupServiceKey1;
        private string _mashupServiceKey2;
        private string _mashupServiceKey3;
        private string _mashupServiceKey4;
        private System.DateTime _recordDate;
        private System.Guid _recordID;
        private byte[] _recordTimeStamp;
        private Nullable<System.DateTime> _seoNextUpdate;
        private System.Guid _setupGuid;
        private bool _showFooter;
        private Nullable<int> _sponsorID;
        private Nullable<int> _startWorkAreaID;
        private byte[] _tenantID;
        private string _timeZone;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Applications> _tSys_Applications1;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Applications> _tSys_Applications11;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Applications> _tSys_Applications12;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Applications> _tSys_Applications2;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Applications> _tSys_Applications3;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Applications> _tSys_Applications4;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_ASP_Accounts> _tSys_ASP_Accounts;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_ASP_Accounts> _tSys_ASP_Accounts1;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Authorizations> _tSys_Authorizations;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Users> _tSys_Users;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreas> _tSys_WorkAreas;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        partial void OnAccountIDChanging(int value);
        partial void OnAccountIDChanged();
        partial void OnAffiliatedApplicationID1Changing(Nullable<int> value);
        partial void OnAffiliatedApplicationID1Changed();
        partial void OnAffiliatedApplicationID2Changing(Nullable<int> value);
        partial void OnAffiliatedApplicationID2Changed();
        partial void OnAffiliatedApplicationID3Changing(Nullable<int> value);
        partial void OnAffiliatedApplicationID3Changed();
        partial void OnApplicationCodeChanging(string value);
        partial void OnApplicationCodeChanged();
        partial void OnApplicationIDChanging(int value);
        partial void OnApplicationIDChanged();
        partial void OnApplicationMasterPageChanging(string value);
        partial void OnApplicationMasterPageChanged();
        partial void OnApplicationNameChanging(string value);
        partial void OnApplicationNameChanged();
        partial void OnApplicationStatusIDChanging(int value);
        partial void OnApplicationStatusIDChanged();
        partial void OnApplicationTypeIDChanging(int value);
        partial void OnApplicationTypeIDChanged();
        partial void OnApplicationUniqueIDChanging(System.Guid value);
        partial void OnApplicationUniqueIDChanged();
        partial void OnApplicationWorkAreaTemplateIDChanging(Nullable<int> value);
        partial void OnApplicationWorkAreaTemplateIDChanged();
        partial void OnContextIDChanging(int value);
        partial void OnContextIDChanged();
        partial void OnCreationDateChanging(System.DateTime value);
        partial void OnCreationDateChanged();
        partial void OnDataChanging(string value);
        partial void OnDataChanged();
        partial void OnDayQuotaChanging(int value);
        partial void OnDayQuotaChanged();
        partial void OnDefaultCultureChanging(string value);
        partial void OnDefaultCultureChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnHasExtensionsChanging(bool value);
        partial void OnHasExtensionsChanged();
        partial void OnMashupServiceKey1Changing(string value);
        partial void OnMashupServiceKey1Changed();
        partial void OnMashupServiceKey2Changing(string value);
        partial void OnMashupServiceKey2Changed();
        partial void OnMashupServiceKey3Changing(string value);
        partial void OnMashupServiceKey3Changed();
        partial void OnMashupServiceKey4Changing(string value);
        partial void OnMashupServiceKey4Changed();
        partial void OnRecordDateChanging(System.DateTime value);
        partial void OnRecordDateChanged();
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnRecordTimeStampChanging(byte[] value);
        partial void OnRecordTimeStampChanged();
        partial void OnSEONextUpdateChanging(Nullable<System.DateTime> value);
        partial void OnSEONextUpdateChanged();
        partial void OnSetupGuidChanging(System.Guid value);
        partial void OnSetupGuidChanged();
        partial void OnShowFooterChanging(bool value);
        partial void OnShowFooterChanged();
        partial void OnSponsorIDChanging(Nullable<int> value);
        partial void OnSponsorIDChanged();
        partial void OnStartWorkAreaIDChanging(Nullable<int> value);
        partial void OnStartWorkAreaIDChanged();
        partial void OnTenantIDChanging(byte[] value);
        partial void OnTenantIDChanged();
        partial void OnTimeZoneChanging(string value);
        partial void OnTimeZoneChanged();
        #endregion
        
        /// <summary>Initializes a new instance of the <see cref="tSys_Applications"/> class.</summary>
        public tSys_Applications()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                if ((this._accountID != value))
                {
                    this.OnAccountIDChanging(value);
                    this.RaiseDataMemberChanging("AccountID");
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaiseDataMemberChanged("AccountID");
                    this.OnAccountIDChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AffiliatedApplicationID1
        {
            get
            {
                return this._affiliatedApplicationID1;
            }
            set
            {
                if ((this._affiliatedApplicationID1 != value))
                {
                    this.OnAffiliatedApplicationID1Changing(value);
                    this.RaiseDataMemberChanging("AffiliatedApplicationID1");
                    this.ValidateProperty("AffiliatedApplicationID1", value);
                    this._affiliatedApplicationID1 = value;
                    this.RaiseDataMemberChanged("AffiliatedApplicationID1");
                    this.OnAffiliatedApplicationID1Changed();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AffiliatedApplicationID2
        {
            get
            {
                return this._affiliatedApplicationID2;
            }
            set
            {
                if ((this._affiliatedApplicationID2 != value))
                {
                    this.OnAffiliatedApplicationID2Changing(value);
                    this.RaiseDataMemberChanging("AffiliatedApplicationID2");
                    this.ValidateProperty("AffiliatedApplicationID2", value);
                    this._affiliatedApplicationID2 = value;
                    this.RaiseDataMemberChanged("AffiliatedApplicationID2");
                    this.OnAffiliatedApplicationID2Changed();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AffiliatedApplicationID3
        {
            get
            {
                return this._affiliatedApplicationID3;
            }
            set
            {
                if ((this._affiliatedApplicationID3 != value))
                {
                    this.OnAffiliatedApplicationID3Changing(value);
                    this.RaiseDataMemberChanging("AffiliatedApplicationID3");
                    this.ValidateProperty("AffiliatedApplicationID3", value);
                    this._affiliatedApplicationID3 = value;
                    this.RaiseDataMemberChanged("AffiliatedApplicationID3");
                    this.OnAffiliatedApplicationID3Changed();
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string ApplicationCode
        {
            get
            {
                return this._applicationCode;
            }
            set
            {
                if ((this._applicationCode != value))
                {
                    this.OnApplicationCodeChanging(value);
                    this.RaiseDataMemberChanging("ApplicationCode");
                    this.ValidateProperty("ApplicationCode", value);
                    this._applicationCode = value;
                    this.RaiseDataMemberChanged("ApplicationCode");
                    this.OnApplicationCodeChanged();
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                if ((this._applicationID != value))
                {
                    this.OnApplicationIDChanging(value);
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaisePropertyChanged("ApplicationID");
                    this.OnApplicationIDChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string ApplicationMasterPage
        {
            get
            {
                return this._applicationMasterPage;
            }
            set
            {
                if ((this._applicationMasterPage != value))
                {
                    this.OnApplicationMasterPageChanging(value);
                    this.RaiseDataMemberChanging("ApplicationMasterPage");
                    this.ValidateProperty("ApplicationMasterPage", value);
                    this._applicationMasterPage = value;
                    this.RaiseDataMemberChanged("ApplicationMasterPage");
                    this.OnApplicationMasterPageChanged();
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string ApplicationName
        {
            get
            {
                return this._applicationName;
            }
            set
            {
                if ((this._applicationName != value))
                {
                    this.OnApplicationNameChanging(value);
                    this.RaiseDataMemberChanging("ApplicationName");
                    this.ValidateProperty("ApplicationName", value);
                    this._applicationName = value;
                    this.RaiseDataMemberChanged("ApplicationName");
                    this.OnApplicationNameChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int ApplicationStatusID
        {
            get
            {
                return this._applicationStatusID;
            }
            set
            {
                if ((this._applicationStatusID != value))
                {
                    this.OnApplicationStatusIDChanging(value);
                    this.RaiseDataMemberChanging("ApplicationStatusID");
                    this.ValidateProperty("ApplicationStatusID", value);
                    this._applicationStatusID = value;
                    this.RaiseDataMemberChanged("ApplicationStatusID");
                    this.OnApplicationStatusIDChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int ApplicationTypeID
        {
            get
            {
                return this._applicationTypeID;
            }
            set
            {
                if ((this._applicationTypeID != value))
                {
                    this.OnApplicationTypeIDChanging(value);
                    this.RaiseDataMemberChanging("ApplicationTypeID");
                    this.ValidateProperty("ApplicationTypeID", value);
                    this._applicationTypeID = value;
                    this.RaiseDataMemberChanged("ApplicationTypeID");
                    this.OnApplicationTypeIDChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Guid ApplicationUniqueID
        {
            get
            {
                return this._applicationUniqueID;
            }
            set
            {
                if ((this._applicationUniqueID != value))
                {
                    this.OnApplicationUniqueIDChanging(value);
                    this.RaiseDataMemberChanging("ApplicationUniqueID");
                    this.ValidateProperty("ApplicationUniqueID", value);
                    this._applicationUniqueID = value;
                    this.RaiseDataMemberChanged("ApplicationUniqueID");
                    this.OnApplicationUniqueIDChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ApplicationWorkAreaTemplateID
        {
            get
            {
                return this._applicationWorkAreaTemplateID;
            }
            set
            {
                if ((this._applicationWorkAreaTemplateID != value))
                {
                    this.OnApplicationWorkAreaTemplateIDChanging(value);
                    this.RaiseDataMemberChanging("ApplicationWorkAreaTemplateID");
                    this.ValidateProperty("ApplicationWorkAreaTemplateID", value);
                    this._applicationWorkAreaTemplateID = value;
                    this.RaiseDataMemberChanged("ApplicationWorkAreaTemplateID");
                    this.OnApplicationWorkAreaTemplateIDChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int ContextID
        {
            get
            {
                return this._contextID;
            }
            set
            {
                if ((this._contextID != value))
                {
                    this.OnContextIDChanging(value);
                    this.RaiseDataMemberChanging("ContextID");
                    this.ValidateProperty("ContextID", value);
                    this._contextID = value;
                    this.RaiseDataMemberChanged("ContextID");
                    this.OnContextIDChanged();
                }
            }
        }
        
        [DataMember()]
        public System.DateTime CreationDate
        {
            get
            {
                return this._creationDate;
            }
            set
            {
                if ((this._creationDate != value))
                {
                    this.OnCreationDateChanging(value);
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                    this.OnCreationDateChanged();
                }
            }
        }
        
        [DataMember()]
        public string Data
        {
            get
            {
                return this._data;
            }
            set
            {
                if ((this._data != value))
                {
                    this.OnDataChanging(value);
                    this.RaiseDataMemberChanging("Data");
                    this.ValidateProperty("Data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("Data");
                    this.OnDataChanged();
                }
            }
        }
        
        [DataMember()]
        public int DayQuota
        {
            get
            {
                return this._dayQuota;
            }
            set
            {
                if ((this._dayQuota != value))
                {
                    this.OnDayQuotaChanging(value);
                    this.RaiseDataMemberChanging("DayQuota");
                    this.ValidateProperty("DayQuota", value);
                    this._dayQuota = value;
                    this.RaiseDataMemberChanged("DayQuota");
                    this.OnDayQuotaChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string DefaultCulture
        {
            get
            {
                return this._defaultCulture;
            }
            set
            {
                if ((this._defaultCulture != value))
                {
                    this.OnDefaultCultureChanging(value);
                    this.RaiseDataMemberChanging("DefaultCulture");
                    this.ValidateProperty("DefaultCulture", value);
                    this._defaultCulture = value;
                    this.RaiseDataMemberChanged("DefaultCulture");
                    this.OnDefaultCultureChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        [DataMember()]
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
                    this.OnHasExtensionsChanging(value);
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                    this.OnHasExtensionsChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string MashupServiceKey1
        {
            get
            {
                return this._mashupServiceKey1;
            }
            set
            {
                if ((this._mashupServiceKey1 != value))
                {
                    this.OnMashupServiceKey1Changing(value);
                    this.RaiseDataMemberChanging("MashupServiceKey1");
                    this.ValidateProperty("MashupServiceKey1", value);
                    this._mashupServiceKey1 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey1");
                    this.OnMashupServiceKey1Changed();
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string MashupServiceKey2
        {
            get
            {
                return this._mashupServiceKey2;
            }
            set
            {
                if ((this._mashupServiceKey2 != value))
                {
                    this.OnMashupServiceKey2Changing(value);
                    this.RaiseDataMemberChanging("MashupServiceKey2");
                    this.ValidateProperty("MashupServiceKey2", value);
                    this._mashupServiceKey2 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey2");
                    this.OnMashupServiceKey2Changed();
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string MashupServiceKey3
        {
            get
            {
                return this._mashupServiceKey3;
            }
            set
            {
                if ((this._mashupServiceKey3 != value))
                {
                    this.OnMashupServiceKey3Changing(value);
                    this.RaiseDataMemberChanging("MashupServiceKey3");
                    this.ValidateProperty("MashupServiceKey3", value);
                    this._mashupServiceKey3 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey3");
                    this.OnMashupServiceKey3Changed();
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string MashupServiceKey4
        {
            get
            {
                return this._mashupServiceKey4;
            }
            set
            {
                if ((this._mashupServiceKey4 != value))
                {
                    this.OnMashupServiceKey4Changing(value);
                    this.RaiseDataMemberChanging("MashupServiceKey4");
                    this.ValidateProperty("MashupServiceKey4", value);
                    this._mashupServiceKey4 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey4");
                    this.OnMashupServiceKey4Changed();
                }
            }
        }
        
        [DataMember()]
        public System.DateTime RecordDate
        {
            get
            {
                return this._recordDate;
            }
            set
            {
                if ((this._recordDate != value))
                {
                    this.OnRecordDateChanging(value);
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                    this.OnRecordDateChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Guid RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                if ((this._recordID != value))
                {
                    this.OnRecordIDChanging(value);
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }
        
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [Required()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return this._recordTimeStamp;
            }
            set
            {
                if ((this._recordTimeStamp != value))
                {
                    this.OnRecordTimeStampChanging(value);
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                    this.OnRecordTimeStampChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> SEONextUpdate
        {
            get
            {
                return this._seoNextUpdate;
            }
            set
            {
                if ((this._seoNextUpdate != value))
                {
                    this.OnSEONextUpdateChanging(value);
                    this.RaiseDataMemberChanging("SEONextUpdate");
                    this.ValidateProperty("SEONextUpdate", value);
                    this._seoNextUpdate = value;
                    this.RaiseDataMemberChanged("SEONextUpdate");
                    this.OnSEONextUpdateChanged();
                }
            }
        }
        
        [DataMember()]
        public System.Guid SetupGuid
        {
            get
            {
                return this._setupGuid;
            }
            set
            {
                if ((this._setupGuid != value))
                {
                    this.OnSetupGuidChanging(value);
                    this.RaiseDataMemberChanging("SetupGuid");
                    this.ValidateProperty("SetupGuid", value);
                    this._setupGuid = value;
                    this.RaiseDataMemberChanged("SetupGuid");
                    this.OnSetupGuidChanged();
                }
            }
        }
        
        [DataMember()]
        public bool ShowFooter
        {
            get
            {
                return this._showFooter;
            }
            set
            {
                if ((this._showFooter != value))
                {
                    this.OnShowFooterChanging(value);
                    this.RaiseDataMemberChanging("ShowFooter");
                    this.ValidateProperty("ShowFooter", value);
                    this._showFooter = value;
                    this.RaiseDataMemberChanged("ShowFooter");
                    this.OnShowFooterChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> SponsorID
        {
            get
            {
                return this._sponsorID;
            }
            set
            {
                if ((this._sponsorID != value))
                {
                    this.OnSponsorIDChanging(value);
                    this.RaiseDataMemberChanging("SponsorID");
                    this.ValidateProperty("SponsorID", value);
                    this._sponsorID = value;
                    this.RaiseDataMemberChanged("SponsorID");
                    this.OnSponsorIDChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> StartWorkAreaID
        {
            get
            {
                return this._startWorkAreaID;
            }
            set
            {
                if ((this._startWorkAreaID != value))
                {
                    this.OnStartWorkAreaIDChanging(value);
                    this.RaiseDataMemberChanging("StartWorkAreaID");
                    this.ValidateProperty("StartWorkAreaID", value);
                    this._startWorkAreaID = value;
                    this.RaiseDataMemberChanged("StartWorkAreaID");
                    this.OnStartWorkAreaIDChanged();
                }
            }
        }
        
        [DataMember()]
        [Required()]
        public byte[] TenantID
        {
            get
            {
                return this._tenantID;
            }
            set
            {
                if ((this._tenantID != value))
                {
                    this.OnTenantIDChanging(value);
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                    this.OnTenantIDChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string TimeZone
        {
            get
            {
                return this._timeZone;
            }
            set
            {
                if ((this._timeZone != value))
                {
                    this.OnTimeZoneChanging(value);
                    this.RaiseDataMemberChanging("TimeZone");
                    this.ValidateProperty("TimeZone", value);
                    this._timeZone = value;
                    this.RaiseDataMemberChanged("TimeZone");
                    this.OnTimeZoneChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_Applications", "ApplicationID", "AffiliatedApplicationID1")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Applications> tSys_Applications1
        {
            get
            {
                if ((this._tSys_Applications1 == null))
                {
                    this._tSys_Applications1 = new global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Applications>(this, "tSys_Applications1", this.FiltertSys_Applications1, this.AttachtSys_Applications1, this.DetachtSys_Applications1);
                }
                return this._tSys_Applications1;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_Applications1", "ApplicationID", "AffiliatedApplicationID2")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Applications> tSys_Applications11
        {
            get
            {
                if ((this._tSys_Applications11 == null))
                {
                    this._tSys_Applications11 = new global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Applications>(this, "tSys_Applications11", this.FiltertSys_Applications11, this.AttachtSys_Applications11, this.DetachtSys_Applications11);
                }
                return this._tSys_Applications11;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_Applications2", "ApplicationID", "AffiliatedApplicationID3")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Applications> tSys_Applications12
        {
            get
            {
                if ((this._tSys_Applications12 == null))
                {
                    this._tSys_Applications12 = new global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Applications>(this, "tSys_Applications12", this.FiltertSys_Applications12, this.AttachtSys_Applications12, this.DetachtSys_Applications12);
                }
                return this._tSys_Applications12;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_Applications", "AffiliatedApplicationID1", "ApplicationID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_Applications tSys_Applications2
        {
            get
            {
                if ((this._tSys_Applications2 == null))
                {
                    this._tSys_Applications2 = new global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Applications>(this, "tSys_Applications2", this.FiltertSys_Applications2);
                }
                return this._tSys_Applications2.Entity;
            }
            set
            {
                tSys_Applications previousValue = this.tSys_Applications2;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications2", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Applications2.Entity = null;
                        previousValue.tSys_Applications1.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.AffiliatedApplicationID1 = value.ApplicationID;
                    }
                    else
                    {
                        this.AffiliatedApplicationID1 = default(Nullable<int>);
                    }
                    this._tSys_Applications2.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Applications1.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Applications2");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_Applications1", "AffiliatedApplicationID2", "ApplicationID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_Applications tSys_Applications3
        {
            get
            {
                if ((this._tSys_Applications3 == null))
                {
                    this._tSys_Applications3 = new global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Applications>(this, "tSys_Applications3", this.FiltertSys_Applications3);
                }
                return this._tSys_Applications3.Entity;
            }
            set
            {
                tSys_Applications previousValue = this.tSys_Applications3;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications3", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Applications3.Entity = null;
                        previousValue.tSys_Applications11.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.AffiliatedApplicationID2 = value.ApplicationID;
                    }
                    else
                    {
                        this.AffiliatedApplicationID2 = default(Nullable<int>);
                    }
                    this._tSys_Applications3.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Applications11.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Applications3");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_Applications2", "AffiliatedApplicationID3", "ApplicationID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_Applications tSys_Applications4
        {
            get
            {
                if ((this._tSys_Applications4 == null))
                {
                    this._tSys_Applications4 = new global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_Applications>(this, "tSys_Applications4", this.FiltertSys_Applications4);
                }
                return this._tSys_Applications4.Entity;
            }
            set
            {
                tSys_Applications previousValue = this.tSys_Applications4;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications4", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Applications4.Entity = null;
                        previousValue.tSys_Applications12.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.AffiliatedApplicationID3 = value.ApplicationID;
                    }
                    else
                    {
                        this.AffiliatedApplicationID3 = default(Nullable<int>);
                    }
                    this._tSys_Applications4.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Applications12.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Applications4");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_ASP_Accounts_tSys_Applications", "AccountID", "AccountID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_ASP_Accounts tSys_ASP_Accounts
        {
            get
            {
                if ((this._tSys_ASP_Accounts == null))
                {
                    this._tSys_ASP_Accounts = new global::System.ServiceModel.DomainServices.Client.EntityRef<tSys_ASP_Accounts>(this, "tSys_ASP_Accounts", this.FiltertSys_ASP_Accounts);
                }
                return this._tSys_ASP_Accounts.Entity;
            }
            set
            {
                tSys_ASP_Accounts previousValue = this.tSys_ASP_Accounts;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_ASP_Accounts", value);
                    if ((previousValue != null))
                    {
                        this._tSys_ASP_Accounts.Entity = null;
                        previousValue.tSys_Applications.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.AccountID = value.AccountID;
                    }
                    else
                    {
                        this.AccountID = default(int);
                    }
                    this._tSys_ASP_Accounts.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Applications.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_ASP_Accounts");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_ASP_Accounts", "ApplicationID", "AdminApplicationID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_ASP_Accounts> tSys_ASP_Accounts1
        {
            get
            {
                if ((this._tSys_ASP_Accounts1 == null))
                {
                    this._tSys_ASP_Accounts1 = new global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_ASP_Accounts>(this, "tSys_ASP_Accounts1", this.FiltertSys_ASP_Accounts1, this.AttachtSys_ASP_Accounts1, this.DetachtSys_ASP_Accounts1);
                }
                return this._tSys_ASP_Accounts1;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_Authorizations", "ApplicationID", "ApplicationID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Authorizations> tSys_Authorizations
        {
            get
            {
                if ((this._tSys_Authorizations == null))
                {
                    this._tSys_Authorizations = new global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Authorizations>(this, "tSys_Authorizations", this.FiltertSys_Authorizations, this.AttachtSys_Authorizations, this.DetachtSys_Authorizations);
                }
                return this._tSys_Authorizations;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_Users", "ApplicationID", "DefaultApplicationID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Users> tSys_Users
        {
            get
            {
                if ((this._tSys_Users == null))
                {
                    this._tSys_Users = new global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_Users>(this, "tSys_Users", this.FiltertSys_Users, this.AttachtSys_Users, this.DetachtSys_Users);
                }
                return this._tSys_Users;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_WorkAreaAuths", "ApplicationID", "ApplicationID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths
        {
            get
            {
                if ((this._tSys_WorkAreaAuths == null))
                {
                    this._tSys_WorkAreaAuths = new global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreaAuths>(this, "tSys_WorkAreaAuths", this.FiltertSys_WorkAreaAuths, this.AttachtSys_WorkAreaAuths, this.DetachtSys_WorkAreaAuths);
                }
                return this._tSys_WorkAreaAuths;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_WorkAreas", "ApplicationID", "ExtensionApplicationID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreas> tSys_WorkAreas
        {
            get
            {
                if ((this._tSys_WorkAreas == null))
                {
                    this._tSys_WorkAreas = new global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreas>(this, "tSys_WorkAreas", this.FiltertSys_WorkAreas, this.AttachtSys_WorkAreas, this.DetachtSys_WorkAreas);
                }
                return this._tSys_WorkAreas;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_WorkAreaViewAuths", "ApplicationID", "ApplicationID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            get
            {
                if ((this._tSys_WorkAreaViewAuths == null))
                {
                    this._tSys_WorkAreaViewAuths = new global::System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreaViewAuths>(this, "tSys_WorkAreaViewAuths", this.FiltertSys_WorkAreaViewAuths, this.AttachtSys_WorkAreaViewAuths, this.DetachtSys_WorkAreaViewAuths);
                }
                return this._tSys_WorkAreaViewAuths;
            }
        }
        
        private void AttachtSys_Applications1(tSys_Applications entity)
        {
            entity.tSys_Applications2 = this;
        }
        
        private void DetachtSys_Applications1(tSys_Applications entity)
        {
            entity.tSys_Applications2 = null;
        }
        
        private bool FiltertSys_Applications1(tSys_Applications entity)
        {
            return (entity.AffiliatedApplicationID1 == this.ApplicationID);
        }
        
        private void AttachtSys_Applications11(tSys_Applications entity)
        {
            entity.tSys_Applications3 = this;
        }
        
        private void DetachtSys_Applications11(tSys_Applications entity)
        {
            entity.tSys_Applications3 = null;
        }
        
        private bool FiltertSys_Applications11(tSys_Applications entity)
        {
            return (entity.AffiliatedApplicationID2 == this.ApplicationID);
        }
        
        private void AttachtSys_Applications12(tSys_Applications entity)
        {
            entity.tSys_Applications4 = this;
        }
        
        private void DetachtSys_Applications12(tSys_Applications entity)
        {
            entity.tSys_Applications4 = null;
        }
        
        private bool FiltertSys_Applications12(tSys_Applications entity)
        {
            return (entity.AffiliatedApplicationID3 == this.ApplicationID);
        }
        
        private bool FiltertSys_Applications2(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.AffiliatedApplicationID1);
        }
        
        private bool FiltertSys_Applications3(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.AffiliatedApplicationID2);
        }
        
        private bool FiltertSys_Applications4(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.AffiliatedApplicationID3);
        }
        
        private bool FiltertSys_ASP_Accounts(tSys_ASP_Accounts entity)
        {
            return (entity.AccountID == this.AccountID);
        }
        
        private void AttachtSys_ASP_Accounts1(tSys_ASP_Accounts entity)
        {
            entity.tSys_Applications1 = this;
        }
        
        private void DetachtSys_ASP_Accounts1(tSys_ASP_Accounts entity)
        {
            entity.tSys_Applications1 = null;
        }
        
        private bool FiltertSys_ASP_Accounts1(tSys_ASP_Accounts entity)
        {
            return (entity.AdminApplicationID == this.ApplicationID);
        }
        
        private void AttachtSys_Authorizations(tSys_Authorizations entity)
        {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_Authorizations(tSys_Authorizations entity)
        {
            entity.tSys_Applications = null;
        }
        
        private bool FiltertSys_Authorizations(tSys_Authorizations entity)
        {
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        private void AttachtSys_Users(tSys_Users entity)
        {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_Users(tSys_Users entity)
        {
            entity.tSys_Applications = null;
        }
        
        private bool FiltertSys_Users(tSys_Users entity)
        {
            return (entity.DefaultApplicationID == this.ApplicationID);
        }
        
        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity)
        {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity)
        {
            entity.tSys_Applications = null;
        }
        
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity)
        {
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        private void AttachtSys_WorkAreas(tSys_WorkAreas entity)
        {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_WorkAreas(tSys_WorkAreas entity)
        {
            entity.tSys_Applications = null;
        }
        
        private bool FiltertSys_WorkAreas(tSys_WorkAreas entity)
        {
            return (entity.ExtensionApplicationID == this.ApplicationID);
        }
        
        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            entity.tSys_Applications = null;
        }
        
        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            return this._applicationID;
        }
    }
    
}
