namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="vwSys_ApplicationDomainsEdit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class vwSys_ApplicationDomainsEdit : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new vwSys_ApplicationDomainsEdit object.
        /// </summary>
        /// <param name="applicationID">Initial value of the ApplicationID property.</param>
        /// <param name="domainName">Initial value of the DomainName property.</param>
        /// <param name="applicationCode">Initial value of the ApplicationCode property.</param>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="applicationStatusID">Initial value of the ApplicationStatusID property.</param>
        /// <param name="applicationTypeID">Initial value of the ApplicationTypeID property.</param>
        public static vwSys_ApplicationDomainsEdit CreatevwSys_ApplicationDomainsEdit(global::System.Int32 applicationID, global::System.String domainName, global::System.String applicationCode, global::System.String applicationName, global::System.Int32 applicationStatusID, global::System.Int32 applicationTypeID)
        {
            vwSys_ApplicationDomainsEdit vwsys_ApplicationDomainsEdit = new vwSys_ApplicationDomainsEdit();
            vwsys_ApplicationDomainsEdit.ApplicationID = applicationID;
            vwsys_ApplicationDomainsEdit.DomainName = domainName;
            vwsys_ApplicationDomainsEdit.ApplicationCode = applicationCode;
            vwsys_ApplicationDomainsEdit.ApplicationName = applicationName;
            vwsys_ApplicationDomainsEdit.ApplicationStatusID = applicationStatusID;
            vwsys_ApplicationDomainsEdit.ApplicationTypeID = applicationTypeID;
            return vwsys_ApplicationDomainsEdit;
        }
        #endregion
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationID
        {
            get
            {
                return _ApplicationID;
            }
            set
            {
                if (_ApplicationID != value)
                {
                    ReportPropertyChanging("ApplicationID");
                    _ApplicationID = StructuralObject.SetValidValue(value, "ApplicationID");
                    ReportPropertyChanged("ApplicationID");
                }
            }
        }
        private global::System.Int32 _ApplicationID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DomainName
        {
            get
            {
                return _DomainName;
            }
            set
            {
                if (_DomainName != value)
                {
                    ReportPropertyChanging("DomainName");
                    _DomainName = StructuralObject.SetValidValue(value, false, "DomainName");
                    ReportPropertyChanged("DomainName");
                }
            }
        }
        private global::System.String _DomainName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCode
        {
            get
            {
                return _ApplicationCode;
            }
            set
            {
                if (_ApplicationCode != value)
                {
                    ReportPropertyChanging("ApplicationCode");
                    _ApplicationCode = StructuralObject.SetValidValue(value, false, "ApplicationCode");
                    ReportPropertyChanged("ApplicationCode");
                }
            }
        }
        private global::System.String _ApplicationCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                if (_ApplicationName != value)
                {
                    ReportPropertyChanging("ApplicationName");
                    _ApplicationName = StructuralObject.SetValidValue(value, false, "ApplicationName");
                    ReportPropertyChanged("ApplicationName");
                }
            }
        }
        private global::System.String _ApplicationName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category1
        {
            get
            {
                return _Category1;
            }
            set
            {
                ReportPropertyChanging("Category1");
                _Category1 = StructuralObject.SetValidValue(value, true, "Category1");
                ReportPropertyChanged("Category1");
            }
        }
        private global::System.String _Category1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category2
        {
            get
            {
                return _Category2;
            }
            set
            {
                ReportPropertyChanging("Category2");
                _Category2 = StructuralObject.SetValidValue(value, true, "Category2");
                ReportPropertyChanged("Category2");
            }
        }
        private global::System.String _Category2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationStatusID
        {
            get
            {
                return _ApplicationStatusID;
            }
            set
            {
                if (_ApplicationStatusID != value)
                {
                    ReportPropertyChanging("ApplicationStatusID");
                    _ApplicationStatusID = StructuralObject.SetValidValue(value, "ApplicationStatusID");
                    ReportPropertyChanged("ApplicationStatusID");
                }
            }
        }
        private global::System.Int32 _ApplicationStatusID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCountryCode
        {
            get
            {
                return _ApplicationCountryCode;
            }
            set
            {
                ReportPropertyChanging("ApplicationCountryCode");
                _ApplicationCountryCode = StructuralObject.SetValidValue(value, true, "ApplicationCountryCode");
                ReportPropertyChanged("ApplicationCountryCode");
            }
        }
        private global::System.String _ApplicationCountryCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCity
        {
            get
            {
                return _ApplicationCity;
            }
            set
            {
                ReportPropertyChanging("ApplicationCity");
                _ApplicationCity = StructuralObject.SetValidValue(value, true, "ApplicationCity");
                ReportPropertyChanged("ApplicationCity");
            }
        }
        private global::System.String _ApplicationCity;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImagePath
        {
            get
            {
                return _ImagePath;
            }
            set
            {
                ReportPropertyChanging("ImagePath");
                _ImagePath = StructuralObject.SetValidValue(value, true, "ImagePath");
                ReportPropertyChanged("ImagePath");
            }
        }
        private global::System.String _ImagePath;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomHtmlHeader
        {
            get
            {
                return _CustomHtmlHeader;
            }
            set
            {
                ReportPropertyChanging("CustomHtmlHeader");
                _CustomHtmlHeader = StructuralObject.SetValidValue(value, true, "CustomHtmlHeader");
                ReportPropertyChanged("CustomHtmlHeader");
            }
        }
        private global::System.String _CustomHtmlHeader;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomHtmlFooter
        {
            get
            {
                return _CustomHtmlFooter;
            }
            set
            {
                ReportPropertyChanging("CustomHtmlFooter");
                _CustomHtmlFooter = StructuralObject.SetValidValue(value, true, "CustomHtmlFooter");
                ReportPropertyChanged("CustomHtmlFooter");
            }
        }
        private global::System.String _CustomHtmlFooter;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category3
        {
            get
            {
                return _Category3;
            }
            set
            {
                ReportPropertyChanging("Category3");
                _Category3 = StructuralObject.SetValidValue(value, true, "Category3");
                ReportPropertyChanged("Category3");
            }
        }
        private global::System.String _Category3;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationTypeID
        {
            get
            {
                return _ApplicationTypeID;
            }
            set
            {
                if (_ApplicationTypeID != value)
                {
                    ReportPropertyChanging("ApplicationTypeID");
                    _ApplicationTypeID = StructuralObject.SetValidValue(value, "ApplicationTypeID");
                    ReportPropertyChanged("ApplicationTypeID");
                }
            }
        }
        private global::System.Int32 _ApplicationTypeID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MetaKeywords
        {
            get
            {
                return _MetaKeywords;
            }
            set
            {
                ReportPropertyChanging("MetaKeywords");
                _MetaKeywords = StructuralObject.SetValidValue(value, true, "MetaKeywords");
                ReportPropertyChanged("MetaKeywords");
            }
        }
        private global::System.String _MetaKeywords;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MetaDescription
        {
            get
            {
                return _MetaDescription;
            }
            set
            {
                ReportPropertyChanging("MetaDescription");
                _MetaDescription = StructuralObject.SetValidValue(value, true, "MetaDescription");
                ReportPropertyChanged("MetaDescription");
            }
        }
        private global::System.String _MetaDescription;

        #endregion

    }

    #endregion
    
}
