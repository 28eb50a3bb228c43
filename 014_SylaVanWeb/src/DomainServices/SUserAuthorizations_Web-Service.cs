/*
 * Holds client-side data for two kinds of record: an account with quotas, dates, database login
 * strings, tenant bytes and links to applications and users, and an authorization that ties one
 * application, one role and one user together. Every scalar property follows one pattern: the
 * setter ignores an unchanged value, raises the changing notice, runs attribute validation, stores
 * the field and then raises the changed notice. Association properties build EntityRef or
 * EntityCollection wrappers on first read. Their filter delegates pick loaded entities by
 * comparing key and foreign-key values, so the stored ID fields decide which related entities
 * appear. Reference setters write the foreign-key property first and then update both sides of the
 * link, and GetIdentity returns the integer key that tells instances apart.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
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
        /// Serialized GUID of the account. It is separate from the integer key _accountID, which is
        /// what GetIdentity returns.
        /// </summary>
        private Guid _accountGuid;
        
        /// <summary>
        /// Integer key of the account. FiltertSys_Applications and FiltertSys_Users1 compare child
        /// AccountID values against it, so changing it changes which children those two collections
        /// contain.
        /// </summary>
        private int _accountID;
        
        private int _accountStatusID;
        
        /// <summary>
        /// This byte array, like _recordTimeStamp and _tenantID, is compared by reference in its
        /// setter. Assigning a new array with identical bytes therefore still counts as a change.
        /// </summary>
        private byte[] _accountTenantID;
        
        private int _accountTypeID;
        
        private DateTime? _activationDate;
        
        /// <summary>
        /// Nullable foreign key to an application. The tSys_Applications1 setter writes it and
        /// FiltertSys_Applications1 reads it.
        /// </summary>
        private int? _adminApplicationID;
        
        /// <summary>
        /// Nullable foreign key to a user. The tSys_Users setter writes it and FiltertSys_Users
        /// reads it.
        /// </summary>
        private int? _adminUserID;
        
        private int _applicationsQuota;
        
        private string _comments;
        
        private int _contextsQuota;
        
        private DateTime _creationDate;
        
        private string _culture;
        
        private int? _customerID;
        
        private bool _hasExtensions;
        
        private int _providerID;
        
        private DateTime _recordDate;
        
        private Guid _recordID;
        
        private byte[] _recordTimeStamp;
        
        private string _sqlPassword;
        
        private string _sqlSchema;
        
        private string _sqlUserID;
        
        private byte[] _tenantID;
        
        private string _timeZone;
        
        /// <summary>
        /// Stays null until the tSys_Applications getter first runs and builds the collection.
        /// </summary>
        private EntityCollection<tSys_Applications> _tSys_Applications;
        
        /// <summary>
        /// Holder for the single application named by AdminApplicationID. This differs from
        /// _tSys_Applications, which gathers applications by AccountID.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications1;
        
        /// <summary>
        /// Holder for the single user named by AdminUserID. This differs from _tSys_Users1, which
        /// gathers users by AccountID.
        /// </summary>
        private EntityRef<tSys_Users> _tSys_Users;
        
        private EntityCollection<tSys_Users> _tSys_Users1;
        
        private int _usersQuota;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_ASP_Accounts"/> class.
        /// </summary>
        public tSys_ASP_Accounts()
            : base()
        {
        }
        
        /// <summary>
        /// Serves as the template for the plain data properties below. The inequality test skips
        /// notices and validation when the value is unchanged, and the changing notice goes out
        /// before ValidateProperty checks the value. The field is written only after
        /// ValidateProperty returns.
        /// </summary>
        [DataMemberAttribute()]
        public Guid AccountGuid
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
        /// Entity key, kept with its original value for submission. Unlike the data properties, its
        /// setter raises only RaisePropertyChanged and not the changing/changed pair.
        /// EditableAttribute(false, AllowInitialValue=true) allows the key to be set only as an
        /// initial value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                if ((this._accountID != value))
                {
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    this.RaisePropertyChanged("AccountID");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginalAttribute, which this and the other ID properties carry, keeps the
        /// value as first loaded so it can be sent alongside the current value when changes are
        /// submitted.
        /// </summary>
        [DataMemberAttribute()]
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
        /// Has no RequiredAttribute, unlike TenantID, so null passes validation here.
        /// </summary>
        [DataMemberAttribute()]
        public byte[] AccountTenantID
        {
            get
            {
                return this._accountTenantID;
            }
            set
            {
                // For arrays, != compares references. Reassigning the same instance does nothing,
                // while an equal copy runs the full notify, validate and store sequence.
                if ((this._accountTenantID != value))
                {
                    this.RaiseDataMemberChanging("AccountTenantID");
                    this.ValidateProperty("AccountTenantID", value);
                    this._accountTenantID = value;
                    this.RaiseDataMemberChanged("AccountTenantID");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public Nullable<DateTime> ActivationDate
        {
            get
            {
                return this._activationDate;
            }
            set
            {
                // This is a lifted comparison on DateTime?. Null to null is no change, while null
                // to a date, or a date to null, counts as a change.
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
        /// The tSys_Applications1 setter also writes this value. Assigning it directly changes what
        /// FiltertSys_Applications1 matches against but does not touch _tSys_Applications1.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> AdminApplicationID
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
        /// The tSys_Users setter also writes this value. Assigning it directly changes what
        /// FiltertSys_Users compares but leaves _tSys_Users as it is.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> AdminUserID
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
        /// No range attribute is declared, so these attributes put no bound on the quota value.
        /// </summary>
        [DataMemberAttribute()]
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
        /// StringLengthAttribute(250) caps the text at 250 characters, and ValidateProperty checks
        /// it before the field is written. A null string passes a length check.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(250)]
        public string Comments
        {
            get
            {
                return this._comments;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance does nothing.
                if ((this._comments != value))
                {
                    this.RaiseDataMemberChanging("Comments");
                    this.ValidateProperty("Comments", value);
                    this._comments = value;
                    this.RaiseDataMemberChanged("Comments");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public DateTime CreationDate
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
        /// Five characters is enough for a name such as "en-US"; a seven-character name such as
        /// "zh-Hans" fails the length check.
        /// </summary>
        [DataMemberAttribute()]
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
        /// Keeps its original value for submission but, unlike the admin IDs, has no association
        /// property in this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> CustomerID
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
        /// This is a plain bool here, whereas the authorization's HasExtensions is bool? and can be
        /// null.
        /// </summary>
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        /// This is non-nullable here, so it holds the default DateTime until it is set. The
        /// authorization's RecordDate is nullable.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime RecordDate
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
        
        [DataMemberAttribute()]
        public Guid RecordID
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
        /// RequiredAttribute makes a null array fail validation. The authorization's
        /// RecordTimeStamp has no such rule.
        /// </summary>
        [DataMemberAttribute()]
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
        /// This, SQLSchema and SQLUserID share a 128-character cap that ValidateProperty applies
        /// before storing.
        /// </summary>
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        /// TenantID is required, whereas AccountTenantID is not, so a null value is rejected here
        /// only.
        /// </summary>
        [DataMemberAttribute()]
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
        /// The 100-character cap is checked on every change; a null value passes.
        /// </summary>
        [DataMemberAttribute()]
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
        /// Holds the applications whose AccountID equals this account's AccountID. The collection
        /// is built on first read with FiltertSys_Applications to choose its members.
        /// AttachtSys_Applications and DetachtSys_Applications are callbacks for Add and Remove
        /// that set or clear each child's tSys_ASP_Accounts reference. XmlIgnoreAttribute keeps it
        /// out of XML serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("tSys_ASP_Accounts_tSys_Applications", "AccountID", "AccountID")]
        public EntityCollection<tSys_Applications> tSys_Applications
        {
            get
            {
                if ((this._tSys_Applications == null))
                {
                    this._tSys_Applications = new EntityCollection<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications, this.AttachtSys_Applications, this.DetachtSys_Applications);
                }
                return this._tSys_Applications;
            }
        }
        
        /// <summary>
        /// Gives the single application named by AdminApplicationID; IsForeignKey marks this side
        /// as holding the key. The getter builds the holder with FiltertSys_Applications1 on first
        /// use and returns its Entity, which may be null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("tSys_Applications_tSys_ASP_Accounts", "AdminApplicationID", "ApplicationID", IsForeignKey=true)]
        public tSys_Applications tSys_Applications1
        {
            get
            {
                if ((this._tSys_Applications1 == null))
                {
                    this._tSys_Applications1 = new EntityRef<tSys_Applications>(this, "tSys_Applications1", this.FiltertSys_Applications1);
                }
                return this._tSys_Applications1.Entity;
            }
            set
            {
                // The setter reads through the getter rather than the field so the holder exists
                // before _tSys_Applications1.Entity is written below. Without this, a first-time
                // set would hit a null holder.
                tSys_Applications previousValue = this.tSys_Applications1;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications1", value);
                    // The old link is undone first. Entity is cleared before this account is
                    // removed from the old application's tSys_ASP_Accounts1, so anything reading
                    // this reference during the removal sees null.
                    if ((previousValue != null))
                    {
                        this._tSys_Applications1.Entity = null;
                        previousValue.tSys_ASP_Accounts1.Remove(this);
                    }
                    // The foreign key goes through the AdminApplicationID property, so it runs its
                    // own changing, validation and changed sequence before the reference changes.
                    // Clearing the reference sets the key to null.
                    if ((value != null))
                    {
                        this.AdminApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        this.AdminApplicationID = null;
                    }
                    // Entity is assigned before the Add so the reference already points at value
                    // when the other side's collection takes this account in. Example: moving from
                    // application A (ID 3) to B (ID 7) removes this account from A's collection,
                    // sets AdminApplicationID to 7, points the reference at B, then adds the
                    // account to B's collection.
                    this._tSys_Applications1.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_ASP_Accounts1.Add(this);
                    }
                    // Only a plain property notice is raised here; the data-member notices for the
                    // key were raised through AdminApplicationID.
                    this.RaisePropertyChanged("tSys_Applications1");
                }
            }
        }
        
        /// <summary>
        /// Gives the single user named by AdminUserID, built on first read with FiltertSys_Users.
        /// Its setter follows the same order as tSys_Applications1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("tSys_Users_tSys_ASP_Accounts", "AdminUserID", "UserID", IsForeignKey=true)]
        public tSys_Users tSys_Users
        {
            get
            {
                if ((this._tSys_Users == null))
                {
                    this._tSys_Users = new EntityRef<tSys_Users>(this, "tSys_Users", this.FiltertSys_Users);
                }
                return this._tSys_Users.Entity;
            }
            set
            {
                // The setter reads through the getter so _tSys_Users exists before its Entity is
                // assigned below.
                tSys_Users previousValue = this.tSys_Users;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Users", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Users.Entity = null;
                        // The reverse collection here is the user's tSys_ASP_Accounts, the
                        // counterpart of the AdminUserID link. It is not tSys_ASP_Accounts1, which
                        // AttachtSys_Users1 pairs with the AccountID link.
                        previousValue.tSys_ASP_Accounts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writing AdminUserID first keeps the key and the reference in step.
                        // Setting null clears the key to null.
                        this.AdminUserID = value.UserID;
                    }
                    else
                    {
                        this.AdminUserID = null;
                    }
                    this._tSys_Users.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_ASP_Accounts.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Users");
                }
            }
        }
        
        /// <summary>
        /// Holds the users whose AccountID equals this account's AccountID. Adding or removing a
        /// user runs AttachtSys_Users1 or DetachtSys_Users1, which set or clear that user's
        /// tSys_ASP_Accounts1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("tSys_ASP_Accounts_tSys_Users", "AccountID", "AccountID")]
        public EntityCollection<tSys_Users> tSys_Users1
        {
            get
            {
                if ((this._tSys_Users1 == null))
                {
                    this._tSys_Users1 = new EntityCollection<tSys_Users>(this, "tSys_Users1", this.FiltertSys_Users1, this.AttachtSys_Users1, this.DetachtSys_Users1);
                }
                return this._tSys_Users1;
            }
        }
        
        [DataMemberAttribute()]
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
        /// The tSys_Applications collection calls this when an application is added, pointing the
        /// child back at this account so both sides of the AccountID link agree.
        /// </summary>
        private void AttachtSys_Applications(tSys_Applications entity)
        {
            entity.tSys_ASP_Accounts = this;
        }
        
        /// <summary>
        /// The counterpart used on removal; it clears the child's back reference.
        /// </summary>
        private void DetachtSys_Applications(tSys_Applications entity)
        {
            entity.tSys_ASP_Accounts = null;
        }
        
        /// <summary>
        /// Tests membership in tSys_Applications: account 12 includes every loaded application
        /// whose AccountID is 12.
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity)
        {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Picks the referenced application by comparing against the nullable AdminApplicationID.
        /// While that value is null, an application whose ApplicationID has a value never matches,
        /// so the reference finds nothing.
        /// </summary>
        private bool FiltertSys_Applications1(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.AdminApplicationID);
        }
        
        /// <summary>
        /// Picks the admin user the same way. A null AdminUserID matches no user whose UserID has a
        /// value.
        /// </summary>
        private bool FiltertSys_Users(tSys_Users entity)
        {
            return (entity.UserID == this.AdminUserID);
        }
        
        /// <summary>
        /// Called when a user is added to tSys_Users1; it sets the user's tSys_ASP_Accounts1 to
        /// this account. It does not set tSys_ASP_Accounts, which belongs to the AdminUserID link.
        /// </summary>
        private void AttachtSys_Users1(tSys_Users entity)
        {
            entity.tSys_ASP_Accounts1 = this;
        }
        
        /// <summary>
        /// Called when a user is removed from tSys_Users1; it clears only that user's
        /// tSys_ASP_Accounts1.
        /// </summary>
        private void DetachtSys_Users1(tSys_Users entity)
        {
            entity.tSys_ASP_Accounts1 = null;
        }
        
        /// <summary>
        /// Tests membership in tSys_Users1 by matching the user's AccountID with this key.
        /// </summary>
        private bool FiltertSys_Users1(tSys_Users entity)
        {
            return (entity.AccountID == this.AccountID);
        }
        
        /// <summary>
        /// Returns the key field boxed as an object. Two instances with the same AccountID, for
        /// example 5, report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._accountID;
        }
    }
    
    /// <summary>
    /// The 'tSys_Authorizations' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_Authorizations : Entity
    {
        
        /// <summary>
        /// Non-nullable foreign key to an application. The tSys_Applications setter writes it and
        /// FiltertSys_Applications reads it.
        /// </summary>
        private int _applicationID;
        
        /// <summary>
        /// Integer key of the authorization; GetIdentity returns it.
        /// </summary>
        private int _authorizationID;
        
        /// <summary>
        /// Nullable here, so it has three states: true, false and null, with null meaning no value
        /// set.
        /// </summary>
        private bool? _hasExtensions;
        
        private DateTime? _recordDate;
        
        private Guid? _recordID;
        
        private byte[] _recordTimeStamp;
        
        /// <summary>
        /// Non-nullable foreign key to a role. The tSys_Roles setter writes it and FiltertSys_Roles
        /// reads it.
        /// </summary>
        private int _roleID;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// This and the two holders below stay null until their getters first run.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;
        
        private EntityRef<tSys_Roles> _tSys_Roles;
        
        private EntityRef<tSys_Users> _tSys_Users;
        
        /// <summary>
        /// Non-nullable foreign key to a user. The tSys_Users setter writes it and FiltertSys_Users
        /// reads it.
        /// </summary>
        private int _userID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_Authorizations"/> class.
        /// </summary>
        public tSys_Authorizations()
            : base()
        {
        }
        
        /// <summary>
        /// This is also written by the tSys_Applications setter, which stores 0 when the reference
        /// is cleared because an int cannot hold null.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                if ((this._applicationID != value))
                {
                    this.RaiseDataMemberChanging("ApplicationID");
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Authorization key, with the same rules as AccountID. Only RaisePropertyChanged is
        /// raised, and the key may be set only as an initial value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int AuthorizationID
        {
            get
            {
                return this._authorizationID;
            }
            set
            {
                if ((this._authorizationID != value))
                {
                    this.ValidateProperty("AuthorizationID", value);
                    this._authorizationID = value;
                    this.RaisePropertyChanged("AuthorizationID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<bool> HasExtensions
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
        
        [DataMemberAttribute()]
        public Nullable<DateTime> RecordDate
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
        /// Nullable here, so unlike the account's RecordID it can be left empty.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<Guid> RecordID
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
        /// Has no RequiredAttribute, so a null array passes validation. The account version rejects
        /// null.
        /// </summary>
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int RoleID
        {
            get
            {
                return this._roleID;
            }
            set
            {
                if ((this._roleID != value))
                {
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }
        
        /// <summary>
        /// Has no RequiredAttribute, unlike the account's TenantID.
        /// </summary>
        [DataMemberAttribute()]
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
        /// Gives the application named by ApplicationID. Each of the three references in this class
        /// follows the same order as the account's admin references, but their foreign keys are
        /// plain ints.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("tSys_Applications_tSys_Authorizations", "ApplicationID", "ApplicationID", IsForeignKey=true)]
        public tSys_Applications tSys_Applications
        {
            get
            {
                if ((this._tSys_Applications == null))
                {
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set
            {
                // The setter reads through the getter so _tSys_Applications exists before its
                // Entity is written.
                tSys_Applications previousValue = this.tSys_Applications;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this authorization leaves the old
                        // application's tSys_Authorizations, so reads during the removal see null.
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_Authorizations.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.ApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        // With no null available, clearing the reference sets ApplicationID to
                        // default(int), which is 0. FiltertSys_Applications then compares against
                        // 0.
                        this.ApplicationID = default(int);
                    }
                    // Entity is assigned before the Add so the new application's collection sees a
                    // reference already pointing at it.
                    this._tSys_Applications.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Authorizations.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Gives the role named by RoleID. Setting it moves this authorization between the old and
        /// new roles' tSys_Authorizations collections and copies the role's RoleID.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("tSys_Roles_tSys_Authorizations", "RoleID", "RoleID", IsForeignKey=true)]
        public tSys_Roles tSys_Roles
        {
            get
            {
                if ((this._tSys_Roles == null))
                {
                    this._tSys_Roles = new EntityRef<tSys_Roles>(this, "tSys_Roles", this.FiltertSys_Roles);
                }
                return this._tSys_Roles.Entity;
            }
            set
            {
                tSys_Roles previousValue = this.tSys_Roles;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Roles", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Roles.Entity = null;
                        previousValue.tSys_Authorizations.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.RoleID = value.RoleID;
                    }
                    else
                    {
                        // Clearing the role stores 0 in RoleID, the int default.
                        this.RoleID = default(int);
                    }
                    this._tSys_Roles.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Authorizations.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Roles");
                }
            }
        }
        
        /// <summary>
        /// Gives the user named by UserID. Setting it moves this authorization between the users'
        /// tSys_Authorizations collections and copies the user's UserID.
        /// </summary>
        [XmlIgnoreAttribute()]
        [AssociationAttribute("tSys_Users_tSys_Authorizations", "UserID", "UserID", IsForeignKey=true)]
        public tSys_Users tSys_Users
        {
            get
            {
                if ((this._tSys_Users == null))
                {
                    this._tSys_Users = new EntityRef<tSys_Users>(this, "tSys_Users", this.FiltertSys_Users);
                }
                return this._tSys_Users.Entity;
            }
            set
            {
                tSys_Users previousValue = this.tSys_Users;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Users", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Users.Entity = null;
                        previousValue.tSys_Authorizations.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.UserID = value.UserID;
                    }
                    else
                    {
                        // Clearing the user stores 0 in UserID, the int default.
                        this.UserID = default(int);
                    }
                    this._tSys_Users.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Authorizations.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Users");
                }
            }
        }
        
        /// <summary>
        /// This is also written by the tSys_Users setter. A direct assignment changes what
        /// FiltertSys_Users matches without touching _tSys_Users.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
                    this.RaiseDataMemberChanging("UserID");
                    this.ValidateProperty("UserID", value);
                    this._userID = value;
                    this.RaiseDataMemberChanged("UserID");
                }
            }
        }
        
        /// <summary>
        /// Matches the loaded application whose ApplicationID equals this foreign key; for example,
        /// ApplicationID 4 selects application 4.
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        /// <summary>
        /// Matches the loaded role whose RoleID equals this foreign key.
        /// </summary>
        private bool FiltertSys_Roles(tSys_Roles entity)
        {
            return (entity.RoleID == this.RoleID);
        }
        
        /// <summary>
        /// Matches the loaded user whose UserID equals this foreign key.
        /// </summary>
        private bool FiltertSys_Users(tSys_Users entity)
        {
            return (entity.UserID == this.UserID);
        }
        
        /// <summary>
        /// Returns AuthorizationID boxed as an object, so instances with equal keys report the same
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._authorizationID;
        }
    }
}
