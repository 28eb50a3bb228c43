#pragma warning disable 1591

namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'tSys_ASP_Accounts' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_ASP_Accounts : Entity
    {
        /// <summary>
        /// The constructor does no work, so every backing field starts at its type default. A new
        /// account has zero numbers, false flags, null strings, arrays and nullable values, and
        /// DateTime.MinValue dates until a setter or the base class assigns them.
        /// </summary>
        private string _accountAddressCity;
        
        private string _accountAddressCountryCode;
        
        private string _accountAddressPostalCode;
        
        private string _accountAddressStreet;
        
        private string _accountAlertInfo;
        
        /// <summary>
        /// Non-nullable, so a freshly built account reports a balance of 0 rather than "unknown".
        /// </summary>
        private decimal _accountBalance;
        
        private string _accountBalanceCurrencyCode;
        
        private System.DateTime _accountBalanceLastUpdate;
        
        private System.Nullable<decimal> _accountCCAmount;
        
        private string _accountCCCurrencyCode;
        
        private byte[] _accountCCExpirationDateMonthEncrypt;
        
        private byte[] _accountCCExpirationDateYearEncrypt;
        
        private byte[] _accountCCNameEncrypt;
        
        private byte[] _accountCCNumberEncrypt;
        
        private string _accountCCType;
        
        private byte[] _accountCCValidationCodeEncrypt;
        
        private string _accountCurrencyCode;
        
        private string _accountEmailPayPal;
        
        private System.Guid _accountGuid;
        
        /// <summary>
        /// Read directly by GetIdentity and by the FiltertSys_Applications and FiltertSys_Users1
        /// match rules, so every keyed lookup for this account depends on this one field.
        /// </summary>
        private int _accountID;
        
        private string _accountName;
        
        private int _accountStatusID;
        
        private string _accountStatusInfo;
        
        private byte[] _accountTenantID;
        
        private int _accountTypeID;
        
        private System.Nullable<System.DateTime> _activationDate;
        
        private System.Nullable<int> _adminApplicationID;
        
        private System.Nullable<int> _adminUserID;
        
        private System.Nullable<long> _adWordsConversionTrackerID;
        
        private string _adWordsConversionTrackerSnippet;
        
        private string _adWordsCurrencyCode;
        
        private string _adWordsCustomerID;
        
        private System.Nullable<long> _adWordsMaxBudget;
        
        private System.Nullable<decimal> _adWordsMaxCPC;
        
        private System.Nullable<int> _adWordsUsage;
        
        private int _applicationsQuota;
        
        private string _channel;
        
        private string _comments;
        
        private System.Nullable<System.Guid> _connectionGuid;
        
        private int _contextsQuota;
        
        private System.DateTime _creationDate;
        
        private string _culture;
        
        private System.Nullable<int> _customerID;
        
        private string _data1;
        
        private string _data10;
        
        private string _data11;
        
        private System.Nullable<bool> _data12;
        
        private string _data13;
        
        private string _data14;
        
        private string _data15;
        
        private System.Nullable<bool> _data16;
        
        private string _data17;
        
        private string _data18;
        
        private string _data19;
        
        private string _data2;
        
        private System.Nullable<decimal> _data20;
        
        private System.Nullable<decimal> _data21;
        
        private System.Nullable<decimal> _data22;
        
        private System.Nullable<decimal> _data23;
        
        private System.Nullable<decimal> _data24;
        
        private System.Nullable<decimal> _data25;
        
        private System.Nullable<int> _data26;
        
        private System.Nullable<int> _data27;
        
        private string _data28;
        
        private string _data29;
        
        private string _data3;
        
        private string _data30;
        
        private string _data31;
        
        private string _data32;
        
        private string _data33;
        
        private string _data34;
        
        private string _data35;
        
        private string _data36;
        
        private string _data4;
        
        private string _data5;
        
        private string _data6;
        
        private System.Nullable<int> _data7;
        
        private System.Nullable<bool> _data8;
        
        private string _data9;
        
        private string _description;
        
        private bool _hasExtensions;
        
        private System.Nullable<int> _providerAccountApplicationID;
        
        private int _providerID;
        
        private System.DateTime _recordDate;
        
        private System.Guid _recordID;
        
        /// <summary>
        /// Holds whatever bytes arrive for RecordTimeStamp. The setter tracks the array reference,
        /// not its contents.
        /// </summary>
        private byte[] _recordTimeStamp;
        
        private string _sqlPassword;
        
        private string _sqlSchema;
        
        private string _sqlUserID;
        
        private byte[] _tenantID;
        
        private string _timeZone;
        
        private EntityCollection<tSys_Applications> _tSys_Applications;

        /// <summary>
        /// Stays null until the tSys_Applications1 getter runs. The setter reads that getter before
        /// it writes through this field, so the field is already populated whenever the setter uses
        /// it.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications1;
        
        /// <summary>
        /// Created lazily in the same way by the tSys_Users getter. Code that touches this field
        /// directly, without going through the property, can find it still null.
        /// </summary>
        private EntityRef<tSys_Users> _tSys_Users;
        
        private EntityCollection<tSys_Users> _tSys_Users1;
        
        private string _urlReferrer;
        
        private System.Nullable<int> _userAccountApplicationID;
        
        private int _usersQuota;
        
        /// <summary>
        /// Sets nothing, so no property starts with a meaningful value and no change notification
        /// fires during construction.
        /// </summary>
        public tSys_ASP_Accounts()
        {
        }
        
        /// <summary>
        /// DataMember places the value in the data contract under the namespace given on the class.
        /// StringLength(100) lets ValidateProperty reject a 101-character city. A null city passes,
        /// because the length check treats null as valid.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string AccountAddressCity
        {
            get
            {
                return this._accountAddressCity;
            }
            set
            {
                // String inequality compares contents, not instances. Assigning a different string
                // object with the same text skips notification and validation, and the entity is
                // not marked as changed.
                if ((this._accountAddressCity != value))
                {
                    // Raised before validation and before the field is overwritten, so the base
                    // class can record the change while the old value is still in place.
                    this.RaiseDataMemberChanging("AccountAddressCity");
                    // Runs while the field still holds the old value. The attribute checks (here
                    // the 100-character limit) therefore judge only the incoming value.
                    this.ValidateProperty("AccountAddressCity", value);
                    this._accountAddressCity = value;
                    // Raised only after the store, so any handler that reads AccountAddressCity
                    // sees the new text.
                    this.RaiseDataMemberChanged("AccountAddressCity");
                }
            }
        }
        
        /// <summary>
        /// The limit is three characters: a three-letter code passes, a four-letter one fails
        /// validation. Nothing here checks that the characters are letters or that they are upper
        /// case.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(3)]
        public string AccountAddressCountryCode
        {
            get
            {
                return this._accountAddressCountryCode;
            }
            set
            {
                if ((this._accountAddressCountryCode != value))
                {
                    this.RaiseDataMemberChanging("AccountAddressCountryCode");
                    this.ValidateProperty("AccountAddressCountryCode", value);
                    this._accountAddressCountryCode = value;
                    this.RaiseDataMemberChanged("AccountAddressCountryCode");
                }
            }
        }
        
        /// <summary>
        /// Stored as a string with a 100-character cap, so leading zeros and letters survive
        /// unchanged. Null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string AccountAddressPostalCode
        {
            get
            {
                return this._accountAddressPostalCode;
            }
            set
            {
                if ((this._accountAddressPostalCode != value))
                {
                    this.RaiseDataMemberChanging("AccountAddressPostalCode");
                    this.ValidateProperty("AccountAddressPostalCode", value);
                    this._accountAddressPostalCode = value;
                    this.RaiseDataMemberChanged("AccountAddressPostalCode");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 500 characters, five times the limit on the city and postal code. A
        /// 501-character street fails in ValidateProperty before the field changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(500)]
        public string AccountAddressStreet
        {
            get
            {
                return this._accountAddressStreet;
            }
            set
            {
                if ((this._accountAddressStreet != value))
                {
                    this.RaiseDataMemberChanging("AccountAddressStreet");
                    this.ValidateProperty("AccountAddressStreet", value);
                    this._accountAddressStreet = value;
                    this.RaiseDataMemberChanged("AccountAddressStreet");
                }
            }
        }
        
        /// <summary>
        /// Same 500-character ceiling as the street. The setter's order means a too-long value has
        /// already raised the changing notification before validation rejects it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(500)]
        public string AccountAlertInfo
        {
            get
            {
                return this._accountAlertInfo;
            }
            set
            {
                if ((this._accountAlertInfo != value))
                {
                    this.RaiseDataMemberChanging("AccountAlertInfo");
                    this.ValidateProperty("AccountAlertInfo", value);
                    this._accountAlertInfo = value;
                    this.RaiseDataMemberChanged("AccountAlertInfo");
                }
            }
        }
        
        /// <summary>
        /// Carries no range or length attribute, so nothing in this class limits its sign or size.
        /// A negative balance is stored like any other value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AccountBalance
        {
            get
            {
                return this._accountBalance;
            }
            set
            {
                // Decimal inequality compares numeric value and ignores scale. Changing 10.5m to
                // 10.50m counts as equal, raises no events and leaves 10.5m stored.
                if ((this._accountBalance != value))
                {
                    this.RaiseDataMemberChanging("AccountBalance");
                    this.ValidateProperty("AccountBalance", value);
                    this._accountBalance = value;
                    this.RaiseDataMemberChanged("AccountBalance");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, under that attribute's default, an empty string. StringLength
        /// caps the value at three characters. This is the only string property in the class marked
        /// Required, so a new account fails validation on it until a code is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(3)]
        [RequiredAttribute()]
        public string AccountBalanceCurrencyCode
        {
            get
            {
                return this._accountBalanceCurrencyCode;
            }
            set
            {
                if ((this._accountBalanceCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("AccountBalanceCurrencyCode");
                    this.ValidateProperty("AccountBalanceCurrencyCode", value);
                    this._accountBalanceCurrencyCode = value;
                    this.RaiseDataMemberChanged("AccountBalanceCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// DateTime inequality compares ticks and ignores Kind. Replacing a UTC value with a local
        /// value of the same ticks counts as no change, so the Kind is not updated.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AccountBalanceLastUpdate
        {
            get
            {
                return this._accountBalanceLastUpdate;
            }
            set
            {
                // A new account holds DateTime.MinValue here. The first real assignment always
                // passes this test and raises both notifications.
                if ((this._accountBalanceLastUpdate != value))
                {
                    this.RaiseDataMemberChanging("AccountBalanceLastUpdate");
                    this.ValidateProperty("AccountBalanceLastUpdate", value);
                    this._accountBalanceLastUpdate = value;
                    this.RaiseDataMemberChanged("AccountBalanceLastUpdate");
                }
            }
        }
        
        /// <summary>
        /// Lifted nullable comparison: null and 0m are different values, so moving between them
        /// raises events, while assigning null over null does nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AccountCCAmount
        {
            get
            {
                return this._accountCCAmount;
            }
            set
            {
                if ((this._accountCCAmount != value))
                {
                    this.RaiseDataMemberChanging("AccountCCAmount");
                    this.ValidateProperty("AccountCCAmount", value);
                    this._accountCCAmount = value;
                    this.RaiseDataMemberChanged("AccountCCAmount");
                }
            }
        }
        
        /// <summary>
        /// Same three-character cap as AccountBalanceCurrencyCode but without Required, so null and
        /// an empty string both pass here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(3)]
        public string AccountCCCurrencyCode
        {
            get
            {
                return this._accountCCCurrencyCode;
            }
            set
            {
                if ((this._accountCCCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("AccountCCCurrencyCode");
                    this.ValidateProperty("AccountCCCurrencyCode", value);
                    this._accountCCCurrencyCode = value;
                    this.RaiseDataMemberChanged("AccountCCCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Arrays compare by reference. Assigning a new array with identical bytes counts as a
        /// change and raises both notifications. Editing an element of the stored array in place
        /// bypasses the setter, so nothing is raised or validated.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AccountCCExpirationDateMonthEncrypt
        {
            get
            {
                return this._accountCCExpirationDateMonthEncrypt;
            }
            set
            {
                if ((this._accountCCExpirationDateMonthEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCExpirationDateMonthEncrypt");
                    this.ValidateProperty("AccountCCExpirationDateMonthEncrypt", value);
                    this._accountCCExpirationDateMonthEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCExpirationDateMonthEncrypt");
                }
            }
        }
        
        /// <summary>
        /// No Required or length attribute applies, so null and arrays of any length pass
        /// ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AccountCCExpirationDateYearEncrypt
        {
            get
            {
                return this._accountCCExpirationDateYearEncrypt;
            }
            set
            {
                if ((this._accountCCExpirationDateYearEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCExpirationDateYearEncrypt");
                    this.ValidateProperty("AccountCCExpirationDateYearEncrypt", value);
                    this._accountCCExpirationDateYearEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCExpirationDateYearEncrypt");
                }
            }
        }
        
        /// <summary>
        /// The class stores and tracks the array reference it is given. It performs no
        /// transformation of the bytes on the way in or out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AccountCCNameEncrypt
        {
            get
            {
                return this._accountCCNameEncrypt;
            }
            set
            {
                if ((this._accountCCNameEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCNameEncrypt");
                    this.ValidateProperty("AccountCCNameEncrypt", value);
                    this._accountCCNameEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCNameEncrypt");
                }
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself. A caller that writes into it alters the
        /// entity's state without notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AccountCCNumberEncrypt
        {
            get
            {
                return this._accountCCNumberEncrypt;
            }
            set
            {
                if ((this._accountCCNumberEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCNumberEncrypt");
                    this.ValidateProperty("AccountCCNumberEncrypt", value);
                    this._accountCCNumberEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCNumberEncrypt");
                }
            }
        }
        
        /// <summary>
        /// Free text capped at 100 characters. No list of allowed values is enforced here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string AccountCCType
        {
            get
            {
                return this._accountCCType;
            }
            set
            {
                if ((this._accountCCType != value))
                {
                    this.RaiseDataMemberChanging("AccountCCType");
                    this.ValidateProperty("AccountCCType", value);
                    this._accountCCType = value;
                    this.RaiseDataMemberChanged("AccountCCType");
                }
            }
        }
        
        /// <summary>
        /// Like the other byte-array properties, change detection depends on assigning a new array
        /// instance rather than mutating the current one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AccountCCValidationCodeEncrypt
        {
            get
            {
                return this._accountCCValidationCodeEncrypt;
            }
            set
            {
                if ((this._accountCCValidationCodeEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCValidationCodeEncrypt");
                    this.ValidateProperty("AccountCCValidationCodeEncrypt", value);
                    this._accountCCValidationCodeEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCValidationCodeEncrypt");
                }
            }
        }
        
        /// <summary>
        /// Independent of AccountBalanceCurrencyCode and AccountCCCurrencyCode. Setting one of the
        /// three does not set the others, and only the balance code is required.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(3)]
        public string AccountCurrencyCode
        {
            get
            {
                return this._accountCurrencyCode;
            }
            set
            {
                if ((this._accountCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("AccountCurrencyCode");
                    this.ValidateProperty("AccountCurrencyCode", value);
                    this._accountCurrencyCode = value;
                    this.RaiseDataMemberChanged("AccountCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Only the 250-character length is checked. No format attribute is applied, so any text
        /// within the limit is accepted, including text without an at sign.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string AccountEmailPayPal
        {
            get
            {
                return this._accountEmailPayPal;
            }
            set
            {
                if ((this._accountEmailPayPal != value))
                {
                    this.RaiseDataMemberChanging("AccountEmailPayPal");
                    this.ValidateProperty("AccountEmailPayPal", value);
                    this._accountEmailPayPal = value;
                    this.RaiseDataMemberChanged("AccountEmailPayPal");
                }
            }
        }
        
        /// <summary>
        /// A Guid compared by value. Despite being unique-looking, it is not the entity key, since
        /// GetIdentity and Key both use AccountID.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AccountGuid
        {
            get
            {
                return this._accountGuid;
            }
            set
            {
                if ((this._accountGuid != value))
                {
                    this.RaiseDataMemberChanging("AccountGuid");
                    this.ValidateProperty("AccountGuid", value);
                    this._accountGuid = value;
                    this.RaiseDataMemberChanged("AccountGuid");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity. DatabaseGenerated(Identity) means the store
        /// assigns the number on insert. Editable(false, AllowInitialValue=true) lets validation
        /// accept a first value but refuse later edits. RoundtripOriginal sends the original value
        /// back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                // Unlike the other scalar setters, there is no
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair. Only validation and
                // RaisePropertyChanged run, so bindings hear about the new key without the
                // data-member change path the other properties use.
                if ((this._accountID != value))
                {
                    // Validation here also applies the Editable rule. A second assignment to an
                    // existing key is judged against AllowInitialValue rather than against a
                    // length or range.
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaisePropertyChanged("AccountID");
                }
            }
        }
        
        /// <summary>
        /// Capped at 100 characters. Null is allowed, since neither attribute requires a value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string AccountName
        {
            get
            {
                return this._accountName;
            }
            set
            {
                if ((this._accountName != value))
                {
                    this.RaiseDataMemberChanging("AccountName");
                    this.ValidateProperty("AccountName", value);
                    this._accountName = value;
                    this.RaiseDataMemberChanged("AccountName");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the value the account had when loaded available for the update,
        /// even after this property has been edited several times.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int AccountStatusID
        {
            get
            {
                return this._accountStatusID;
            }
            set
            {
                if ((this._accountStatusID != value))
                {
                    this.RaiseDataMemberChanging("AccountStatusID");
                    this.ValidateProperty("AccountStatusID", value);
                    this._accountStatusID = value;
                    this.RaiseDataMemberChanged("AccountStatusID");
                }
            }
        }
        
        /// <summary>
        /// Shares the 500-character limit used by AccountAlertInfo and AccountAddressStreet.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(500)]
        public string AccountStatusInfo
        {
            get
            {
                return this._accountStatusInfo;
            }
            set
            {
                if ((this._accountStatusInfo != value))
                {
                    this.RaiseDataMemberChanging("AccountStatusInfo");
                    this.ValidateProperty("AccountStatusInfo", value);
                    this._accountStatusInfo = value;
                    this.RaiseDataMemberChanged("AccountStatusInfo");
                }
            }
        }
        
        /// <summary>
        /// Not marked Required, unlike TenantID, so this array may stay null through validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] AccountTenantID
        {
            get
            {
                return this._accountTenantID;
            }
            set
            {
                if ((this._accountTenantID != value))
                {
                    this.RaiseDataMemberChanging("AccountTenantID");
                    this.ValidateProperty("AccountTenantID", value);
                    this._accountTenantID = value;
                    this.RaiseDataMemberChanged("AccountTenantID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int with RoundtripOriginal. A new account reports 0 until set, and the
        /// loaded value travels back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int AccountTypeID
        {
            get
            {
                return this._accountTypeID;
            }
            set
            {
                if ((this._accountTypeID != value))
                {
                    this.RaiseDataMemberChanging("AccountTypeID");
                    this.ValidateProperty("AccountTypeID", value);
                    this._accountTypeID = value;
                    this.RaiseDataMemberChanged("AccountTypeID");
                }
            }
        }
        
        /// <summary>
        /// Null means no date. Assigning any date over null, or null over a date, always counts as
        /// a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActivationDate
        {
            get
            {
                return this._activationDate;
            }
            set
            {
                if ((this._activationDate != value))
                {
                    this.RaiseDataMemberChanging("ActivationDate");
                    this.ValidateProperty("ActivationDate", value);
                    this._activationDate = value;
                    this.RaiseDataMemberChanged("ActivationDate");
                }
            }
        }
        
        /// <summary>
        /// This is the key that tSys_Applications1 follows. Setting it directly only stores the
        /// number and changes what FiltertSys_Applications1 matches. The tSys_Applications1 setter
        /// is the path that also moves the account between the applications' tSys_ASP_Accounts1
        /// collections.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> AdminApplicationID
        {
            get
            {
                return this._adminApplicationID;
            }
            set
            {
                if ((this._adminApplicationID != value))
                {
                    this.RaiseDataMemberChanging("AdminApplicationID");
                    this.ValidateProperty("AdminApplicationID", value);
                    this._adminApplicationID = value;
                    this.RaiseDataMemberChanged("AdminApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind tSys_Users. The tSys_Users setter writes it as a side effect, and a
        /// direct assignment here leaves the tSys_Users collections as they were.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> AdminUserID
        {
            get
            {
                return this._adminUserID;
            }
            set
            {
                if ((this._adminUserID != value))
                {
                    this.RaiseDataMemberChanging("AdminUserID");
                    this.ValidateProperty("AdminUserID", value);
                    this._adminUserID = value;
                    this.RaiseDataMemberChanged("AdminUserID");
                }
            }
        }
        
        /// <summary>
        /// A nullable 64-bit integer, so values beyond the int range fit, and null is distinct from
        /// 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> AdWordsConversionTrackerID
        {
            get
            {
                return this._adWordsConversionTrackerID;
            }
            set
            {
                if ((this._adWordsConversionTrackerID != value))
                {
                    this.RaiseDataMemberChanging("AdWordsConversionTrackerID");
                    this.ValidateProperty("AdWordsConversionTrackerID", value);
                    this._adWordsConversionTrackerID = value;
                    this.RaiseDataMemberChanged("AdWordsConversionTrackerID");
                }
            }
        }
        
        /// <summary>
        /// The largest text limit in the class, 1000 characters, shared only with UrlReferrer.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(1000)]
        public string AdWordsConversionTrackerSnippet
        {
            get
            {
                return this._adWordsConversionTrackerSnippet;
            }
            set
            {
                if ((this._adWordsConversionTrackerSnippet != value))
                {
                    this.RaiseDataMemberChanging("AdWordsConversionTrackerSnippet");
                    this.ValidateProperty("AdWordsConversionTrackerSnippet", value);
                    this._adWordsConversionTrackerSnippet = value;
                    this.RaiseDataMemberChanged("AdWordsConversionTrackerSnippet");
                }
            }
        }
        
        /// <summary>
        /// Another three-character code with no Required attribute, validated only by length.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(3)]
        public string AdWordsCurrencyCode
        {
            get
            {
                return this._adWordsCurrencyCode;
            }
            set
            {
                if ((this._adWordsCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("AdWordsCurrencyCode");
                    this.ValidateProperty("AdWordsCurrencyCode", value);
                    this._adWordsCurrencyCode = value;
                    this.RaiseDataMemberChanged("AdWordsCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Kept as a string capped at 20 characters, so any separators or leading zeros in the
        /// value are preserved exactly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(20)]
        public string AdWordsCustomerID
        {
            get
            {
                return this._adWordsCustomerID;
            }
            set
            {
                if ((this._adWordsCustomerID != value))
                {
                    this.RaiseDataMemberChanging("AdWordsCustomerID");
                    this.ValidateProperty("AdWordsCustomerID", value);
                    this._adWordsCustomerID = value;
                    this.RaiseDataMemberChanged("AdWordsCustomerID");
                }
            }
        }
        
        /// <summary>
        /// Whole numbers only. A fractional budget cannot be represented, and null differs from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> AdWordsMaxBudget
        {
            get
            {
                return this._adWordsMaxBudget;
            }
            set
            {
                if ((this._adWordsMaxBudget != value))
                {
                    this.RaiseDataMemberChanging("AdWordsMaxBudget");
                    this.ValidateProperty("AdWordsMaxBudget", value);
                    this._adWordsMaxBudget = value;
                    this.RaiseDataMemberChanged("AdWordsMaxBudget");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal compared by value. 1.5m replaced by 1.50m raises nothing, the same
        /// scale rule as AccountBalance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AdWordsMaxCPC
        {
            get
            {
                return this._adWordsMaxCPC;
            }
            set
            {
                if ((this._adWordsMaxCPC != value))
                {
                    this.RaiseDataMemberChanging("AdWordsMaxCPC");
                    this.ValidateProperty("AdWordsMaxCPC", value);
                    this._adWordsMaxCPC = value;
                    this.RaiseDataMemberChanged("AdWordsMaxCPC");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so negative values pass validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AdWordsUsage
        {
            get
            {
                return this._adWordsUsage;
            }
            set
            {
                if ((this._adWordsUsage != value))
                {
                    this.RaiseDataMemberChanging("AdWordsUsage");
                    this.ValidateProperty("AdWordsUsage", value);
                    this._adWordsUsage = value;
                    this.RaiseDataMemberChanged("AdWordsUsage");
                }
            }
        }
        
        /// <summary>
        /// No range attribute, so 0 or a negative quota is accepted. Nothing in this class counts
        /// applications against it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationsQuota
        {
            get
            {
                return this._applicationsQuota;
            }
            set
            {
                if ((this._applicationsQuota != value))
                {
                    this.RaiseDataMemberChanging("ApplicationsQuota");
                    this.ValidateProperty("ApplicationsQuota", value);
                    this._applicationsQuota = value;
                    this.RaiseDataMemberChanged("ApplicationsQuota");
                }
            }
        }
        
        /// <summary>
        /// Capped at 100 characters, like AccountName and AccountCCType.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string Channel
        {
            get
            {
                return this._channel;
            }
            set
            {
                if ((this._channel != value))
                {
                    this.RaiseDataMemberChanging("Channel");
                    this.ValidateProperty("Channel", value);
                    this._channel = value;
                    this.RaiseDataMemberChanged("Channel");
                }
            }
        }
        
        /// <summary>
        /// Limited to 250 characters, the most common limit among this class's text properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Comments
        {
            get
            {
                return this._comments;
            }
            set
            {
                if ((this._comments != value))
                {
                    this.RaiseDataMemberChanging("Comments");
                    this.ValidateProperty("Comments", value);
                    this._comments = value;
                    this.RaiseDataMemberChanged("Comments");
                }
            }
        }
        
        /// <summary>
        /// A nullable Guid. Null and a set Guid are always unequal, so clearing a set value raises
        /// both notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ConnectionGuid
        {
            get
            {
                return this._connectionGuid;
            }
            set
            {
                if ((this._connectionGuid != value))
                {
                    this.RaiseDataMemberChanging("ConnectionGuid");
                    this.ValidateProperty("ConnectionGuid", value);
                    this._connectionGuid = value;
                    this.RaiseDataMemberChanged("ConnectionGuid");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no limits and a default of 0 on a new account.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ContextsQuota
        {
            get
            {
                return this._contextsQuota;
            }
            set
            {
                if ((this._contextsQuota != value))
                {
                    this.RaiseDataMemberChanging("ContextsQuota");
                    this.ValidateProperty("ContextsQuota", value);
                    this._contextsQuota = value;
                    this.RaiseDataMemberChanged("ContextsQuota");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so an account never sets a creation date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                }
            }
        }
        
        /// <summary>
        /// Five characters at most: "en-US" is exactly five and passes, while a seven-character tag
        /// such as "zh-Hans" fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(5)]
        public string Culture
        {
            get
            {
                return this._culture;
            }
            set
            {
                if ((this._culture != value))
                {
                    this.RaiseDataMemberChanging("Culture");
                    this.ValidateProperty("Culture", value);
                    this._culture = value;
                    this.RaiseDataMemberChanged("Culture");
                }
            }
        }
        
        /// <summary>
        /// Nullable and roundtripped, so both a null original and a numeric original are sent back
        /// with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> CustomerID
        {
            get
            {
                return this._customerID;
            }
            set
            {
                if ((this._customerID != value))
                {
                    this.RaiseDataMemberChanging("CustomerID");
                    this.ValidateProperty("CustomerID", value);
                    this._customerID = value;
                    this.RaiseDataMemberChanged("CustomerID");
                }
            }
        }
        
        /// <summary>
        /// Data1 through Data30 that are strings all share the 250-character cap. A value of
        /// exactly 250 characters passes and 251 fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data1
        {
            get
            {
                return this._data1;
            }
            set
            {
                if ((this._data1 != value))
                {
                    this.RaiseDataMemberChanging("Data1");
                    this.ValidateProperty("Data1", value);
                    this._data1 = value;
                    this.RaiseDataMemberChanged("Data1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data10
        {
            get
            {
                return this._data10;
            }
            set
            {
                if ((this._data10 != value))
                {
                    this.RaiseDataMemberChanging("Data10");
                    this.ValidateProperty("Data10", value);
                    this._data10 = value;
                    this.RaiseDataMemberChanged("Data10");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data11
        {
            get
            {
                return this._data11;
            }
            set
            {
                if ((this._data11 != value))
                {
                    this.RaiseDataMemberChanging("Data11");
                    this.ValidateProperty("Data11", value);
                    this._data11 = value;
                    this.RaiseDataMemberChanged("Data11");
                }
            }
        }
        
        /// <summary>
        /// A nullable bool has three states. Moving from null to false is a change that raises
        /// events, even though both read as "not true".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Data12
        {
            get
            {
                return this._data12;
            }
            set
            {
                if ((this._data12 != value))
                {
                    this.RaiseDataMemberChanging("Data12");
                    this.ValidateProperty("Data12", value);
                    this._data12 = value;
                    this.RaiseDataMemberChanged("Data12");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data13
        {
            get
            {
                return this._data13;
            }
            set
            {
                if ((this._data13 != value))
                {
                    this.RaiseDataMemberChanging("Data13");
                    this.ValidateProperty("Data13", value);
                    this._data13 = value;
                    this.RaiseDataMemberChanged("Data13");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data14
        {
            get
            {
                return this._data14;
            }
            set
            {
                if ((this._data14 != value))
                {
                    this.RaiseDataMemberChanging("Data14");
                    this.ValidateProperty("Data14", value);
                    this._data14 = value;
                    this.RaiseDataMemberChanged("Data14");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data15
        {
            get
            {
                return this._data15;
            }
            set
            {
                if ((this._data15 != value))
                {
                    this.RaiseDataMemberChanging("Data15");
                    this.ValidateProperty("Data15", value);
                    this._data15 = value;
                    this.RaiseDataMemberChanged("Data15");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Data16
        {
            get
            {
                return this._data16;
            }
            set
            {
                if ((this._data16 != value))
                {
                    this.RaiseDataMemberChanging("Data16");
                    this.ValidateProperty("Data16", value);
                    this._data16 = value;
                    this.RaiseDataMemberChanged("Data16");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data17
        {
            get
            {
                return this._data17;
            }
            set
            {
                if ((this._data17 != value))
                {
                    this.RaiseDataMemberChanging("Data17");
                    this.ValidateProperty("Data17", value);
                    this._data17 = value;
                    this.RaiseDataMemberChanged("Data17");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data18
        {
            get
            {
                return this._data18;
            }
            set
            {
                if ((this._data18 != value))
                {
                    this.RaiseDataMemberChanging("Data18");
                    this.ValidateProperty("Data18", value);
                    this._data18 = value;
                    this.RaiseDataMemberChanged("Data18");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data19
        {
            get
            {
                return this._data19;
            }
            set
            {
                if ((this._data19 != value))
                {
                    this.RaiseDataMemberChanging("Data19");
                    this.ValidateProperty("Data19", value);
                    this._data19 = value;
                    this.RaiseDataMemberChanged("Data19");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data2
        {
            get
            {
                return this._data2;
            }
            set
            {
                if ((this._data2 != value))
                {
                    this.RaiseDataMemberChanging("Data2");
                    this.ValidateProperty("Data2", value);
                    this._data2 = value;
                    this.RaiseDataMemberChanged("Data2");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute, compared by value as with the other decimal
        /// properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Data20
        {
            get
            {
                return this._data20;
            }
            set
            {
                if ((this._data20 != value))
                {
                    this.RaiseDataMemberChanging("Data20");
                    this.ValidateProperty("Data20", value);
                    this._data20 = value;
                    this.RaiseDataMemberChanged("Data20");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Data21
        {
            get
            {
                return this._data21;
            }
            set
            {
                if ((this._data21 != value))
                {
                    this.RaiseDataMemberChanging("Data21");
                    this.ValidateProperty("Data21", value);
                    this._data21 = value;
                    this.RaiseDataMemberChanged("Data21");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Data22
        {
            get
            {
                return this._data22;
            }
            set
            {
                if ((this._data22 != value))
                {
                    this.RaiseDataMemberChanging("Data22");
                    this.ValidateProperty("Data22", value);
                    this._data22 = value;
                    this.RaiseDataMemberChanged("Data22");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Data23
        {
            get
            {
                return this._data23;
            }
            set
            {
                if ((this._data23 != value))
                {
                    this.RaiseDataMemberChanging("Data23");
                    this.ValidateProperty("Data23", value);
                    this._data23 = value;
                    this.RaiseDataMemberChanged("Data23");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Data24
        {
            get
            {
                return this._data24;
            }
            set
            {
                if ((this._data24 != value))
                {
                    this.RaiseDataMemberChanging("Data24");
                    this.ValidateProperty("Data24", value);
                    this._data24 = value;
                    this.RaiseDataMemberChanged("Data24");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Data25
        {
            get
            {
                return this._data25;
            }
            set
            {
                if ((this._data25 != value))
                {
                    this.RaiseDataMemberChanging("Data25");
                    this.ValidateProperty("Data25", value);
                    this._data25 = value;
                    this.RaiseDataMemberChanged("Data25");
                }
            }
        }
        
        /// <summary>
        /// Nullable int. Data26 and Data27 are the only Data properties of this type besides Data7.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Data26
        {
            get
            {
                return this._data26;
            }
            set
            {
                if ((this._data26 != value))
                {
                    this.RaiseDataMemberChanging("Data26");
                    this.ValidateProperty("Data26", value);
                    this._data26 = value;
                    this.RaiseDataMemberChanged("Data26");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Data27
        {
            get
            {
                return this._data27;
            }
            set
            {
                if ((this._data27 != value))
                {
                    this.RaiseDataMemberChanging("Data27");
                    this.ValidateProperty("Data27", value);
                    this._data27 = value;
                    this.RaiseDataMemberChanged("Data27");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data28
        {
            get
            {
                return this._data28;
            }
            set
            {
                if ((this._data28 != value))
                {
                    this.RaiseDataMemberChanging("Data28");
                    this.ValidateProperty("Data28", value);
                    this._data28 = value;
                    this.RaiseDataMemberChanged("Data28");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data29
        {
            get
            {
                return this._data29;
            }
            set
            {
                if ((this._data29 != value))
                {
                    this.RaiseDataMemberChanging("Data29");
                    this.ValidateProperty("Data29", value);
                    this._data29 = value;
                    this.RaiseDataMemberChanged("Data29");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data3
        {
            get
            {
                return this._data3;
            }
            set
            {
                if ((this._data3 != value))
                {
                    this.RaiseDataMemberChanging("Data3");
                    this.ValidateProperty("Data3", value);
                    this._data3 = value;
                    this.RaiseDataMemberChanged("Data3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data30
        {
            get
            {
                return this._data30;
            }
            set
            {
                if ((this._data30 != value))
                {
                    this.RaiseDataMemberChanging("Data30");
                    this.ValidateProperty("Data30", value);
                    this._data30 = value;
                    this.RaiseDataMemberChanged("Data30");
                }
            }
        }
        
        /// <summary>
        /// The only Data string allowed 500 characters. The neighbouring Data30 stops at 250, and
        /// Data32 onward stop at 100.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(500)]
        public string Data31
        {
            get
            {
                return this._data31;
            }
            set
            {
                if ((this._data31 != value))
                {
                    this.RaiseDataMemberChanging("Data31");
                    this.ValidateProperty("Data31", value);
                    this._data31 = value;
                    this.RaiseDataMemberChanged("Data31");
                }
            }
        }
        
        /// <summary>
        /// Data32 through Data36 share a 100-character cap. A 101-character value fails here even
        /// though the same text would fit Data1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string Data32
        {
            get
            {
                return this._data32;
            }
            set
            {
                if ((this._data32 != value))
                {
                    this.RaiseDataMemberChanging("Data32");
                    this.ValidateProperty("Data32", value);
                    this._data32 = value;
                    this.RaiseDataMemberChanged("Data32");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string Data33
        {
            get
            {
                return this._data33;
            }
            set
            {
                if ((this._data33 != value))
                {
                    this.RaiseDataMemberChanging("Data33");
                    this.ValidateProperty("Data33", value);
                    this._data33 = value;
                    this.RaiseDataMemberChanged("Data33");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string Data34
        {
            get
            {
                return this._data34;
            }
            set
            {
                if ((this._data34 != value))
                {
                    this.RaiseDataMemberChanging("Data34");
                    this.ValidateProperty("Data34", value);
                    this._data34 = value;
                    this.RaiseDataMemberChanged("Data34");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string Data35
        {
            get
            {
                return this._data35;
            }
            set
            {
                if ((this._data35 != value))
                {
                    this.RaiseDataMemberChanging("Data35");
                    this.ValidateProperty("Data35", value);
                    this._data35 = value;
                    this.RaiseDataMemberChanged("Data35");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string Data36
        {
            get
            {
                return this._data36;
            }
            set
            {
                if ((this._data36 != value))
                {
                    this.RaiseDataMemberChanging("Data36");
                    this.ValidateProperty("Data36", value);
                    this._data36 = value;
                    this.RaiseDataMemberChanged("Data36");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data4
        {
            get
            {
                return this._data4;
            }
            set
            {
                if ((this._data4 != value))
                {
                    this.RaiseDataMemberChanging("Data4");
                    this.ValidateProperty("Data4", value);
                    this._data4 = value;
                    this.RaiseDataMemberChanged("Data4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data5
        {
            get
            {
                return this._data5;
            }
            set
            {
                if ((this._data5 != value))
                {
                    this.RaiseDataMemberChanging("Data5");
                    this.ValidateProperty("Data5", value);
                    this._data5 = value;
                    this.RaiseDataMemberChanged("Data5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data6
        {
            get
            {
                return this._data6;
            }
            set
            {
                if ((this._data6 != value))
                {
                    this.RaiseDataMemberChanging("Data6");
                    this.ValidateProperty("Data6", value);
                    this._data6 = value;
                    this.RaiseDataMemberChanged("Data6");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no attributes beyond DataMember, so any int or null passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Data7
        {
            get
            {
                return this._data7;
            }
            set
            {
                if ((this._data7 != value))
                {
                    this.RaiseDataMemberChanging("Data7");
                    this.ValidateProperty("Data7", value);
                    this._data7 = value;
                    this.RaiseDataMemberChanged("Data7");
                }
            }
        }
        
        /// <summary>
        /// Another three-state flag. Setting it to the value it already holds, including null,
        /// raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Data8
        {
            get
            {
                return this._data8;
            }
            set
            {
                if ((this._data8 != value))
                {
                    this.RaiseDataMemberChanging("Data8");
                    this.ValidateProperty("Data8", value);
                    this._data8 = value;
                    this.RaiseDataMemberChanged("Data8");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Data9
        {
            get
            {
                return this._data9;
            }
            set
            {
                if ((this._data9 != value))
                {
                    this.RaiseDataMemberChanging("Data9");
                    this.ValidateProperty("Data9", value);
                    this._data9 = value;
                    this.RaiseDataMemberChanged("Data9");
                }
            }
        }
        
        /// <summary>
        /// Same 250-character limit as Comments.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(250)]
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
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bool defaulting to false. Only a real flip between true and false raises
        /// notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        /// <summary>
        /// Unlike AdminApplicationID and UserAccountApplicationID's neighbour ProviderID, it
        /// carries no RoundtripOriginal, so its loaded value is not marked to travel back with
        /// updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProviderAccountApplicationID
        {
            get
            {
                return this._providerAccountApplicationID;
            }
            set
            {
                if ((this._providerAccountApplicationID != value))
                {
                    this.RaiseDataMemberChanging("ProviderAccountApplicationID");
                    this.ValidateProperty("ProviderAccountApplicationID", value);
                    this._providerAccountApplicationID = value;
                    this.RaiseDataMemberChanged("ProviderAccountApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Roundtripped non-nullable int. A new account reports 0 until assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int ProviderID
        {
            get
            {
                return this._providerID;
            }
            set
            {
                if ((this._providerID != value))
                {
                    this.RaiseDataMemberChanging("ProviderID");
                    this.ValidateProperty("ProviderID", value);
                    this._providerID = value;
                    this.RaiseDataMemberChanged("ProviderID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime. It follows the tick-only comparison, so a Kind-only change is
        /// ignored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        /// <summary>
        /// A Guid compared by value. It is not the key, which remains AccountID.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Computed) means the store produces this value. Required makes a null
        /// array fail validation, so a new account lacks a valid RecordTimeStamp until one is
        /// assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [RequiredAttribute()]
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
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Only a 128-character length check applies. The value is held as plain text in the field
        /// and returned as is.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(128)]
        public string SQLPassword
        {
            get
            {
                return this._sqlPassword;
            }
            set
            {
                if ((this._sqlPassword != value))
                {
                    this.RaiseDataMemberChanging("SQLPassword");
                    this.ValidateProperty("SQLPassword", value);
                    this._sqlPassword = value;
                    this.RaiseDataMemberChanged("SQLPassword");
                }
            }
        }
        
        /// <summary>
        /// Capped at 128 characters, the same limit as SQLUserID and SQLPassword.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(128)]
        public string SQLSchema
        {
            get
            {
                return this._sqlSchema;
            }
            set
            {
                if ((this._sqlSchema != value))
                {
                    this.RaiseDataMemberChanging("SQLSchema");
                    this.ValidateProperty("SQLSchema", value);
                    this._sqlSchema = value;
                    this.RaiseDataMemberChanged("SQLSchema");
                }
            }
        }
        
        /// <summary>
        /// Limited to 128 characters. Null passes, since no Required attribute is applied.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(128)]
        public string SQLUserID
        {
            get
            {
                return this._sqlUserID;
            }
            set
            {
                if ((this._sqlUserID != value))
                {
                    this.RaiseDataMemberChanging("SQLUserID");
                    this.ValidateProperty("SQLUserID", value);
                    this._sqlUserID = value;
                    this.RaiseDataMemberChanged("SQLUserID");
                }
            }
        }
        
        /// <summary>
        /// Required on a byte array rejects null only. Any non-null array, whatever its length,
        /// passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RequiredAttribute()]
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
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// Text capped at 100 characters. No check is made that the name denotes a known zone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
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
                    this.RaiseDataMemberChanging("TimeZone");
                    this.ValidateProperty("TimeZone", value);
                    this._timeZone = value;
                    this.RaiseDataMemberChanged("TimeZone");
                }
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the navigation out of XML serialization, and the lack of DataMember
        /// keeps it out of the data contract. Only AdminApplicationID travels. The association
        /// pairs this side's AdminApplicationID with the application's ApplicationID, and
        /// IsForeignKey says this entity holds the key.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [AssociationAttribute("tSys_Applications_tSys_ASP_Accounts", "AdminApplicationID", "ApplicationID", IsForeignKey=true)]
        public tSys_Applications tSys_Applications1
        {
            get
            {
                // Built on first read rather than in the constructor. Every later read reuses the
                // same EntityRef.
                if ((this._tSys_Applications1 == null))
                {
                    // The EntityRef gets this entity, the member name and FiltertSys_Applications1
                    // as its match rule. An application with ApplicationID 42 matches only while
                    // AdminApplicationID is 42.
                    this._tSys_Applications1 = new EntityRef<tSys_Applications>(this, "tSys_Applications1", this.FiltertSys_Applications1);
                }
                return this._tSys_Applications1.Entity;
            }
            set
            {
                // Reading through the getter guarantees _tSys_Applications1 exists before lines
                // below write to it, and captures the current target for unlinking.
                tSys_Applications previousValue = this.tSys_Applications1;
                // Assigning the application already referenced exits here with no validation, key
                // change or collection update.
                if ((previousValue != value))
                {
                    // Validates before any link is broken, so the old reference, key and
                    // collections are still intact when validation runs.
                    this.ValidateProperty("tSys_Applications1", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old application's collection is
                        // touched, so this account no longer points at it when it is removed
                        // there.
                        this._tSys_Applications1.Entity = null;
                        // Removes this account from the old application's tSys_ASP_Accounts1,
                        // keeping that inverse collection consistent with the cleared reference.
                        previousValue.tSys_ASP_Accounts1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copying ApplicationID into AdminApplicationID goes through that
                        // property's tracked setter. With ApplicationID 42, the account's key
                        // becomes 42 and the filter now selects that application.
                        this.AdminApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        // Clearing the navigation also nulls the key, so FiltertSys_Applications1
                        // stops matching any application.
                        this.AdminApplicationID = default(Nullable<int>);
                    }
                    // Stored after the key is updated, so the explicit reference and the filter's
                    // match rule agree on the same application.
                    this._tSys_Applications1.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new application's tSys_ASP_Accounts1,
                        // completing the two-way link.
                        value.tSys_ASP_Accounts1.Add(this);
                    }
                    // Only a plain property-changed notice is raised for the navigation itself.
                    // The tracked change is recorded through AdminApplicationID.
                    this.RaisePropertyChanged("tSys_Applications1");
                }
            }
        }
        
        /// <summary>
        /// Excluded from serialization like tSys_Applications1. The association pairs AdminUserID
        /// with the user's UserID, and this account holds the key.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [AssociationAttribute("tSys_Users_tSys_ASP_Accounts", "AdminUserID", "UserID", IsForeignKey=true)]
        public tSys_Users tSys_Users
        {
            get
            {
                if ((this._tSys_Users == null))
                {
                    // FiltertSys_Users becomes the match rule, so the referenced user is the one
                    // whose UserID equals AdminUserID.
                    this._tSys_Users = new EntityRef<tSys_Users>(this, "tSys_Users", this.FiltertSys_Users);
                }
                return this._tSys_Users.Entity;
            }
            set
            {
                // Reading through the getter first ensures _tSys_Users is non-null before it is
                // cleared or set below.
                tSys_Users previousValue = this.tSys_Users;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Users", value);
                    if ((previousValue != null))
                    {
                        // Clearing the old reference before removing from the user's
                        // tSys_ASP_Accounts keeps both sides unlinked in the same order as the
                        // applications setter.
                        this._tSys_Users.Entity = null;
                        previousValue.tSys_ASP_Accounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writes AdminUserID through its tracked setter, so assigning a user whose
                        // UserID is 9 records AdminUserID as 9 with change notifications.
                        this.AdminUserID = value.UserID;
                    }
                    else
                    {
                        // A null user leaves AdminUserID null, so no user satisfies
                        // FiltertSys_Users.
                        this.AdminUserID = default(Nullable<int>);
                    }
                    this._tSys_Users.Entity = value;
                    if ((value != null))
                    {
                        // The new user's tSys_ASP_Accounts collection gains this account,
                        // mirroring the reference just stored.
                        value.tSys_ASP_Accounts.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Users");
                }
            }
        }
        
        /// <summary>
        /// Allows 1000 characters, matching AdWordsConversionTrackerSnippet.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(1000)]
        public string UrlReferrer
        {
            get
            {
                return this._urlReferrer;
            }
            set
            {
                if ((this._urlReferrer != value))
                {
                    this.RaiseDataMemberChanging("UrlReferrer");
                    this.ValidateProperty("UrlReferrer", value);
                    this._urlReferrer = value;
                    this.RaiseDataMemberChanged("UrlReferrer");
                }
            }
        }
        
        /// <summary>
        /// Nullable int without RoundtripOriginal, stored and validated like
        /// ProviderAccountApplicationID.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserAccountApplicationID
        {
            get
            {
                return this._userAccountApplicationID;
            }
            set
            {
                if ((this._userAccountApplicationID != value))
                {
                    this.RaiseDataMemberChanging("UserAccountApplicationID");
                    this.ValidateProperty("UserAccountApplicationID", value);
                    this._userAccountApplicationID = value;
                    this.RaiseDataMemberChanged("UserAccountApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range attribute, defaulting to 0. Like the other quotas, nothing here
        /// enforces it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UsersQuota
        {
            get
            {
                return this._usersQuota;
            }
            set
            {
                if ((this._usersQuota != value))
                {
                    this.RaiseDataMemberChanging("UsersQuota");
                    this.ValidateProperty("UsersQuota", value);
                    this._usersQuota = value;
                    this.RaiseDataMemberChanged("UsersQuota");
                }
            }
        }
        
        /// <summary>
        /// Sets the given application's tSys_ASP_Accounts back-reference to this account. It reads
        /// and changes nothing on this account itself.
        /// </summary>
        private void AttachtSys_Applications(tSys_Applications entity)
        {
            entity.tSys_ASP_Accounts = this;
        }
        
        /// <summary>
        /// Clears the given application's tSys_ASP_Accounts back-reference, the reverse of
        /// AttachtSys_Applications.
        /// </summary>
        private void DetachtSys_Applications(tSys_Applications entity)
        {
            entity.tSys_ASP_Accounts = null;
        }

        /// <summary>
        /// Matches applications by AccountID. An account with AccountID 7 selects every application
        /// whose AccountID is 7.
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity)
        {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Compares ApplicationID against the nullable AdminApplicationID. While that key is null,
        /// an application with a numeric ApplicationID does not match.
        /// </summary>
        private bool FiltertSys_Applications1(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.AdminApplicationID);
        }
        
        /// <summary>
        /// Selects the user whose UserID equals AdminUserID. It is the match rule given to the
        /// tSys_Users EntityRef.
        /// </summary>
        private bool FiltertSys_Users(tSys_Users entity)
        {
            return (entity.UserID == this.AdminUserID);
        }
        
        /// <summary>
        /// Points the given user's tSys_ASP_Accounts1 at this account. This is a separate link from
        /// tSys_Users, which goes through AdminUserID.
        /// </summary>
        private void AttachtSys_Users1(tSys_Users entity)
        {
            entity.tSys_ASP_Accounts1 = this;
        }
        
        /// <summary>
        /// Clears the given user's tSys_ASP_Accounts1 reference, undoing AttachtSys_Users1.
        /// </summary>
        private void DetachtSys_Users1(tSys_Users entity)
        {
            entity.tSys_ASP_Accounts1 = null;
        }
        
        /// <summary>
        /// Matches users by AccountID, so the user side of the AccountID link uses the same rule as
        /// FiltertSys_Applications.
        /// </summary>
        private bool FiltertSys_Users1(tSys_Users entity)
        {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Returns the boxed AccountID as the identity the base class uses for this entity. Before
        /// a key is assigned, every new account reports 0 here.
        /// </summary>
        public override object GetIdentity()
        {
            return this._accountID;
        }
    }
}
