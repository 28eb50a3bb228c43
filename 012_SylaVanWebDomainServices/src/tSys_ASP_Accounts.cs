/*
 * Holds one account record as a change-tracked client entity. Its scalar values travel by data
 * contract, and its related applications and users are reached through references and collections
 * that are built on first use. Each scalar setter except the AccountID key runs the same sequence:
 * return when the value is equal, announce the change, validate the new value against the
 * property's attributes, store it, then announce that it changed. The two single links, to an
 * admin application and an admin user, keep a nullable foreign key in step with the referenced
 * entity and with that entity's inverse collection. The two collections decide membership by
 * comparing keys in private filter methods, and they fix each member's back reference in attach
 * and detach methods.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_ASP_Accounts' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_ASP_Accounts : Entity
    {
        /// <summary>
        /// Member '_accountAddressCity'.
        /// </summary>
        private string _accountAddressCity;
        
        /// <summary>
        /// Member '_accountAddressCountryCode'.
        /// </summary>
        private string _accountAddressCountryCode;
        
        /// <summary>
        /// Member '_accountAddressPostalCode'.
        /// </summary>
        private string _accountAddressPostalCode;
        
        /// <summary>
        /// Member '_accountAddressStreet'.
        /// </summary>
        private string _accountAddressStreet;
        
        /// <summary>
        /// Member '_accountAlertInfo'.
        /// </summary>
        private string _accountAlertInfo;
        
        /// <summary>
        /// Member '_accountBalance'.
        /// </summary>
        private decimal _accountBalance;
        
        /// <summary>
        /// Member '_accountBalanceCurrencyCode'.
        /// </summary>
        private string _accountBalanceCurrencyCode;
        
        /// <summary>
        /// Member '_accountBalanceLastUpdate'.
        /// </summary>
        private System.DateTime _accountBalanceLastUpdate;
        
        /// <summary>
        /// Member '_accountCCAmount'.
        /// </summary>
        private Nullable<decimal> _accountCCAmount;
        
        /// <summary>
        /// Member '_accountCCCurrencyCode'.
        /// </summary>
        private string _accountCCCurrencyCode;
        
        /// <summary>
        /// Member '_accountCCExpirationDateMonthEncrypt'.
        /// </summary>
        private byte[] _accountCCExpirationDateMonthEncrypt;
        
        /// <summary>
        /// Member '_accountCCExpirationDateYearEncrypt'.
        /// </summary>
        private byte[] _accountCCExpirationDateYearEncrypt;
        
        /// <summary>
        /// Member '_accountCCNameEncrypt'.
        /// </summary>
        private byte[] _accountCCNameEncrypt;
        
        /// <summary>
        /// Member '_accountCCNumberEncrypt'.
        /// </summary>
        private byte[] _accountCCNumberEncrypt;
        
        /// <summary>
        /// Member '_accountCCType'.
        /// </summary>
        private string _accountCCType;
        
        /// <summary>
        /// Member '_accountCCValidationCodeEncrypt'.
        /// </summary>
        private byte[] _accountCCValidationCodeEncrypt;
        
        /// <summary>
        /// Member '_accountCurrencyCode'.
        /// </summary>
        private string _accountCurrencyCode;
        
        /// <summary>
        /// Member '_accountEmailPayPal'.
        /// </summary>
        private string _accountEmailPayPal;
        
        /// <summary>
        /// Member '_accountGuid'.
        /// </summary>
        private System.Guid _accountGuid;
        
        /// <summary>
        /// Member '_accountID'.
        /// </summary>
        private int _accountID;
        
        /// <summary>
        /// Member '_accountName'.
        /// </summary>
        private string _accountName;
        
        /// <summary>
        /// Member '_accountStatusID'.
        /// </summary>
        private int _accountStatusID;
        
        /// <summary>
        /// Member '_accountStatusInfo'.
        /// </summary>
        private string _accountStatusInfo;
        
        /// <summary>
        /// Member '_accountTenantID'.
        /// </summary>
        private byte[] _accountTenantID;
        
        /// <summary>
        /// Member '_accountTypeID'.
        /// </summary>
        private int _accountTypeID;
        
        /// <summary>
        /// Member '_activationDate'.
        /// </summary>
        private Nullable<System.DateTime> _activationDate;
        
        /// <summary>
        /// Member '_adminApplicationID'.
        /// </summary>
        private Nullable<int> _adminApplicationID;
        
        /// <summary>
        /// Member '_adminUserID'.
        /// </summary>
        private Nullable<int> _adminUserID;
        
        /// <summary>
        /// Member '_adWordsConversionTrackerID'.
        /// </summary>
        private Nullable<long> _adWordsConversionTrackerID;
        
        /// <summary>
        /// Member '_adWordsConversionTrackerSnippet'.
        /// </summary>
        private string _adWordsConversionTrackerSnippet;
        
        /// <summary>
        /// Member '_adWordsCurrencyCode'.
        /// </summary>
        private string _adWordsCurrencyCode;
        
        /// <summary>
        /// Member '_adWordsCustomerID'.
        /// </summary>
        private string _adWordsCustomerID;
        
        /// <summary>
        /// Member '_adWordsMaxBudget'.
        /// </summary>
        private Nullable<long> _adWordsMaxBudget;
        
        /// <summary>
        /// Member '_adWordsMaxCPC'.
        /// </summary>
        private Nullable<decimal> _adWordsMaxCPC;
        
        /// <summary>
        /// Member '_adWordsUsage'.
        /// </summary>
        private Nullable<int> _adWordsUsage;
        
        /// <summary>
        /// Member '_applicationsQuota'.
        /// </summary>
        private int _applicationsQuota;
        
        /// <summary>
        /// Member '_channel'.
        /// </summary>
        private string _channel;
        
        /// <summary>
        /// Member '_comments'.
        /// </summary>
        private string _comments;
        
        /// <summary>
        /// Member '_connectionGuid'.
        /// </summary>
        private Nullable<System.Guid> _connectionGuid;
        
        /// <summary>
        /// Member '_contextsQuota'.
        /// </summary>
        private int _contextsQuota;
        
        /// <summary>
        /// Member '_creationDate'.
        /// </summary>
        private System.DateTime _creationDate;
        
        /// <summary>
        /// Member '_culture'.
        /// </summary>
        private string _culture;
        
        /// <summary>
        /// Member '_customerID'.
        /// </summary>
        private Nullable<int> _customerID;
        
        /// <summary>
        /// Member '_data1'.
        /// </summary>
        private string _data1;
        
        /// <summary>
        /// Member '_data10'.
        /// </summary>
        private string _data10;
        
        /// <summary>
        /// Member '_data11'.
        /// </summary>
        private string _data11;
        
        /// <summary>
        /// Member '_data12'.
        /// </summary>
        private Nullable<bool> _data12;
        
        /// <summary>
        /// Member '_data13'.
        /// </summary>
        private string _data13;
        
        /// <summary>
        /// Member '_data14'.
        /// </summary>
        private string _data14;
        
        /// <summary>
        /// Member '_data15'.
        /// </summary>
        private string _data15;
        
        /// <summary>
        /// Member '_data16'.
        /// </summary>
        private Nullable<bool> _data16;
        
        /// <summary>
        /// Member '_data17'.
        /// </summary>
        private string _data17;
        
        /// <summary>
        /// Member '_data18'.
        /// </summary>
        private string _data18;
        
        /// <summary>
        /// Member '_data19'.
        /// </summary>
        private string _data19;
        
        /// <summary>
        /// Member '_data2'.
        /// </summary>
        private string _data2;
        
        /// <summary>
        /// Member '_data20'.
        /// </summary>
        private Nullable<decimal> _data20;
        
        /// <summary>
        /// Member '_data21'.
        /// </summary>
        private Nullable<decimal> _data21;
        
        /// <summary>
        /// Member '_data22'.
        /// </summary>
        private Nullable<decimal> _data22;
        
        /// <summary>
        /// Member '_data23'.
        /// </summary>
        private Nullable<decimal> _data23;
        
        /// <summary>
        /// Member '_data24'.
        /// </summary>
        private Nullable<decimal> _data24;
        
        /// <summary>
        /// Member '_data25'.
        /// </summary>
        private Nullable<decimal> _data25;
        
        /// <summary>
        /// Member '_data26'.
        /// </summary>
        private Nullable<int> _data26;
        
        /// <summary>
        /// Member '_data27'.
        /// </summary>
        private Nullable<int> _data27;
        
        /// <summary>
        /// Member '_data28'.
        /// </summary>
        private string _data28;
        
        /// <summary>
        /// Member '_data29'.
        /// </summary>
        private string _data29;
        
        /// <summary>
        /// Member '_data3'.
        /// </summary>
        private string _data3;
        
        /// <summary>
        /// Member '_data30'.
        /// </summary>
        private string _data30;
        
        /// <summary>
        /// Member '_data31'.
        /// </summary>
        private string _data31;
        
        /// <summary>
        /// Member '_data32'.
        /// </summary>
        private string _data32;
        
        /// <summary>
        /// Member '_data33'.
        /// </summary>
        private string _data33;
        
        /// <summary>
        /// Member '_data34'.
        /// </summary>
        private string _data34;
        
        /// <summary>
        /// Member '_data35'.
        /// </summary>
        private string _data35;
        
        /// <summary>
        /// Member '_data36'.
        /// </summary>
        private string _data36;
        
        /// <summary>
        /// Member '_data4'.
        /// </summary>
        private string _data4;
        
        /// <summary>
        /// Member '_data5'.
        /// </summary>
        private string _data5;
        
        /// <summary>
        /// Member '_data6'.
        /// </summary>
        private string _data6;
        
        /// <summary>
        /// Member '_data7'.
        /// </summary>
        private Nullable<int> _data7;
        
        /// <summary>
        /// Member '_data8'.
        /// </summary>
        private Nullable<bool> _data8;
        
        /// <summary>
        /// Member '_data9'.
        /// </summary>
        private string _data9;
        
        /// <summary>
        /// Member '_description'.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Member '_hasExtensions'.
        /// </summary>
        private bool _hasExtensions;
        
        /// <summary>
        /// Member '_providerAccountApplicationID'.
        /// </summary>
        private Nullable<int> _providerAccountApplicationID;
        
        /// <summary>
        /// Member '_providerID'.
        /// </summary>
        private int _providerID;
        
        /// <summary>
        /// Member '_recordDate'.
        /// </summary>
        private System.DateTime _recordDate;
        
        /// <summary>
        /// Member '_recordID'.
        /// </summary>
        private System.Guid _recordID;
        
        /// <summary>
        /// Member '_recordTimeStamp'.
        /// </summary>
        private byte[] _recordTimeStamp;
        
        /// <summary>
        /// Member '_sqlPassword'.
        /// </summary>
        private string _sqlPassword;
        
        /// <summary>
        /// Member '_sqlSchema'.
        /// </summary>
        private string _sqlSchema;
        
        /// <summary>
        /// Member '_sqlUserID'.
        /// </summary>
        private string _sqlUserID;
        
        /// <summary>
        /// Member '_tenantID'.
        /// </summary>
        private byte[] _tenantID;
        
        /// <summary>
        /// Member '_timeZone'.
        /// </summary>
        private string _timeZone;
        
        /// <summary>
        /// Member '_tSys_Applications'.
        /// </summary>
        private EntityCollection<tSys_Applications> _tSys_Applications;
        
        /// <summary>
        /// Member '_tSys_Applications1'.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications1;
        
        /// <summary>
        /// Member '_tSys_Users'.
        /// </summary>
        private EntityRef<tSys_Users> _tSys_Users;
        
        /// <summary>
        /// Member '_tSys_Users1'.
        /// </summary>
        private EntityCollection<tSys_Users> _tSys_Users1;
        
        /// <summary>
        /// Member '_urlReferrer'.
        /// </summary>
        private string _urlReferrer;
        
        /// <summary>
        /// Member '_userAccountApplicationID'.
        /// </summary>
        private Nullable<int> _userAccountApplicationID;
        
        /// <summary>
        /// Member '_usersQuota'.
        /// </summary>
        private int _usersQuota;

        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_ASP_Accounts"/> class.
        /// </summary>
        public tSys_ASP_Accounts()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AccountAddressCity' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string AccountAddressCity
        {
            get
            {
                // Returns the field directly, so reading never triggers validation or change
                // events; only the setter does.
                return this._accountAddressCity;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string held in a
                // different instance returns at once with no events and no validation, while null
                // to "" counts as a change.
                if ((this._accountAddressCity != value))
                {
                    // Called while the field still holds the old value, so the base Entity is told
                    // about the edit before anything moves; placing it after the assignment would
                    // leave only the new value visible to it.
                    this.RaiseDataMemberChanging("AccountAddressCity");
                    // StringLength(100) is checked against the incoming value, not the stored one:
                    // a 100-character city passes and a 101-character one fails, while null passes
                    // because the attribute does not apply to null.
                    this.ValidateProperty("AccountAddressCity", value);
                    this._accountAddressCity = value;
                    // Raised only after the store, so a handler that reads AccountAddressCity sees
                    // the new value.
                    this.RaiseDataMemberChanged("AccountAddressCity");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountAddressCountryCode' value.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        public string AccountAddressCountryCode
        {
            get
            {
                return this._accountAddressCountryCode;
            }
            set
            {
                // The same value-equality guard as the other strings; changing only letter case,
                // such as "usa" to "USA", is a change because string equality is case-sensitive.
                if ((this._accountAddressCountryCode != value))
                {
                    this.RaiseDataMemberChanging("AccountAddressCountryCode");
                    // StringLength(3) allows at most three characters, so "USA" passes and "USAA"
                    // fails; the property has no Required attribute, so null is accepted.
                    this.ValidateProperty("AccountAddressCountryCode", value);
                    this._accountAddressCountryCode = value;
                    this.RaiseDataMemberChanged("AccountAddressCountryCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountAddressPostalCode' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string AccountAddressPostalCode
        {
            get
            {
                return this._accountAddressPostalCode;
            }
            set
            {
                // Postal codes are strings here, so leading zeros such as "01234" are kept exactly
                // as assigned.
                if ((this._accountAddressPostalCode != value))
                {
                    this.RaiseDataMemberChanging("AccountAddressPostalCode");
                    // Limited to 100 characters by StringLength; the format of the code is not
                    // checked, only its length.
                    this.ValidateProperty("AccountAddressPostalCode", value);
                    this._accountAddressPostalCode = value;
                    this.RaiseDataMemberChanged("AccountAddressPostalCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountAddressStreet' value.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        public string AccountAddressStreet
        {
            get
            {
                return this._accountAddressStreet;
            }
            set
            {
                // Assigning the same street text again is a no-op, so no changing or changed
                // notice fires.
                if ((this._accountAddressStreet != value))
                {
                    this.RaiseDataMemberChanging("AccountAddressStreet");
                    // StringLength(500) gives the street the widest limit among the address
                    // fields, which otherwise allow at most 100 or 3 characters.
                    this.ValidateProperty("AccountAddressStreet", value);
                    this._accountAddressStreet = value;
                    this.RaiseDataMemberChanged("AccountAddressStreet");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountAlertInfo' value.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        public string AccountAlertInfo
        {
            get
            {
                return this._accountAlertInfo;
            }
            set
            {
                // Same guard-validate-store-notify sequence as the address strings; only the
                // length limit differs.
                if ((this._accountAlertInfo != value))
                {
                    this.RaiseDataMemberChanging("AccountAlertInfo");
                    // Checked against StringLength(500); null passes since AccountAlertInfo is not
                    // Required.
                    this.ValidateProperty("AccountAlertInfo", value);
                    this._accountAlertInfo = value;
                    this.RaiseDataMemberChanged("AccountAlertInfo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountBalance' value.
        /// </summary>
        [DataMember()]
        public decimal AccountBalance
        {
            get
            {
                return this._accountBalance;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 10.5m to 10.50m counts as
                // equal: nothing is raised and the stored value keeps its earlier scale.
                if ((this._accountBalance != value))
                {
                    this.RaiseDataMemberChanging("AccountBalance");
                    // No range attribute is declared, so negative balances such as -25.00m pass
                    // validation.
                    this.ValidateProperty("AccountBalance", value);
                    this._accountBalance = value;
                    this.RaiseDataMemberChanged("AccountBalance");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountBalanceCurrencyCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(3)]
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
                    // The change is announced before validation, as in every other scalar setter,
                    // so a rejected value still follows a changing notice.
                    this.RaiseDataMemberChanging("AccountBalanceCurrencyCode");
                    // Required together with StringLength(3): null fails, and "" or whitespace
                    // also fails because Required rejects empty strings by default; "EUR" passes
                    // and "EURO" fails on length.
                    this.ValidateProperty("AccountBalanceCurrencyCode", value);
                    this._accountBalanceCurrencyCode = value;
                    this.RaiseDataMemberChanged("AccountBalanceCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountBalanceLastUpdate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime AccountBalanceLastUpdate
        {
            get
            {
                return this._accountBalanceLastUpdate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // ticks with a different Kind returns here and leaves the stored Kind unchanged.
                if ((this._accountBalanceLastUpdate != value))
                {
                    this.RaiseDataMemberChanging("AccountBalanceLastUpdate");
                    // No attribute constrains the date, so any DateTime, including the default
                    // DateTime.MinValue, validates.
                    this.ValidateProperty("AccountBalanceLastUpdate", value);
                    this._accountBalanceLastUpdate = value;
                    this.RaiseDataMemberChanged("AccountBalanceLastUpdate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountCCAmount' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> AccountCCAmount
        {
            get
            {
                return this._accountCCAmount;
            }
            set
            {
                // Lifted comparison on Nullable<decimal>: null to null is equal, null to 0 is a
                // change, and 5.0m to 5.00m is equal.
                if ((this._accountCCAmount != value))
                {
                    this.RaiseDataMemberChanging("AccountCCAmount");
                    // Null is a valid value here; no Required or range rule applies to the amount.
                    this.ValidateProperty("AccountCCAmount", value);
                    this._accountCCAmount = value;
                    this.RaiseDataMemberChanged("AccountCCAmount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountCCCurrencyCode' value.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        public string AccountCCCurrencyCode
        {
            get
            {
                return this._accountCCCurrencyCode;
            }
            set
            {
                // At most three characters under StringLength(3); unlike
                // AccountBalanceCurrencyCode, this code may be null.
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
        /// Gets or sets the 'AccountCCExpirationDateMonthEncrypt' value.
        /// </summary>
        [DataMember()]
        public byte[] AccountCCExpirationDateMonthEncrypt
        {
            get
            {
                return this._accountCCExpirationDateMonthEncrypt;
            }
            set
            {
                // byte[] inequality compares references, not contents: a new array with identical
                // bytes is treated as a change, while writing into the stored array in place
                // raises nothing.
                if ((this._accountCCExpirationDateMonthEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCExpirationDateMonthEncrypt");
                    this.ValidateProperty("AccountCCExpirationDateMonthEncrypt", value);
                    // The caller's array reference is stored as is, so the caller and this entity
                    // share the same array afterwards.
                    this._accountCCExpirationDateMonthEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCExpirationDateMonthEncrypt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountCCExpirationDateYearEncrypt' value.
        /// </summary>
        [DataMember()]
        public byte[] AccountCCExpirationDateYearEncrypt
        {
            get
            {
                return this._accountCCExpirationDateYearEncrypt;
            }
            set
            {
                // Reference comparison again: reassigning the very same array instance is the only
                // case that returns without events.
                if ((this._accountCCExpirationDateYearEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCExpirationDateYearEncrypt");
                    this.ValidateProperty("AccountCCExpirationDateYearEncrypt", value);
                    // No length or Required rule is declared on this array, so null and empty
                    // arrays both validate.
                    this._accountCCExpirationDateYearEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCExpirationDateYearEncrypt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountCCNameEncrypt' value.
        /// </summary>
        [DataMember()]
        public byte[] AccountCCNameEncrypt
        {
            get
            {
                return this._accountCCNameEncrypt;
            }
            set
            {
                // As with the other byte[] members, equality here means the same array object, not
                // equal bytes.
                if ((this._accountCCNameEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCNameEncrypt");
                    this.ValidateProperty("AccountCCNameEncrypt", value);
                    // Stores the reference; later in-place edits to that array by any holder show
                    // up here without a changed notice.
                    this._accountCCNameEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCNameEncrypt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountCCNumberEncrypt' value.
        /// </summary>
        [DataMember()]
        public byte[] AccountCCNumberEncrypt
        {
            get
            {
                return this._accountCCNumberEncrypt;
            }
            set
            {
                // A fresh array always passes this guard unless it is the very object already
                // held.
                if ((this._accountCCNumberEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCNumberEncrypt");
                    this.ValidateProperty("AccountCCNumberEncrypt", value);
                    // Shares the array reference with the caller; nothing in this setter copies
                    // the bytes.
                    this._accountCCNumberEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCNumberEncrypt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountCCType' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string AccountCCType
        {
            get
            {
                return this._accountCCType;
            }
            set
            {
                // Value comparison on the type string; identical text returns without events.
                if ((this._accountCCType != value))
                {
                    this.RaiseDataMemberChanging("AccountCCType");
                    // StringLength(100) caps the type text at 100 characters; null is allowed.
                    this.ValidateProperty("AccountCCType", value);
                    this._accountCCType = value;
                    this.RaiseDataMemberChanged("AccountCCType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountCCValidationCodeEncrypt' value.
        /// </summary>
        [DataMember()]
        public byte[] AccountCCValidationCodeEncrypt
        {
            get
            {
                return this._accountCCValidationCodeEncrypt;
            }
            set
            {
                // Reference comparison on the array, as for the other byte[] members.
                if ((this._accountCCValidationCodeEncrypt != value))
                {
                    this.RaiseDataMemberChanging("AccountCCValidationCodeEncrypt");
                    this.ValidateProperty("AccountCCValidationCodeEncrypt", value);
                    // Stored without copying; no validation attribute restricts its size or
                    // presence.
                    this._accountCCValidationCodeEncrypt = value;
                    this.RaiseDataMemberChanged("AccountCCValidationCodeEncrypt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountCurrencyCode' value.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        public string AccountCurrencyCode
        {
            get
            {
                return this._accountCurrencyCode;
            }
            set
            {
                // Three-character cap with no Required rule, so a null code is accepted here,
                // unlike AccountBalanceCurrencyCode.
                if ((this._accountCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("AccountCurrencyCode");
                    // Validation covers only the declared StringLength(3); the code's letters are
                    // not checked against any list.
                    this.ValidateProperty("AccountCurrencyCode", value);
                    this._accountCurrencyCode = value;
                    this.RaiseDataMemberChanged("AccountCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountEmailPayPal' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string AccountEmailPayPal
        {
            get
            {
                return this._accountEmailPayPal;
            }
            set
            {
                // Only the length is constrained: StringLength(250) is checked, but nothing checks
                // that the text is an e-mail address.
                if ((this._accountEmailPayPal != value))
                {
                    this.RaiseDataMemberChanging("AccountEmailPayPal");
                    // A 250-character value passes and a 251-character one fails; null passes.
                    this.ValidateProperty("AccountEmailPayPal", value);
                    this._accountEmailPayPal = value;
                    this.RaiseDataMemberChanged("AccountEmailPayPal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountGuid' value.
        /// </summary>
        [DataMember()]
        public System.Guid AccountGuid
        {
            get
            {
                return this._accountGuid;
            }
            set
            {
                // Guid compares by value; a new instance starts at Guid.Empty, so assigning
                // Guid.Empty to it returns here with no events.
                if ((this._accountGuid != value))
                {
                    this.RaiseDataMemberChanging("AccountGuid");
                    // No attribute restricts AccountGuid, so Guid.Empty validates like any other
                    // value.
                    this.ValidateProperty("AccountGuid", value);
                    this._accountGuid = value;
                    this.RaiseDataMemberChanged("AccountGuid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountID' value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AccountID
        {
            get
            {
                // This is the same field GetIdentity returns, so the key and the identity always
                // agree.
                return this._accountID;
            }
            set
            {
                // Unlike the other scalar setters, this one has no RaiseDataMemberChanging before
                // the store and no RaiseDataMemberChanged after it; the key is stored with only a
                // plain property notification.
                if ((this._accountID != value))
                {
                    // Runs the attribute rules for the key, which carries Key, Editable(false,
                    // AllowInitialValue=true), DatabaseGenerated(Identity) and RoundtripOriginal,
                    // before the field is written.
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    // AccountID also feeds FiltertSys_Applications and FiltertSys_Users1, so a new
                    // key changes which loaded applications and users those filters accept; with
                    // AccountID 12, only children whose AccountID is 12 pass.
                    this.RaisePropertyChanged("AccountID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountName' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string AccountName
        {
            get
            {
                return this._accountName;
            }
            set
            {
                // Equal text returns immediately; a null name replacing a non-null one is a
                // change.
                if ((this._accountName != value))
                {
                    this.RaiseDataMemberChanging("AccountName");
                    // StringLength(100) applies; there is no Required rule, so the name may be
                    // null.
                    this.ValidateProperty("AccountName", value);
                    this._accountName = value;
                    this.RaiseDataMemberChanged("AccountName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountStatusID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int AccountStatusID
        {
            get
            {
                return this._accountStatusID;
            }
            set
            {
                // Int comparison; the default 0 on a new instance means assigning 0 raises
                // nothing.
                if ((this._accountStatusID != value))
                {
                    this.RaiseDataMemberChanging("AccountStatusID");
                    // RoundtripOriginal on this property means its original value is sent back
                    // alongside changes, in addition to the validation run here.
                    this.ValidateProperty("AccountStatusID", value);
                    this._accountStatusID = value;
                    this.RaiseDataMemberChanged("AccountStatusID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountStatusInfo' value.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        public string AccountStatusInfo
        {
            get
            {
                return this._accountStatusInfo;
            }
            set
            {
                // Value comparison on the status text, then a StringLength(500) check on the new
                // value.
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
        /// Gets or sets the 'AccountTenantID' value.
        /// </summary>
        [DataMember()]
        public byte[] AccountTenantID
        {
            get
            {
                return this._accountTenantID;
            }
            set
            {
                // Reference comparison on the array; this member is not Required, so null is
                // accepted, unlike TenantID.
                if ((this._accountTenantID != value))
                {
                    this.RaiseDataMemberChanging("AccountTenantID");
                    this.ValidateProperty("AccountTenantID", value);
                    // The array reference is kept as given, with no copy.
                    this._accountTenantID = value;
                    this.RaiseDataMemberChanged("AccountTenantID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountTypeID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int AccountTypeID
        {
            get
            {
                return this._accountTypeID;
            }
            set
            {
                // Int comparison; like AccountStatusID, the property is marked RoundtripOriginal,
                // so its original value travels with updates.
                if ((this._accountTypeID != value))
                {
                    this.RaiseDataMemberChanging("AccountTypeID");
                    // No range or list check is declared, so any int validates.
                    this.ValidateProperty("AccountTypeID", value);
                    this._accountTypeID = value;
                    this.RaiseDataMemberChanged("AccountTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActivationDate' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> ActivationDate
        {
            get
            {
                return this._activationDate;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null to null is equal, null to a date
                // is a change, and dates differing only in Kind are equal.
                if ((this._activationDate != value))
                {
                    this.RaiseDataMemberChanging("ActivationDate");
                    // Null is valid and represents no activation date; no attribute adds a rule.
                    this.ValidateProperty("ActivationDate", value);
                    this._activationDate = value;
                    this.RaiseDataMemberChanged("ActivationDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdminApplicationID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AdminApplicationID
        {
            get
            {
                return this._adminApplicationID;
            }
            set
            {
                // This nullable id is the foreign key behind tSys_Applications1, and
                // FiltertSys_Applications1 compares against it; the setter itself never touches
                // _tSys_Applications1.
                if ((this._adminApplicationID != value))
                {
                    this.RaiseDataMemberChanging("AdminApplicationID");
                    // Called directly and also from the tSys_Applications1 setter, which copies
                    // the chosen application's ApplicationID in here.
                    this.ValidateProperty("AdminApplicationID", value);
                    this._adminApplicationID = value;
                    // Fires after the store, so code reacting to it sees the key that
                    // FiltertSys_Applications1 will now compare.
                    this.RaiseDataMemberChanged("AdminApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdminUserID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AdminUserID
        {
            get
            {
                return this._adminUserID;
            }
            set
            {
                // Foreign key behind the tSys_Users link; FiltertSys_Users compares UserID against
                // this value.
                if ((this._adminUserID != value))
                {
                    this.RaiseDataMemberChanging("AdminUserID");
                    // Reached directly or from the tSys_Users setter, which writes value.UserID
                    // here, or null when the link is cleared.
                    this.ValidateProperty("AdminUserID", value);
                    this._adminUserID = value;
                    // Announced after the store, so the new key is visible to handlers before the
                    // tSys_Users setter goes on to set the reference.
                    this.RaiseDataMemberChanged("AdminUserID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdWordsConversionTrackerID' value.
        /// </summary>
        [DataMember()]
        public Nullable<long> AdWordsConversionTrackerID
        {
            get
            {
                return this._adWordsConversionTrackerID;
            }
            set
            {
                // Lifted comparison on Nullable<long>; null and 0 are different values.
                if ((this._adWordsConversionTrackerID != value))
                {
                    this.RaiseDataMemberChanging("AdWordsConversionTrackerID");
                    // No rule limits this id; any long or null validates.
                    this.ValidateProperty("AdWordsConversionTrackerID", value);
                    this._adWordsConversionTrackerID = value;
                    this.RaiseDataMemberChanged("AdWordsConversionTrackerID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdWordsConversionTrackerSnippet' value.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        public string AdWordsConversionTrackerSnippet
        {
            get
            {
                return this._adWordsConversionTrackerSnippet;
            }
            set
            {
                // Value comparison on the snippet text; the text is stored verbatim, with no
                // parsing.
                if ((this._adWordsConversionTrackerSnippet != value))
                {
                    this.RaiseDataMemberChanging("AdWordsConversionTrackerSnippet");
                    // StringLength(1000) ties with UrlReferrer for the largest text limit on this
                    // entity; a 1001-character snippet fails.
                    this.ValidateProperty("AdWordsConversionTrackerSnippet", value);
                    this._adWordsConversionTrackerSnippet = value;
                    this.RaiseDataMemberChanged("AdWordsConversionTrackerSnippet");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdWordsCurrencyCode' value.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        public string AdWordsCurrencyCode
        {
            get
            {
                return this._adWordsCurrencyCode;
            }
            set
            {
                // Three-character limit, null allowed, the same rules as the other optional
                // currency codes.
                if ((this._adWordsCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("AdWordsCurrencyCode");
                    // Only the length is checked: "EUR" passes and "EURO" fails.
                    this.ValidateProperty("AdWordsCurrencyCode", value);
                    this._adWordsCurrencyCode = value;
                    this.RaiseDataMemberChanged("AdWordsCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdWordsCustomerID' value.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string AdWordsCustomerID
        {
            get
            {
                return this._adWordsCustomerID;
            }
            set
            {
                // Held as a string, so punctuation and leading zeros are kept exactly as assigned.
                if ((this._adWordsCustomerID != value))
                {
                    this.RaiseDataMemberChanging("AdWordsCustomerID");
                    // StringLength(20): a 20-character id passes and a 21-character one fails.
                    this.ValidateProperty("AdWordsCustomerID", value);
                    this._adWordsCustomerID = value;
                    this.RaiseDataMemberChanged("AdWordsCustomerID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdWordsMaxBudget' value.
        /// </summary>
        [DataMember()]
        public Nullable<long> AdWordsMaxBudget
        {
            get
            {
                return this._adWordsMaxBudget;
            }
            set
            {
                // Nullable<long> comparison; assigning null over a number is a change.
                if ((this._adWordsMaxBudget != value))
                {
                    this.RaiseDataMemberChanging("AdWordsMaxBudget");
                    // No range rule is declared, so negative values validate.
                    this.ValidateProperty("AdWordsMaxBudget", value);
                    this._adWordsMaxBudget = value;
                    this.RaiseDataMemberChanged("AdWordsMaxBudget");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdWordsMaxCPC' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> AdWordsMaxCPC
        {
            get
            {
                return this._adWordsMaxCPC;
            }
            set
            {
                // Decimal equality ignores scale, so 0.50m to 0.5m is treated as unchanged.
                if ((this._adWordsMaxCPC != value))
                {
                    this.RaiseDataMemberChanging("AdWordsMaxCPC");
                    // Null or any decimal validates; no attributes are declared.
                    this.ValidateProperty("AdWordsMaxCPC", value);
                    this._adWordsMaxCPC = value;
                    this.RaiseDataMemberChanged("AdWordsMaxCPC");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdWordsUsage' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> AdWordsUsage
        {
            get
            {
                return this._adWordsUsage;
            }
            set
            {
                // Lifted int comparison; null and 0 are distinct values.
                if ((this._adWordsUsage != value))
                {
                    this.RaiseDataMemberChanging("AdWordsUsage");
                    // No rule is declared, so any int or null passes.
                    this.ValidateProperty("AdWordsUsage", value);
                    this._adWordsUsage = value;
                    this.RaiseDataMemberChanged("AdWordsUsage");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApplicationsQuota' value.
        /// </summary>
        [DataMember()]
        public int ApplicationsQuota
        {
            get
            {
                return this._applicationsQuota;
            }
            set
            {
                // Plain int with default 0; no attribute prevents negative quotas.
                if ((this._applicationsQuota != value))
                {
                    this.RaiseDataMemberChanging("ApplicationsQuota");
                    // Validation has no attribute rules to apply here.
                    this.ValidateProperty("ApplicationsQuota", value);
                    this._applicationsQuota = value;
                    this.RaiseDataMemberChanged("ApplicationsQuota");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Channel' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string Channel
        {
            get
            {
                return this._channel;
            }
            set
            {
                // Equal strings return early, as in every string setter.
                if ((this._channel != value))
                {
                    this.RaiseDataMemberChanging("Channel");
                    // StringLength(100) check; null allowed.
                    this.ValidateProperty("Channel", value);
                    this._channel = value;
                    this.RaiseDataMemberChanged("Channel");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Comments' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string Comments
        {
            get
            {
                return this._comments;
            }
            set
            {
                // Value comparison; changing only whitespace, such as a trailing space, is a
                // change.
                if ((this._comments != value))
                {
                    this.RaiseDataMemberChanging("Comments");
                    // StringLength(250) applies to the new comment text.
                    this.ValidateProperty("Comments", value);
                    this._comments = value;
                    this.RaiseDataMemberChanged("Comments");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ConnectionGuid' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.Guid> ConnectionGuid
        {
            get
            {
                return this._connectionGuid;
            }
            set
            {
                // Null and Guid.Empty differ under the lifted comparison, so switching between
                // them raises events.
                if ((this._connectionGuid != value))
                {
                    this.RaiseDataMemberChanging("ConnectionGuid");
                    // No attribute applies, so null, Guid.Empty and any other Guid validate.
                    this.ValidateProperty("ConnectionGuid", value);
                    this._connectionGuid = value;
                    this.RaiseDataMemberChanged("ConnectionGuid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ContextsQuota' value.
        /// </summary>
        [DataMember()]
        public int ContextsQuota
        {
            get
            {
                return this._contextsQuota;
            }
            set
            {
                // Int comparison against the stored quota; default 0.
                if ((this._contextsQuota != value))
                {
                    this.RaiseDataMemberChanging("ContextsQuota");
                    // No range is declared; 0 and negative values validate.
                    this.ValidateProperty("ContextsQuota", value);
                    this._contextsQuota = value;
                    this.RaiseDataMemberChanged("ContextsQuota");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreationDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime CreationDate
        {
            get
            {
                return this._creationDate;
            }
            set
            {
                // Compares ticks and ignores Kind; a new instance holds DateTime.MinValue until
                // assigned.
                if ((this._creationDate != value))
                {
                    this.RaiseDataMemberChanging("CreationDate");
                    // No attribute applies to the date, so even DateTime.MinValue validates.
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Culture' value.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string Culture
        {
            get
            {
                return this._culture;
            }
            set
            {
                // Value comparison on the culture text; "en-us" and "en-US" differ because
                // comparison is case-sensitive.
                if ((this._culture != value))
                {
                    this.RaiseDataMemberChanging("Culture");
                    // StringLength(5) allows five characters: "en-US" passes, while a
                    // seven-character name such as "zh-Hans" fails.
                    this.ValidateProperty("Culture", value);
                    this._culture = value;
                    this.RaiseDataMemberChanged("Culture");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustomerID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CustomerID
        {
            get
            {
                return this._customerID;
            }
            set
            {
                // Lifted int comparison; RoundtripOriginal means the original value is kept for
                // updates.
                if ((this._customerID != value))
                {
                    this.RaiseDataMemberChanging("CustomerID");
                    // Null is accepted; no Required rule exists on CustomerID.
                    this.ValidateProperty("CustomerID", value);
                    this._customerID = value;
                    this.RaiseDataMemberChanged("CustomerID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data1' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string Data1
        {
            get
            {
                return this._data1;
            }
            set
            {
                // The Data string fields share this guard and differ only in their length limits:
                // 250 for most, 500 for Data31, 100 for Data32 through Data36.
                if ((this._data1 != value))
                {
                    this.RaiseDataMemberChanging("Data1");
                    // StringLength(250) on Data1; a 251-character value fails and null passes.
                    this.ValidateProperty("Data1", value);
                    this._data1 = value;
                    this.RaiseDataMemberChanged("Data1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data10' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string Data10
        {
            get
            {
                return this._data10;
            }
            set
            {
                // Same value-equality guard as Data1.
                if ((this._data10 != value))
                {
                    this.RaiseDataMemberChanging("Data10");
                    this.ValidateProperty("Data10", value);
                    this._data10 = value;
                    this.RaiseDataMemberChanged("Data10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data11' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250) check on the incoming Data11 text.
                    this.ValidateProperty("Data11", value);
                    this._data11 = value;
                    this.RaiseDataMemberChanged("Data11");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data12' value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> Data12
        {
            get
            {
                return this._data12;
            }
            set
            {
                // Nullable<bool> has three states, null, true and false, and moving between any
                // two of them counts as a change.
                if ((this._data12 != value))
                {
                    this.RaiseDataMemberChanging("Data12");
                    // No attribute applies, so null validates as well as either bool.
                    this.ValidateProperty("Data12", value);
                    this._data12 = value;
                    this.RaiseDataMemberChanged("Data12");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data13' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // Same 250-character limit as the other early Data strings.
                    this.ValidateProperty("Data13", value);
                    this._data13 = value;
                    this.RaiseDataMemberChanged("Data13");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data14' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250); null passes.
                    this.ValidateProperty("Data14", value);
                    this._data14 = value;
                    this.RaiseDataMemberChanged("Data14");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data15' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // Validated against StringLength(250) before the store.
                    this.ValidateProperty("Data15", value);
                    this._data15 = value;
                    this.RaiseDataMemberChanged("Data15");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data16' value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> Data16
        {
            get
            {
                return this._data16;
            }
            set
            {
                // Three-state comparison as for Data12; null to false is a change.
                if ((this._data16 != value))
                {
                    this.RaiseDataMemberChanging("Data16");
                    this.ValidateProperty("Data16", value);
                    this._data16 = value;
                    this.RaiseDataMemberChanged("Data16");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data17' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // 250-character limit, as for the other early Data strings.
                    this.ValidateProperty("Data17", value);
                    this._data17 = value;
                    this.RaiseDataMemberChanged("Data17");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data18' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250); null passes.
                    this.ValidateProperty("Data18", value);
                    this._data18 = value;
                    this.RaiseDataMemberChanged("Data18");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data19' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // Same 250-character check.
                    this.ValidateProperty("Data19", value);
                    this._data19 = value;
                    this.RaiseDataMemberChanged("Data19");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data2' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // Same limit as Data1.
                    this.ValidateProperty("Data2", value);
                    this._data2 = value;
                    this.RaiseDataMemberChanged("Data2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data20' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Data20
        {
            get
            {
                return this._data20;
            }
            set
            {
                // Lifted decimal comparison; 1.0m and 1.00m are equal, so that edit is ignored.
                if ((this._data20 != value))
                {
                    this.RaiseDataMemberChanging("Data20");
                    // No attributes apply to the decimal Data members, so null and any value pass.
                    this.ValidateProperty("Data20", value);
                    this._data20 = value;
                    this.RaiseDataMemberChanged("Data20");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data21' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Data21
        {
            get
            {
                return this._data21;
            }
            set
            {
                // Same scale-insensitive decimal comparison as Data20.
                if ((this._data21 != value))
                {
                    this.RaiseDataMemberChanging("Data21");
                    this.ValidateProperty("Data21", value);
                    this._data21 = value;
                    this.RaiseDataMemberChanged("Data21");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data22' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Data22
        {
            get
            {
                return this._data22;
            }
            set
            {
                // Lifted decimal comparison; null to 0m is a change.
                if ((this._data22 != value))
                {
                    this.RaiseDataMemberChanging("Data22");
                    this.ValidateProperty("Data22", value);
                    this._data22 = value;
                    this.RaiseDataMemberChanged("Data22");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data23' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Data23
        {
            get
            {
                return this._data23;
            }
            set
            {
                // Decimal equality ignores trailing zeros here too.
                if ((this._data23 != value))
                {
                    this.RaiseDataMemberChanging("Data23");
                    this.ValidateProperty("Data23", value);
                    this._data23 = value;
                    this.RaiseDataMemberChanged("Data23");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data24' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Data24
        {
            get
            {
                return this._data24;
            }
            set
            {
                // Null to null returns early; any numeric difference triggers the sequence.
                if ((this._data24 != value))
                {
                    this.RaiseDataMemberChanging("Data24");
                    this.ValidateProperty("Data24", value);
                    this._data24 = value;
                    this.RaiseDataMemberChanged("Data24");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data25' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Data25
        {
            get
            {
                return this._data25;
            }
            set
            {
                // Lifted decimal comparison, as for Data20 through Data24.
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
        /// Gets or sets the 'Data26' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> Data26
        {
            get
            {
                return this._data26;
            }
            set
            {
                // Lifted int comparison; null and 0 differ.
                if ((this._data26 != value))
                {
                    this.RaiseDataMemberChanging("Data26");
                    // No attribute applies; any int or null passes.
                    this.ValidateProperty("Data26", value);
                    this._data26 = value;
                    this.RaiseDataMemberChanged("Data26");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data27' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> Data27
        {
            get
            {
                return this._data27;
            }
            set
            {
                // Same lifted int comparison as Data26.
                if ((this._data27 != value))
                {
                    this.RaiseDataMemberChanging("Data27");
                    this.ValidateProperty("Data27", value);
                    this._data27 = value;
                    this.RaiseDataMemberChanged("Data27");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data28' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250) check.
                    this.ValidateProperty("Data28", value);
                    this._data28 = value;
                    this.RaiseDataMemberChanged("Data28");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data29' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250) check.
                    this.ValidateProperty("Data29", value);
                    this._data29 = value;
                    this.RaiseDataMemberChanged("Data29");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data3' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250) check.
                    this.ValidateProperty("Data3", value);
                    this._data3 = value;
                    this.RaiseDataMemberChanged("Data3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data30' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // 250-character limit, the last of the 250-limit Data strings.
                    this.ValidateProperty("Data30", value);
                    this._data30 = value;
                    this.RaiseDataMemberChanged("Data30");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data31' value.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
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
                    // Data31 allows up to 500 characters, twice the limit of the other Data
                    // strings.
                    this.ValidateProperty("Data31", value);
                    this._data31 = value;
                    this.RaiseDataMemberChanged("Data31");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data32' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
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
                    // Data32 through Data36 are limited to 100 characters, so a 101-character
                    // value fails here.
                    this.ValidateProperty("Data32", value);
                    this._data32 = value;
                    this.RaiseDataMemberChanged("Data32");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data33' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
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
                    // StringLength(100), as for Data32.
                    this.ValidateProperty("Data33", value);
                    this._data33 = value;
                    this.RaiseDataMemberChanged("Data33");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data34' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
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
                    // StringLength(100) check.
                    this.ValidateProperty("Data34", value);
                    this._data34 = value;
                    this.RaiseDataMemberChanged("Data34");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data35' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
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
                    // StringLength(100) check.
                    this.ValidateProperty("Data35", value);
                    this._data35 = value;
                    this.RaiseDataMemberChanged("Data35");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data36' value.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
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
                    // StringLength(100) check.
                    this.ValidateProperty("Data36", value);
                    this._data36 = value;
                    this.RaiseDataMemberChanged("Data36");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data4' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250) check.
                    this.ValidateProperty("Data4", value);
                    this._data4 = value;
                    this.RaiseDataMemberChanged("Data4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data5' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250) check.
                    this.ValidateProperty("Data5", value);
                    this._data5 = value;
                    this.RaiseDataMemberChanged("Data5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data6' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250) check.
                    this.ValidateProperty("Data6", value);
                    this._data6 = value;
                    this.RaiseDataMemberChanged("Data6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data7' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> Data7
        {
            get
            {
                return this._data7;
            }
            set
            {
                // Lifted int comparison; null to 0 is a change.
                if ((this._data7 != value))
                {
                    this.RaiseDataMemberChanging("Data7");
                    // No attribute applies to this nullable int.
                    this.ValidateProperty("Data7", value);
                    this._data7 = value;
                    this.RaiseDataMemberChanged("Data7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data8' value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> Data8
        {
            get
            {
                return this._data8;
            }
            set
            {
                // Three-state comparison: null, true and false are all distinct.
                if ((this._data8 != value))
                {
                    this.RaiseDataMemberChanging("Data8");
                    this.ValidateProperty("Data8", value);
                    this._data8 = value;
                    this.RaiseDataMemberChanged("Data8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Data9' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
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
                    // StringLength(250) check.
                    this.ValidateProperty("Data9", value);
                    this._data9 = value;
                    this.RaiseDataMemberChanged("Data9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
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
                // Value comparison on the description text.
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    // StringLength(250) limits the description; null passes.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMember()]
        public bool HasExtensions
        {
            get
            {
                return this._hasExtensions;
            }
            set
            {
                // Plain bool with default false, so setting false on a new instance returns here
                // with no events.
                if ((this._hasExtensions != value))
                {
                    this.RaiseDataMemberChanging("HasExtensions");
                    // No attribute applies; both values validate.
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProviderAccountApplicationID' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> ProviderAccountApplicationID
        {
            get
            {
                return this._providerAccountApplicationID;
            }
            set
            {
                // Lifted int comparison; null is a distinct value.
                if ((this._providerAccountApplicationID != value))
                {
                    this.RaiseDataMemberChanging("ProviderAccountApplicationID");
                    // No rule is declared for this nullable id.
                    this.ValidateProperty("ProviderAccountApplicationID", value);
                    this._providerAccountApplicationID = value;
                    this.RaiseDataMemberChanged("ProviderAccountApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProviderID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ProviderID
        {
            get
            {
                return this._providerID;
            }
            set
            {
                // Int comparison; RoundtripOriginal keeps the original value for updates.
                if ((this._providerID != value))
                {
                    this.RaiseDataMemberChanging("ProviderID");
                    // No range rule, so any int validates.
                    this.ValidateProperty("ProviderID", value);
                    this._providerID = value;
                    this.RaiseDataMemberChanged("ProviderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime RecordDate
        {
            get
            {
                return this._recordDate;
            }
            set
            {
                // Ticks-only DateTime comparison, as for CreationDate.
                if ((this._recordDate != value))
                {
                    this.RaiseDataMemberChanging("RecordDate");
                    // No attribute applies to the record date.
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        public System.Guid RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                // Guid value comparison; starts at Guid.Empty.
                if ((this._recordID != value))
                {
                    this.RaiseDataMemberChanging("RecordID");
                    // No attribute applies; Guid.Empty validates.
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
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
                // Reference comparison on the array: a new array with the same bytes still runs
                // the full sequence.
                if ((this._recordTimeStamp != value))
                {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    // Required rejects only null for an array, so an empty array passes; the
                    // property is also marked DatabaseGenerated(Computed).
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SQLPassword' value.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        public string SQLPassword
        {
            get
            {
                return this._sqlPassword;
            }
            set
            {
                // Value comparison on the text; identical text raises nothing.
                if ((this._sqlPassword != value))
                {
                    this.RaiseDataMemberChanging("SQLPassword");
                    // StringLength(128) allows 128 characters and rejects 129.
                    this.ValidateProperty("SQLPassword", value);
                    this._sqlPassword = value;
                    this.RaiseDataMemberChanged("SQLPassword");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SQLSchema' value.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        public string SQLSchema
        {
            get
            {
                return this._sqlSchema;
            }
            set
            {
                // Value comparison, then a StringLength(128) check.
                if ((this._sqlSchema != value))
                {
                    this.RaiseDataMemberChanging("SQLSchema");
                    // Null passes; 128 characters is the upper bound.
                    this.ValidateProperty("SQLSchema", value);
                    this._sqlSchema = value;
                    this.RaiseDataMemberChanged("SQLSchema");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SQLUserID' value.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        public string SQLUserID
        {
            get
            {
                return this._sqlUserID;
            }
            set
            {
                // Value comparison on the id text.
                if ((this._sqlUserID != value))
                {
                    this.RaiseDataMemberChanging("SQLUserID");
                    // StringLength(128) with null allowed.
                    this.ValidateProperty("SQLUserID", value);
                    this._sqlUserID = value;
                    this.RaiseDataMemberChanged("SQLUserID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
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
                // Reference comparison on the array, as for the other byte[] members.
                if ((this._tenantID != value))
                {
                    this.RaiseDataMemberChanging("TenantID");
                    // Required here fails only for null; any non-null array, even an empty one,
                    // passes, unlike AccountTenantID, which accepts null.
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeZone' value.
        /// </summary>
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
                // Value comparison on the zone text.
                if ((this._timeZone != value))
                {
                    this.RaiseDataMemberChanging("TimeZone");
                    // StringLength(100); the name is not checked against any list of zones.
                    this.ValidateProperty("TimeZone", value);
                    this._timeZone = value;
                    this.RaiseDataMemberChanged("TimeZone");
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of associated 'tSys_Applications' entity instances.
        /// </summary>
        [Association("tSys_ASP_Accounts_tSys_Applications", "AccountID", "AccountID")]
        [XmlIgnore()]
        public EntityCollection<tSys_Applications> tSys_Applications
        {
            get
            {
                // The collection is created on first read, so an entity that never reads
                // tSys_Applications never builds it.
                if ((this._tSys_Applications == null))
                {
                    // Wires in FiltertSys_Applications to pick members by AccountID, and
                    // AttachtSys_Applications and DetachtSys_Applications to set or clear each
                    // member's back reference on Add and Remove.
                    this._tSys_Applications = new EntityCollection<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications, this.AttachtSys_Applications, this.DetachtSys_Applications);
                }
                // Returns the same collection instance on every later read.
                return this._tSys_Applications;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_Applications1' value.
        /// </summary>
        [Association("tSys_Applications_tSys_ASP_Accounts", "AdminApplicationID", "ApplicationID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Applications tSys_Applications1
        {
            get
            {
                // The EntityRef is created on first use, and the setter relies on this getter to
                // create it before writing to it.
                if ((this._tSys_Applications1 == null))
                {
                    // FiltertSys_Applications1 decides which loaded application this reference
                    // resolves to, by matching ApplicationID against AdminApplicationID.
                    this._tSys_Applications1 = new EntityRef<tSys_Applications>(this, "tSys_Applications1", this.FiltertSys_Applications1);
                }
                // Returns the entity the reference holds, which may be null when no loaded
                // application passes FiltertSys_Applications1.
                return this._tSys_Applications1.Entity;
            }
            set
            {
                // Reading through the property rather than the field yields the current
                // application and also guarantees _tSys_Applications1 exists, so the writes to its
                // Entity below never meet a null field.
                tSys_Applications previous = this.tSys_Applications1;
                // Reference comparison on entities; assigning the application already linked
                // returns without any work.
                if ((previous != value))
                {
                    // Runs before anything is unlinked, so the old link is still intact while
                    // validation runs.
                    this.ValidateProperty("tSys_Applications1", value);
                    if ((previous != null))
                    {
                        // The reference is cleared first, so while the next line removes this
                        // account from the old application, this side already reports no
                        // application.
                        this._tSys_Applications1.Entity = null;
                        // Keeps the old application's tSys_ASP_Accounts1 collection in step;
                        // without this line the old application would still list this account.
                        previous.tSys_ASP_Accounts1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the key into AdminApplicationID through its own setter, so the
                        // key change gets its changing, validation and changed notices; an
                        // application with ApplicationID 7 leaves AdminApplicationID at 7.
                        this.AdminApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        // Clearing the link also clears the foreign key, so
                        // FiltertSys_Applications1 no longer matches the previous application.
                        this.AdminApplicationID = null;
                    }
                    // Set after the key, so the held entity and the key that
                    // FiltertSys_Applications1 compares already agree.
                    this._tSys_Applications1.Entity = value;
                    if ((value != null))
                    {
                        // If that collection's attach step assigns this property again, the getter
                        // now returns value, so the equality check ends the nested call.
                        value.tSys_ASP_Accounts1.Add(this);
                    }
                    // Only a plain property notification is raised for the link itself; the
                    // data-member change was already announced through AdminApplicationID.
                    this.RaisePropertyChanged("tSys_Applications1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_Users' value.
        /// </summary>
        [Association("tSys_Users_tSys_ASP_Accounts", "AdminUserID", "UserID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Users tSys_Users
        {
            get
            {
                // Created on first use; the setter reads through the getter so this field exists
                // before the setter writes to it.
                if ((this._tSys_Users == null))
                {
                    // FiltertSys_Users resolves the reference by matching UserID against
                    // AdminUserID.
                    this._tSys_Users = new EntityRef<tSys_Users>(this, "tSys_Users", this.FiltertSys_Users);
                }
                // May be null when no loaded user passes FiltertSys_Users.
                return this._tSys_Users.Entity;
            }
            set
            {
                // Reads through the getter, which both returns the current user and builds
                // _tSys_Users if needed.
                tSys_Users previous = this.tSys_Users;
                // Entity reference comparison; reassigning the same user does nothing.
                if ((previous != value))
                {
                    // Validation sees the new user while the old link is still in place.
                    this.ValidateProperty("tSys_Users", value);
                    if ((previous != null))
                    {
                        // Cleared before the removal below, so during it this side already reports
                        // no user.
                        this._tSys_Users.Entity = null;
                        // Removes this account from the previous user's tSys_ASP_Accounts
                        // collection so that user no longer lists it.
                        previous.tSys_ASP_Accounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writes the foreign key through the AdminUserID setter, for example
                        // UserID 42 leaves AdminUserID at 42, with its own change notices.
                        this.AdminUserID = value.UserID;
                    }
                    else
                    {
                        // A null link also nulls AdminUserID, so FiltertSys_Users stops matching
                        // the old user.
                        this.AdminUserID = null;
                    }
                    // Assigned after the key, so the key and the held user agree.
                    this._tSys_Users.Entity = value;
                    if ((value != null))
                    {
                        // Adds this account to the new user's inverse collection; a re-entrant
                        // assignment from there finds the same user already set and stops.
                        value.tSys_ASP_Accounts.Add(this);
                    }
                    // A plain notification for the link; the key change was announced separately
                    // through AdminUserID.
                    this.RaisePropertyChanged("tSys_Users");
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of associated 'tSys_Users' entity instances.
        /// </summary>
        [Association("tSys_ASP_Accounts_tSys_Users", "AccountID", "AccountID")]
        [XmlIgnore()]
        public EntityCollection<tSys_Users> tSys_Users1
        {
            get
            {
                // Created only on first read, like tSys_Applications.
                if ((this._tSys_Users1 == null))
                {
                    // Membership is decided by FiltertSys_Users1 on AccountID; AttachtSys_Users1
                    // and DetachtSys_Users1 set and clear each user's tSys_ASP_Accounts1 back
                    // reference.
                    this._tSys_Users1 = new EntityCollection<tSys_Users>(this, "tSys_Users1", this.FiltertSys_Users1, this.AttachtSys_Users1, this.DetachtSys_Users1);
                }
                // The same instance is returned on each later read.
                return this._tSys_Users1;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UrlReferrer' value.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        public string UrlReferrer
        {
            get
            {
                return this._urlReferrer;
            }
            set
            {
                // Value comparison on the referrer text.
                if ((this._urlReferrer != value))
                {
                    this.RaiseDataMemberChanging("UrlReferrer");
                    // StringLength(1000); the text is not parsed as a URL.
                    this.ValidateProperty("UrlReferrer", value);
                    this._urlReferrer = value;
                    this.RaiseDataMemberChanged("UrlReferrer");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAccountApplicationID' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> UserAccountApplicationID
        {
            get
            {
                return this._userAccountApplicationID;
            }
            set
            {
                // Lifted int comparison; null differs from 0.
                if ((this._userAccountApplicationID != value))
                {
                    this.RaiseDataMemberChanging("UserAccountApplicationID");
                    // No attribute applies to this nullable id.
                    this.ValidateProperty("UserAccountApplicationID", value);
                    this._userAccountApplicationID = value;
                    this.RaiseDataMemberChanged("UserAccountApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UsersQuota' value.
        /// </summary>
        [DataMember()]
        public int UsersQuota
        {
            get
            {
                return this._usersQuota;
            }
            set
            {
                // Int comparison with default 0.
                if ((this._usersQuota != value))
                {
                    this.RaiseDataMemberChanging("UsersQuota");
                    // No range rule; negative quotas validate.
                    this.ValidateProperty("UsersQuota", value);
                    this._usersQuota = value;
                    this.RaiseDataMemberChanged("UsersQuota");
                }
            }
        }
        
        /// <summary>
        /// Attaches an instance of 'tSys_Applications' to this entity.
        /// </summary>
        /// <param name="entity">The instance to attach.</param>
        private void AttachtSys_Applications(tSys_Applications entity)
        {
            // Run by the tSys_Applications collection on Add; it points the added application back
            // at this account, keeping both sides of the link consistent.
            entity.tSys_ASP_Accounts = this;
        }
        
        /// <summary>
        /// Detaches an instance of 'tSys_Applications' from this entity.
        /// </summary>
        /// <param name="entity">The instance to detach.</param>
        private void DetachtSys_Applications(tSys_Applications entity)
        {
            // Run on Remove; it clears the removed application's back reference to this account.
            entity.tSys_ASP_Accounts = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'tSys_Applications' instance should be associated with this instance.
        /// </summary>
        /// <param name="entity">The instance to check</param>
        /// <returns>Whether or not the instance should be associated.</returns>
        private bool FiltertSys_Applications(tSys_Applications entity)
        {
            // With this.AccountID 12, only applications whose AccountID is 12 are accepted into
            // tSys_Applications.
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Determines whether the specified 'tSys_Applications' instance should be associated with this instance.
        /// </summary>
        /// <param name="entity">The instance to check</param>
        /// <returns>Whether or not the instance should be associated.</returns>
        private bool FiltertSys_Applications1(tSys_Applications entity)
        {
            // Lifted nullable comparison: with AdminApplicationID 7, an application with
            // ApplicationID 7 matches; with AdminApplicationID null, no application whose
            // ApplicationID holds a number matches.
            return (entity.ApplicationID == this.AdminApplicationID);
        }
        
        /// <summary>
        /// Determines whether the specified 'tSys_Users' instance should be associated with this instance.
        /// </summary>
        /// <param name="entity">The instance to check</param>
        /// <returns>Whether or not the instance should be associated.</returns>
        private bool FiltertSys_Users(tSys_Users entity)
        {
            // The same lifted comparison on users: with AdminUserID 42, only the user whose UserID
            // is 42 matches.
            return (entity.UserID == this.AdminUserID);
        }
        
        /// <summary>
        /// Attaches an instance of 'tSys_Users' to this entity.
        /// </summary>
        /// <param name="entity">The instance to attach.</param>
        private void AttachtSys_Users1(tSys_Users entity)
        {
            // Run on Add to tSys_Users1; it points the added user's tSys_ASP_Accounts1 at this
            // account.
            entity.tSys_ASP_Accounts1 = this;
        }
        
        /// <summary>
        /// Detaches an instance of 'tSys_Users' from this entity.
        /// </summary>
        /// <param name="entity">The instance to detach.</param>
        private void DetachtSys_Users1(tSys_Users entity)
        {
            // Run on Remove; it clears the removed user's tSys_ASP_Accounts1.
            entity.tSys_ASP_Accounts1 = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'tSys_Users' instance should be associated with this instance.
        /// </summary>
        /// <param name="entity">The instance to check</param>
        /// <returns>Whether or not the instance should be associated.</returns>
        private bool FiltertSys_Users1(tSys_Users entity)
        {
            // The cast lifts the user's AccountID to a nullable int for the comparison; a user
            // with AccountID 12 matches only when this.AccountID is 12, and a user whose AccountID
            // has no value never matches, because this key is a plain int.
            return ((Nullable<int>)entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Returns the instance identity.
        /// </summary>
        /// <returns>The identity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key field; an instance whose AccountID was never assigned reports
            // 0, since the value is marked DatabaseGenerated(Identity).
            return this._accountID;
        }
    }
}
