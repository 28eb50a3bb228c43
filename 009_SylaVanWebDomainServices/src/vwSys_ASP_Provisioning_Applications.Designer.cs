using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SylaVan.Web.DomainServices {

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="vwSys_ASP_Provisioning_Applications")]
    public class vwSys_ASP_Provisioning_Applications : EntityObject {

        /// <summary>
        /// Create a new vwSys_ASP_Provisioning_Applications object.
        /// </summary>
        /// <param name="applicationProvisionID">Initial value of the ApplicationProvisionID property.</param>
        /// <param name="orderID">Initial value of the OrderID property.</param>
        /// <param name="isAutomated">Initial value of the IsAutomated property.</param>
        /// <param name="statusID">Initial value of the StatusID property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        public static vwSys_ASP_Provisioning_Applications CreatevwSys_ASP_Provisioning_Applications(int applicationProvisionID, int orderID, bool isAutomated, int statusID, global::System.DateTime creationDate) {
            vwSys_ASP_Provisioning_Applications vwSys_ASP_Provisioning_Applications = new vwSys_ASP_Provisioning_Applications();
            vwSys_ASP_Provisioning_Applications.ApplicationProvisionID = applicationProvisionID;
            vwSys_ASP_Provisioning_Applications.OrderID = orderID;
            vwSys_ASP_Provisioning_Applications.IsAutomated = isAutomated;
            vwSys_ASP_Provisioning_Applications.StatusID = statusID;
            vwSys_ASP_Provisioning_Applications.CreationDate = creationDate;
            return vwSys_ASP_Provisioning_Applications;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ApplicationProvisionID {
            get {
                return this._ApplicationProvisionID;
            }
            set {
                if (this._ApplicationProvisionID != value) {
                    this.ReportPropertyChanging("ApplicationProvisionID");
                    this._ApplicationProvisionID = StructuralObject.SetValidValue(value, "ApplicationProvisionID");
                    this.ReportPropertyChanged("ApplicationProvisionID");
                }
            }
        }
        private int _ApplicationProvisionID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OrderID {
            get {
                return this._OrderID;
            }
            set {
                if (this._OrderID != value) {
                    this.ReportPropertyChanging("OrderID");
                    this._OrderID = StructuralObject.SetValidValue(value, "OrderID");
                    this.ReportPropertyChanged("OrderID");
                }
            }
        }
        private int _OrderID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> UserID {
            get {
                return this._UserID;
            }
            set {
                this.ReportPropertyChanging("UserID");
                this._UserID = StructuralObject.SetValidValue(value, "UserID");
                this.ReportPropertyChanged("UserID");
            }
        }
        private Nullable<int> _UserID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> AccountID {
            get {
                return this._AccountID;
            }
            set {
                this.ReportPropertyChanging("AccountID");
                this._AccountID = StructuralObject.SetValidValue(value, "AccountID");
                this.ReportPropertyChanged("AccountID");
            }
        }
        private Nullable<int> _AccountID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsAutomated {
            get {
                return this._IsAutomated;
            }
            set {
                if (this._IsAutomated != value) {
                    this.ReportPropertyChanging("IsAutomated");
                    this._IsAutomated = StructuralObject.SetValidValue(value, "IsAutomated");
                    this.ReportPropertyChanged("IsAutomated");
                }
            }
        }
        private bool _IsAutomated;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CustomerID {
            get {
                return this._CustomerID;
            }
            set {
                this.ReportPropertyChanging("CustomerID");
                this._CustomerID = StructuralObject.SetValidValue(value, "CustomerID");
                this.ReportPropertyChanged("CustomerID");
            }
        }
        private Nullable<int> _CustomerID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ApplicationID {
            get {
                return this._ApplicationID;
            }
            set {
                this.ReportPropertyChanging("ApplicationID");
                this._ApplicationID = StructuralObject.SetValidValue(value, "ApplicationID");
                this.ReportPropertyChanged("ApplicationID");
            }
        }
        private Nullable<int> _ApplicationID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ApplicationCode {
            get {
                return this._ApplicationCode;
            }
            set {
                this.ReportPropertyChanging("ApplicationCode");
                this._ApplicationCode = StructuralObject.SetValidValue(value, true, "ApplicationCode");
                this.ReportPropertyChanged("ApplicationCode");
            }
        }
        private string _ApplicationCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ApplicationName {
            get {
                return this._ApplicationName;
            }
            set {
                this.ReportPropertyChanging("ApplicationName");
                this._ApplicationName = StructuralObject.SetValidValue(value, true, "ApplicationName");
                this.ReportPropertyChanged("ApplicationName");
            }
        }
        private string _ApplicationName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ContextID {
            get {
                return this._ContextID;
            }
            set {
                this.ReportPropertyChanging("ContextID");
                this._ContextID = StructuralObject.SetValidValue(value, "ContextID");
                this.ReportPropertyChanged("ContextID");
            }
        }
        private Nullable<int> _ContextID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DomainName {
            get {
                return this._DomainName;
            }
            set {
                this.ReportPropertyChanging("DomainName");
                this._DomainName = StructuralObject.SetValidValue(value, true, "DomainName");
                this.ReportPropertyChanged("DomainName");
            }
        }
        private string _DomainName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusID {
            get {
                return this._StatusID;
            }
            set {
                if (this._StatusID != value) {
                    this.ReportPropertyChanging("StatusID");
                    this._StatusID = StructuralObject.SetValidValue(value, "StatusID");
                    this.ReportPropertyChanged("StatusID");
                }
            }
        }
        private int _StatusID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationDate {
            get {
                return this._CreationDate;
            }
            set {
                if (this._CreationDate != value) {
                    this.ReportPropertyChanging("CreationDate");
                    this._CreationDate = StructuralObject.SetValidValue(value, "CreationDate");
                    this.ReportPropertyChanged("CreationDate");
                }
            }
        }
        private global::System.DateTime _CreationDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Comments {
            get {
                return this._Comments;
            }
            set {
                this.ReportPropertyChanging("Comments");
                this._Comments = StructuralObject.SetValidValue(value, true, "Comments");
                this.ReportPropertyChanged("Comments");
            }
        }
        private string _Comments;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ApplicationUniqueID {
            get {
                return this._ApplicationUniqueID;
            }
            set {
                this.ReportPropertyChanging("ApplicationUniqueID");
                this._ApplicationUniqueID = StructuralObject.SetValidValue(value, "ApplicationUniqueID");
                this.ReportPropertyChanged("ApplicationUniqueID");
            }
        }
        private Nullable<global::System.Guid> _ApplicationUniqueID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SponsorID {
            get {
                return this._SponsorID;
            }
            set {
                this.ReportPropertyChanging("SponsorID");
                this._SponsorID = StructuralObject.SetValidValue(value, "SponsorID");
                this.ReportPropertyChanged("SponsorID");
            }
        }
        private Nullable<int> _SponsorID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DayQuota {
            get {
                return this._DayQuota;
            }
            set {
                this.ReportPropertyChanging("DayQuota");
                this._DayQuota = StructuralObject.SetValidValue(value, "DayQuota");
                this.ReportPropertyChanged("DayQuota");
            }
        }
        private Nullable<int> _DayQuota;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ApplicationWorkAreaTemplateID {
            get {
                return this._ApplicationWorkAreaTemplateID;
            }
            set {
                this.ReportPropertyChanging("ApplicationWorkAreaTemplateID");
                this._ApplicationWorkAreaTemplateID = StructuralObject.SetValidValue(value, "ApplicationWorkAreaTemplateID");
                this.ReportPropertyChanged("ApplicationWorkAreaTemplateID");
            }
        }
        private Nullable<int> _ApplicationWorkAreaTemplateID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ApplicationTypeID {
            get {
                return this._ApplicationTypeID;
            }
            set {
                this.ReportPropertyChanging("ApplicationTypeID");
                this._ApplicationTypeID = StructuralObject.SetValidValue(value, "ApplicationTypeID");
                this.ReportPropertyChanged("ApplicationTypeID");
            }
        }
        private Nullable<int> _ApplicationTypeID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ApplicationStatusID {
            get {
                return this._ApplicationStatusID;
            }
            set {
                this.ReportPropertyChanging("ApplicationStatusID");
                this._ApplicationStatusID = StructuralObject.SetValidValue(value, "ApplicationStatusID");
                this.ReportPropertyChanged("ApplicationStatusID");
            }
        }
        private Nullable<int> _ApplicationStatusID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Data {
            get {
                return this._Data;
            }
            set {
                this.ReportPropertyChanging("Data");
                this._Data = StructuralObject.SetValidValue(value, true, "Data");
                this.ReportPropertyChanged("Data");
            }
        }
        private string _Data;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DefaultCulture {
            get {
                return this._DefaultCulture;
            }
            set {
                this.ReportPropertyChanging("DefaultCulture");
                this._DefaultCulture = StructuralObject.SetValidValue(value, true, "DefaultCulture");
                this.ReportPropertyChanged("DefaultCulture");
            }
        }
        private string _DefaultCulture;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ShowFooter {
            get {
                return this._ShowFooter;
            }
            set {
                this.ReportPropertyChanging("ShowFooter");
                this._ShowFooter = StructuralObject.SetValidValue(value, "ShowFooter");
                this.ReportPropertyChanged("ShowFooter");
            }
        }
        private Nullable<bool> _ShowFooter;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> StartWorkAreaID {
            get {
                return this._StartWorkAreaID;
            }
            set {
                this.ReportPropertyChanging("StartWorkAreaID");
                this._StartWorkAreaID = StructuralObject.SetValidValue(value, "StartWorkAreaID");
                this.ReportPropertyChanged("StartWorkAreaID");
            }
        }
        private Nullable<int> _StartWorkAreaID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MashupServiceKey1 {
            get {
                return this._MashupServiceKey1;
            }
            set {
                this.ReportPropertyChanging("MashupServiceKey1");
                this._MashupServiceKey1 = StructuralObject.SetValidValue(value, true, "MashupServiceKey1");
                this.ReportPropertyChanged("MashupServiceKey1");
            }
        }
        private string _MashupServiceKey1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MashupServiceKey2 {
            get {
                return this._MashupServiceKey2;
            }
            set {
                this.ReportPropertyChanging("MashupServiceKey2");
                this._MashupServiceKey2 = StructuralObject.SetValidValue(value, true, "MashupServiceKey2");
                this.ReportPropertyChanged("MashupServiceKey2");
            }
        }
        private string _MashupServiceKey2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MashupServiceKey3 {
            get {
                return this._MashupServiceKey3;
            }
            set {
                this.ReportPropertyChanging("MashupServiceKey3");
                this._MashupServiceKey3 = StructuralObject.SetValidValue(value, true, "MashupServiceKey3");
                this.ReportPropertyChanged("MashupServiceKey3");
            }
        }
        private string _MashupServiceKey3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MashupServiceKey4 {
            get {
                return this._MashupServiceKey4;
            }
            set {
                this.ReportPropertyChanging("MashupServiceKey4");
                this._MashupServiceKey4 = StructuralObject.SetValidValue(value, true, "MashupServiceKey4");
                this.ReportPropertyChanged("MashupServiceKey4");
            }
        }
        private string _MashupServiceKey4;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> AffiliatedApplicationID1 {
            get {
                return this._AffiliatedApplicationID1;
            }
            set {
                this.ReportPropertyChanging("AffiliatedApplicationID1");
                this._AffiliatedApplicationID1 = StructuralObject.SetValidValue(value, "AffiliatedApplicationID1");
                this.ReportPropertyChanged("AffiliatedApplicationID1");
            }
        }
        private Nullable<int> _AffiliatedApplicationID1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> AffiliatedApplicationID2 {
            get {
                return this._AffiliatedApplicationID2;
            }
            set {
                this.ReportPropertyChanging("AffiliatedApplicationID2");
                this._AffiliatedApplicationID2 = StructuralObject.SetValidValue(value, "AffiliatedApplicationID2");
                this.ReportPropertyChanged("AffiliatedApplicationID2");
            }
        }
        private Nullable<int> _AffiliatedApplicationID2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> AffiliatedApplicationID3 {
            get {
                return this._AffiliatedApplicationID3;
            }
            set {
                this.ReportPropertyChanging("AffiliatedApplicationID3");
                this._AffiliatedApplicationID3 = StructuralObject.SetValidValue(value, "AffiliatedApplicationID3");
                this.ReportPropertyChanged("AffiliatedApplicationID3");
            }
        }
        private Nullable<int> _AffiliatedApplicationID3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SEONextUpdate {
            get {
                return this._SEONextUpdate;
            }
            set {
                this.ReportPropertyChanging("SEONextUpdate");
                this._SEONextUpdate = StructuralObject.SetValidValue(value, "SEONextUpdate");
                this.ReportPropertyChanged("SEONextUpdate");
            }
        }
        private Nullable<global::System.DateTime> _SEONextUpdate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> SetupGuid {
            get {
                return this._SetupGuid;
            }
            set {
                this.ReportPropertyChanging("SetupGuid");
                this._SetupGuid = StructuralObject.SetValidValue(value, "SetupGuid");
                this.ReportPropertyChanged("SetupGuid");
            }
        }
        private Nullable<global::System.Guid> _SetupGuid;
    }
}
