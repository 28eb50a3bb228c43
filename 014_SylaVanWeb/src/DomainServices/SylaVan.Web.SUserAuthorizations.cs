/*
 * Defines a client-side entity for one application row that the WCF RIA Services client tracks,
 * validates and sends back to a domain service. Each scalar setter follows one path: skip an
 * unchanged value, announce the coming change, validate, store, then announce the change, so
 * tracking and validation see every real edit. A foreign-key reference to one account is kept in
 * step with the AccountID field. Six child collections are built lazily from filter, attach and
 * detach callbacks that match rows against ApplicationID. GetIdentity exposes ApplicationID as the
 * value the client uses to tell instances apart.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
    /// The 'tSys_Applications' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_Applications : Entity {
        
        /// <summary>
        /// Backing field for the AccountID foreign key. The tSys_ASP_Accounts setter writes it
        /// through the AccountID property rather than directly, so the same change notices and
        /// validation run for both kinds of edit.
        /// </summary>
        private int _accountID;
        
        private string _applicationCode;
        
        /// <summary>
        /// Backing field for the key that GetIdentity returns and that every child collection
        /// filter compares against; it starts at 0 until assigned.
        /// </summary>
        private int _applicationID;
        
        private string _applicationName;
        
        private int _applicationStatusID;
        
        private int _applicationTypeID;
        
        private System.Guid _applicationUniqueID;
        
        /// <summary>
        /// Nullable fields such as this one start as null, while the plain int fields start at 0.
        /// </summary>
        private System.Nullable<int> _applicationWorkAreaTemplateID;
        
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
        
        /// <summary>
        /// The field keeps whatever array instance the setter received; the setter compares arrays
        /// by reference, not by content.
        /// </summary>
        private byte[] _recordTimeStamp;
        
        private System.Guid _setupGuid;
        
        private bool _showFooter;
        
        private System.Nullable<int> _sponsorID;
        
        private System.Nullable<int> _startWorkAreaID;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// Single-entity reference to the owning account. It stays null until the tSys_ASP_Accounts
        /// getter first runs and creates it.
        /// </summary>
        private EntityRef<tSys_ASP_Accounts> _tSys_ASP_Accounts;
        
        /// <summary>
        /// Each collection field stays null until its property getter first runs; that getter then
        /// builds the collection and reuses it afterwards.
        /// </summary>
        private EntityCollection<tSys_ASP_Accounts> _tSys_ASP_Accounts1;
        
        private EntityCollection<tSys_Authorizations> _tSys_Authorizations;
        
        private EntityCollection<tSys_Users> _tSys_Users;
        
        private EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;
        
        private EntityCollection<tSys_WorkAreas> _tSys_WorkAreas;
        
        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;
        
        /// <summary>
        /// Leaves every field at its default, so the Required strings and byte arrays hold null
        /// until they are assigned.
        /// </summary>
        public tSys_Applications() {
        }
        
        /// <summary>
        /// RoundtripOriginal marks this property so that its value from before any edits is also
        /// sent back with updates, alongside the current value.
        /// </summary>
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountID {
            get {
                return this._accountID;
            }
            set {
                // The inequality guard keeps an assignment of the current value from raising
                // notices or running validation, so it leaves the entity untouched.
                if ((this._accountID != value)) {
                    // Raising the changing notice before validation and assignment lets change
                    // tracking see the entity as it was before this edit.
                    this.RaiseDataMemberChanging("AccountID");
                    // ValidateProperty checks the value against the property's attributes and
                    // throws when it fails, so a rejected value never reaches the field and no
                    // changed notice follows.
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    // The changed notice comes only after the store, so anything it triggers reads
                    // the new value.
                    this.RaiseDataMemberChanged("AccountID");
                }
            }
        }
        
        /// <summary>
        /// As the key, ApplicationID may receive an initial value, but Editable(false) marks it as
        /// not editable after that.
        /// </summary>
        [Editable(false, AllowInitialValue=true),
         Key(),
         RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationID {
            get {
                return this._applicationID;
            }
            set {
                // Unlike every other scalar setter here, this one raises no changing notice and
                // calls RaisePropertyChanged instead of RaiseDataMemberChanged, so a key change
                // reaches property listeners without going through the data-member change path.
                if ((this._applicationID != value)) {
                    this.ValidateProperty("ApplicationID", value);
                    // The filters further down read this value each time they run, so a changed
                    // key affects which rows the child collections match from then on.
                    this._applicationID = value;
                    this.RaisePropertyChanged("ApplicationID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationTypeID {
            get {
                return this._applicationTypeID;
            }
            set {
                if ((this._applicationTypeID != value)) {
                    this.RaiseDataMemberChanging("ApplicationTypeID");
                    this.ValidateProperty("ApplicationTypeID", value);
                    this._applicationTypeID = value;
                    this.RaiseDataMemberChanged("ApplicationTypeID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ApplicationWorkAreaTemplateID {
            get {
                return this._applicationWorkAreaTemplateID;
            }
            set {
                // For Nullable<int> the != operator is lifted. Null against null counts as equal
                // and skips the setter, while null against 5, or 5 against null, counts as
                // different and goes through.
                if ((this._applicationWorkAreaTemplateID != value)) {
                    this.RaiseDataMemberChanging("ApplicationWorkAreaTemplateID");
                    this.ValidateProperty("ApplicationWorkAreaTemplateID", value);
                    this._applicationWorkAreaTemplateID = value;
                    this.RaiseDataMemberChanged("ApplicationWorkAreaTemplateID");
                }
            }
        }
        
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ContextID {
            get {
                return this._contextID;
            }
            set {
                if ((this._contextID != value)) {
                    this.RaiseDataMemberChanging("ContextID");
                    this.ValidateProperty("ContextID", value);
                    this._contextID = value;
                    this.RaiseDataMemberChanged("ContextID");
                }
            }
        }
        
        /// <summary>
        /// DayQuota has no RoundtripOriginal attribute, unlike AccountID, so its value from before
        /// edits is not marked to travel back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DayQuota {
            get {
                return this._dayQuota;
            }
            set {
                if ((this._dayQuota != value)) {
                    this.RaiseDataMemberChanging("DayQuota");
                    this.ValidateProperty("DayQuota", value);
                    this._dayQuota = value;
                    this.RaiseDataMemberChanged("DayQuota");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                if ((this._hasExtensions != value)) {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                if ((this._recordDate != value)) {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a null array; any non-null array passes, whatever its length.
        /// </summary>
        [Required()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Array != compares references. Assigning a new array with identical bytes still
                // counts as a change and raises both notices, while changing bytes inside the
                // stored array raises neither.
                if ((this._recordTimeStamp != value)) {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SetupGuid {
            get {
                return this._setupGuid;
            }
            set {
                if ((this._setupGuid != value)) {
                    this.RaiseDataMemberChanging("SetupGuid");
                    this.ValidateProperty("SetupGuid", value);
                    this._setupGuid = value;
                    this.RaiseDataMemberChanged("SetupGuid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowFooter {
            get {
                return this._showFooter;
            }
            set {
                if ((this._showFooter != value)) {
                    this.RaiseDataMemberChanging("ShowFooter");
                    this.ValidateProperty("ShowFooter", value);
                    this._showFooter = value;
                    this.RaiseDataMemberChanged("ShowFooter");
                }
            }
        }
        
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SponsorID {
            get {
                return this._sponsorID;
            }
            set {
                if ((this._sponsorID != value)) {
                    this.RaiseDataMemberChanging("SponsorID");
                    this.ValidateProperty("SponsorID", value);
                    this._sponsorID = value;
                    this.RaiseDataMemberChanged("SponsorID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StartWorkAreaID {
            get {
                return this._startWorkAreaID;
            }
            set {
                if ((this._startWorkAreaID != value)) {
                    this.RaiseDataMemberChanging("StartWorkAreaID");
                    this.ValidateProperty("StartWorkAreaID", value);
                    this._startWorkAreaID = value;
                    this.RaiseDataMemberChanged("StartWorkAreaID");
                }
            }
        }
        
        /// <summary>
        /// TenantID follows the same Required and reference-comparison rules as RecordTimeStamp.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                if ((this._tenantID != value)) {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// With StringLength(100) and Required together, null, empty or whitespace-only text fails,
        /// as does text over 100 characters; a code of exactly 100 characters passes.
        /// </summary>
        [StringLength(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        public string ApplicationCode {
            get {
                return this._applicationCode;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance is skipped.
                if ((this._applicationCode != value)) {
                    this.RaiseDataMemberChanging("ApplicationCode");
                    this.ValidateProperty("ApplicationCode", value);
                    this._applicationCode = value;
                    this.RaiseDataMemberChanged("ApplicationCode");
                }
            }
        }
        
        [StringLength(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        public string ApplicationName {
            get {
                return this._applicationName;
            }
            set {
                if ((this._applicationName != value)) {
                    this.RaiseDataMemberChanging("ApplicationName");
                    this.ValidateProperty("ApplicationName", value);
                    this._applicationName = value;
                    this.RaiseDataMemberChanged("ApplicationName");
                }
            }
        }
        
        [RoundtripOriginal()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicationStatusID {
            get {
                return this._applicationStatusID;
            }
            set {
                if ((this._applicationStatusID != value)) {
                    this.RaiseDataMemberChanging("ApplicationStatusID");
                    this.ValidateProperty("ApplicationStatusID", value);
                    this._applicationStatusID = value;
                    this.RaiseDataMemberChanged("ApplicationStatusID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ApplicationUniqueID {
            get {
                return this._applicationUniqueID;
            }
            set {
                if ((this._applicationUniqueID != value)) {
                    this.RaiseDataMemberChanging("ApplicationUniqueID");
                    this.ValidateProperty("ApplicationUniqueID", value);
                    this._applicationUniqueID = value;
                    this.RaiseDataMemberChanged("ApplicationUniqueID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreationDate {
            get {
                return this._creationDate;
            }
            set {
                if ((this._creationDate != value)) {
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                }
            }
        }
        
        /// <summary>
        /// Data carries no Required attribute: null passes, and only text longer than 1000
        /// characters fails.
        /// </summary>
        [StringLength(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Data {
            get {
                return this._data;
            }
            set {
                if ((this._data != value)) {
                    this.RaiseDataMemberChanging("Data");
                    this.ValidateProperty("Data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5) fits a five-character culture name such as en-US; a six-character value
        /// fails validation.
        /// </summary>
        [StringLength(5)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCulture {
            get {
                return this._defaultCulture;
            }
            set {
                if ((this._defaultCulture != value)) {
                    this.RaiseDataMemberChanging("DefaultCulture");
                    this.ValidateProperty("DefaultCulture", value);
                    this._defaultCulture = value;
                    this.RaiseDataMemberChanged("DefaultCulture");
                }
            }
        }
        
        [StringLength(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Each of the four key properties accepts null or up to 250 characters, and each uses the
        /// same setter sequence.
        /// </summary>
        [StringLength(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MashupServiceKey1 {
            get {
                return this._mashupServiceKey1;
            }
            set {
                if ((this._mashupServiceKey1 != value)) {
                    this.RaiseDataMemberChanging("MashupServiceKey1");
                    this.ValidateProperty("MashupServiceKey1", value);
                    this._mashupServiceKey1 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey1");
                }
            }
        }
        
        [StringLength(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MashupServiceKey2 {
            get {
                return this._mashupServiceKey2;
            }
            set {
                if ((this._mashupServiceKey2 != value)) {
                    this.RaiseDataMemberChanging("MashupServiceKey2");
                    this.ValidateProperty("MashupServiceKey2", value);
                    this._mashupServiceKey2 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey2");
                }
            }
        }
        
        [StringLength(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MashupServiceKey3 {
            get {
                return this._mashupServiceKey3;
            }
            set {
                if ((this._mashupServiceKey3 != value)) {
                    this.RaiseDataMemberChanging("MashupServiceKey3");
                    this.ValidateProperty("MashupServiceKey3", value);
                    this._mashupServiceKey3 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey3");
                }
            }
        }
        
        [StringLength(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MashupServiceKey4 {
            get {
                return this._mashupServiceKey4;
            }
            set {
                if ((this._mashupServiceKey4 != value)) {
                    this.RaiseDataMemberChanging("MashupServiceKey4");
                    this.ValidateProperty("MashupServiceKey4", value);
                    this._mashupServiceKey4 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey4");
                }
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this navigation property out of XML serialization. The Association pairs
        /// this entity's AccountID with the account's AccountID and marks this side as the one
        /// holding the foreign key.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("tSys_ASP_Accounts_tSys_Applications", "AccountID", "AccountID", IsForeignKey=true)]
        public tSys_ASP_Accounts tSys_ASP_Accounts {
            get {
                // Creating the EntityRef on first read binds it to FiltertSys_ASP_Accounts, which
                // selects the account whose AccountID equals this entity's.
                if ((this._tSys_ASP_Accounts == null)) {
                    this._tSys_ASP_Accounts = new EntityRef<tSys_ASP_Accounts>(this, "tSys_ASP_Accounts", this.FiltertSys_ASP_Accounts);
                }
                // The account is resolved through the reference and its filter rather than stored
                // as a plain field.
                return this._tSys_ASP_Accounts.Entity;
            }
            set {
                // Reading through the getter first captures the old account and also makes sure
                // _tSys_ASP_Accounts exists before the assignments below use it.
                tSys_ASP_Accounts previousValue = this.tSys_ASP_Accounts;
                if ((previousValue != value)) {
                    // Validation runs before any link or key is touched, so a rejected value
                    // leaves both sides as they were.
                    this.ValidateProperty("tSys_ASP_Accounts", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before the old account's collection drops this
                        // entity, so anything that removal runs reads null here, not the old
                        // account.
                        this._tSys_ASP_Accounts.Entity = null;
                        previousValue.tSys_Applications.Remove(this);
                    }
                    if ((value != null)) {
                        // Copying the key keeps AccountID and the reference in agreement. For
                        // example, moving from an account with AccountID 3 to one with AccountID 7
                        // sets AccountID to 7 through its own setter, which raises that property's
                        // notices too.
                        this.AccountID = value.AccountID;
                    }
                    else {
                        // Clearing the link sets AccountID to 0, the int default, because the
                        // field cannot hold null.
                        this.AccountID = 0;
                    }
                    // The new reference is stored after the key, so the filter, which compares
                    // AccountID, already agrees with the stored account.
                    this._tSys_ASP_Accounts.Entity = value;
                    if ((value != null)) {
                        // Adding this entity to the new account's collection keeps the reverse
                        // side in step with the forward link.
                        value.tSys_Applications.Add(this);
                    }
                    // The changed notice for the navigation property is raised once, after the key
                    // and both sides of the link are updated.
                    this.RaisePropertyChanged("tSys_ASP_Accounts");
                }
            }
        }
        
        /// <summary>
        /// Holds accounts whose AdminApplicationID equals this entity's ApplicationID. Its attach
        /// and detach callbacks set or clear each account's tSys_Applications1 back reference.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("tSys_Applications_tSys_ASP_Accounts", "ApplicationID", "AdminApplicationID")]
        public EntityCollection<tSys_ASP_Accounts> tSys_ASP_Accounts1 {
            get {
                if ((this._tSys_ASP_Accounts1 == null)) {
                    // Each collection receives a filter that decides membership, plus attach and
                    // detach callbacks that it calls when entities are added to or removed from
                    // it.
                    this._tSys_ASP_Accounts1 = new EntityCollection<tSys_ASP_Accounts>(this, "tSys_ASP_Accounts1", this.FiltertSys_ASP_Accounts1, this.AttachtSys_ASP_Accounts1, this.DetachtSys_ASP_Accounts1);
                }
                return this._tSys_ASP_Accounts1;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("tSys_Applications_tSys_Authorizations", "ApplicationID", "ApplicationID")]
        public EntityCollection<tSys_Authorizations> tSys_Authorizations {
            get {
                if ((this._tSys_Authorizations == null)) {
                    this._tSys_Authorizations = new EntityCollection<tSys_Authorizations>(this, "tSys_Authorizations", this.FiltertSys_Authorizations, this.AttachtSys_Authorizations, this.DetachtSys_Authorizations);
                }
                return this._tSys_Authorizations;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("tSys_Applications_tSys_Users", "ApplicationID", "DefaultApplicationID")]
        public EntityCollection<tSys_Users> tSys_Users {
            get {
                if ((this._tSys_Users == null)) {
                    this._tSys_Users = new EntityCollection<tSys_Users>(this, "tSys_Users", this.FiltertSys_Users, this.AttachtSys_Users, this.DetachtSys_Users);
                }
                return this._tSys_Users;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("tSys_Applications_tSys_WorkAreaAuths", "ApplicationID", "ApplicationID")]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths {
            get {
                if ((this._tSys_WorkAreaAuths == null)) {
                    this._tSys_WorkAreaAuths = new EntityCollection<tSys_WorkAreaAuths>(this, "tSys_WorkAreaAuths", this.FiltertSys_WorkAreaAuths, this.AttachtSys_WorkAreaAuths, this.DetachtSys_WorkAreaAuths);
                }
                return this._tSys_WorkAreaAuths;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("tSys_Applications_tSys_WorkAreas", "ApplicationID", "ExtensionApplicationID")]
        public EntityCollection<tSys_WorkAreas> tSys_WorkAreas {
            get {
                if ((this._tSys_WorkAreas == null)) {
                    this._tSys_WorkAreas = new EntityCollection<tSys_WorkAreas>(this, "tSys_WorkAreas", this.FiltertSys_WorkAreas, this.AttachtSys_WorkAreas, this.DetachtSys_WorkAreas);
                }
                return this._tSys_WorkAreas;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [Association("tSys_Applications_tSys_WorkAreaViewAuths", "ApplicationID", "ApplicationID")]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths {
            get {
                if ((this._tSys_WorkAreaViewAuths == null)) {
                    this._tSys_WorkAreaViewAuths = new EntityCollection<tSys_WorkAreaViewAuths>(this, "tSys_WorkAreaViewAuths", this.FiltertSys_WorkAreaViewAuths, this.AttachtSys_WorkAreaViewAuths, this.DetachtSys_WorkAreaViewAuths);
                }
                return this._tSys_WorkAreaViewAuths;
            }
        }
        
        /// <summary>
        /// An account qualifies only when its AccountID equals this entity's. After the link is
        /// cleared, AccountID is 0, so only an account whose id is 0 would match.
        /// </summary>
        private bool FiltertSys_ASP_Accounts(tSys_ASP_Accounts entity) {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Runs when an account is added to tSys_ASP_Accounts1; pointing its tSys_Applications1
        /// back at this entity keeps the reverse link consistent.
        /// </summary>
        private void AttachtSys_ASP_Accounts1(tSys_ASP_Accounts entity) {
            entity.tSys_Applications1 = this;
        }
        
        /// <summary>
        /// Runs when an account is removed from tSys_ASP_Accounts1; clearing its back reference
        /// drops the account's tie to this entity.
        /// </summary>
        private void DetachtSys_ASP_Accounts1(tSys_ASP_Accounts entity) {
            entity.tSys_Applications1 = null;
        }
        
        /// <summary>
        /// Compares against the account's AdminApplicationID, not its AccountID, so this collection
        /// and the tSys_ASP_Accounts reference relate the same two types through different columns.
        /// </summary>
        private bool FiltertSys_ASP_Accounts1(tSys_ASP_Accounts entity) {
            return (entity.AdminApplicationID == this.ApplicationID);
        }
        
        /// <summary>
        /// This and each later Attach method set the child's tSys_Applications reference to this
        /// entity, and each Detach method clears it to null.
        /// </summary>
        private void AttachtSys_Authorizations(tSys_Authorizations entity) {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_Authorizations(tSys_Authorizations entity) {
            entity.tSys_Applications = null;
        }
        
        /// <summary>
        /// An authorization with ApplicationID 12 matches only the application whose ApplicationID
        /// is 12.
        /// </summary>
        private bool FiltertSys_Authorizations(tSys_Authorizations entity) {
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        private void AttachtSys_Users(tSys_Users entity) {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_Users(tSys_Users entity) {
            entity.tSys_Applications = null;
        }
        
        private bool FiltertSys_Users(tSys_Users entity) {
            // A user whose DefaultApplicationID is null or differs from this ApplicationID is left
            // out.
            return (entity.DefaultApplicationID == this.ApplicationID);
        }
        
        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            entity.tSys_Applications = null;
        }
        
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity) {
            // Membership is decided only by equal ApplicationID, the same rule the authorization
            // filter uses.
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        private void AttachtSys_WorkAreas(tSys_WorkAreas entity) {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_WorkAreas(tSys_WorkAreas entity) {
            entity.tSys_Applications = null;
        }
        
        private bool FiltertSys_WorkAreas(tSys_WorkAreas entity) {
            // The comparison uses ExtensionApplicationID, matching the column named in the
            // Association on tSys_WorkAreas.
            return (entity.ExtensionApplicationID == this.ApplicationID);
        }
        
        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            entity.tSys_Applications = this;
        }
        
        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            entity.tSys_Applications = null;
        }
        
        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity) {
            // Membership is decided only by equal ApplicationID.
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        /// <summary>
        /// Gets the key value of this instance.
        /// </summary>
        /// <returns>The key value of this instance. If the key is not
        /// composed of a single primitive property, the return value will be an
        /// instance of <see cref="T:System.ServiceModel.DomainServices.Client.EntityKey"/>.</returns>
        public override object GetIdentity() {
            // Returns the boxed ApplicationID read from the field at call time, so two instances
            // with the same key report equal identities, and a later change to the key changes the
            // identity too.
            return this._applicationID;
        }
    }
}
