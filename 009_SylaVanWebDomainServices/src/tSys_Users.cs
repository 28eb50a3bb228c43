/*
 * Maps one user row to an Entity Framework entity holding identity, profile, address, phone,
 * interface preference, usage counter and bookkeeping columns. Each column is a scalar property
 * backed by a private field whose setter notifies the change tracker before and after writing.
 * Nullability is enforced per property: setters for non-nullable strings and byte arrays reject
 * null, while optional columns use Nullable value types or accept null strings. Related data is
 * reached through the relationship manager: one application reference, an account collection, a
 * separate single account reference over another association, and a collection of authorizations.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_Users: one user of an account with profile, address and interface settings.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_Users")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_Users : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// UserID is the entity key and the only setter in this class that skips notification when
        /// the value is unchanged. Every other setter reports a change even for an identical
        /// assignment, so code that copies all fields from another object raises events for
        /// untouched values too. Changing the key of a user already tracked by a context is refused
        /// by the change tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    // The Changing report must come first so the tracker can record the original
                    // key before the field is overwritten.
                    ReportPropertyChanging("UserID");
                    _UserID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserID");
                }
            }
        }
        private global::System.Int32 _UserID;
        
        /// <summary>
        /// UserName and Email are the only non-nullable strings of the user. Assigning null to
        /// either throws inside SetValidValue after PropertyChanging has been raised; the field
        /// keeps its old value and PropertyChanged never fires.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
        
        /// <summary>
        /// Nullable, so a user row can exist without a value here; the setter stores whatever
        /// string it is given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
        
        /// <summary>
        /// Required like UserName; the setter checks only for null, not for format or length.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
        
        /// <summary>
        /// Nullable, unlike the role's AccountID, so a user need not belong to an account. Read it
        /// through HasValue or GetValueOrDefault, because Value throws InvalidOperationException
        /// when it is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AccountID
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
        private Nullable<global::System.Int32> _AccountID;
        
        /// <summary>
        /// Required Guid with no initializer; a new user keeps the type's default until the caller
        /// assigns one, separately from RecordID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UserGuid
        {
            get
            {
                return _UserGuid;
            }
            set
            {
                ReportPropertyChanging("UserGuid");
                _UserGuid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserGuid");
            }
        }
        private global::System.Guid _UserGuid;
        
        /// <summary>
        /// DefaultApplicationID, ProviderAccountApplicationID and UserAccountApplicationID are
        /// three independent nullable ints. The setters impose no range or relation between them,
        /// so null and any int value are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DefaultApplicationID
        {
            get
            {
                return _DefaultApplicationID;
            }
            set
            {
                ReportPropertyChanging("DefaultApplicationID");
                _DefaultApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultApplicationID");
            }
        }
        private Nullable<global::System.Int32> _DefaultApplicationID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ProviderAccountApplicationID
        {
            get
            {
                return _ProviderAccountApplicationID;
            }
            set
            {
                ReportPropertyChanging("ProviderAccountApplicationID");
                _ProviderAccountApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderAccountApplicationID");
            }
        }
        private Nullable<global::System.Int32> _ProviderAccountApplicationID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> UserAccountApplicationID
        {
            get
            {
                return _UserAccountApplicationID;
            }
            set
            {
                ReportPropertyChanging("UserAccountApplicationID");
                _UserAccountApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserAccountApplicationID");
            }
        }
        private Nullable<global::System.Int32> _UserAccountApplicationID;
        
        /// <summary>
        /// Required int with no range check. A new user holds 0 until it is set, and that 0 is what
        /// gets written if the caller never assigns a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserStatusID
        {
            get
            {
                return _UserStatusID;
            }
            set
            {
                ReportPropertyChanging("UserStatusID");
                _UserStatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserStatusID");
            }
        }
        private global::System.Int32 _UserStatusID;
        
        /// <summary>
        /// Same handling as UserStatusID: any int is accepted, and the default 0 stays unless
        /// assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserTypeID
        {
            get
            {
                return _UserTypeID;
            }
            set
            {
                ReportPropertyChanging("UserTypeID");
                _UserTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserTypeID");
            }
        }
        private global::System.Int32 _UserTypeID;
        
        /// <summary>
        /// FirstName, MiddleName and LastName are each optional. Null is stored as null rather than
        /// turned into an empty string, so code that joins them into a display name must guard each
        /// part.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MiddleName
        {
            get
            {
                return _MiddleName;
            }
            set
            {
                ReportPropertyChanging("MiddleName");
                _MiddleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MiddleName");
            }
        }
        private global::System.String _MiddleName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
        
        /// <summary>
        /// Nullable int with no range check in the setter; null and any int are stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Gender
        {
            get
            {
                return _Gender;
            }
            set
            {
                ReportPropertyChanging("Gender");
                _Gender = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Gender");
            }
        }
        private Nullable<global::System.Int32> _Gender;
        
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Company
        {
            get
            {
                return _Company;
            }
            set
            {
                ReportPropertyChanging("Company");
                _Company = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Company");
            }
        }
        private global::System.String _Company;
        
        /// <summary>
        /// The address parts are independent optional strings. Nothing here keeps them consistent,
        /// so a record may hold a city without a country code or a zip without a street.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AddressStreet
        {
            get
            {
                return _AddressStreet;
            }
            set
            {
                ReportPropertyChanging("AddressStreet");
                _AddressStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AddressStreet");
            }
        }
        private global::System.String _AddressStreet;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AddressCity
        {
            get
            {
                return _AddressCity;
            }
            set
            {
                ReportPropertyChanging("AddressCity");
                _AddressCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AddressCity");
            }
        }
        private global::System.String _AddressCity;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AddressZip
        {
            get
            {
                return _AddressZip;
            }
            set
            {
                ReportPropertyChanging("AddressZip");
                _AddressZip = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AddressZip");
            }
        }
        private global::System.String _AddressZip;
        
        /// <summary>
        /// No length or format check happens in the setter. Any limit on this string is applied
        /// only when the row is saved, if the store defines one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AddressCountryCode
        {
            get
            {
                return _AddressCountryCode;
            }
            set
            {
                ReportPropertyChanging("AddressCountryCode");
                _AddressCountryCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AddressCountryCode");
            }
        }
        private global::System.String _AddressCountryCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AddressState
        {
            get
            {
                return _AddressState;
            }
            set
            {
                ReportPropertyChanging("AddressState");
                _AddressState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AddressState");
            }
        }
        private global::System.String _AddressState;
        
        /// <summary>
        /// PhoneWork, PhoneHome, PhoneMobile and FaxWork are free-form optional strings, with no
        /// normalization or validation of number format.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneWork
        {
            get
            {
                return _PhoneWork;
            }
            set
            {
                ReportPropertyChanging("PhoneWork");
                _PhoneWork = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneWork");
            }
        }
        private global::System.String _PhoneWork;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneHome
        {
            get
            {
                return _PhoneHome;
            }
            set
            {
                ReportPropertyChanging("PhoneHome");
                _PhoneHome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneHome");
            }
        }
        private global::System.String _PhoneHome;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneMobile
        {
            get
            {
                return _PhoneMobile;
            }
            set
            {
                ReportPropertyChanging("PhoneMobile");
                _PhoneMobile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneMobile");
            }
        }
        private global::System.String _PhoneMobile;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FaxWork
        {
            get
            {
                return _FaxWork;
            }
            set
            {
                ReportPropertyChanging("FaxWork");
                _FaxWork = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FaxWork");
            }
        }
        private global::System.String _FaxWork;
        
        /// <summary>
        /// Optional string, null until some caller writes it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastLocation
        {
            get
            {
                return _LastLocation;
            }
            set
            {
                ReportPropertyChanging("LastLocation");
                _LastLocation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastLocation");
            }
        }
        private global::System.String _LastLocation;
        
        /// <summary>
        /// Nullable DateTime, so an unknown birth date stays null rather than collapsing to
        /// default(DateTime). Any age calculation must check HasValue first.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BirthDate
        {
            get
            {
                return _BirthDate;
            }
            set
            {
                ReportPropertyChanging("BirthDate");
                _BirthDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BirthDate");
            }
        }
        private Nullable<global::System.DateTime> _BirthDate;
        
        /// <summary>
        /// Required bool; a new user holds false until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NewsLetter
        {
            get
            {
                return _NewsLetter;
            }
            set
            {
                ReportPropertyChanging("NewsLetter");
                _NewsLetter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NewsLetter");
            }
        }
        private global::System.Boolean _NewsLetter;
        
        /// <summary>
        /// Optional string stored without any check that it names a valid culture, so parsing it
        /// may fail for values written elsewhere.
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
        /// ShowSideBar and the four panel flags are separate required booleans. Setting one does
        /// not touch the others, so a panel flag can be true while ShowSideBar is false; any
        /// dependency between them has to be applied by the reader.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowSideBar
        {
            get
            {
                return _ShowSideBar;
            }
            set
            {
                ReportPropertyChanging("ShowSideBar");
                _ShowSideBar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowSideBar");
            }
        }
        private global::System.Boolean _ShowSideBar;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowSideBarPanel1
        {
            get
            {
                return _ShowSideBarPanel1;
            }
            set
            {
                ReportPropertyChanging("ShowSideBarPanel1");
                _ShowSideBarPanel1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowSideBarPanel1");
            }
        }
        private global::System.Boolean _ShowSideBarPanel1;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowSideBarPanel2
        {
            get
            {
                return _ShowSideBarPanel2;
            }
            set
            {
                ReportPropertyChanging("ShowSideBarPanel2");
                _ShowSideBarPanel2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowSideBarPanel2");
            }
        }
        private global::System.Boolean _ShowSideBarPanel2;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowSideBarPanel3
        {
            get
            {
                return _ShowSideBarPanel3;
            }
            set
            {
                ReportPropertyChanging("ShowSideBarPanel3");
                _ShowSideBarPanel3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowSideBarPanel3");
            }
        }
        private global::System.Boolean _ShowSideBarPanel3;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowSideBarPanel4
        {
            get
            {
                return _ShowSideBarPanel4;
            }
            set
            {
                ReportPropertyChanging("ShowSideBarPanel4");
                _ShowSideBarPanel4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowSideBarPanel4");
            }
        }
        private global::System.Boolean _ShowSideBarPanel4;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowWebTasks
        {
            get
            {
                return _ShowWebTasks;
            }
            set
            {
                ReportPropertyChanging("ShowWebTasks");
                _ShowWebTasks = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowWebTasks");
            }
        }
        private global::System.Boolean _ShowWebTasks;
        
        /// <summary>
        /// EnableTreeUI and EnableTabUI are three-state flags. Write if (EnableTreeUI == true) or
        /// use GetValueOrDefault(), which treats null as false, because a nullable bool cannot be
        /// used directly as a condition.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EnableTreeUI
        {
            get
            {
                return _EnableTreeUI;
            }
            set
            {
                ReportPropertyChanging("EnableTreeUI");
                _EnableTreeUI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableTreeUI");
            }
        }
        private Nullable<global::System.Boolean> _EnableTreeUI;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EnableTabUI
        {
            get
            {
                return _EnableTabUI;
            }
            set
            {
                ReportPropertyChanging("EnableTabUI");
                _EnableTabUI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableTabUI");
            }
        }
        private Nullable<global::System.Boolean> _EnableTabUI;
        
        /// <summary>
        /// WeatherLocationID and WeatherUnitType are optional strings with no validation in their
        /// setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WeatherLocationID
        {
            get
            {
                return _WeatherLocationID;
            }
            set
            {
                ReportPropertyChanging("WeatherLocationID");
                _WeatherLocationID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WeatherLocationID");
            }
        }
        private global::System.String _WeatherLocationID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WeatherUnitType
        {
            get
            {
                return _WeatherUnitType;
            }
            set
            {
                ReportPropertyChanging("WeatherUnitType");
                _WeatherUnitType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WeatherUnitType");
            }
        }
        private global::System.String _WeatherUnitType;
        
        /// <summary>
        /// Score is a required int, unlike the nullable hit counters below. A new user starts at 0,
        /// and no bounds are checked, so overflow follows the caller's checked or unchecked
        /// context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Score
        {
            get
            {
                return _Score;
            }
            set
            {
                ReportPropertyChanging("Score");
                _Score = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Score");
            }
        }
        private global::System.Int32 _Score;
        
        /// <summary>
        /// Nullable counter. Hits = Hits + 1 leaves null when Hits is null, because lifted addition
        /// with null yields null; with Hits at 4 it gives 5. Use (Hits ?? 0) + 1 to start counting
        /// from a null column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Hits
        {
            get
            {
                return _Hits;
            }
            set
            {
                ReportPropertyChanging("Hits");
                _Hits = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hits");
            }
        }
        private Nullable<global::System.Int32> _Hits;
        
        /// <summary>
        /// Same nullable counting rule as Hits. The setter only replaces the value; it never adds
        /// to it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TotalHits
        {
            get
            {
                return _TotalHits;
            }
            set
            {
                ReportPropertyChanging("TotalHits");
                _TotalHits = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalHits");
            }
        }
        private Nullable<global::System.Int32> _TotalHits;
        
        /// <summary>
        /// LoginHits and FailedLoginHits have setters that neither increment nor reset. Each
        /// assignment fully replaces the stored count, so counting is left to callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LoginHits
        {
            get
            {
                return _LoginHits;
            }
            set
            {
                ReportPropertyChanging("LoginHits");
                _LoginHits = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LoginHits");
            }
        }
        private Nullable<global::System.Int32> _LoginHits;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FailedLoginHits
        {
            get
            {
                return _FailedLoginHits;
            }
            set
            {
                ReportPropertyChanging("FailedLoginHits");
                _FailedLoginHits = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FailedLoginHits");
            }
        }
        private Nullable<global::System.Int32> _FailedLoginHits;
        
        /// <summary>
        /// LastUserAddress, LastUserAgent and LastAccess are optional and stay null until a caller
        /// records them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastUserAddress
        {
            get
            {
                return _LastUserAddress;
            }
            set
            {
                ReportPropertyChanging("LastUserAddress");
                _LastUserAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastUserAddress");
            }
        }
        private global::System.String _LastUserAddress;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastUserAgent
        {
            get
            {
                return _LastUserAgent;
            }
            set
            {
                ReportPropertyChanging("LastUserAgent");
                _LastUserAgent = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastUserAgent");
            }
        }
        private global::System.String _LastUserAgent;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastAccess
        {
            get
            {
                return _LastAccess;
            }
            set
            {
                ReportPropertyChanging("LastAccess");
                _LastAccess = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastAccess");
            }
        }
        private Nullable<global::System.DateTime> _LastAccess;
        
        /// <summary>
        /// Required DateTime with no initializer, so a new user holds default(DateTime) unless the
        /// caller sets it before saving.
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
        /// Optional free-form string; the setter stores it without inspecting its content.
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
                _Data = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data");
            }
        }
        private global::System.String _Data;
        
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Comments
        {
            get
            {
                return _Comments;
            }
            set
            {
                ReportPropertyChanging("Comments");
                _Comments = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Comments");
            }
        }
        private global::System.String _Comments;
        
        /// <summary>
        /// Non-nullable byte array. The getter hands out GetValidValue's copy, so changing bytes in
        /// the returned array neither alters the entity nor reports a change; assign a new array
        /// through the setter.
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
        /// Required Guid that is not part of the key; the class never generates it.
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
        /// Read as a copy and rejected when null, exactly like TenantID.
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
        /// Required DateTime, holding default(DateTime) until assigned.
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
        /// Required flag, false on a new user until set.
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
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Reads and writes go through the Value of the association's EntityReference. Reading
        /// gives null when no application is related or none is loaded. Assigning null removes the
        /// relationship inside the context.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_Users", "tSys_Applications")]
        public tSys_Applications tSys_Applications
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Users", "tSys_Applications").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Users", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can Load it or inspect its EntityKey
        /// without touching Value. Browsable(false) hides it from designers, and the setter ignores
        /// null just like the collection setters.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Applications> tSys_ApplicationsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Users", "tSys_Applications");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_Users", "tSys_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// Collection side of a user-to-accounts association; its setter ignores null and otherwise
        /// initializes the collection through the relationship manager.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Users_tSys_ASP_Accounts", "tSys_ASP_Accounts")]
        public EntityCollection<tSys_ASP_Accounts> tSys_ASP_Accounts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_Users_tSys_ASP_Accounts", "tSys_ASP_Accounts");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_Users_tSys_ASP_Accounts", "tSys_ASP_Accounts", value);
                }
            }
        }
    
        /// <summary>
        /// Uses a different association from the tSys_ASP_Accounts collection above, although both
        /// relate to the same entity type. An account reached here need not appear in that
        /// collection, and assigning one here does not add it there.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_ASP_Accounts_tSys_Users", "tSys_ASP_Accounts")]
        public tSys_ASP_Accounts tSys_ASP_Accounts1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Users", "tSys_ASP_Accounts").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Users", "tSys_ASP_Accounts").Value = value;
            }
        }
        /// <summary>
        /// Reference object for tSys_ASP_Accounts1. It must name the same association and end as
        /// that property, or the two would point at different relationships.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_ASP_Accounts> tSys_ASP_Accounts1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Users", "tSys_ASP_Accounts");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_ASP_Accounts>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Users", "tSys_ASP_Accounts", value);
                }
            }
        }
    
        /// <summary>
        /// A different association from the role's authorizations collection, so adding an
        /// authorization here links it to this user only, not to any role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Users_tSys_Authorizations", "tSys_Authorizations")]
        public EntityCollection<tSys_Authorizations> tSys_Authorizations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Authorizations>("SylaVan.Web.DomainServices.tSys_Users_tSys_Authorizations", "tSys_Authorizations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Authorizations>("SylaVan.Web.DomainServices.tSys_Users_tSys_Authorizations", "tSys_Authorizations", value);
                }
            }
        }
        #endregion
    }
}
