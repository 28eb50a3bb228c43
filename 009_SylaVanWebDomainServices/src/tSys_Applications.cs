/*
 * Holds one row of the applications table as an Entity Framework EntityObject. Each scalar
 * property keeps its value in a private field and wraps writes in ReportPropertyChanging and
 * ReportPropertyChanged, so the object context's change tracker sees both the old and the new
 * value. The navigation properties have no fields of their own. They reach related applications,
 * accounts, authorizations, users and work-area rows through the entity's RelationshipManager,
 * keyed by an association name and a role name. Three associations link the type to itself, and
 * each pairs a collection on one end with a single reference on the other. The data-contract
 * attributes, with IsReference set, let a DataContractSerializer carry the whole graph, self-links
 * included, while the XML and SOAP serializers skip the navigation members.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_Applications: one application (site) of an account. The service lists them for the
    /// application combo and filters them by AccountID for users other than the administrator.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_Applications")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_Applications : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Entity key of the row (EntityKeyProperty=true): the context identifies the object by
        /// this value alone. It is the one scalar whose setter compares against the stored value
        /// before reporting anything.
        /// </summary>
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
                // Skips all work when the value is unchanged. With 5 stored, assigning 5 does
                // nothing; assigning 7 reports changing, stores 7, then reports changed. Entity
                // Framework rejects a key change on an attached entity, so this guard lets code
                // re-assign the same ID without tripping that check.
                if (_ApplicationID != value)
                {
                    // Changing must run before the field is written so the tracker can still read
                    // the old value, and Changed must run after it. Swapping the order would make
                    // the tracker record the new value as the original.
                    ReportPropertyChanging("ApplicationID");
                    // Goes through StructuralObject.SetValidValue, as every scalar setter in the
                    // class does, so validation for value types, nullable values, strings and byte
                    // arrays follows one pattern.
                    _ApplicationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ApplicationID");
                }
            }
        }
        /// <summary>
        /// Backing field that only the property above reads and writes. Assigning it directly would
        /// skip both notifications, so the tracker would not see the edit and SaveChanges would not
        /// send it.
        /// </summary>
        private global::System.Int32 _ApplicationID;
        
        /// <summary>
        /// Unlike ApplicationID, this setter and every later scalar setter report a change even
        /// when the new value equals the stored one. Re-assigning the same Guid therefore still
        /// raises both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SetupGuid
        {
            get
            {
                return _SetupGuid;
            }
            set
            {
                ReportPropertyChanging("SetupGuid");
                _SetupGuid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SetupGuid");
            }
        }
        private global::System.Guid _SetupGuid;
        
        /// <summary>
        /// A second Guid column beside SetupGuid and RecordID. None of the three is part of the
        /// entity key, which is ApplicationID alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicationUniqueID
        {
            get
            {
                return _ApplicationUniqueID;
            }
            set
            {
                ReportPropertyChanging("ApplicationUniqueID");
                _ApplicationUniqueID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationUniqueID");
            }
        }
        private global::System.Guid _ApplicationUniqueID;
        
        /// <summary>
        /// Required string (IsNullable=false), so the setter passes false to SetValidValue, which
        /// throws a ConstraintException on null. ReportPropertyChanging has already run by then, so
        /// a null write leaves a changing notice with no matching changed notice, and the field
        /// keeps its old value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCode
        {
            get
            {
                return _ApplicationCode;
            }
            set
            {
                ReportPropertyChanging("ApplicationCode");
                // The false argument is what enforces the non-null rule; changing it to true would
                // let null reach the field and, on save, the NOT NULL column.
                _ApplicationCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicationCode");
            }
        }
        private global::System.String _ApplicationCode;
        
        /// <summary>
        /// Required like ApplicationCode: a null name fails inside SetValidValue after the changing
        /// notification and before the field is written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                ReportPropertyChanging("ApplicationName");
                _ApplicationName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicationName");
            }
        }
        private global::System.String _ApplicationName;
        
        /// <summary>
        /// Plain int column for the owning account. The code here does not tie it to the
        /// tSys_ASP_Accounts navigation property further down, which resolves the account through
        /// the RelationshipManager instead.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccountID
        {
            get
            {
                return _AccountID;
            }
            set
            {
                ReportPropertyChanging("AccountID");
                _AccountID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountID");
            }
        }
        private global::System.Int32 _AccountID;
        
        /// <summary>
        /// Required int. Because the field has no initializer, a newly constructed instance holds 0
        /// here until something assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContextID
        {
            get
            {
                return _ContextID;
            }
            set
            {
                ReportPropertyChanging("ContextID");
                _ContextID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContextID");
            }
        }
        private global::System.Int32 _ContextID;
        
        /// <summary>
        /// Nullable&lt;int&gt; to match IsNullable=true. Null passes through SetValidValue and is
        /// stored, so the column can be written back as NULL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SponsorID
        {
            get
            {
                return _SponsorID;
            }
            set
            {
                ReportPropertyChanging("SponsorID");
                // The nullable overload of SetValidValue accepts null, so no exception path
                // applies here, unlike the required string setters.
                _SponsorID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SponsorID");
            }
        }
        private Nullable<global::System.Int32> _SponsorID;
        
        /// <summary>
        /// Required int with no range check in the setter. Zero or negative values are stored and
        /// reported exactly as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DayQuota
        {
            get
            {
                return _DayQuota;
            }
            set
            {
                ReportPropertyChanging("DayQuota");
                _DayQuota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DayQuota");
            }
        }
        private global::System.Int32 _DayQuota;
        
        /// <summary>
        /// Optional template reference held as Nullable&lt;int&gt;. Null means no value is set, and
        /// the setter accepts it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ApplicationWorkAreaTemplateID
        {
            get
            {
                return _ApplicationWorkAreaTemplateID;
            }
            set
            {
                ReportPropertyChanging("ApplicationWorkAreaTemplateID");
                _ApplicationWorkAreaTemplateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationWorkAreaTemplateID");
            }
        }
        private Nullable<global::System.Int32> _ApplicationWorkAreaTemplateID;
        
        /// <summary>
        /// Required int with no lookup or range check here, so any int is stored. The same holds
        /// for ApplicationStatusID below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationTypeID
        {
            get
            {
                return _ApplicationTypeID;
            }
            set
            {
                ReportPropertyChanging("ApplicationTypeID");
                _ApplicationTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationTypeID");
            }
        }
        private global::System.Int32 _ApplicationTypeID;
        
        /// <summary>
        /// Required int. It behaves like ApplicationTypeID: no validation beyond the non-null value
        /// type itself.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationStatusID
        {
            get
            {
                return _ApplicationStatusID;
            }
            set
            {
                ReportPropertyChanging("ApplicationStatusID");
                _ApplicationStatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationStatusID");
            }
        }
        private global::System.Int32 _ApplicationStatusID;
        
        /// <summary>
        /// Required DateTime. The setter does no conversion of its own; the value is stored as
        /// passed in.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                ReportPropertyChanging("CreationDate");
                _CreationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreationDate");
            }
        }
        private global::System.DateTime _CreationDate;
        
        /// <summary>
        /// Optional string: SetValidValue(value, true) lets null through, unlike the required code
        /// and name columns, whose setters pass false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data
        {
            get
            {
                return _Data;
            }
            set
            {
                ReportPropertyChanging("Data");
                // The true argument is what allows null here; a null Data value is stored and
                // later saved as NULL.
                _Data = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data");
            }
        }
        private global::System.String _Data;
        
        /// <summary>
        /// Stored as free text. Nothing in this setter checks the string against known culture
        /// names.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DefaultCulture
        {
            get
            {
                return _DefaultCulture;
            }
            set
            {
                ReportPropertyChanging("DefaultCulture");
                _DefaultCulture = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefaultCulture");
            }
        }
        private global::System.String _DefaultCulture;
        
        /// <summary>
        /// Also free text: the setter does not parse or check the zone name, and null is accepted
        /// because the column is nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TimeZone
        {
            get
            {
                return _TimeZone;
            }
            set
            {
                ReportPropertyChanging("TimeZone");
                _TimeZone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TimeZone");
            }
        }
        private global::System.String _TimeZone;
        
        /// <summary>
        /// Required bool. A new instance holds false until assigned, since the field has no
        /// initializer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowFooter
        {
            get
            {
                return _ShowFooter;
            }
            set
            {
                ReportPropertyChanging("ShowFooter");
                _ShowFooter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowFooter");
            }
        }
        private global::System.Boolean _ShowFooter;
        
        /// <summary>
        /// Optional int. Null is stored as is, and the setter does not check the value against any
        /// work-area row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StartWorkAreaID
        {
            get
            {
                return _StartWorkAreaID;
            }
            set
            {
                ReportPropertyChanging("StartWorkAreaID");
                _StartWorkAreaID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartWorkAreaID");
            }
        }
        private Nullable<global::System.Int32> _StartWorkAreaID;
        
        /// <summary>
        /// First of four optional string columns with identical setters. Writing one reports a
        /// change for that property only and leaves the other three untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MashupServiceKey1
        {
            get
            {
                return _MashupServiceKey1;
            }
            set
            {
                ReportPropertyChanging("MashupServiceKey1");
                _MashupServiceKey1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MashupServiceKey1");
            }
        }
        private global::System.String _MashupServiceKey1;
        
        /// <summary>
        /// Same pattern as MashupServiceKey1: nullable string, notifications around the write, no
        /// content check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MashupServiceKey2
        {
            get
            {
                return _MashupServiceKey2;
            }
            set
            {
                ReportPropertyChanging("MashupServiceKey2");
                _MashupServiceKey2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MashupServiceKey2");
            }
        }
        private global::System.String _MashupServiceKey2;
        
        /// <summary>
        /// Same nullable-string setter as the two keys above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MashupServiceKey3
        {
            get
            {
                return _MashupServiceKey3;
            }
            set
            {
                ReportPropertyChanging("MashupServiceKey3");
                _MashupServiceKey3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MashupServiceKey3");
            }
        }
        private global::System.String _MashupServiceKey3;
        
        /// <summary>
        /// Last of the four parallel key columns; null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MashupServiceKey4
        {
            get
            {
                return _MashupServiceKey4;
            }
            set
            {
                ReportPropertyChanging("MashupServiceKey4");
                _MashupServiceKey4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MashupServiceKey4");
            }
        }
        private global::System.String _MashupServiceKey4;
        
        /// <summary>
        /// First of three optional int columns. The code here does not bind them to the three
        /// self-associations below, which are reached only through the RelationshipManager.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AffiliatedApplicationID1
        {
            get
            {
                return _AffiliatedApplicationID1;
            }
            set
            {
                ReportPropertyChanging("AffiliatedApplicationID1");
                _AffiliatedApplicationID1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AffiliatedApplicationID1");
            }
        }
        private Nullable<global::System.Int32> _AffiliatedApplicationID1;
        
        /// <summary>
        /// Nullable int like AffiliatedApplicationID1; assigning it does not touch any navigation
        /// property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AffiliatedApplicationID2
        {
            get
            {
                return _AffiliatedApplicationID2;
            }
            set
            {
                ReportPropertyChanging("AffiliatedApplicationID2");
                _AffiliatedApplicationID2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AffiliatedApplicationID2");
            }
        }
        private Nullable<global::System.Int32> _AffiliatedApplicationID2;
        
        /// <summary>
        /// Third of the parallel nullable ints, with the same setter behaviour.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AffiliatedApplicationID3
        {
            get
            {
                return _AffiliatedApplicationID3;
            }
            set
            {
                ReportPropertyChanging("AffiliatedApplicationID3");
                _AffiliatedApplicationID3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AffiliatedApplicationID3");
            }
        }
        private Nullable<global::System.Int32> _AffiliatedApplicationID3;
        
        /// <summary>
        /// Nullable DateTime: null is stored as given, and any non-null value is stored without
        /// conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SEONextUpdate
        {
            get
            {
                return _SEONextUpdate;
            }
            set
            {
                ReportPropertyChanging("SEONextUpdate");
                _SEONextUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEONextUpdate");
            }
        }
        private Nullable<global::System.DateTime> _SEONextUpdate;
        
        /// <summary>
        /// Optional string that accepts null through SetValidValue(value, true).
        /// </summary>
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
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// Required byte-array column. The setter passes false to SetValidValue, so a null array is
        /// rejected just as a null required string is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                // The getter goes through StructuralObject.GetValidValue instead of returning the
                // field as the other getters do. In this class that wrapping is used only by the
                // two byte-array properties, TenantID and RecordTimeStamp.
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                ReportPropertyChanging("TenantID");
                // As with the required strings, ReportPropertyChanging runs before this call, so a
                // null value throws after the changing notice and leaves the old array in place.
                _TenantID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TenantID");
            }
        }
        private global::System.Byte[] _TenantID;
        
        /// <summary>
        /// Required Guid. This setter has no equality guard, so re-assigning the same Guid still
        /// reports a change.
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
        /// The second byte-array column. Its getter and setter use the same GetValidValue and
        /// SetValidValue(value, false) pair as TenantID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] RecordTimeStamp
        {
            get
            {
                // The same wrapped read as TenantID rather than a direct return of the field.
                return StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                ReportPropertyChanging("RecordTimeStamp");
                // Rejects null in the same way as the TenantID setter.
                _RecordTimeStamp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        
        /// <summary>
        /// Required DateTime, separate from CreationDate. The setter does not relate the two values
        /// or compare them.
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
        /// Required bool flag. New instances start at false, since the field has no initializer.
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
        
        /// <summary>
        /// Optional string; a null page name is accepted and stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationMasterPage
        {
            get
            {
                return _ApplicationMasterPage;
            }
            set
            {
                ReportPropertyChanging("ApplicationMasterPage");
                _ApplicationMasterPage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicationMasterPage");
            }
        }
        private global::System.String _ApplicationMasterPage;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Collection end (role tSys_Applications1) of the first self-association. Its opposite end
        /// is the tSys_Applications2 reference, so an application in this collection has this one
        /// as its tSys_Applications2. XmlIgnore and SoapIgnore leave it out of XML and SOAP output,
        /// while DataMember keeps it in data-contract output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Applications", "tSys_Applications1")]
        public EntityCollection<tSys_Applications> tSys_Applications1
        {
            get
            {
                // There is no backing field: each get asks the RelationshipManager for the
                // collection by association name and role name. Both are plain strings, so a typo
                // in either one is not caught by the compiler.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications", "tSys_Applications1");
            }
            set
            {
                // A null assignment is ignored and the current collection stays. A non-null one
                // goes to InitializeRelatedCollection, which attaches a collection built outside
                // the context, for instance during deserialization, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications", "tSys_Applications1", value);
                }
            }
        }
    
        /// <summary>
        /// Second self-association, tSys_Applications_tSys_Applications1. The collection role name
        /// is again tSys_Applications1, so only the association name separates it from the first
        /// one. Its opposite end is the tSys_Applications3 reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Applications1", "tSys_Applications1")]
        public EntityCollection<tSys_Applications> tSys_Applications11
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications1", "tSys_Applications1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications1", "tSys_Applications1", value);
                }
            }
        }
    
        /// <summary>
        /// Third self-association, tSys_Applications_tSys_Applications2, paired with the
        /// tSys_Applications4 reference. Moving an item between these three collections changes
        /// which association links the two rows.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Applications2", "tSys_Applications1")]
        public EntityCollection<tSys_Applications> tSys_Applications12
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications2", "tSys_Applications1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications2", "tSys_Applications1", value);
                }
            }
        }
    
        /// <summary>
        /// Reference end (role tSys_Applications) of the first self-association. The getter returns
        /// the EntityReference's Value, which is null when no related application is linked or
        /// loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Applications", "tSys_Applications")]
        public tSys_Applications tSys_Applications2
        {
            get
            {
                // The getter and setter each fetch the EntityReference anew by name rather than
                // caching it in a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications", "tSys_Applications").Value;
            }
            // Unlike the collection setters, this one has no null guard. Assigning null sets the
            // reference Value to null, which removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example so a caller can Load it or read its
        /// EntityKey. Browsable(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Applications> tSys_Applications2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications", "tSys_Applications");
            }
            set
            {
                // As with the collections, a null assignment is ignored here. A non-null reference
                // is handed to InitializeRelatedReference instead of replacing the Value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications", "tSys_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// Reference end of the second self-association, the counterpart of the tSys_Applications11
        /// collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Applications1", "tSys_Applications")]
        public tSys_Applications tSys_Applications3
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications1", "tSys_Applications").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications1", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// EntityReference wrapper for tSys_Applications3; its setter ignores null.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Applications> tSys_Applications3Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications1", "tSys_Applications");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications1", "tSys_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// Reference end of the third self-association, the counterpart of the tSys_Applications12
        /// collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Applications2", "tSys_Applications")]
        public tSys_Applications tSys_Applications4
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications2", "tSys_Applications").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications2", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// EntityReference wrapper for tSys_Applications4, using the same association string as the
        /// property above so both see the same link.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Applications> tSys_Applications4Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications2", "tSys_Applications");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Applications2", "tSys_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// Reference to the owning account through tSys_ASP_Accounts_tSys_Applications. It is a
        /// different association from the one behind the tSys_ASP_Accounts1 collection further
        /// down, so the two run in opposite directions between applications and accounts.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_ASP_Accounts_tSys_Applications", "tSys_ASP_Accounts")]
        public tSys_ASP_Accounts tSys_ASP_Accounts
        {
            get
            {
                // Reads the account through the RelationshipManager, not through the AccountID
                // column, so the two can be read independently.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Applications", "tSys_ASP_Accounts").Value;
            }
            // No null guard: assigning null clears the account link on this entity.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Applications", "tSys_ASP_Accounts").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the account EntityReference. It shares its association and role
        /// strings with the property above, so both read and write the same link.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_ASP_Accounts> tSys_ASP_AccountsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Applications", "tSys_ASP_Accounts");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Applications", "tSys_ASP_Accounts", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of accounts on the tSys_Applications_tSys_ASP_Accounts association, where
        /// this application is the single end. As far as this code goes, it has no connection to
        /// the AccountID column.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_ASP_Accounts", "tSys_ASP_Accounts")]
        public EntityCollection<tSys_ASP_Accounts> tSys_ASP_Accounts1
        {
            get
            {
                // Looks the collection up by name on every access, just as the other navigation
                // getters do.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_Applications_tSys_ASP_Accounts", "tSys_ASP_Accounts");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_Applications_tSys_ASP_Accounts", "tSys_ASP_Accounts", value);
                }
            }
        }
    
        /// <summary>
        /// Authorization rows linked to this application. What the collection contains depends on
        /// what the context has loaded or attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Authorizations", "tSys_Authorizations")]
        public EntityCollection<tSys_Authorizations> tSys_Authorizations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Authorizations>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Authorizations", "tSys_Authorizations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Authorizations>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Authorizations", "tSys_Authorizations", value);
                }
            }
        }
    
        /// <summary>
        /// User rows linked through tSys_Applications_tSys_Users. A null assignment is ignored, as
        /// in the other collection setters.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Users", "tSys_Users")]
        public EntityCollection<tSys_Users> tSys_Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Users>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Users", "tSys_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Users>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Users", "tSys_Users", value);
                }
            }
        }
    
        /// <summary>
        /// Work-area authorization rows for this application, reached by association and role name
        /// like the other collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_WorkAreaAuths", "tSys_WorkAreaAuths")]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaAuths>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreaAuths", "tSys_WorkAreaAuths");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaAuths>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreaAuths", "tSys_WorkAreaAuths", value);
                }
            }
        }
    
        /// <summary>
        /// Work-area rows belonging to this application; the setter attaches a non-null collection
        /// and leaves the current one in place on null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_WorkAreas", "tSys_WorkAreas")]
        public EntityCollection<tSys_WorkAreas> tSys_WorkAreas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreas", "tSys_WorkAreas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreas", "tSys_WorkAreas", value);
                }
            }
        }
    
        /// <summary>
        /// Work-area view authorization rows, the last of the collections reached through the
        /// RelationshipManager.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths")]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaViewAuths>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaViewAuths>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths", value);
                }
            }
        }
        #endregion
    }
}
