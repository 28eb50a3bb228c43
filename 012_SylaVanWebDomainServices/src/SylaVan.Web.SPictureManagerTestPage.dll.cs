/*
 * Holds one user record on the client as a RIA Services entity: profile, address and contact text,
 * login counters, display preferences and keys, plus links to an application, accounts and
 * authorizations. Every data property setter runs the same sequence: return early if the value is
 * equal, announce the coming change, validate, run the partial Changing hook, write the field,
 * announce the change, then run the Changed hook. Two foreign-key values, DefaultApplicationID and
 * AccountID, are shared between their scalar properties, the reference setters that write them and
 * the filter methods that read them. The two reference wrappers and the two collection wrappers
 * are created lazily on first read and find related entities through those filters. GetIdentity
 * exposes UserID as the key.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_Users : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing value for AccountID, which is also the key the tSys_ASP_Accounts1 reference
        /// filters on and the value its setter overwrites; null means no account is linked through
        /// this key.
        /// </summary>
        private System.Nullable<int> _accountID;
        
        private string _addressCity;
        
        private string _addressCountryCode;
        
        private string _addressState;
        
        private string _addressStreet;
        
        private string _addressZip;
        
        private System.Nullable<System.DateTime> _birthDate;
        
        private string _comments;
        
        private string _company;
        
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until a value is assigned or deserialized.
        /// </summary>
        private System.DateTime _creationDate;
        
        private string _data;
        
        private System.Nullable<int> _defaultApplicationID;
        
        private string _defaultCulture;
        
        private string _email;
        
        private System.Nullable<bool> _enableTabUI;
        
        private System.Nullable<bool> _enableTreeUI;
        
        private System.Nullable<int> _failedLoginHits;
        
        private string _faxWork;
        
        private string _firstName;
        
        private System.Nullable<int> _gender;
        
        private bool _hasExtensions;
        
        private System.Nullable<int> _hits;
        
        private System.Nullable<System.DateTime> _lastAccess;
        
        private string _lastLocation;
        
        private string _lastName;
        
        private string _lastUserAddress;
        
        private string _lastUserAgent;
        
        private System.Nullable<int> _loginHits;
        
        private string _middleName;
        
        private bool _newsLetter;
        
        private string _password;
        
        private string _phoneHome;
        
        private string _phoneMobile;
        
        private string _phoneWork;
        
        private System.Nullable<int> _providerAccountApplicationID;
        
        private System.DateTime _recordDate;
        
        /// <summary>
        /// Starts as Guid.Empty; nothing in this class assigns a fresh Guid.
        /// </summary>
        private System.Guid _recordID;
        
        /// <summary>
        /// Kept as an array reference; the RecordTimeStamp setter compares references, not
        /// contents.
        /// </summary>
        private byte[] _recordTimeStamp;
        
        private int _score;
        
        private bool _showSideBar;
        
        private bool _showSideBarPanel1;
        
        private bool _showSideBarPanel2;
        
        private bool _showSideBarPanel3;
        
        private bool _showSideBarPanel4;
        
        private bool _showWebTasks;
        
        /// <summary>
        /// Required by validation on its property, but null here until assigned or deserialized,
        /// because the constructor sets nothing.
        /// </summary>
        private byte[] _tenantID;
        
        private System.Nullable<int> _totalHits;
        
        /// <summary>
        /// Left null until the tSys_Applications getter first runs, which builds the wrapper with
        /// FiltertSys_Applications as its matcher.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;
        
        /// <summary>
        /// Built on first read of tSys_ASP_Accounts; holds accounts whose AdminUserID equals this
        /// user's UserID.
        /// </summary>
        private EntityCollection<tSys_ASP_Accounts> _tSys_ASP_Accounts;
        
        /// <summary>
        /// Reference to the single account named by AccountID; separate from the collection above,
        /// which links by AdminUserID instead.
        /// </summary>
        private EntityRef<tSys_ASP_Accounts> _tSys_ASP_Accounts1;
        
        private EntityCollection<tSys_Authorizations> _tSys_Authorizations;
        
        private System.Nullable<int> _userAccountApplicationID;
        
        private System.Guid _userGuid;
        
        /// <summary>
        /// Identity value returned by GetIdentity and the key the two collection filters compare
        /// against; 0 until assigned or loaded.
        /// </summary>
        private int _userID;
        
        private string _userName;
        
        private int _userStatusID;
        
        private int _userTypeID;
        
        private string _weatherLocationID;
        
        private string _weatherUnitType;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Each property has a Changing hook that receives the incoming value after validation but
        /// before the field is written, and a Changed hook that runs after the write and
        /// notification. A Changing hook that throws leaves the field unchanged. By C# rules, a
        /// hook with no implementing declaration is removed together with every call to it,
        /// including argument evaluation.
        /// </summary>
        partial void OnCreated();
        partial void OnAccountIDChanging(System.Nullable<int> value);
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
        partial void OnBirthDateChanging(System.Nullable<System.DateTime> value);
        partial void OnBirthDateChanged();
        partial void OnCommentsChanging(string value);
        partial void OnCommentsChanged();
        partial void OnCompanyChanging(string value);
        partial void OnCompanyChanged();
        partial void OnCreationDateChanging(System.DateTime value);
        partial void OnCreationDateChanged();
        partial void OnDataChanging(string value);
        partial void OnDataChanged();
        partial void OnDefaultApplicationIDChanging(System.Nullable<int> value);
        partial void OnDefaultApplicationIDChanged();
        partial void OnDefaultCultureChanging(string value);
        partial void OnDefaultCultureChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnEnableTabUIChanging(System.Nullable<bool> value);
        partial void OnEnableTabUIChanged();
        partial void OnEnableTreeUIChanging(System.Nullable<bool> value);
        partial void OnEnableTreeUIChanged();
        partial void OnFailedLoginHitsChanging(System.Nullable<int> value);
        partial void OnFailedLoginHitsChanged();
        partial void OnFaxWorkChanging(string value);
        partial void OnFaxWorkChanged();
        partial void OnFirstNameChanging(string value);
        partial void OnFirstNameChanged();
        partial void OnGenderChanging(System.Nullable<int> value);
        partial void OnGenderChanged();
        partial void OnHasExtensionsChanging(bool value);
        partial void OnHasExtensionsChanged();
        partial void OnHitsChanging(System.Nullable<int> value);
        partial void OnHitsChanged();
        partial void OnLastAccessChanging(System.Nullable<System.DateTime> value);
        partial void OnLastAccessChanged();
        partial void OnLastLocationChanging(string value);
        partial void OnLastLocationChanged();
        partial void OnLastNameChanging(string value);
        partial void OnLastNameChanged();
        partial void OnLastUserAddressChanging(string value);
        partial void OnLastUserAddressChanged();
        partial void OnLastUserAgentChanging(string value);
        partial void OnLastUserAgentChanged();
        partial void OnLoginHitsChanging(System.Nullable<int> value);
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
        partial void OnProviderAccountApplicationIDChanging(System.Nullable<int> value);
        partial void OnProviderAccountApplicationIDChanged();
        partial void OnRecordDateChanging(System.DateTime value);
        partial void OnRecordDateChanged();
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnRecordTimeStampChanging(byte[] value);
        partial void OnRecordTimeStampChanged();
        partial void OnScoreChanging(int value);
        partial void OnScoreChanged();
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
        partial void OnTotalHitsChanging(System.Nullable<int> value);
        partial void OnTotalHitsChanged();
        partial void OnUserAccountApplicationIDChanging(System.Nullable<int> value);
        partial void OnUserAccountApplicationIDChanged();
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
        /// Only runs the OnCreated hook. Every field keeps its type default, and no association
        /// wrapper is built here; each is created by its getter on first access.
        /// </summary>
        public tSys_Users() {
            this.OnCreated();
        }
        
        /// <summary>
        /// RoundtripOriginal marks the original value to travel back with updates. Besides direct
        /// assignment, the tSys_ASP_Accounts1 setter writes this property, so linking an account
        /// also raises the change notifications defined here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> AccountID {
            get {
                return this._accountID;
            }
            set {
                // Lifted nullable comparison: null to null is treated as equal and does nothing,
                // while null to 5 or 5 to null proceeds. An equal assignment raises no
                // notification, runs no validation and calls no hook.
                if ((this._accountID != value)) {
                    // The base class is told about the edit before ValidateProperty runs. If
                    // validation throws, the write, the Changed notification and both hooks after
                    // it are skipped.
                    this.RaiseDataMemberChanging("AccountID");
                    // Validates the incoming value, not the stored one. AccountID carries no
                    // length or required rule, so only the rules the base class applies itself
                    // come into play.
                    this.ValidateProperty("AccountID", value);
                    this.OnAccountIDChanging(value);
                    // Written only after validation and the Changing hook, so a rejection at
                    // either step leaves the old value in place.
                    this._accountID = value;
                    this.RaiseDataMemberChanged("AccountID");
                    // Runs after RaiseDataMemberChanged, so by the time the hook executes,
                    // observers have already been notified and the field holds the new value.
                    this.OnAccountIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 100 characters by StringLength: a 100-character city passes and a
        /// 101-character one is rejected by ValidateProperty. Null passes, since StringLength
        /// accepts null.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string AddressCity {
            get {
                return this._addressCity;
            }
            set {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance does nothing. Null and "" count as different and trigger the
                // full change sequence.
                if ((this._addressCity != value)) {
                    this.RaiseDataMemberChanging("AddressCity");
                    this.ValidateProperty("AddressCity", value);
                    this.OnAddressCityChanging(value);
                    this._addressCity = value;
                    this.RaiseDataMemberChanged("AddressCity");
                    this.OnAddressCityChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 3 characters: "ABC" passes and "ABCD" is rejected before the field changes.
        /// Also marked RoundtripOriginal, so its original value accompanies updates.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        [RoundtripOriginal()]
        public string AddressCountryCode {
            get {
                return this._addressCountryCode;
            }
            set {
                if ((this._addressCountryCode != value)) {
                    this.RaiseDataMemberChanging("AddressCountryCode");
                    this.ValidateProperty("AddressCountryCode", value);
                    this.OnAddressCountryCodeChanging(value);
                    this._addressCountryCode = value;
                    this.RaiseDataMemberChanged("AddressCountryCode");
                    this.OnAddressCountryCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Same 100-character limit as AddressCity; no Required rule, so null and "" are both
        /// accepted.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string AddressState {
            get {
                return this._addressState;
            }
            set {
                if ((this._addressState != value)) {
                    this.RaiseDataMemberChanging("AddressState");
                    this.ValidateProperty("AddressState", value);
                    this.OnAddressStateChanging(value);
                    this._addressState = value;
                    this.RaiseDataMemberChanged("AddressState");
                    this.OnAddressStateChanged();
                }
            }
        }
        
        /// <summary>
        /// Allows up to 250 characters, more than the other address parts; 251 characters fail
        /// validation.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string AddressStreet {
            get {
                return this._addressStreet;
            }
            set {
                if ((this._addressStreet != value)) {
                    this.RaiseDataMemberChanging("AddressStreet");
                    this.ValidateProperty("AddressStreet", value);
                    this.OnAddressStreetChanging(value);
                    this._addressStreet = value;
                    this.RaiseDataMemberChanged("AddressStreet");
                    this.OnAddressStreetChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 20 characters; a 21-character value throws from ValidateProperty and is never
        /// stored.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string AddressZip {
            get {
                return this._addressZip;
            }
            set {
                if ((this._addressZip != value)) {
                    this.RaiseDataMemberChanging("AddressZip");
                    this.ValidateProperty("AddressZip", value);
                    this.OnAddressZipChanging(value);
                    this._addressZip = value;
                    this.RaiseDataMemberChanged("AddressZip");
                    this.OnAddressZipChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable date compared with lifted DateTime equality, which compares ticks and ignores
        /// Kind. The same instant assigned as Local and as Utc with equal ticks is treated as no
        /// change.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> BirthDate {
            get {
                return this._birthDate;
            }
            set {
                if ((this._birthDate != value)) {
                    this.RaiseDataMemberChanging("BirthDate");
                    this.ValidateProperty("BirthDate", value);
                    this.OnBirthDateChanging(value);
                    this._birthDate = value;
                    this.RaiseDataMemberChanged("BirthDate");
                    this.OnBirthDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Up to 1000 characters, the longest limit here after none; 1001 characters fail
        /// validation.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        public string Comments {
            get {
                return this._comments;
            }
            set {
                if ((this._comments != value)) {
                    this.RaiseDataMemberChanging("Comments");
                    this.ValidateProperty("Comments", value);
                    this.OnCommentsChanging(value);
                    this._comments = value;
                    this.RaiseDataMemberChanged("Comments");
                    this.OnCommentsChanged();
                }
            }
        }
        
        /// <summary>
        /// A 100-character limit with no Required rule, so null leaves the company unset without
        /// error.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string Company {
            get {
                return this._company;
            }
            set {
                if ((this._company != value)) {
                    this.RaiseDataMemberChanging("Company");
                    this.ValidateProperty("Company", value);
                    this.OnCompanyChanging(value);
                    this._company = value;
                    this.RaiseDataMemberChanged("Company");
                    this.OnCompanyChanged();
                }
            }
        }
        
        /// <summary>
        /// Value type with no Required attribute; it always has a value, defaulting to
        /// DateTime.MinValue when never set.
        /// </summary>
        [DataMember()]
        public System.DateTime CreationDate {
            get {
                return this._creationDate;
            }
            set {
                if ((this._creationDate != value)) {
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    this.OnCreationDateChanging(value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                    this.OnCreationDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Shares the 1000-character limit with Comments; its content is stored as plain text with
        /// no parsing here.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        public string Data {
            get {
                return this._data;
            }
            set {
                if ((this._data != value)) {
                    this.RaiseDataMemberChanging("Data");
                    this.ValidateProperty("Data", value);
                    this.OnDataChanging(value);
                    this._data = value;
                    this.RaiseDataMemberChanged("Data");
                    this.OnDataChanged();
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by FiltertSys_Applications and written by the tSys_Applications setter.
        /// Assigning it directly changes only this value and its notifications; this setter does
        /// not touch the reference wrapper. RoundtripOriginal keeps its original value for updates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> DefaultApplicationID {
            get {
                return this._defaultApplicationID;
            }
            set {
                if ((this._defaultApplicationID != value)) {
                    this.RaiseDataMemberChanging("DefaultApplicationID");
                    this.ValidateProperty("DefaultApplicationID", value);
                    this.OnDefaultApplicationIDChanging(value);
                    this._defaultApplicationID = value;
                    this.RaiseDataMemberChanged("DefaultApplicationID");
                    this.OnDefaultApplicationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// At most 10 characters; an 11-character value is rejected before storage.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string DefaultCulture {
            get {
                return this._defaultCulture;
            }
            set {
                if ((this._defaultCulture != value)) {
                    this.RaiseDataMemberChanging("DefaultCulture");
                    this.ValidateProperty("DefaultCulture", value);
                    this.OnDefaultCultureChanging(value);
                    this._defaultCulture = value;
                    this.RaiseDataMemberChanged("DefaultCulture");
                    this.OnDefaultCultureChanged();
                }
            }
        }
        
        /// <summary>
        /// Required plus a 100-character limit: null, "" and whitespace-only strings fail
        /// Required's default rules, and 101 characters fail StringLength. Either failure throws
        /// from ValidateProperty, leaving the old address in place.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        [Required()]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this.OnEmailChanging(value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Three states: null, true and false. Changing null to false counts as a change and raises
        /// notifications, because lifted inequality treats null as different from any value.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> EnableTabUI {
            get {
                return this._enableTabUI;
            }
            set {
                if ((this._enableTabUI != value)) {
                    this.RaiseDataMemberChanging("EnableTabUI");
                    this.ValidateProperty("EnableTabUI", value);
                    this.OnEnableTabUIChanging(value);
                    this._enableTabUI = value;
                    this.RaiseDataMemberChanged("EnableTabUI");
                    this.OnEnableTabUIChanged();
                }
            }
        }
        
        /// <summary>
        /// Same three-state nullable bool pattern as EnableTabUI, with no validation rule beyond
        /// the type.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> EnableTreeUI {
            get {
                return this._enableTreeUI;
            }
            set {
                if ((this._enableTreeUI != value)) {
                    this.RaiseDataMemberChanging("EnableTreeUI");
                    this.ValidateProperty("EnableTreeUI", value);
                    this.OnEnableTreeUIChanging(value);
                    this._enableTreeUI = value;
                    this.RaiseDataMemberChanged("EnableTreeUI");
                    this.OnEnableTreeUIChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable counter with no range attribute, so negative values and null both pass
        /// validation.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> FailedLoginHits {
            get {
                return this._failedLoginHits;
            }
            set {
                if ((this._failedLoginHits != value)) {
                    this.RaiseDataMemberChanging("FailedLoginHits");
                    this.ValidateProperty("FailedLoginHits", value);
                    this.OnFailedLoginHitsChanging(value);
                    this._failedLoginHits = value;
                    this.RaiseDataMemberChanged("FailedLoginHits");
                    this.OnFailedLoginHitsChanged();
                }
            }
        }
        
        /// <summary>
        /// Up to 100 characters, the same limit as the phone properties.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string FaxWork {
            get {
                return this._faxWork;
            }
            set {
                if ((this._faxWork != value)) {
                    this.RaiseDataMemberChanging("FaxWork");
                    this.ValidateProperty("FaxWork", value);
                    this.OnFaxWorkChanging(value);
                    this._faxWork = value;
                    this.RaiseDataMemberChanged("FaxWork");
                    this.OnFaxWorkChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string FirstName {
            get {
                return this._firstName;
            }
            set {
                if ((this._firstName != value)) {
                    this.RaiseDataMemberChanging("FirstName");
                    this.ValidateProperty("FirstName", value);
                    this.OnFirstNameChanging(value);
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                    this.OnFirstNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range rule; any integer or null is accepted, and no meaning is
        /// given to specific values here.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> Gender {
            get {
                return this._gender;
            }
            set {
                if ((this._gender != value)) {
                    this.RaiseDataMemberChanging("Gender");
                    this.ValidateProperty("Gender", value);
                    this.OnGenderChanging(value);
                    this._gender = value;
                    this.RaiseDataMemberChanged("Gender");
                    this.OnGenderChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain bool defaulting to false; assigning false to a fresh entity is a no-op.
        /// </summary>
        [DataMember()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                if ((this._hasExtensions != value)) {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this.OnHasExtensionsChanging(value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                    this.OnHasExtensionsChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable counter with no range rule. This setter only stores what it is given; it never
        /// increments anything itself.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> Hits {
            get {
                return this._hits;
            }
            set {
                if ((this._hits != value)) {
                    this.RaiseDataMemberChanging("Hits");
                    this.ValidateProperty("Hits", value);
                    this.OnHitsChanging(value);
                    this._hits = value;
                    this.RaiseDataMemberChanged("Hits");
                    this.OnHitsChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable timestamp compared by ticks like BirthDate; null clears it.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> LastAccess {
            get {
                return this._lastAccess;
            }
            set {
                if ((this._lastAccess != value)) {
                    this.RaiseDataMemberChanging("LastAccess");
                    this.ValidateProperty("LastAccess", value);
                    this.OnLastAccessChanging(value);
                    this._lastAccess = value;
                    this.RaiseDataMemberChanged("LastAccess");
                    this.OnLastAccessChanged();
                }
            }
        }
        
        /// <summary>
        /// Up to 100 characters, with no Required rule.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string LastLocation {
            get {
                return this._lastLocation;
            }
            set {
                if ((this._lastLocation != value)) {
                    this.RaiseDataMemberChanging("LastLocation");
                    this.ValidateProperty("LastLocation", value);
                    this.OnLastLocationChanging(value);
                    this._lastLocation = value;
                    this.RaiseDataMemberChanged("LastLocation");
                    this.OnLastLocationChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string LastName {
            get {
                return this._lastName;
            }
            set {
                if ((this._lastName != value)) {
                    this.RaiseDataMemberChanging("LastName");
                    this.ValidateProperty("LastName", value);
                    this.OnLastNameChanging(value);
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                    this.OnLastNameChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string LastUserAddress {
            get {
                return this._lastUserAddress;
            }
            set {
                if ((this._lastUserAddress != value)) {
                    this.RaiseDataMemberChanging("LastUserAddress");
                    this.ValidateProperty("LastUserAddress", value);
                    this.OnLastUserAddressChanging(value);
                    this._lastUserAddress = value;
                    this.RaiseDataMemberChanged("LastUserAddress");
                    this.OnLastUserAddressChanged();
                }
            }
        }
        
        /// <summary>
        /// Allows up to 500 characters, longer than the other Last* text fields at 100; 501
        /// characters are rejected.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        public string LastUserAgent {
            get {
                return this._lastUserAgent;
            }
            set {
                if ((this._lastUserAgent != value)) {
                    this.RaiseDataMemberChanging("LastUserAgent");
                    this.ValidateProperty("LastUserAgent", value);
                    this.OnLastUserAgentChanging(value);
                    this._lastUserAgent = value;
                    this.RaiseDataMemberChanged("LastUserAgent");
                    this.OnLastUserAgentChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable counter, stored as given with no range rule.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> LoginHits {
            get {
                return this._loginHits;
            }
            set {
                if ((this._loginHits != value)) {
                    this.RaiseDataMemberChanging("LoginHits");
                    this.ValidateProperty("LoginHits", value);
                    this.OnLoginHitsChanging(value);
                    this._loginHits = value;
                    this.RaiseDataMemberChanged("LoginHits");
                    this.OnLoginHitsChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string MiddleName {
            get {
                return this._middleName;
            }
            set {
                if ((this._middleName != value)) {
                    this.RaiseDataMemberChanging("MiddleName");
                    this.ValidateProperty("MiddleName", value);
                    this.OnMiddleNameChanging(value);
                    this._middleName = value;
                    this.RaiseDataMemberChanged("MiddleName");
                    this.OnMiddleNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bool defaulting to false; unlike the EnableTabUI-style properties, it
        /// cannot express an unset state.
        /// </summary>
        [DataMember()]
        public bool NewsLetter {
            get {
                return this._newsLetter;
            }
            set {
                if ((this._newsLetter != value)) {
                    this.RaiseDataMemberChanging("NewsLetter");
                    this.ValidateProperty("NewsLetter", value);
                    this.OnNewsLetterChanging(value);
                    this._newsLetter = value;
                    this.RaiseDataMemberChanged("NewsLetter");
                    this.OnNewsLetterChanged();
                }
            }
        }
        
        /// <summary>
        /// Only a 100-character limit applies; there is no Required rule, so null and "" are
        /// accepted and stored as given.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string Password {
            get {
                return this._password;
            }
            set {
                if ((this._password != value)) {
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    this.OnPasswordChanging(value);
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string PhoneHome {
            get {
                return this._phoneHome;
            }
            set {
                if ((this._phoneHome != value)) {
                    this.RaiseDataMemberChanging("PhoneHome");
                    this.ValidateProperty("PhoneHome", value);
                    this.OnPhoneHomeChanging(value);
                    this._phoneHome = value;
                    this.RaiseDataMemberChanged("PhoneHome");
                    this.OnPhoneHomeChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string PhoneMobile {
            get {
                return this._phoneMobile;
            }
            set {
                if ((this._phoneMobile != value)) {
                    this.RaiseDataMemberChanging("PhoneMobile");
                    this.ValidateProperty("PhoneMobile", value);
                    this.OnPhoneMobileChanging(value);
                    this._phoneMobile = value;
                    this.RaiseDataMemberChanged("PhoneMobile");
                    this.OnPhoneMobileChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string PhoneWork {
            get {
                return this._phoneWork;
            }
            set {
                if ((this._phoneWork != value)) {
                    this.RaiseDataMemberChanging("PhoneWork");
                    this.ValidateProperty("PhoneWork", value);
                    this.OnPhoneWorkChanging(value);
                    this._phoneWork = value;
                    this.RaiseDataMemberChanged("PhoneWork");
                    this.OnPhoneWorkChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no association in this class; changing it affects only this value and
        /// its notifications.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ProviderAccountApplicationID {
            get {
                return this._providerAccountApplicationID;
            }
            set {
                if ((this._providerAccountApplicationID != value)) {
                    this.RaiseDataMemberChanging("ProviderAccountApplicationID");
                    this.ValidateProperty("ProviderAccountApplicationID", value);
                    this.OnProviderAccountApplicationIDChanging(value);
                    this._providerAccountApplicationID = value;
                    this.RaiseDataMemberChanged("ProviderAccountApplicationID");
                    this.OnProviderAccountApplicationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime defaulting to DateTime.MinValue, compared by ticks.
        /// </summary>
        [DataMember()]
        public System.DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                if ((this._recordDate != value)) {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this.OnRecordDateChanging(value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                    this.OnRecordDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Guid compared by value; Guid.Empty is accepted, since no Required rule applies.
        /// </summary>
        [DataMember()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this.OnRecordIDChanging(value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, but an empty array passes, because Required checks only null and
        /// blank strings. DatabaseGenerated Computed marks the value as produced by the store
        /// rather than by this client.
        /// </summary>
        [DataMember()]
        [Required()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Array inequality is reference inequality: a new array with identical bytes
                // counts as a change, while editing the stored array in place is never noticed by
                // this setter.
                if ((this._recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this.OnRecordTimeStampChanging(value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                    this.OnRecordTimeStampChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int with no range rule; the default is 0.
        /// </summary>
        [DataMember()]
        public int Score {
            get {
                return this._score;
            }
            set {
                if ((this._score != value)) {
                    this.RaiseDataMemberChanging("Score");
                    this.ValidateProperty("Score", value);
                    this.OnScoreChanging(value);
                    this._score = value;
                    this.RaiseDataMemberChanged("Score");
                    this.OnScoreChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable display flag defaulting to false; ShowSideBarPanel1 to ShowSideBarPanel4
        /// and ShowWebTasks below follow the same bool pattern with no validation rules.
        /// </summary>
        [DataMember()]
        public bool ShowSideBar {
            get {
                return this._showSideBar;
            }
            set {
                if ((this._showSideBar != value)) {
                    this.RaiseDataMemberChanging("ShowSideBar");
                    this.ValidateProperty("ShowSideBar", value);
                    this.OnShowSideBarChanging(value);
                    this._showSideBar = value;
                    this.RaiseDataMemberChanged("ShowSideBar");
                    this.OnShowSideBarChanged();
                }
            }
        }
        
        [DataMember()]
        public bool ShowSideBarPanel1 {
            get {
                return this._showSideBarPanel1;
            }
            set {
                if ((this._showSideBarPanel1 != value)) {
                    this.RaiseDataMemberChanging("ShowSideBarPanel1");
                    this.ValidateProperty("ShowSideBarPanel1", value);
                    this.OnShowSideBarPanel1Changing(value);
                    this._showSideBarPanel1 = value;
                    this.RaiseDataMemberChanged("ShowSideBarPanel1");
                    this.OnShowSideBarPanel1Changed();
                }
            }
        }
        
        [DataMember()]
        public bool ShowSideBarPanel2 {
            get {
                return this._showSideBarPanel2;
            }
            set {
                if ((this._showSideBarPanel2 != value)) {
                    this.RaiseDataMemberChanging("ShowSideBarPanel2");
                    this.ValidateProperty("ShowSideBarPanel2", value);
                    this.OnShowSideBarPanel2Changing(value);
                    this._showSideBarPanel2 = value;
                    this.RaiseDataMemberChanged("ShowSideBarPanel2");
                    this.OnShowSideBarPanel2Changed();
                }
            }
        }
        
        [DataMember()]
        public bool ShowSideBarPanel3 {
            get {
                return this._showSideBarPanel3;
            }
            set {
                if ((this._showSideBarPanel3 != value)) {
                    this.RaiseDataMemberChanging("ShowSideBarPanel3");
                    this.ValidateProperty("ShowSideBarPanel3", value);
                    this.OnShowSideBarPanel3Changing(value);
                    this._showSideBarPanel3 = value;
                    this.RaiseDataMemberChanged("ShowSideBarPanel3");
                    this.OnShowSideBarPanel3Changed();
                }
            }
        }
        
        [DataMember()]
        public bool ShowSideBarPanel4 {
            get {
                return this._showSideBarPanel4;
            }
            set {
                if ((this._showSideBarPanel4 != value)) {
                    this.RaiseDataMemberChanging("ShowSideBarPanel4");
                    this.ValidateProperty("ShowSideBarPanel4", value);
                    this.OnShowSideBarPanel4Changing(value);
                    this._showSideBarPanel4 = value;
                    this.RaiseDataMemberChanged("ShowSideBarPanel4");
                    this.OnShowSideBarPanel4Changed();
                }
            }
        }
        
        [DataMember()]
        public bool ShowWebTasks {
            get {
                return this._showWebTasks;
            }
            set {
                if ((this._showWebTasks != value)) {
                    this.RaiseDataMemberChanging("ShowWebTasks");
                    this.ValidateProperty("ShowWebTasks", value);
                    this.OnShowWebTasksChanging(value);
                    this._showWebTasks = value;
                    this.RaiseDataMemberChanged("ShowWebTasks");
                    this.OnShowWebTasksChanged();
                }
            }
        }
        
        /// <summary>
        /// Required byte array. Null fails validation, an empty array passes, and comparison is by
        /// reference, so an equal copy still triggers the change sequence.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                if ((this._tenantID != value)) {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this.OnTenantIDChanging(value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                    this.OnTenantIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable counter stored as given, with no link to Hits or LoginHits in this class.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> TotalHits {
            get {
                return this._totalHits;
            }
            set {
                if ((this._totalHits != value)) {
                    this.RaiseDataMemberChanging("TotalHits");
                    this.ValidateProperty("TotalHits", value);
                    this.OnTotalHitsChanging(value);
                    this._totalHits = value;
                    this.RaiseDataMemberChanged("TotalHits");
                    this.OnTotalHitsChanged();
                }
            }
        }
        
        /// <summary>
        /// Reference to one application: this entity's DefaultApplicationID matches the
        /// application's ApplicationID, and IsForeignKey marks this side as holding the key.
        /// XmlIgnore keeps the navigation out of XML serialization, and it carries no DataMember.
        /// </summary>
        [Association("tSys_Applications_tSys_Users", "DefaultApplicationID", "ApplicationID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_Applications tSys_Applications {
            get {
                // Builds the wrapper on first access and passes FiltertSys_Applications, which
                // decides which application belongs here by comparing keys.
                if ((this._tSys_Applications == null)) {
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set {
                // Reads through the getter rather than the field, so the wrapper exists before it
                // is used below.
                tSys_Applications previousValue = this.tSys_Applications;
                if ((previousValue != value)) {
                    // Runs before any state changes, so a rejection leaves both the old link and
                    // the key untouched.
                    this.ValidateProperty("tSys_Applications", value);
                    if ((previousValue != null)) {
                        // Clears this side before removing from the old application's collection.
                        // If that removal sets this property back to null through a callback, it
                        // finds null already and stops at the equality check.
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_Users.Remove(this);
                    }
                    if ((value != null)) {
                        // Goes through the DefaultApplicationID setter, so the key change is
                        // validated and notified. Linking an application with ApplicationID 7 sets
                        // DefaultApplicationID to 7.
                        this.DefaultApplicationID = value.ApplicationID;
                    }
                    else {
                        // Unlinking sets the key to null, so FiltertSys_Applications then matches
                        // no application.
                        this.DefaultApplicationID = default(System.Nullable<int>);
                    }
                    // Set after the key is updated, so the key and the cached entity agree when
                    // the inverse collection is touched next.
                    this._tSys_Applications.Entity = value;
                    if ((value != null)) {
                        // Added to the inverse collection only after this side points at the new
                        // application, so any attach callback that assigns this property back
                        // finds it equal and returns early.
                        value.tSys_Users.Add(this);
                    }
                    // A plain property notification, not a data-member one, because the navigation
                    // is not a DataMember; the key change above carries the tracked edit.
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Accounts whose AdminUserID equals this user's UserID. Without IsForeignKey, the accounts
        /// hold the key. The property is get-only; membership changes through the returned
        /// collection.
        /// </summary>
        [Association("tSys_Users_tSys_ASP_Accounts", "UserID", "AdminUserID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<tSys_ASP_Accounts> tSys_ASP_Accounts {
            get {
                if ((this._tSys_ASP_Accounts == null)) {
                    // The attach and detach delegates keep each account's back-reference in step
                    // with adds to and removes from this collection.
                    this._tSys_ASP_Accounts = new EntityCollection<tSys_ASP_Accounts>(this, "tSys_ASP_Accounts", this.FiltertSys_ASP_Accounts, this.AttachtSys_ASP_Accounts, this.DetachtSys_ASP_Accounts);
                }
                return this._tSys_ASP_Accounts;
            }
        }
        
        /// <summary>
        /// The single account whose AccountID equals this user's AccountID; this side holds the
        /// key. Its inverse on the account is tSys_Users1, not the tSys_Users property used by the
        /// collection above.
        /// </summary>
        [Association("tSys_ASP_Accounts_tSys_Users", "AccountID", "AccountID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public tSys_ASP_Accounts tSys_ASP_Accounts1 {
            get {
                if ((this._tSys_ASP_Accounts1 == null)) {
                    this._tSys_ASP_Accounts1 = new EntityRef<tSys_ASP_Accounts>(this, "tSys_ASP_Accounts1", this.FiltertSys_ASP_Accounts1);
                }
                return this._tSys_ASP_Accounts1.Entity;
            }
            set {
                tSys_ASP_Accounts previousValue = this.tSys_ASP_Accounts1;
                if ((previousValue != value)) {
                    this.ValidateProperty("tSys_ASP_Accounts1", value);
                    if ((previousValue != null)) {
                        // Cleared before removal from the old account's tSys_Users1, mirroring the
                        // application setter, so a callback that nulls this property finds nothing
                        // to change.
                        this._tSys_ASP_Accounts1.Entity = null;
                        previousValue.tSys_Users1.Remove(this);
                    }
                    if ((value != null)) {
                        // Routed through the AccountID setter, so the key is validated and change
                        // notifications fire. An account with AccountID 3 makes this user's
                        // AccountID 3.
                        this.AccountID = value.AccountID;
                    }
                    else {
                        this.AccountID = default(System.Nullable<int>);
                    }
                    // Assigned after AccountID is updated, so the key and the referenced entity
                    // match before the account's collection is updated.
                    this._tSys_ASP_Accounts1.Entity = value;
                    if ((value != null)) {
                        value.tSys_Users1.Add(this);
                    }
                    // Notifies only the navigation property; the AccountID setter has already
                    // raised the tracked key change.
                    this.RaisePropertyChanged("tSys_ASP_Accounts1");
                }
            }
        }
        
        /// <summary>
        /// Authorizations whose UserID equals this user's UserID; the authorizations hold the key,
        /// and changes go through the returned collection.
        /// </summary>
        [Association("tSys_Users_tSys_Authorizations", "UserID", "UserID")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<tSys_Authorizations> tSys_Authorizations {
            get {
                if ((this._tSys_Authorizations == null)) {
                    this._tSys_Authorizations = new EntityCollection<tSys_Authorizations>(this, "tSys_Authorizations", this.FiltertSys_Authorizations, this.AttachtSys_Authorizations, this.DetachtSys_Authorizations);
                }
                return this._tSys_Authorizations;
            }
        }
        
        /// <summary>
        /// Nullable int with no association or filter here; assigning it changes nothing else in
        /// this entity.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> UserAccountApplicationID {
            get {
                return this._userAccountApplicationID;
            }
            set {
                if ((this._userAccountApplicationID != value)) {
                    this.RaiseDataMemberChanging("UserAccountApplicationID");
                    this.ValidateProperty("UserAccountApplicationID", value);
                    this.OnUserAccountApplicationIDChanging(value);
                    this._userAccountApplicationID = value;
                    this.RaiseDataMemberChanged("UserAccountApplicationID");
                    this.OnUserAccountApplicationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Guid compared by value, with no Required rule, so Guid.Empty passes.
        /// </summary>
        [DataMember()]
        public System.Guid UserGuid {
            get {
                return this._userGuid;
            }
            set {
                if ((this._userGuid != value)) {
                    this.RaiseDataMemberChanging("UserGuid");
                    this.ValidateProperty("UserGuid", value);
                    this.OnUserGuidChanging(value);
                    this._userGuid = value;
                    this.RaiseDataMemberChanged("UserGuid");
                    this.OnUserGuidChanged();
                }
            }
        }
        
        /// <summary>
        /// Entity key: GetIdentity returns it, and both collection filters compare against it.
        /// Identity marks the value as assigned by the database. Editable(false,
        /// AllowInitialValue=true) permits an initial value but disallows later edits.
        /// RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [DataMember()]
        [Key()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int UserID {
            get {
                return this._userID;
            }
            set {
                if ((this._userID != value)) {
                    // Unlike the other data properties, this setter raises no
                    // RaiseDataMemberChanging or RaiseDataMemberChanged; after validation it
                    // reports the change only with RaisePropertyChanged.
                    this.ValidateProperty("UserID", value);
                    this.OnUserIDChanging(value);
                    this._userID = value;
                    this.RaisePropertyChanged("UserID");
                    this.OnUserIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and at most 100 characters: null, "" or whitespace-only fail Required, and 101
        /// characters fail the length check.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        [Required()]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                if ((this._userName != value)) {
                    this.RaiseDataMemberChanging("UserName");
                    this.ValidateProperty("UserName", value);
                    this.OnUserNameChanging(value);
                    this._userName = value;
                    this.RaiseDataMemberChanged("UserName");
                    this.OnUserNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int with no range rule, marked RoundtripOriginal like UserTypeID; its
        /// numeric values are not interpreted in this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int UserStatusID {
            get {
                return this._userStatusID;
            }
            set {
                if ((this._userStatusID != value)) {
                    this.RaiseDataMemberChanging("UserStatusID");
                    this.ValidateProperty("UserStatusID", value);
                    this.OnUserStatusIDChanging(value);
                    this._userStatusID = value;
                    this.RaiseDataMemberChanged("UserStatusID");
                    this.OnUserStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int defaulting to 0; RoundtripOriginal sends the original value back with
        /// updates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int UserTypeID {
            get {
                return this._userTypeID;
            }
            set {
                if ((this._userTypeID != value)) {
                    this.RaiseDataMemberChanging("UserTypeID");
                    this.ValidateProperty("UserTypeID", value);
                    this.OnUserTypeIDChanging(value);
                    this._userTypeID = value;
                    this.RaiseDataMemberChanged("UserTypeID");
                    this.OnUserTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Up to 100 characters and optional; stored as text without parsing.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string WeatherLocationID {
            get {
                return this._weatherLocationID;
            }
            set {
                if ((this._weatherLocationID != value)) {
                    this.RaiseDataMemberChanging("WeatherLocationID");
                    this.ValidateProperty("WeatherLocationID", value);
                    this.OnWeatherLocationIDChanging(value);
                    this._weatherLocationID = value;
                    this.RaiseDataMemberChanged("WeatherLocationID");
                    this.OnWeatherLocationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// At most 10 characters; an 11-character value is rejected before storage.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string WeatherUnitType {
            get {
                return this._weatherUnitType;
            }
            set {
                if ((this._weatherUnitType != value)) {
                    this.RaiseDataMemberChanging("WeatherUnitType");
                    this.ValidateProperty("WeatherUnitType", value);
                    this.OnWeatherUnitTypeChanging(value);
                    this._weatherUnitType = value;
                    this.RaiseDataMemberChanged("WeatherUnitType");
                    this.OnWeatherUnitTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Compares the application's key to a nullable int with lifted equality: if
        /// DefaultApplicationID is null the result is false, so no application matches; with
        /// DefaultApplicationID 7, only an application whose ApplicationID is 7 matches.
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity) {
            return (entity.ApplicationID == this.DefaultApplicationID);
        }
        
        /// <summary>
        /// Called when an account is added to tSys_ASP_Accounts; it points the account's tSys_Users
        /// back at this user, the inverse of the AdminUserID association.
        /// </summary>
        private void AttachtSys_ASP_Accounts(tSys_ASP_Accounts entity) {
            entity.tSys_Users = this;
        }
        
        /// <summary>
        /// Called when an account is removed from tSys_ASP_Accounts; it clears the account's
        /// back-reference to this user.
        /// </summary>
        private void DetachtSys_ASP_Accounts(tSys_ASP_Accounts entity) {
            entity.tSys_Users = null;
        }
        
        /// <summary>
        /// An account belongs to this collection when its AdminUserID equals UserID. With UserID
        /// 42, only accounts whose AdminUserID is 42 are included; any change to UserID changes
        /// which accounts match.
        /// </summary>
        private bool FiltertSys_ASP_Accounts(tSys_ASP_Accounts entity) {
            return (entity.AdminUserID == this.UserID);
        }
        
        /// <summary>
        /// Selects the account for the tSys_ASP_Accounts1 reference by equal AccountID values; with
        /// AccountID 3, the account with AccountID 3 matches.
        /// </summary>
        private bool FiltertSys_ASP_Accounts1(tSys_ASP_Accounts entity) {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Called when an authorization is added to tSys_Authorizations; it sets that
        /// authorization's tSys_Users to this user.
        /// </summary>
        private void AttachtSys_Authorizations(tSys_Authorizations entity) {
            entity.tSys_Users = this;
        }
        
        /// <summary>
        /// Called when an authorization is removed from the collection; it clears that
        /// authorization's link to this user.
        /// </summary>
        private void DetachtSys_Authorizations(tSys_Authorizations entity) {
            entity.tSys_Users = null;
        }
        
        /// <summary>
        /// An authorization belongs here when its UserID equals this user's UserID; for UserID 42,
        /// only authorizations carrying 42 match.
        /// </summary>
        private bool FiltertSys_Authorizations(tSys_Authorizations entity) {
            return (entity.UserID == this.UserID);
        }
        
        /// <summary>
        /// Returns the boxed UserID, matching the single Key property; the base class uses this
        /// value to recognise the same user across loads. A user whose UserID has never been
        /// assigned reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._userID;
        }
    }
}
