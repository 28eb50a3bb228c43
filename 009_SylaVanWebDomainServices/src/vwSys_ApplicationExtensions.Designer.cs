#pragma warning disable 1591

using System;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="vwSys_ApplicationExtensions")]
    public class vwSys_ApplicationExtensions : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new vwSys_ApplicationExtensions object.
        /// </summary>
        /// <param name="applicationID">Initial value of the ApplicationID property.</param>
        /// <param name="setupGuid">Initial value of the SetupGuid property.</param>
        /// <param name="applicationUniqueID">Initial value of the ApplicationUniqueID property.</param>
        /// <param name="applicationCode">Initial value of the ApplicationCode property.</param>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="accountID">Initial value of the AccountID property.</param>
        /// <param name="contextID">Initial value of the ContextID property.</param>
        /// <param name="dayQuota">Initial value of the DayQuota property.</param>
        /// <param name="applicationTypeID">Initial value of the ApplicationTypeID property.</param>
        /// <param name="applicationStatusID">Initial value of the ApplicationStatusID property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="showFooter">Initial value of the ShowFooter property.</param>
        public static vwSys_ApplicationExtensions CreatevwSys_ApplicationExtensions(global::System.Int32 applicationID, global::System.Guid setupGuid, global::System.Guid applicationUniqueID, global::System.String applicationCode, global::System.String applicationName, global::System.Int32 accountID, global::System.Int32 contextID, global::System.Int32 dayQuota, global::System.Int32 applicationTypeID, global::System.Int32 applicationStatusID, global::System.DateTime creationDate, global::System.Boolean showFooter)
        {
            vwSys_ApplicationExtensions vwSys_ApplicationExtensions = new vwSys_ApplicationExtensions();
            vwSys_ApplicationExtensions.ApplicationID = applicationID;
            vwSys_ApplicationExtensions.SetupGuid = setupGuid;
            vwSys_ApplicationExtensions.ApplicationUniqueID = applicationUniqueID;
            vwSys_ApplicationExtensions.ApplicationCode = applicationCode;
            vwSys_ApplicationExtensions.ApplicationName = applicationName;
            vwSys_ApplicationExtensions.AccountID = accountID;
            vwSys_ApplicationExtensions.ContextID = contextID;
            vwSys_ApplicationExtensions.DayQuota = dayQuota;
            vwSys_ApplicationExtensions.ApplicationTypeID = applicationTypeID;
            vwSys_ApplicationExtensions.ApplicationStatusID = applicationStatusID;
            vwSys_ApplicationExtensions.CreationDate = creationDate;
            vwSys_ApplicationExtensions.ShowFooter = showFooter;
            return vwSys_ApplicationExtensions;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ApplicationID
        {
            get
            {
                return this._ApplicationID;
            }
            set
            {
                if (this._ApplicationID != value)
                {
                    this.ReportPropertyChanging("ApplicationID");
                    this._ApplicationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationID");
                    this.ReportPropertyChanged("ApplicationID");
                }
            }
        }
        private global::System.Int32 _ApplicationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid SetupGuid
        {
            get
            {
                return this._SetupGuid;
            }
            set
            {
                if (this._SetupGuid != value)
                {
                    this.ReportPropertyChanging("SetupGuid");
                    this._SetupGuid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SetupGuid");
                    this.ReportPropertyChanged("SetupGuid");
                }
            }
        }
        private global::System.Guid _SetupGuid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationUniqueID
        {
            get
            {
                return this._ApplicationUniqueID;
            }
            set
            {
                if (this._ApplicationUniqueID != value)
                {
                    this.ReportPropertyChanging("ApplicationUniqueID");
                    this._ApplicationUniqueID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationUniqueID");
                    this.ReportPropertyChanged("ApplicationUniqueID");
                }
            }
        }
        private global::System.Guid _ApplicationUniqueID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationCode
        {
            get
            {
                return this._ApplicationCode;
            }
            set
            {
                if (this._ApplicationCode != value)
                {
                    this.ReportPropertyChanging("ApplicationCode");
                    this._ApplicationCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ApplicationCode");
                    this.ReportPropertyChanged("ApplicationCode");
                }
            }
        }
        private global::System.String _ApplicationCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return this._ApplicationName;
            }
            set
            {
                if (this._ApplicationName != value)
                {
                    this.ReportPropertyChanging("ApplicationName");
                    this._ApplicationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ApplicationName");
                    this.ReportPropertyChanged("ApplicationName");
                }
            }
        }
        private global::System.String _ApplicationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 AccountID
        {
            get
            {
                return this._AccountID;
            }
            set
            {
                if (this._AccountID != value)
                {
                    this.ReportPropertyChanging("AccountID");
                    this._AccountID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccountID");
                    this.ReportPropertyChanged("AccountID");
                }
            }
        }
        private global::System.Int32 _AccountID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ContextID
        {
            get
            {
                return this._ContextID;
            }
            set
            {
                if (this._ContextID != value)
                {
                    this.ReportPropertyChanging("ContextID");
                    this._ContextID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ContextID");
                    this.ReportPropertyChanged("ContextID");
                }
            }
        }
        private global::System.Int32 _ContextID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SponsorID
        {
            get
            {
                return this._SponsorID;
            }
            set
            {
                this.ReportPropertyChanging("SponsorID");
                this._SponsorID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SponsorID");
                this.ReportPropertyChanged("SponsorID");
            }
        }
        private Nullable<global::System.Int32> _SponsorID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DayQuota
        {
            get
            {
                return this._DayQuota;
            }
            set
            {
                if (this._DayQuota != value)
                {
                    this.ReportPropertyChanging("DayQuota");
                    this._DayQuota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DayQuota");
                    this.ReportPropertyChanged("DayQuota");
                }
            }
        }
        private global::System.Int32 _DayQuota;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ApplicationWorkAreaTemplateID
        {
            get
            {
                return this._ApplicationWorkAreaTemplateID;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationWorkAreaTemplateID");
                this._ApplicationWorkAreaTemplateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationWorkAreaTemplateID");
                this.ReportPropertyChanged("ApplicationWorkAreaTemplateID");
            }
        }
        private Nullable<global::System.Int32> _ApplicationWorkAreaTemplateID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ApplicationTypeID
        {
            get
            {
                return this._ApplicationTypeID;
            }
            set
            {
                if (this._ApplicationTypeID != value)
                {
                    this.ReportPropertyChanging("ApplicationTypeID");
                    this._ApplicationTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationTypeID");
                    this.ReportPropertyChanged("ApplicationTypeID");
                }
            }
        }
        private global::System.Int32 _ApplicationTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ApplicationStatusID
        {
            get
            {
                return this._ApplicationStatusID;
            }
            set
            {
                if (this._ApplicationStatusID != value)
                {
                    this.ReportPropertyChanging("ApplicationStatusID");
                    this._ApplicationStatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationStatusID");
                    this.ReportPropertyChanged("ApplicationStatusID");
                }
            }
        }
        private global::System.Int32 _ApplicationStatusID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                if (this._CreationDate != value)
                {
                    this.ReportPropertyChanging("CreationDate");
                    this._CreationDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationDate");
                    this.ReportPropertyChanged("CreationDate");
                }
            }
        }
        private global::System.DateTime _CreationDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                this.ReportPropertyChanging("Data");
                this._Data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Data");
                this.ReportPropertyChanged("Data");
            }
        }
        private global::System.String _Data;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DefaultCulture
        {
            get
            {
                return this._DefaultCulture;
            }
            set
            {
                this.ReportPropertyChanging("DefaultCulture");
                this._DefaultCulture = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DefaultCulture");
                this.ReportPropertyChanged("DefaultCulture");
            }
        }
        private global::System.String _DefaultCulture;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ShowFooter
        {
            get
            {
                return this._ShowFooter;
            }
            set
            {
                if (this._ShowFooter != value)
                {
                    this.ReportPropertyChanging("ShowFooter");
                    this._ShowFooter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShowFooter");
                    this.ReportPropertyChanged("ShowFooter");
                }
            }
        }
        private global::System.Boolean _ShowFooter;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> StartWorkAreaID
        {
            get
            {
                return this._StartWorkAreaID;
            }
            set
            {
                this.ReportPropertyChanging("StartWorkAreaID");
                this._StartWorkAreaID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartWorkAreaID");
                this.ReportPropertyChanged("StartWorkAreaID");
            }
        }
        private Nullable<global::System.Int32> _StartWorkAreaID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MashupServiceKey1
        {
            get
            {
                return this._MashupServiceKey1;
            }
            set
            {
                this.ReportPropertyChanging("MashupServiceKey1");
                this._MashupServiceKey1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MashupServiceKey1");
                this.ReportPropertyChanged("MashupServiceKey1");
            }
        }
        private global::System.String _MashupServiceKey1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MashupServiceKey2
        {
            get
            {
                return this._MashupServiceKey2;
            }
            set
            {
                this.ReportPropertyChanging("MashupServiceKey2");
                this._MashupServiceKey2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MashupServiceKey2");
                this.ReportPropertyChanged("MashupServiceKey2");
            }
        }
        private global::System.String _MashupServiceKey2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MashupServiceKey3
        {
            get
            {
                return this._MashupServiceKey3;
            }
            set
            {
                this.ReportPropertyChanging("MashupServiceKey3");
                this._MashupServiceKey3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MashupServiceKey3");
                this.ReportPropertyChanged("MashupServiceKey3");
            }
        }
        private global::System.String _MashupServiceKey3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MashupServiceKey4
        {
            get
            {
                return this._MashupServiceKey4;
            }
            set
            {
                this.ReportPropertyChanging("MashupServiceKey4");
                this._MashupServiceKey4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MashupServiceKey4");
                this.ReportPropertyChanged("MashupServiceKey4");
            }
        }
        private global::System.String _MashupServiceKey4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationCountryCode
        {
            get
            {
                return this._ApplicationCountryCode;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationCountryCode");
                this._ApplicationCountryCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ApplicationCountryCode");
                this.ReportPropertyChanged("ApplicationCountryCode");
            }
        }
        private global::System.String _ApplicationCountryCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationCity
        {
            get
            {
                return this._ApplicationCity;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationCity");
                this._ApplicationCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ApplicationCity");
                this.ReportPropertyChanged("ApplicationCity");
            }
        }
        private global::System.String _ApplicationCity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ImagePath
        {
            get
            {
                return this._ImagePath;
            }
            set
            {
                this.ReportPropertyChanging("ImagePath");
                this._ImagePath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ImagePath");
                this.ReportPropertyChanged("ImagePath");
            }
        }
        private global::System.String _ImagePath;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Category1
        {
            get
            {
                return this._Category1;
            }
            set
            {
                this.ReportPropertyChanging("Category1");
                this._Category1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Category1");
                this.ReportPropertyChanged("Category1");
            }
        }
        private global::System.String _Category1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Category2
        {
            get
            {
                return this._Category2;
            }
            set
            {
                this.ReportPropertyChanging("Category2");
                this._Category2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Category2");
                this.ReportPropertyChanged("Category2");
            }
        }
        private global::System.String _Category2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Category3
        {
            get
            {
                return this._Category3;
            }
            set
            {
                this.ReportPropertyChanging("Category3");
                this._Category3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Category3");
                this.ReportPropertyChanged("Category3");
            }
        }
        private global::System.String _Category3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CategoryID1
        {
            get
            {
                return this._CategoryID1;
            }
            set
            {
                this.ReportPropertyChanging("CategoryID1");
                this._CategoryID1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryID1");
                this.ReportPropertyChanged("CategoryID1");
            }
        }
        private Nullable<global::System.Int32> _CategoryID1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CategoryID2
        {
            get
            {
                return this._CategoryID2;
            }
            set
            {
                this.ReportPropertyChanging("CategoryID2");
                this._CategoryID2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryID2");
                this.ReportPropertyChanged("CategoryID2");
            }
        }
        private Nullable<global::System.Int32> _CategoryID2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CategoryID3
        {
            get
            {
                return this._CategoryID3;
            }
            set
            {
                this.ReportPropertyChanging("CategoryID3");
                this._CategoryID3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryID3");
                this.ReportPropertyChanged("CategoryID3");
            }
        }
        private Nullable<global::System.Int32> _CategoryID3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> LinkTypeID
        {
            get
            {
                return this._LinkTypeID;
            }
            set
            {
                this.ReportPropertyChanging("LinkTypeID");
                this._LinkTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LinkTypeID");
                this.ReportPropertyChanged("LinkTypeID");
            }
        }
        private Nullable<global::System.Int32> _LinkTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Link
        {
            get
            {
                return this._Link;
            }
            set
            {
                this.ReportPropertyChanging("Link");
                this._Link = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Link");
                this.ReportPropertyChanged("Link");
            }
        }
        private global::System.String _Link;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReciprocalLink
        {
            get
            {
                return this._ReciprocalLink;
            }
            set
            {
                this.ReportPropertyChanging("ReciprocalLink");
                this._ReciprocalLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ReciprocalLink");
                this.ReportPropertyChanged("ReciprocalLink");
            }
        }
        private global::System.String _ReciprocalLink;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsLinkActive
        {
            get
            {
                return this._IsLinkActive;
            }
            set
            {
                this.ReportPropertyChanging("IsLinkActive");
                this._IsLinkActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsLinkActive");
                this.ReportPropertyChanged("IsLinkActive");
            }
        }
        private Nullable<global::System.Boolean> _IsLinkActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastLinkUpdate
        {
            get
            {
                return this._LastLinkUpdate;
            }
            set
            {
                this.ReportPropertyChanging("LastLinkUpdate");
                this._LastLinkUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastLinkUpdate");
                this.ReportPropertyChanged("LastLinkUpdate");
            }
        }
        private Nullable<global::System.DateTime> _LastLinkUpdate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this.ReportPropertyChanging("Address");
                this._Address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Address");
                this.ReportPropertyChanged("Address");
            }
        }
        private global::System.String _Address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this.ReportPropertyChanging("Location");
                this._Location = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Location");
                this.ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PostalCode
        {
            get
            {
                return this._PostalCode;
            }
            set
            {
                this.ReportPropertyChanging("PostalCode");
                this._PostalCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PostalCode");
                this.ReportPropertyChanged("PostalCode");
            }
        }
        private global::System.String _PostalCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                this.ReportPropertyChanging("Phone");
                this._Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Phone");
                this.ReportPropertyChanged("Phone");
            }
        }
        private global::System.String _Phone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                this.ReportPropertyChanging("Fax");
                this._Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Fax");
                this.ReportPropertyChanged("Fax");
            }
        }
        private global::System.String _Fax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PublicEmail
        {
            get
            {
                return this._PublicEmail;
            }
            set
            {
                this.ReportPropertyChanging("PublicEmail");
                this._PublicEmail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PublicEmail");
                this.ReportPropertyChanged("PublicEmail");
            }
        }
        private global::System.String _PublicEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CategoryID
        {
            get
            {
                return this._CategoryID;
            }
            set
            {
                this.ReportPropertyChanging("CategoryID");
                this._CategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryID");
                this.ReportPropertyChanged("CategoryID");
            }
        }
        private Nullable<global::System.Int32> _CategoryID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> AppScore
        {
            get
            {
                return this._AppScore;
            }
            set
            {
                this.ReportPropertyChanging("AppScore");
                this._AppScore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "AppScore");
                this.ReportPropertyChanged("AppScore");
            }
        }
        private Nullable<global::System.Int32> _AppScore;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> AppLevel
        {
            get
            {
                return this._AppLevel;
            }
            set
            {
                this.ReportPropertyChanging("AppLevel");
                this._AppLevel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "AppLevel");
                this.ReportPropertyChanged("AppLevel");
            }
        }
        private Nullable<global::System.Int32> _AppLevel;

        #endregion
    }
}

#pragma warning restore 1591
