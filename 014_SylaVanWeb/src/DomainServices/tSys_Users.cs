/*
 * Holds one user record on the client as a change-tracked entity, with one backing field per
 * column and a get/set pair per column that carries validation and change notification. Each
 * data-member setter except UserID's runs the same sequence: compare with the stored value, call
 * the partial Changing hook, raise the data-member changing notification, validate, store, raise
 * the changed notification, then call the Changed hook. Two reference properties link the user to
 * an application and to an account through foreign-key fields on this entity, and two collections
 * hold accounts and authorizations whose keys match UserID. Each association holder is created
 * lazily on first read and finds its entities through a private filter, and the collections also
 * get attach and detach callbacks that set the back-reference on the child. The entity's identity
 * is the UserID value alone.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

        /// <summary>
    /// The 'tSys_Users' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_Users : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Nullable foreign key to the account reached through tSys_ASP_Accounts1; that property's
        /// setter writes this value through the AccountID setter, so changing the reference also
        /// changes this key and raises its notifications.
        /// </summary>
        private int? _accountID;

        private string _addressCity;

        private string _addressCountryCode;

        private string _addressState;

        private string _addressStreet;

        private string _addressZip;

        /// <summary>
        /// Nullable, so an unknown birth date is null rather than DateTime.MinValue; the setter's
        /// lifted comparison treats null to null as no change.
        /// </summary>
        private System.DateTime? _birthDate;

        private string _comments;

        private string _company;

        /// <summary>
        /// Non-nullable, so a fresh instance holds DateTime.MinValue here until a value is
        /// assigned.
        /// </summary>
        private System.DateTime _creationDate;

        private string _data;

        /// <summary>
        /// Foreign key to the default application; the tSys_Applications setter keeps it in step
        /// with the referenced entity, and FiltertSys_Applications reads it to pick that entity.
        /// </summary>
        private int? _defaultApplicationID;

        private string _defaultCulture;

        private string _email;

        /// <summary>
        /// Three states are possible for this flag: true, false, or null when no choice is stored.
        /// </summary>
        private bool? _enableTabUI;

        private bool? _enableTreeUI;

        private int? _failedLoginHits;

        private string _faxWork;

        private string _firstName;

        private int? _gender;

        /// <summary>
        /// Plain bool fields such as this one start as false on a new instance, unlike the bool?
        /// fields, which start as null.
        /// </summary>
        private bool _hasExtensions;

        private int? _hits;

        private System.DateTime? _lastAccess;

        private string _lastLocation;

        private string _lastName;

        private string _lastUserAddress;

        private string _lastUserAgent;

        private int? _loginHits;

        private string _middleName;

        private bool _newsLetter;

        private string _password;

        private string _phoneHome;

        private string _phoneMobile;

        private string _phoneWork;

        private System.DateTime _recordDate;

        /// <summary>
        /// A new instance holds Guid.Empty here until a value is assigned.
        /// </summary>
        private System.Guid _recordID;

        /// <summary>
        /// The setter compares this array by reference, not by content, so assigning a new array
        /// with identical bytes still counts as a change and raises notifications.
        /// </summary>
        private byte[] _recordTimeStamp;

        private bool _showSideBar;

        private bool _showSideBarPanel1;

        private bool _showSideBarPanel2;

        private bool _showSideBarPanel3;

        private bool _showSideBarPanel4;

        private bool _showWebTasks;

        /// <summary>
        /// Like the timestamp, this array is compared by reference in its setter and is marked
        /// Required, so only a null value fails that check.
        /// </summary>
        private byte[] _tenantID;

        private int? _totalHits;

        /// <summary>
        /// Association holders stay null until the matching property is first read; code in this
        /// class reaches them through the property, which creates the holder, before touching the
        /// holder's Entity.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;

        /// <summary>
        /// Holds accounts whose AdminUserID equals this user's UserID, as decided by
        /// FiltertSys_ASP_Accounts.
        /// </summary>
        private EntityCollection<tSys_ASP_Accounts> _tSys_ASP_Accounts;

        /// <summary>
        /// A second link to the same entity type with a different key pair: this reference follows
        /// AccountID on this side, while the collection above follows AdminUserID on the account
        /// side.
        /// </summary>
        private EntityRef<tSys_ASP_Accounts> _tSys_ASP_Accounts1;

        private EntityCollection<tSys_Authorizations> _tSys_Authorizations;

        private System.Guid _userGuid;

        /// <summary>
        /// Key value; GetIdentity returns it directly, and FiltertSys_ASP_Accounts and
        /// FiltertSys_Authorizations compare child keys against it.
        /// </summary>
        private int _userID;

        private string _userName;

        private int _userStatusID;

        private int _userTypeID;

        private string _weatherLocationID;

        private string _weatherUnitType;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public tSys_Users()
        {
        }

        #region Extensibility Method Declarations

        /// <summary>
        /// Partial hooks: any part of this partial class may give them a body, and where none does,
        /// the language drops the call together with the evaluation of its argument. Each Changing
        /// hook receives the incoming value before validation and storage, and each Changed hook
        /// runs after the changed notification.
        /// </summary>
        partial void OnAccountIDChanging(int? value);
        partial void OnAccountIDChanged();
        partial void OnAddressCityChanging(string value);
        partial void OnAddressCityChanged();
        partial void OnAddressCountryCodeChanging(string value);
        partial void OnAddressCountryCodeChanged();
        partial void OnAddressStateChanging(string value);
        partial void OnAddressStateChanged();
        partial void OnAddressStreetChanging(string value);
        partial void OnAddressStreetChanged();
        partial void OnAddressZipChanging(string value);
        partial void OnAddressZipChanged();
        partial void OnBirthDateChanging(System.DateTime? value);
        partial void OnBirthDateChanged();
        partial void OnCommentsChanging(string value);
        partial void OnCommentsChanged();
        partial void OnCompanyChanging(string value);
        partial void OnCompanyChanged();
        partial void OnCreationDateChanging(System.DateTime value);
        partial void OnCreationDateChanged();
        partial void OnDataChanging(string value);
        partial void OnDataChanged();
        partial void OnDefaultApplicationIDChanging(int? value);
        partial void OnDefaultApplicationIDChanged();
        partial void OnDefaultCultureChanging(string value);
        partial void OnDefaultCultureChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnEnableTabUIChanging(bool? value);
        partial void OnEnableTabUIChanged();
        partial void OnEnableTreeUIChanging(bool? value);
        partial void OnEnableTreeUIChanged();
        partial void OnFailedLoginHitsChanging(int? value);
        partial void OnFailedLoginHitsChanged();
        partial void OnFaxWorkChanging(string value);
        partial void OnFaxWorkChanged();
        partial void OnFirstNameChanging(string value);
        partial void OnFirstNameChanged();
        partial void OnGenderChanging(int? value);
        partial void OnGenderChanged();
        partial void OnHasExtensionsChanging(bool value);
        partial void OnHasExtensionsChanged();
        partial void OnHitsChanging(int? value);
        partial void OnHitsChanged();
        partial void OnLastAccessChanging(System.DateTime? value);
        partial void OnLastAccessChanged();
        partial void OnLastLocationChanging(string value);
        partial void OnLastLocationChanged();
        partial void OnLastNameChanging(string value);
        partial void OnLastNameChanged();
        partial void OnLastUserAddressChanging(string value);
        partial void OnLastUserAddressChanged();
        partial void OnLastUserAgentChanging(string value);
        partial void OnLastUserAgentChanged();
        partial void OnLoginHitsChanging(int? value);
        partial void OnLoginHitsChanged();
        partial void OnMiddleNameChanging(string value);
        partial void OnMiddleNameChanged();
        partial void OnNewsLetterChanging(bool value);
        partial void OnNewsLetterChanged();
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        partial void OnPhoneHomeChanging(string value);
        partial void OnPhoneHomeChanged();
        partial void OnPhoneMobileChanging(string value);
        partial void OnPhoneMobileChanged();
        partial void OnPhoneWorkChanging(string value);
        partial void OnPhoneWorkChanged();
        partial void OnRecordDateChanging(System.DateTime value);
        partial void OnRecordDateChanged();
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnRecordTimeStampChanging(byte[] value);
        partial void OnRecordTimeStampChanged();
        partial void OnShowSideBarChanging(bool value);
        partial void OnShowSideBarChanged();
        partial void OnShowSideBarPanel1Changing(bool value);
        partial void OnShowSideBarPanel1Changed();
        partial void OnShowSideBarPanel2Changing(bool value);
        partial void OnShowSideBarPanel2Changed();
        partial void OnShowSideBarPanel3Changing(bool value);
        partial void OnShowSideBarPanel3Changed();
        partial void OnShowSideBarPanel4Changing(bool value);
        partial void OnShowSideBarPanel4Changed();
        partial void OnShowWebTasksChanging(bool value);
        partial void OnShowWebTasksChanged();
        partial void OnTenantIDChanging(byte[] value);
        partial void OnTenantIDChanged();
        partial void OnTotalHitsChanging(int? value);
        partial void OnTotalHitsChanged();
        /// <summary>
        /// Association hooks receive the entity about to be referenced, and they run before
        /// ValidateProperty and before the previous link is undone.
        /// </summary>
        partial void OntSys_ApplicationsChanging(tSys_Applications value);
        partial void OntSys_ApplicationsChanged();
        partial void OntSys_ASP_AccountsChanging(tSys_ASP_Accounts value);
        partial void OntSys_ASP_AccountsChanged();
        partial void OntSys_ASP_Accounts1Changing(tSys_ASP_Accounts value);
        partial void OntSys_ASP_Accounts1Changed();
        partial void OnUserGuidChanging(System.Guid value);
        partial void OnUserGuidChanged();
        partial void OnUserIDChanging(int value);
        partial void OnUserIDChanged();
        partial void OnUserNameChanging(string value);
        partial void OnUserNameChanged();
        partial void OnUserStatusIDChanging(int value);
        partial void OnUserStatusIDChanged();
        partial void OnUserTypeIDChanging(int value);
        partial void OnUserTypeIDChanged();
        partial void OnWeatherLocationIDChanging(string value);
        partial void OnWeatherLocationIDChanged();
        partial void OnWeatherUnitTypeChanging(string value);
        partial void OnWeatherUnitTypeChanged();
        #endregion

        /// <summary>
        /// RoundtripOriginal makes the value loaded from the server travel back with update
        /// requests alongside the current value. The tSys_ASP_Accounts1 setter also writes this
        /// property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                // Lifted nullable comparison: null to null counts as equal and skips the whole
                // sequence, while null to 5 or 5 to null counts as a change.
                if ((this._accountID != value))
                {
                    this.OnAccountIDChanging(value);
                    // Raised before validation and storage so the entity can capture its state
                    // before the write; raising it after the assignment would be too late for
                    // change tracking.
                    this.RaiseDataMemberChanging("AccountID");
                    // Validation receives the incoming value, not the stored one, so attribute
                    // checks run before the field is overwritten.
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    // The changed notification comes only after the field holds the new value, so
                    // listeners that read AccountID see the updated key.
                    this.RaiseDataMemberChanged("AccountID");
                    this.OnAccountIDChanged();
                }
            }
        }

        /// <summary>
        /// StringLength(100) limits the city to 100 characters; StringLengthAttribute accepts null,
        /// so clearing the field passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string AddressCity
        {
            get
            {
                return this._addressCity;
            }
            set
            {
                // String != compares content ordinally and case-sensitively, so "Paris" to "paris"
                // is a change while assigning an equal string is ignored.
                if ((this._addressCity != value))
                {
                    this.OnAddressCityChanging(value);
                    this.RaiseDataMemberChanging("AddressCity");
                    this.ValidateProperty("AddressCity", value);
                    this._addressCity = value;
                    this.RaiseDataMemberChanged("AddressCity");
                    this.OnAddressCityChanged();
                }
            }
        }

        /// <summary>
        /// The code is limited to three characters, so "ABCD" fails the length check;
        /// RoundtripOriginal sends the loaded value back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(3)]
        public string AddressCountryCode
        {
            get
            {
                return this._addressCountryCode;
            }
            set
            {
                if ((this._addressCountryCode != value))
                {
                    this.OnAddressCountryCodeChanging(value);
                    this.RaiseDataMemberChanging("AddressCountryCode");
                    this.ValidateProperty("AddressCountryCode", value);
                    this._addressCountryCode = value;
                    this.RaiseDataMemberChanged("AddressCountryCode");
                    this.OnAddressCountryCodeChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters and optional; null passes the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string AddressState
        {
            get
            {
                return this._addressState;
            }
            set
            {
                if ((this._addressState != value))
                {
                    this.OnAddressStateChanging(value);
                    this.RaiseDataMemberChanging("AddressState");
                    this.ValidateProperty("AddressState", value);
                    this._addressState = value;
                    this.RaiseDataMemberChanged("AddressState");
                    this.OnAddressStateChanged();
                }
            }
        }

        /// <summary>
        /// Allows up to 250 characters, more than most other text fields here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(250)]
        public string AddressStreet
        {
            get
            {
                return this._addressStreet;
            }
            set
            {
                if ((this._addressStreet != value))
                {
                    this.OnAddressStreetChanging(value);
                    this.RaiseDataMemberChanging("AddressStreet");
                    this.ValidateProperty("AddressStreet", value);
                    this._addressStreet = value;
                    this.RaiseDataMemberChanged("AddressStreet");
                    this.OnAddressStreetChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 20 characters, so longer postal strings fail validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        public string AddressZip
        {
            get
            {
                return this._addressZip;
            }
            set
            {
                if ((this._addressZip != value))
                {
                    this.OnAddressZipChanging(value);
                    this.RaiseDataMemberChanging("AddressZip");
                    this.ValidateProperty("AddressZip", value);
                    this._addressZip = value;
                    this.RaiseDataMemberChanged("AddressZip");
                    this.OnAddressZipChanged();
                }
            }
        }

        /// <summary>
        /// No validation attribute is declared, so only the value's type constrains it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? BirthDate
        {
            get
            {
                return this._birthDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so the same instant in UTC
                // and local form with equal ticks counts as no change.
                if ((this._birthDate != value))
                {
                    this.OnBirthDateChanging(value);
                    this.RaiseDataMemberChanging("BirthDate");
                    this.ValidateProperty("BirthDate", value);
                    this._birthDate = value;
                    this.RaiseDataMemberChanged("BirthDate");
                    this.OnBirthDateChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 250 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(250)]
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
                    this.OnCommentsChanging(value);
                    this.RaiseDataMemberChanging("Comments");
                    this.ValidateProperty("Comments", value);
                    this._comments = value;
                    this.RaiseDataMemberChanged("Comments");
                    this.OnCommentsChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string Company
        {
            get
            {
                return this._company;
            }
            set
            {
                if ((this._company != value))
                {
                    this.OnCompanyChanging(value);
                    this.RaiseDataMemberChanging("Company");
                    this.ValidateProperty("Company", value);
                    this._company = value;
                    this.RaiseDataMemberChanged("Company");
                    this.OnCompanyChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable and carries no validation attribute; it has no RoundtripOriginal, so only
        /// the current value is sent with updates.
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
                // Plain DateTime comparison, so a different Kind with the same ticks does not
                // trigger the notification sequence.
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

        /// <summary>
        /// The longest text field in this entity, limited to 1000 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(1000)]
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

        /// <summary>
        /// Written by the tSys_Applications setter when the reference changes; setting it to null
        /// leaves FiltertSys_Applications no application with a non-null ApplicationID to match.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? DefaultApplicationID
        {
            get
            {
                return this._defaultApplicationID;
            }
            set
            {
                if ((this._defaultApplicationID != value))
                {
                    this.OnDefaultApplicationIDChanging(value);
                    this.RaiseDataMemberChanging("DefaultApplicationID");
                    this.ValidateProperty("DefaultApplicationID", value);
                    this._defaultApplicationID = value;
                    this.RaiseDataMemberChanged("DefaultApplicationID");
                    this.OnDefaultApplicationIDChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 10 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(10)]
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

        /// <summary>
        /// Required rejects null and, with its default settings, also empty or whitespace-only
        /// strings, so "" or " " fails while "a@b" passes; StringLength then caps it at 100.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [StringLength(100)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }

        /// <summary>
        /// Nullable flag; null, true and false are three distinct stored states.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? EnableTabUI
        {
            get
            {
                return this._enableTabUI;
            }
            set
            {
                if ((this._enableTabUI != value))
                {
                    this.OnEnableTabUIChanging(value);
                    this.RaiseDataMemberChanging("EnableTabUI");
                    this.ValidateProperty("EnableTabUI", value);
                    this._enableTabUI = value;
                    this.RaiseDataMemberChanged("EnableTabUI");
                    this.OnEnableTabUIChanged();
                }
            }
        }

        /// <summary>
        /// Same three-state flag pattern as EnableTabUI.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? EnableTreeUI
        {
            get
            {
                return this._enableTreeUI;
            }
            set
            {
                if ((this._enableTreeUI != value))
                {
                    this.OnEnableTreeUIChanging(value);
                    this.RaiseDataMemberChanging("EnableTreeUI");
                    this.ValidateProperty("EnableTreeUI", value);
                    this._enableTreeUI = value;
                    this.RaiseDataMemberChanged("EnableTreeUI");
                    this.OnEnableTreeUIChanged();
                }
            }
        }

        /// <summary>
        /// Nullable counter; no range attribute is declared, so any int or null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? FailedLoginHits
        {
            get
            {
                return this._failedLoginHits;
            }
            set
            {
                if ((this._failedLoginHits != value))
                {
                    this.OnFailedLoginHitsChanging(value);
                    this.RaiseDataMemberChanging("FailedLoginHits");
                    this.ValidateProperty("FailedLoginHits", value);
                    this._failedLoginHits = value;
                    this.RaiseDataMemberChanged("FailedLoginHits");
                    this.OnFailedLoginHitsChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string FaxWork
        {
            get
            {
                return this._faxWork;
            }
            set
            {
                if ((this._faxWork != value))
                {
                    this.OnFaxWorkChanging(value);
                    this.RaiseDataMemberChanging("FaxWork");
                    this.ValidateProperty("FaxWork", value);
                    this._faxWork = value;
                    this.RaiseDataMemberChanged("FaxWork");
                    this.OnFaxWorkChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters and optional, unlike UserName and Email.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                if ((this._firstName != value))
                {
                    this.OnFirstNameChanging(value);
                    this.RaiseDataMemberChanging("FirstName");
                    this.ValidateProperty("FirstName", value);
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                    this.OnFirstNameChanged();
                }
            }
        }

        /// <summary>
        /// Nullable int with no range attribute; the setter imposes no meaning on particular
        /// numbers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Gender
        {
            get
            {
                return this._gender;
            }
            set
            {
                if ((this._gender != value))
                {
                    this.OnGenderChanging(value);
                    this.RaiseDataMemberChanging("Gender");
                    this.ValidateProperty("Gender", value);
                    this._gender = value;
                    this.RaiseDataMemberChanged("Gender");
                    this.OnGenderChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable flag, false on a new instance.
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
                    this.OnHasExtensionsChanging(value);
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                    this.OnHasExtensionsChanged();
                }
            }
        }

        /// <summary>
        /// Nullable counter like LoginHits and TotalHits; the setter does not increment anything,
        /// it only stores what it is given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Hits
        {
            get
            {
                return this._hits;
            }
            set
            {
                if ((this._hits != value))
                {
                    this.OnHitsChanging(value);
                    this.RaiseDataMemberChanging("Hits");
                    this.ValidateProperty("Hits", value);
                    this._hits = value;
                    this.RaiseDataMemberChanged("Hits");
                    this.OnHitsChanged();
                }
            }
        }

        /// <summary>
        /// Nullable timestamp; the same tick-based equality as BirthDate applies in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? LastAccess
        {
            get
            {
                return this._lastAccess;
            }
            set
            {
                if ((this._lastAccess != value))
                {
                    this.OnLastAccessChanging(value);
                    this.RaiseDataMemberChanging("LastAccess");
                    this.ValidateProperty("LastAccess", value);
                    this._lastAccess = value;
                    this.RaiseDataMemberChanged("LastAccess");
                    this.OnLastAccessChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string LastLocation
        {
            get
            {
                return this._lastLocation;
            }
            set
            {
                if ((this._lastLocation != value))
                {
                    this.OnLastLocationChanging(value);
                    this.RaiseDataMemberChanging("LastLocation");
                    this.ValidateProperty("LastLocation", value);
                    this._lastLocation = value;
                    this.RaiseDataMemberChanged("LastLocation");
                    this.OnLastLocationChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters and optional.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                if ((this._lastName != value))
                {
                    this.OnLastNameChanging(value);
                    this.RaiseDataMemberChanging("LastName");
                    this.ValidateProperty("LastName", value);
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                    this.OnLastNameChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters; longer values fail validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string LastUserAddress
        {
            get
            {
                return this._lastUserAddress;
            }
            set
            {
                if ((this._lastUserAddress != value))
                {
                    this.OnLastUserAddressChanging(value);
                    this.RaiseDataMemberChanging("LastUserAddress");
                    this.ValidateProperty("LastUserAddress", value);
                    this._lastUserAddress = value;
                    this.RaiseDataMemberChanged("LastUserAddress");
                    this.OnLastUserAddressChanged();
                }
            }
        }

        /// <summary>
        /// Allows up to 250 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(250)]
        public string LastUserAgent
        {
            get
            {
                return this._lastUserAgent;
            }
            set
            {
                if ((this._lastUserAgent != value))
                {
                    this.OnLastUserAgentChanging(value);
                    this.RaiseDataMemberChanging("LastUserAgent");
                    this.ValidateProperty("LastUserAgent", value);
                    this._lastUserAgent = value;
                    this.RaiseDataMemberChanged("LastUserAgent");
                    this.OnLastUserAgentChanged();
                }
            }
        }

        /// <summary>
        /// Nullable counter with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? LoginHits
        {
            get
            {
                return this._loginHits;
            }
            set
            {
                if ((this._loginHits != value))
                {
                    this.OnLoginHitsChanging(value);
                    this.RaiseDataMemberChanging("LoginHits");
                    this.ValidateProperty("LoginHits", value);
                    this._loginHits = value;
                    this.RaiseDataMemberChanged("LoginHits");
                    this.OnLoginHitsChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters and optional.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string MiddleName
        {
            get
            {
                return this._middleName;
            }
            set
            {
                if ((this._middleName != value))
                {
                    this.OnMiddleNameChanging(value);
                    this.RaiseDataMemberChanging("MiddleName");
                    this.ValidateProperty("MiddleName", value);
                    this._middleName = value;
                    this.RaiseDataMemberChanged("MiddleName");
                    this.OnMiddleNameChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable flag, false on a new instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool NewsLetter
        {
            get
            {
                return this._newsLetter;
            }
            set
            {
                if ((this._newsLetter != value))
                {
                    this.OnNewsLetterChanging(value);
                    this.RaiseDataMemberChanging("NewsLetter");
                    this.ValidateProperty("NewsLetter", value);
                    this._newsLetter = value;
                    this.RaiseDataMemberChanged("NewsLetter");
                    this.OnNewsLetterChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters and not Required, so null passes validation; the setter stores
        /// whatever string it receives.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                if ((this._password != value))
                {
                    this.OnPasswordChanging(value);
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string PhoneHome
        {
            get
            {
                return this._phoneHome;
            }
            set
            {
                if ((this._phoneHome != value))
                {
                    this.OnPhoneHomeChanging(value);
                    this.RaiseDataMemberChanging("PhoneHome");
                    this.ValidateProperty("PhoneHome", value);
                    this._phoneHome = value;
                    this.RaiseDataMemberChanged("PhoneHome");
                    this.OnPhoneHomeChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string PhoneMobile
        {
            get
            {
                return this._phoneMobile;
            }
            set
            {
                if ((this._phoneMobile != value))
                {
                    this.OnPhoneMobileChanging(value);
                    this.RaiseDataMemberChanging("PhoneMobile");
                    this.ValidateProperty("PhoneMobile", value);
                    this._phoneMobile = value;
                    this.RaiseDataMemberChanged("PhoneMobile");
                    this.OnPhoneMobileChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string PhoneWork
        {
            get
            {
                return this._phoneWork;
            }
            set
            {
                if ((this._phoneWork != value))
                {
                    this.OnPhoneWorkChanging(value);
                    this.RaiseDataMemberChanging("PhoneWork");
                    this.ValidateProperty("PhoneWork", value);
                    this._phoneWork = value;
                    this.RaiseDataMemberChanged("PhoneWork");
                    this.OnPhoneWorkChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable, DateTime.MinValue on a new instance.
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
                    this.OnRecordDateChanging(value);
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                    this.OnRecordDateChanged();
                }
            }
        }

        /// <summary>
        /// Not the key; GetIdentity uses UserID instead, so two instances with the same RecordID
        /// but different UserID are different entities.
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
                    this.OnRecordIDChanging(value);
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }

        /// <summary>
        /// Required on a byte array only rejects null; an empty array passes because
        /// RequiredAttribute checks emptiness only for strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return this._recordTimeStamp;
            }
            set
            {
                // Reference comparison on the array: reassigning the same array instance is
                // ignored, but a copy with equal bytes is treated as a change.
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

        /// <summary>
        /// Non-nullable flag, false on a new instance, like the four panel flags below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSideBar
        {
            get
            {
                return this._showSideBar;
            }
            set
            {
                // For bool the comparison is by value, so assigning true over true does nothing.
                if ((this._showSideBar != value))
                {
                    this.OnShowSideBarChanging(value);
                    this.RaiseDataMemberChanging("ShowSideBar");
                    this.ValidateProperty("ShowSideBar", value);
                    this._showSideBar = value;
                    this.RaiseDataMemberChanged("ShowSideBar");
                    this.OnShowSideBarChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSideBarPanel1
        {
            get
            {
                return this._showSideBarPanel1;
            }
            set
            {
                if ((this._showSideBarPanel1 != value))
                {
                    this.OnShowSideBarPanel1Changing(value);
                    this.RaiseDataMemberChanging("ShowSideBarPanel1");
                    this.ValidateProperty("ShowSideBarPanel1", value);
                    this._showSideBarPanel1 = value;
                    this.RaiseDataMemberChanged("ShowSideBarPanel1");
                    this.OnShowSideBarPanel1Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSideBarPanel2
        {
            get
            {
                return this._showSideBarPanel2;
            }
            set
            {
                if ((this._showSideBarPanel2 != value))
                {
                    this.OnShowSideBarPanel2Changing(value);
                    this.RaiseDataMemberChanging("ShowSideBarPanel2");
                    this.ValidateProperty("ShowSideBarPanel2", value);
                    this._showSideBarPanel2 = value;
                    this.RaiseDataMemberChanged("ShowSideBarPanel2");
                    this.OnShowSideBarPanel2Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSideBarPanel3
        {
            get
            {
                return this._showSideBarPanel3;
            }
            set
            {
                if ((this._showSideBarPanel3 != value))
                {
                    this.OnShowSideBarPanel3Changing(value);
                    this.RaiseDataMemberChanging("ShowSideBarPanel3");
                    this.ValidateProperty("ShowSideBarPanel3", value);
                    this._showSideBarPanel3 = value;
                    this.RaiseDataMemberChanged("ShowSideBarPanel3");
                    this.OnShowSideBarPanel3Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSideBarPanel4
        {
            get
            {
                return this._showSideBarPanel4;
            }
            set
            {
                if ((this._showSideBarPanel4 != value))
                {
                    this.OnShowSideBarPanel4Changing(value);
                    this.RaiseDataMemberChanging("ShowSideBarPanel4");
                    this.ValidateProperty("ShowSideBarPanel4", value);
                    this._showSideBarPanel4 = value;
                    this.RaiseDataMemberChanged("ShowSideBarPanel4");
                    this.OnShowSideBarPanel4Changed();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowWebTasks
        {
            get
            {
                return this._showWebTasks;
            }
            set
            {
                if ((this._showWebTasks != value))
                {
                    this.OnShowWebTasksChanging(value);
                    this.RaiseDataMemberChanging("ShowWebTasks");
                    this.ValidateProperty("ShowWebTasks", value);
                    this._showWebTasks = value;
                    this.RaiseDataMemberChanged("ShowWebTasks");
                    this.OnShowWebTasksChanged();
                }
            }
        }

        /// <summary>
        /// Required only rejects a null array here; an empty array passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        public byte[] TenantID
        {
            get
            {
                return this._tenantID;
            }
            set
            {
                // Reference comparison, as with RecordTimeStamp.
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

        /// <summary>
        /// Nullable counter with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TotalHits
        {
            get
            {
                return this._totalHits;
            }
            set
            {
                if ((this._totalHits != value))
                {
                    this.OnTotalHitsChanging(value);
                    this.RaiseDataMemberChanging("TotalHits");
                    this.ValidateProperty("TotalHits", value);
                    this._totalHits = value;
                    this.RaiseDataMemberChanged("TotalHits");
                    this.OnTotalHitsChanged();
                }
            }
        }

        /// <summary>
        /// This side holds the key: DefaultApplicationID here matches ApplicationID on the
        /// application. XmlIgnore keeps the linked entity out of XML serialization.
        /// </summary>
        [Association("tSys_Applications_tSys_Users", "DefaultApplicationID", "ApplicationID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Applications tSys_Applications
        {
            get
            {
                // First read creates the holder with this entity as owner and
                // FiltertSys_Applications as the match rule.
                if ((this._tSys_Applications == null))
                {
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set
            {
                // Reading through the getter creates the holder if needed, so the later writes to
                // this._tSys_Applications.Entity never meet a null holder.
                tSys_Applications previousValue = this.tSys_Applications;
                // Reference comparison of entities; assigning the same instance again does
                // nothing.
                if ((previousValue != value))
                {
                    this.OntSys_ApplicationsChanging(value);
                    this.ValidateProperty("tSys_Applications", value);
                    if ((previousValue != null))
                    {
                        // The holder is cleared before the old application's collection drops this
                        // user, so during that removal this entity no longer points at the old
                        // application.
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_Users.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key goes through the DefaultApplicationID setter, which validates it
                        // and raises its own notifications; an application with ApplicationID 7
                        // sets DefaultApplicationID to 7.
                        this.DefaultApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        // Clearing the reference also clears the key to null, so the filter no
                        // longer matches any application with a non-null ApplicationID.
                        this.DefaultApplicationID = default(Nullable<int>);
                    }
                    // The holder takes the new entity only after the key is updated, so both
                    // describe the same application.
                    this._tSys_Applications.Entity = value;
                    if ((value != null))
                    {
                        // Adding this user to the new application's collection comes last, after
                        // both key and holder are set, so the two sides agree.
                        value.tSys_Users.Add(this);
                    }
                    // Only a property-changed notification here, not the data-member pair, because
                    // this association is not a data member.
                    this.RaisePropertyChanged("tSys_Applications");
                    this.OntSys_ApplicationsChanged();
                }
            }
        }

        /// <summary>
        /// The key pair runs from this entity's UserID to AdminUserID on each account; there is no
        /// setter, so members are changed through the collection itself.
        /// </summary>
        [Association("tSys_Users_tSys_ASP_Accounts", "UserID", "AdminUserID")]
        [XmlIgnore()]
        public EntityCollection<tSys_ASP_Accounts> tSys_ASP_Accounts
        {
            get
            {
                if ((this._tSys_ASP_Accounts == null))
                {
                    // The filter selects accounts by AdminUserID, and the attach and detach
                    // callbacks set or clear each account's back-reference when the collection
                    // gains or loses it.
                    this._tSys_ASP_Accounts = new EntityCollection<tSys_ASP_Accounts>(this, "tSys_ASP_Accounts", this.FiltertSys_ASP_Accounts, this.AttachtSys_ASP_Accounts, this.DetachtSys_ASP_Accounts);
                }
                return this._tSys_ASP_Accounts;
            }
        }

        /// <summary>
        /// This side holds the key: AccountID here matches AccountID on the account.
        /// </summary>
        [Association("tSys_ASP_Accounts_tSys_Users", "AccountID", "AccountID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_ASP_Accounts tSys_ASP_Accounts1
        {
            get
            {
                if ((this._tSys_ASP_Accounts1 == null))
                {
                    this._tSys_ASP_Accounts1 = new EntityRef<tSys_ASP_Accounts>(this, "tSys_ASP_Accounts1", this.FiltertSys_ASP_Accounts1);
                }
                return this._tSys_ASP_Accounts1.Entity;
            }
            set
            {
                // The getter creates the holder if needed before the setter touches
                // this._tSys_ASP_Accounts1.
                tSys_ASP_Accounts previousValue = this.tSys_ASP_Accounts1;
                if ((previousValue != value))
                {
                    this.OntSys_ASP_Accounts1Changing(value);
                    this.ValidateProperty("tSys_ASP_Accounts1", value);
                    if ((previousValue != null))
                    {
                        // The holder is cleared before the old account drops this user from
                        // tSys_Users1, the account's collection for this link, which is separate
                        // from tSys_Users used by the AdminUserID link.
                        this._tSys_ASP_Accounts1.Entity = null;
                        previousValue.tSys_Users1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Goes through the AccountID setter, so validation and the AccountID
                        // notifications run; an account with AccountID 3 sets AccountID to 3.
                        this.AccountID = value.AccountID;
                    }
                    else
                    {
                        // A null reference clears AccountID to null.
                        this.AccountID = default(Nullable<int>);
                    }
                    this._tSys_ASP_Accounts1.Entity = value;
                    if ((value != null))
                    {
                        // The new account gains this user in tSys_Users1 only after the key and
                        // holder are set.
                        value.tSys_Users1.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_ASP_Accounts1");
                    this.OntSys_ASP_Accounts1Changed();
                }
            }
        }

        /// <summary>
        /// Authorizations match on UserID on both sides; as with the account collection, there is
        /// no setter.
        /// </summary>
        [Association("tSys_Users_tSys_Authorizations", "UserID", "UserID")]
        [XmlIgnore()]
        public EntityCollection<tSys_Authorizations> tSys_Authorizations
        {
            get
            {
                if ((this._tSys_Authorizations == null))
                {
                    this._tSys_Authorizations = new EntityCollection<tSys_Authorizations>(this, "tSys_Authorizations", this.FiltertSys_Authorizations, this.AttachtSys_Authorizations, this.DetachtSys_Authorizations);
                }
                return this._tSys_Authorizations;
            }
        }

        /// <summary>
        /// An extra identifier beside UserID and RecordID; not used by GetIdentity or any filter
        /// here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UserGuid
        {
            get
            {
                return this._userGuid;
            }
            set
            {
                if ((this._userGuid != value))
                {
                    this.OnUserGuidChanging(value);
                    this.RaiseDataMemberChanging("UserGuid");
                    this.ValidateProperty("UserGuid", value);
                    this._userGuid = value;
                    this.RaiseDataMemberChanged("UserGuid");
                    this.OnUserGuidChanged();
                }
            }
        }

        /// <summary>
        /// Key marks the identity column; Editable(false, AllowInitialValue=true) allows a first
        /// value but not later edits; RoundtripOriginal sends the loaded value back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        public int UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                if ((this._userID != value))
                {
                    // Unlike the other data members, this setter raises no data-member changing or
                    // changed notification, only the property-changed one below.
                    this.OnUserIDChanging(value);
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    // Listeners still learn of the change through property-changed notification,
                    // so bindings on UserID update.
                    this.RaisePropertyChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }

        /// <summary>
        /// Required and limited to 100 characters, so null, "" and whitespace-only names fail,
        /// while any 1 to 100 character name passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [StringLength(100)]
        public string UserName
        {
            get
            {
                return this._userName;
            }
            set
            {
                if ((this._userName != value))
                {
                    this.OnUserNameChanging(value);
                    this.RaiseDataMemberChanging("UserName");
                    this.ValidateProperty("UserName", value);
                    this._userName = value;
                    this.RaiseDataMemberChanged("UserName");
                    this.OnUserNameChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable, 0 on a new instance; RoundtripOriginal sends the loaded value back with
        /// updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int UserStatusID
        {
            get
            {
                return this._userStatusID;
            }
            set
            {
                if ((this._userStatusID != value))
                {
                    this.OnUserStatusIDChanging(value);
                    this.RaiseDataMemberChanging("UserStatusID");
                    this.ValidateProperty("UserStatusID", value);
                    this._userStatusID = value;
                    this.RaiseDataMemberChanged("UserStatusID");
                    this.OnUserStatusIDChanged();
                }
            }
        }

        /// <summary>
        /// Same pattern as UserStatusID: non-nullable, 0 when new, original value round-tripped.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int UserTypeID
        {
            get
            {
                return this._userTypeID;
            }
            set
            {
                if ((this._userTypeID != value))
                {
                    this.OnUserTypeIDChanging(value);
                    this.RaiseDataMemberChanging("UserTypeID");
                    this.ValidateProperty("UserTypeID", value);
                    this._userTypeID = value;
                    this.RaiseDataMemberChanged("UserTypeID");
                    this.OnUserTypeIDChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 100 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
        public string WeatherLocationID
        {
            get
            {
                return this._weatherLocationID;
            }
            set
            {
                if ((this._weatherLocationID != value))
                {
                    this.OnWeatherLocationIDChanging(value);
                    this.RaiseDataMemberChanging("WeatherLocationID");
                    this.ValidateProperty("WeatherLocationID", value);
                    this._weatherLocationID = value;
                    this.RaiseDataMemberChanged("WeatherLocationID");
                    this.OnWeatherLocationIDChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 10 characters; null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(10)]
        public string WeatherUnitType
        {
            get
            {
                return this._weatherUnitType;
            }
            set
            {
                if ((this._weatherUnitType != value))
                {
                    this.OnWeatherUnitTypeChanging(value);
                    this.RaiseDataMemberChanging("WeatherUnitType");
                    this.ValidateProperty("WeatherUnitType", value);
                    this._weatherUnitType = value;
                    this.RaiseDataMemberChanged("WeatherUnitType");
                    this.OnWeatherUnitTypeChanged();
                }
            }
        }

        /// <summary>
        /// Match rule for the application reference: an application with ApplicationID 7 matches
        /// when DefaultApplicationID is 7; when DefaultApplicationID is null, no application with a
        /// non-null ApplicationID matches.
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.DefaultApplicationID);
        }

        /// <summary>
        /// Called when an account joins tSys_ASP_Accounts; setting the account's tSys_Users
        /// back-reference keeps both sides of the AdminUserID link pointing at each other.
        /// </summary>
        private void AttachtSys_ASP_Accounts(tSys_ASP_Accounts entity)
        {
            entity.tSys_Users = this;
        }

        /// <summary>
        /// Called when an account leaves tSys_ASP_Accounts; the back-reference is cleared so the
        /// account no longer points at this user.
        /// </summary>
        private void DetachtSys_ASP_Accounts(tSys_ASP_Accounts entity)
        {
            entity.tSys_Users = null;
        }

        /// <summary>
        /// An account with AdminUserID 12 belongs to the collection of the user whose UserID is 12.
        /// </summary>
        private bool FiltertSys_ASP_Accounts(tSys_ASP_Accounts entity)
        {
            return (entity.AdminUserID == this.UserID);
        }

        /// <summary>
        /// Match rule for the single account reference; when AccountID is null, no account with a
        /// non-null AccountID matches.
        /// </summary>
        private bool FiltertSys_ASP_Accounts1(tSys_ASP_Accounts entity)
        {
            return (entity.AccountID == this.AccountID);
        }

        /// <summary>
        /// Called when an authorization joins tSys_Authorizations; it sets the authorization's
        /// back-reference to this user.
        /// </summary>
        private void AttachtSys_Authorizations(tSys_Authorizations entity)
        {
            entity.tSys_Users = this;
        }

        /// <summary>
        /// Called when an authorization leaves the collection; the back-reference is cleared.
        /// </summary>
        private void DetachtSys_Authorizations(tSys_Authorizations entity)
        {
            entity.tSys_Users = null;
        }

        /// <summary>
        /// An authorization with UserID 12 belongs to the user whose UserID is 12.
        /// </summary>
        private bool FiltertSys_Authorizations(tSys_Authorizations entity)
        {
            return (entity.UserID == this.UserID);
        }

        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>The entity's identity.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object, so two instances with UserID 12 share one
            // identity, and a new instance whose UserID was never set reports 0.
            return this._userID;
        }
    }
}
