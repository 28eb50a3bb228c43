/*
 * Client-side entity for one application record that is exchanged with a domain service. Each
 * scalar property stores a column value, checks the new value against its validation attributes
 * and reports the change to the Entity base class, so edits can be tracked and submitted.
 * Reference properties tie an application to its owning account and to up to three other
 * applications. Their setters keep the foreign-key value, the lazily created EntityRef and the
 * matching collection on the other side in step. The Attach, Detach and Filter methods describe
 * the one-to-many side of these links: a Filter decides which loaded entities belong together, and
 * Attach or Detach rewires an entity through its own reference property.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'tSys_Applications' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_Applications : Entity
    {
        /// <summary>
        /// Foreign key to the owning account. It is not nullable, so clearing the account reference
        /// writes 0 here rather than null.
        /// </summary>
        private int _accountID;

        /// <summary>
        /// First of three nullable self-references to another application's ApplicationID. Slot 1
        /// pairs with the tSys_Applications2 reference and the tSys_Applications1 collection, slot
        /// 2 with tSys_Applications3 and tSys_Applications11, and slot 3 with tSys_Applications4
        /// and tSys_Applications12.
        /// </summary>
        private Nullable<int> _affiliatedApplicationID1;

        private Nullable<int> _affiliatedApplicationID2;

        private Nullable<int> _affiliatedApplicationID3;

        private string _applicationCode;

        private int _applicationID;

        private string _applicationMasterPage;

        private string _applicationName;

        private int _applicationStatusID;

        private int _applicationTypeID;

        private Guid _applicationUniqueID;

        private Nullable<int> _applicationWorkAreaTemplateID;

        private int _contextID;

        private DateTime _creationDate;

        private string _data;

        private int _dayQuota;

        private string _defaultCulture;

        private string _description;

        private bool _hasExtensions;

        private string _mashupServiceKey1;

        private string _mashupServiceKey2;

        private string _mashupServiceKey3;

        private string _mashupServiceKey4;

        private DateTime _recordDate;

        private Guid _recordID;

        /// <summary>
        /// Row version bytes. The RecordTimeStamp property marks this value as computed by the
        /// database, so the service supplies it rather than client code.
        /// </summary>
        private byte[] _recordTimeStamp;

        private Nullable<DateTime> _seoNextUpdate;

        private Guid _setupGuid;

        private bool _showFooter;

        private Nullable<int> _sponsorID;

        private Nullable<int> _startWorkAreaID;

        /// <summary>
        /// Tenant value held as a raw byte array and required by validation on its property.
        /// </summary>
        private byte[] _tenantID;

        private string _timeZone;

        /// <summary>
        /// Holds the applications whose AffiliatedApplicationID1 equals this ApplicationID, which
        /// is the reverse side of their tSys_Applications2 reference.
        /// </summary>
        private EntityCollection<tSys_Applications> _tSys_Applications1;

        /// <summary>
        /// Reverse side of slot 2, matching applications whose AffiliatedApplicationID2 points
        /// here.
        /// </summary>
        private EntityCollection<tSys_Applications> _tSys_Applications11;

        /// <summary>
        /// Reverse side of slot 3, matching applications whose AffiliatedApplicationID3 points
        /// here.
        /// </summary>
        private EntityCollection<tSys_Applications> _tSys_Applications12;

        /// <summary>
        /// The EntityRef fields stay null until their property getter first runs and creates them.
        /// Any setter must therefore read the getter before touching the field directly.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications2;

        private EntityRef<tSys_Applications> _tSys_Applications3;

        private EntityRef<tSys_Applications> _tSys_Applications4;

        /// <summary>
        /// Reference to the owning account, resolved by matching AccountID.
        /// </summary>
        private EntityRef<tSys_ASP_Accounts> _tSys_ASP_Accounts;

        /// <summary>
        /// Accounts whose AdminApplicationID equals this ApplicationID. This is a separate
        /// relationship from the owning-account link above.
        /// </summary>
        private EntityCollection<tSys_ASP_Accounts> _tSys_ASP_Accounts1;

        /// <summary>
        /// The remaining collections hold related authorization, user, work area and
        /// view-authorization entities whose application key matches this ApplicationID, as decided
        /// by the Filter methods further down.
        /// </summary>
        private EntityCollection<tSys_Authorizations> _tSys_Authorizations;

        private EntityCollection<tSys_Users> _tSys_Users;

        private EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;

        private EntityCollection<tSys_WorkAreas> _tSys_WorkAreas;

        private EntityCollection<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the set accessor of the ApplicationID property.
        /// </summary>
        /// <param name="value">
        /// The new property value.
        /// </param>
        partial void OnApplicationIDChanging(int value);

        /// <summary>
        /// This method is invoked after the ApplicationID property value has been changed.
        /// </summary>
        partial void OnApplicationIDChanged();

        #endregion

        /// <summary>
        /// Leaves every field at its default: numbers 0, bools false, strings, arrays and nullable
        /// values null. EntityRef fields are also left unset until first use.
        /// </summary>
        public tSys_Applications()
        {
            // A hook for another part of this partial class. It has no effect unless that part
            // supplies a body.
            this.OnCreated();
        }

        #region Entity Properties

        /// <summary>
        /// RoundtripOriginal keeps the value as it was loaded, so the original and the current
        /// value both travel back to the service when changes are submitted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int AccountID
        {
            get
            {
                return this._accountID;
            }
            set
            {
                // Assigning the value already held returns without raising any notification or
                // validation, so repeated identical writes do not mark the entity as changed.
                if ((this._accountID != value))
                {
                    // The changing notification comes before validation and storage, so the base
                    // class can record the old value before it is overwritten.
                    this.RaiseDataMemberChanging("AccountID");
                    // Validates the incoming value against this property's attributes while the
                    // old value is still in the field.
                    this.ValidateProperty("AccountID", value);
                    this._accountID = value;
                    // Raised only after the field holds the new value, so listeners that read
                    // AccountID see the update.
                    this.RaiseDataMemberChanged("AccountID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AffiliatedApplicationID1
        {
            get
            {
                return this._affiliatedApplicationID1;
            }
            set
            {
                // Comparison of nullable ints is lifted. null against null counts as equal and
                // does nothing, while null against 5, or 5 against 6, counts as a change.
                if ((this._affiliatedApplicationID1 != value))
                {
                    this.RaiseDataMemberChanging("AffiliatedApplicationID1");
                    this.ValidateProperty("AffiliatedApplicationID1", value);
                    this._affiliatedApplicationID1 = value;
                    this.RaiseDataMemberChanged("AffiliatedApplicationID1");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AffiliatedApplicationID2
        {
            get
            {
                return this._affiliatedApplicationID2;
            }
            set
            {
                if ((this._affiliatedApplicationID2 != value))
                {
                    this.RaiseDataMemberChanging("AffiliatedApplicationID2");
                    this.ValidateProperty("AffiliatedApplicationID2", value);
                    this._affiliatedApplicationID2 = value;
                    this.RaiseDataMemberChanged("AffiliatedApplicationID2");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> AffiliatedApplicationID3
        {
            get
            {
                return this._affiliatedApplicationID3;
            }
            set
            {
                if ((this._affiliatedApplicationID3 != value))
                {
                    this.RaiseDataMemberChanging("AffiliatedApplicationID3");
                    this.ValidateProperty("AffiliatedApplicationID3", value);
                    this._affiliatedApplicationID3 = value;
                    this.RaiseDataMemberChanged("AffiliatedApplicationID3");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(100) are checked by ValidateProperty. A null value or a value
        /// of 101 characters fails, while exactly 100 characters passes.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string ApplicationCode
        {
            get
            {
                return this._applicationCode;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string built elsewhere is treated as no change.
                if ((this._applicationCode != value))
                {
                    this.RaiseDataMemberChanging("ApplicationCode");
                    this.ValidateProperty("ApplicationCode", value);
                    this._applicationCode = value;
                    this.RaiseDataMemberChanged("ApplicationCode");
                }
            }
        }

        /// <summary>
        /// ApplicationID is the entity key, generated by the database as an identity.
        /// Editable(false, AllowInitialValue = true) marks it as not editable apart from its
        /// initial value, and GetIdentity returns it.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                // As with the other properties, assigning the same value does nothing.
                if ((this._applicationID != value))
                {
                    // This setter validates before calling the OnApplicationIDChanging hook, which
                    // receives the incoming value while the field still holds the old one.
                    this.ValidateProperty("ApplicationID", value);
                    this.OnApplicationIDChanging(value);
                    this._applicationID = value;
                    // Unlike the data members above, the key raises only a plain property-changed
                    // notification and then the OnApplicationIDChanged hook, with no
                    // RaiseDataMemberChanging or RaiseDataMemberChanged pair around the store.
                    this.RaisePropertyChanged("ApplicationID");
                    this.OnApplicationIDChanged();
                }
            }
        }

        /// <summary>
        /// Optional text limited to 250 characters. Null passes because the property is not marked
        /// Required.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string ApplicationMasterPage
        {
            get
            {
                return this._applicationMasterPage;
            }
            set
            {
                if ((this._applicationMasterPage != value))
                {
                    this.RaiseDataMemberChanging("ApplicationMasterPage");
                    this.ValidateProperty("ApplicationMasterPage", value);
                    this._applicationMasterPage = value;
                    this.RaiseDataMemberChanged("ApplicationMasterPage");
                }
            }
        }

        /// <summary>
        /// Required with a 100-character limit, validated the same way as ApplicationCode.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string ApplicationName
        {
            get
            {
                return this._applicationName;
            }
            set
            {
                if ((this._applicationName != value))
                {
                    this.RaiseDataMemberChanging("ApplicationName");
                    this.ValidateProperty("ApplicationName", value);
                    this._applicationName = value;
                    this.RaiseDataMemberChanged("ApplicationName");
                }
            }
        }

        /// <summary>
        /// Status and type values are plain ints carrying RoundtripOriginal, so their loaded values
        /// accompany updates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ApplicationStatusID
        {
            get
            {
                return this._applicationStatusID;
            }
            set
            {
                if ((this._applicationStatusID != value))
                {
                    this.RaiseDataMemberChanging("ApplicationStatusID");
                    this.ValidateProperty("ApplicationStatusID", value);
                    this._applicationStatusID = value;
                    this.RaiseDataMemberChanged("ApplicationStatusID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public int ApplicationTypeID
        {
            get
            {
                return this._applicationTypeID;
            }
            set
            {
                if ((this._applicationTypeID != value))
                {
                    this.RaiseDataMemberChanging("ApplicationTypeID");
                    this.ValidateProperty("ApplicationTypeID", value);
                    this._applicationTypeID = value;
                    this.RaiseDataMemberChanged("ApplicationTypeID");
                }
            }
        }

        /// <summary>
        /// A Guid data member without RoundtripOriginal, so only its current value is sent with
        /// changes.
        /// </summary>
        [DataMember()]
        public Guid ApplicationUniqueID
        {
            get
            {
                return this._applicationUniqueID;
            }
            set
            {
                if ((this._applicationUniqueID != value))
                {
                    this.RaiseDataMemberChanging("ApplicationUniqueID");
                    this.ValidateProperty("ApplicationUniqueID", value);
                    this._applicationUniqueID = value;
                    this.RaiseDataMemberChanged("ApplicationUniqueID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ApplicationWorkAreaTemplateID
        {
            get
            {
                return this._applicationWorkAreaTemplateID;
            }
            set
            {
                if ((this._applicationWorkAreaTemplateID != value))
                {
                    this.RaiseDataMemberChanging("ApplicationWorkAreaTemplateID");
                    this.ValidateProperty("ApplicationWorkAreaTemplateID", value);
                    this._applicationWorkAreaTemplateID = value;
                    this.RaiseDataMemberChanged("ApplicationWorkAreaTemplateID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        public int ContextID
        {
            get
            {
                return this._contextID;
            }
            set
            {
                if ((this._contextID != value))
                {
                    this.RaiseDataMemberChanging("ContextID");
                    this.ValidateProperty("ContextID", value);
                    this._contextID = value;
                    this.RaiseDataMemberChanged("ContextID");
                }
            }
        }

        [DataMember()]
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
        /// No StringLength or Required attribute applies here, so ValidateProperty places no length
        /// limit on this text.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("Data");
                    this.ValidateProperty("Data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }

        [DataMember()]
        public int DayQuota
        {
            get
            {
                return this._dayQuota;
            }
            set
            {
                if ((this._dayQuota != value))
                {
                    this.RaiseDataMemberChanging("DayQuota");
                    this.ValidateProperty("DayQuota", value);
                    this._dayQuota = value;
                    this.RaiseDataMemberChanged("DayQuota");
                }
            }
        }

        /// <summary>
        /// Limited to 30 characters, and null is allowed.
        /// </summary>
        [DataMember()]
        [StringLength(30)]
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
                    this.RaiseDataMemberChanging("DefaultCulture");
                    this.ValidateProperty("DefaultCulture", value);
                    this._defaultCulture = value;
                    this.RaiseDataMemberChanged("DefaultCulture");
                }
            }
        }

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
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }

        [DataMember()]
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
        /// Each of the four keys is an optional string of at most 250 characters, handled by
        /// identical setters.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string MashupServiceKey1
        {
            get
            {
                return this._mashupServiceKey1;
            }
            set
            {
                if ((this._mashupServiceKey1 != value))
                {
                    this.RaiseDataMemberChanging("MashupServiceKey1");
                    this.ValidateProperty("MashupServiceKey1", value);
                    this._mashupServiceKey1 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey1");
                }
            }
        }

        [DataMember()]
        [StringLength(250)]
        public string MashupServiceKey2
        {
            get
            {
                return this._mashupServiceKey2;
            }
            set
            {
                if ((this._mashupServiceKey2 != value))
                {
                    this.RaiseDataMemberChanging("MashupServiceKey2");
                    this.ValidateProperty("MashupServiceKey2", value);
                    this._mashupServiceKey2 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey2");
                }
            }
        }

        [DataMember()]
        [StringLength(250)]
        public string MashupServiceKey3
        {
            get
            {
                return this._mashupServiceKey3;
            }
            set
            {
                if ((this._mashupServiceKey3 != value))
                {
                    this.RaiseDataMemberChanging("MashupServiceKey3");
                    this.ValidateProperty("MashupServiceKey3", value);
                    this._mashupServiceKey3 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey3");
                }
            }
        }

        [DataMember()]
        [StringLength(250)]
        public string MashupServiceKey4
        {
            get
            {
                return this._mashupServiceKey4;
            }
            set
            {
                if ((this._mashupServiceKey4 != value))
                {
                    this.RaiseDataMemberChanging("MashupServiceKey4");
                    this.ValidateProperty("MashupServiceKey4", value);
                    this._mashupServiceKey4 = value;
                    this.RaiseDataMemberChanged("MashupServiceKey4");
                }
            }
        }

        [DataMember()]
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

        [DataMember()]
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
        /// The database computes this value, and it is required. Client code normally receives it
        /// from the service instead of setting it.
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
                // For byte arrays, != compares references, not contents. A new array holding the
                // same bytes still counts as a change and raises both notifications.
                if ((this._recordTimeStamp != value))
                {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }

        [DataMember()]
        public Nullable<DateTime> SEONextUpdate
        {
            get
            {
                return this._seoNextUpdate;
            }
            set
            {
                if ((this._seoNextUpdate != value))
                {
                    this.RaiseDataMemberChanging("SEONextUpdate");
                    this.ValidateProperty("SEONextUpdate", value);
                    this._seoNextUpdate = value;
                    this.RaiseDataMemberChanged("SEONextUpdate");
                }
            }
        }

        [DataMember()]
        public Guid SetupGuid
        {
            get
            {
                return this._setupGuid;
            }
            set
            {
                if ((this._setupGuid != value))
                {
                    this.RaiseDataMemberChanging("SetupGuid");
                    this.ValidateProperty("SetupGuid", value);
                    this._setupGuid = value;
                    this.RaiseDataMemberChanged("SetupGuid");
                }
            }
        }

        [DataMember()]
        public bool ShowFooter
        {
            get
            {
                return this._showFooter;
            }
            set
            {
                if ((this._showFooter != value))
                {
                    this.RaiseDataMemberChanging("ShowFooter");
                    this.ValidateProperty("ShowFooter", value);
                    this._showFooter = value;
                    this.RaiseDataMemberChanged("ShowFooter");
                }
            }
        }

        /// <summary>
        /// Nullable sponsor key that carries RoundtripOriginal, so its loaded value is sent back
        /// with updates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> SponsorID
        {
            get
            {
                return this._sponsorID;
            }
            set
            {
                if ((this._sponsorID != value))
                {
                    this.RaiseDataMemberChanging("SponsorID");
                    this.ValidateProperty("SponsorID", value);
                    this._sponsorID = value;
                    this.RaiseDataMemberChanged("SponsorID");
                }
            }
        }

        /// <summary>
        /// Nullable and without RoundtripOriginal, unlike the other nullable keys in this class.
        /// </summary>
        [DataMember()]
        public Nullable<int> StartWorkAreaID
        {
            get
            {
                return this._startWorkAreaID;
            }
            set
            {
                if ((this._startWorkAreaID != value))
                {
                    this.RaiseDataMemberChanging("StartWorkAreaID");
                    this.ValidateProperty("StartWorkAreaID", value);
                    this._startWorkAreaID = value;
                    this.RaiseDataMemberChanged("StartWorkAreaID");
                }
            }
        }

        /// <summary>
        /// Required by validation, so null fails the check. An empty array is still a non-null
        /// value.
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
                // A reference comparison, as with RecordTimeStamp, so replacing the array with an
                // equal copy still notifies.
                if ((this._tenantID != value))
                {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }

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
        /// Marks AffiliatedApplicationID1 on this entity as the foreign key matched against
        /// ApplicationID on the target. XmlIgnore keeps the navigation property out of XML
        /// serialization.
        /// </summary>
        [Association("tSys_Applications_tSys_Applications", "AffiliatedApplicationID1", "ApplicationID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Applications tSys_Applications2
        {
            get
            {
                // Creates the EntityRef on first access and passes FiltertSys_Applications2. The
                // EntityRef uses that filter to pick the referenced application from the loaded
                // entities.
                if ((this._tSys_Applications2 == null))
                {
                    this._tSys_Applications2 = new EntityRef<tSys_Applications>(this, "tSys_Applications2", this.FiltertSys_Applications2);
                }
                return this._tSys_Applications2.Entity;
            }
            set
            {
                // Reading through the getter returns the current target and also guarantees that
                // _tSys_Applications2 exists before the lines below dereference it.
                tSys_Applications previousValue = this.tSys_Applications2;
                // Setting the same target again does nothing, so no collection is touched twice.
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications2", value);
                    // Unlinking the previous target: the reference is cleared first, then this
                    // entity is removed from that target's tSys_Applications1 collection.
                    if ((previousValue != null))
                    {
                        this._tSys_Applications2.Entity = null;
                        previousValue.tSys_Applications1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the new target's current ApplicationID.
                        // If the target has not been saved yet, its ApplicationID is still 0, so
                        // AffiliatedApplicationID1 becomes 0.
                        this.AffiliatedApplicationID1 = new System.Nullable<int>(value.ApplicationID);
                    }
                    else
                    {
                        // Clearing the reference also clears the foreign key to null. Because it
                        // goes through the AffiliatedApplicationID1 setter, it raises its own
                        // change notifications.
                        this.AffiliatedApplicationID1 = default(System.Nullable<int>);
                    }
                    // The new target is stored only after the foreign key has been updated. Then
                    // this entity is added to the target's reverse collection so both sides agree.
                    this._tSys_Applications2.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Applications1.Add(this);
                    }
                    // The navigation change is announced last, after the key, the reference and
                    // the reverse collection are all consistent.
                    this.RaisePropertyChanged("tSys_Applications2");
                }
            }
        }

        /// <summary>
        /// The same pattern for slot 2: AffiliatedApplicationID2 is the foreign key, and the
        /// reverse collection on the target is tSys_Applications11.
        /// </summary>
        [Association("tSys_Applications_tSys_Applications1", "AffiliatedApplicationID2", "ApplicationID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Applications tSys_Applications3
        {
            get
            {
                if ((this._tSys_Applications3 == null))
                {
                    this._tSys_Applications3 = new EntityRef<tSys_Applications>(this, "tSys_Applications3", this.FiltertSys_Applications3);
                }
                return this._tSys_Applications3.Entity;
            }
            set
            {
                tSys_Applications previousValue = this.tSys_Applications3;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications3", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Applications3.Entity = null;
                        previousValue.tSys_Applications11.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.AffiliatedApplicationID2 = new System.Nullable<int>(value.ApplicationID);
                    }
                    else
                    {
                        this.AffiliatedApplicationID2 = default(System.Nullable<int>);
                    }
                    this._tSys_Applications3.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Applications11.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Applications3");
                }
            }
        }

        /// <summary>
        /// The same pattern for slot 3: AffiliatedApplicationID3 is the foreign key, and the
        /// reverse collection on the target is tSys_Applications12.
        /// </summary>
        [Association("tSys_Applications_tSys_Applications2", "AffiliatedApplicationID3", "ApplicationID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Applications tSys_Applications4
        {
            get
            {
                if ((this._tSys_Applications4 == null))
                {
                    this._tSys_Applications4 = new EntityRef<tSys_Applications>(this, "tSys_Applications4", this.FiltertSys_Applications4);
                }
                return this._tSys_Applications4.Entity;
            }
            set
            {
                tSys_Applications previousValue = this.tSys_Applications4;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications4", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Applications4.Entity = null;
                        previousValue.tSys_Applications12.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.AffiliatedApplicationID3 = new System.Nullable<int>(value.ApplicationID);
                    }
                    else
                    {
                        this.AffiliatedApplicationID3 = default(System.Nullable<int>);
                    }
                    this._tSys_Applications4.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Applications12.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Applications4");
                }
            }
        }

        /// <summary>
        /// Links this application to its owning account through AccountID on both sides. The
        /// account's tSys_Applications collection is the reverse side.
        /// </summary>
        [Association("tSys_ASP_Accounts_tSys_Applications", "AccountID", "AccountID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_ASP_Accounts tSys_ASP_Accounts
        {
            get
            {
                if ((this._tSys_ASP_Accounts == null))
                {
                    this._tSys_ASP_Accounts = new EntityRef<tSys_ASP_Accounts>(this, "tSys_ASP_Accounts", this.FiltertSys_ASP_Accounts);
                }
                return this._tSys_ASP_Accounts.Entity;
            }
            set
            {
                tSys_ASP_Accounts previousValue = this.tSys_ASP_Accounts;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_ASP_Accounts", value);
                    if ((previousValue != null))
                    {
                        this._tSys_ASP_Accounts.Entity = null;
                        previousValue.tSys_Applications.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The account key is copied as a plain int because AccountID is not
                        // nullable here.
                        this.AccountID = value.AccountID;
                    }
                    else
                    {
                        // With no account, AccountID falls back to 0, since a non-nullable int
                        // cannot hold null.
                        this.AccountID = 0;
                    }
                    this._tSys_ASP_Accounts.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Applications.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_ASP_Accounts");
                }
            }
        }
        #endregion

        #region Association Attachment Methods
        /// <summary>
        /// Attaching an application to the slot-1 collection sets its tSys_Applications2 to this.
        /// That setter then writes its AffiliatedApplicationID1 from this ApplicationID and adds it
        /// to this collection.
        /// </summary>
        private void AttachtSys_Applications1(tSys_Applications entity)
        {
            entity.tSys_Applications2 = this;
        }

        /// <summary>
        /// Detaching clears the other application's slot-1 reference. Through that setter, its
        /// AffiliatedApplicationID1 becomes null and it leaves this collection.
        /// </summary>
        private void DetachtSys_Applications1(tSys_Applications entity)
        {
            entity.tSys_Applications2 = null;
        }

        /// <summary>
        /// Selects applications whose AffiliatedApplicationID1 equals this ApplicationID. With
        /// ApplicationID 7, an entity holding 7 matches, while one holding null or 8 does not.
        /// </summary>
        private bool FiltertSys_Applications1(tSys_Applications entity)
        {
            return (((int?)(entity.AffiliatedApplicationID1) == ApplicationID) 
                        && ((int?)(entity.AffiliatedApplicationID1) != null));
        }

        /// <summary>
        /// Slot-2 counterpart of AttachtSys_Applications1, going through the tSys_Applications3
        /// setter on the other entity.
        /// </summary>
        private void AttachtSys_Applications11(tSys_Applications entity)
        {
            entity.tSys_Applications3 = this;
        }

        private void DetachtSys_Applications11(tSys_Applications entity)
        {
            entity.tSys_Applications3 = null;
        }

        /// <summary>
        /// Selects applications whose AffiliatedApplicationID2 equals this ApplicationID. Null
        /// never matches.
        /// </summary>
        private bool FiltertSys_Applications11(tSys_Applications entity)
        {
            return (((int?)(entity.AffiliatedApplicationID2) == ApplicationID) 
                        && ((int?)(entity.AffiliatedApplicationID2) != null));
        }

        /// <summary>
        /// Slot-3 counterpart, going through the tSys_Applications4 setter on the other entity.
        /// </summary>
        private void AttachtSys_Applications12(tSys_Applications entity)
        {
            entity.tSys_Applications4 = this;
        }

        private void DetachtSys_Applications12(tSys_Applications entity)
        {
            entity.tSys_Applications4 = null;
        }

        /// <summary>
        /// Selects applications whose AffiliatedApplicationID3 equals this ApplicationID. Null
        /// never matches.
        /// </summary>
        private bool FiltertSys_Applications12(tSys_Applications entity)
        {
            return (((int?)(entity.AffiliatedApplicationID3) == ApplicationID) 
                        && ((int?)(entity.AffiliatedApplicationID3) != null));
        }

        /// <summary>
        /// Used by the slot-1 EntityRef to find the target. If AffiliatedApplicationID1 is 12, only
        /// the loaded application with ApplicationID 12 matches, and if it is null, nothing
        /// matches.
        /// </summary>
        private bool FiltertSys_Applications2(tSys_Applications entity)
        {
            return ((entity.ApplicationID == (int?)(AffiliatedApplicationID1)) 
                        && ((int?)(AffiliatedApplicationID1) != null));
        }

        /// <summary>
        /// Target lookup for slot 2, keyed on AffiliatedApplicationID2.
        /// </summary>
        private bool FiltertSys_Applications3(tSys_Applications entity)
        {
            return ((entity.ApplicationID == (int?)(AffiliatedApplicationID2)) 
                        && ((int?)(AffiliatedApplicationID2) != null));
        }

        /// <summary>
        /// Target lookup for slot 3, keyed on AffiliatedApplicationID3.
        /// </summary>
        private bool FiltertSys_Applications4(tSys_Applications entity)
        {
            return ((entity.ApplicationID == (int?)(AffiliatedApplicationID3)) 
                        && ((int?)(AffiliatedApplicationID3) != null));
        }

        /// <summary>
        /// Finds the owning account by AccountID. When AccountID is 0, an account matches only if
        /// its own AccountID is 0.
        /// </summary>
        private bool FiltertSys_ASP_Accounts(tSys_ASP_Accounts entity)
        {
            return (entity.AccountID == AccountID);
        }

        /// <summary>
        /// Sets the account's tSys_Applications1 to this, which links the account through its
        /// AdminApplicationID relationship rather than through ownership.
        /// </summary>
        private void AttachtSys_ASP_Accounts1(tSys_ASP_Accounts entity)
        {
            entity.tSys_Applications1 = this;
        }

        private void DetachtSys_ASP_Accounts1(tSys_ASP_Accounts entity)
        {
            entity.tSys_Applications1 = null;
        }

        /// <summary>
        /// Selects accounts whose AdminApplicationID equals this ApplicationID. A null
        /// AdminApplicationID never matches.
        /// </summary>
        private bool FiltertSys_ASP_Accounts1(tSys_ASP_Accounts entity)
        {
            return (((int?)(entity.AdminApplicationID) == ApplicationID) 
                        && ((int?)(entity.AdminApplicationID) != null));
        }

        /// <summary>
        /// Attach and Detach for the related collections below assign this entity, or null, to the
        /// other entity's tSys_Applications property.
        /// </summary>
        private void AttachtSys_Authorizations(tSys_Authorizations entity)
        {
            entity.tSys_Applications = this;
        }

        private void DetachtSys_Authorizations(tSys_Authorizations entity)
        {
            entity.tSys_Applications = null;
        }

        /// <summary>
        /// Authorizations match on a direct ApplicationID comparison, with no null check.
        /// </summary>
        private bool FiltertSys_Authorizations(tSys_Authorizations entity)
        {
            return (entity.ApplicationID == ApplicationID);
        }

        private void AttachtSys_Users(tSys_Users entity)
        {
            entity.tSys_Applications = this;
        }

        private void DetachtSys_Users(tSys_Users entity)
        {
            entity.tSys_Applications = null;
        }

        /// <summary>
        /// Users match by DefaultApplicationID rather than by an ApplicationID column. A user with
        /// no default application matches no application.
        /// </summary>
        private bool FiltertSys_Users(tSys_Users entity)
        {
            return (((int?)(entity.DefaultApplicationID) == ApplicationID) 
                        && ((int?)(entity.DefaultApplicationID) != null));
        }

        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity)
        {
            entity.tSys_Applications = this;
        }

        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity)
        {
            entity.tSys_Applications = null;
        }

        /// <summary>
        /// Work-area authorizations match when their ApplicationID equals this key, and null
        /// matches nothing.
        /// </summary>
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity)
        {
            return (((int?)(entity.ApplicationID) == ApplicationID) 
                        && ((int?)(entity.ApplicationID) != null));
        }

        private void AttachtSys_WorkAreas(tSys_WorkAreas entity)
        {
            entity.tSys_Applications = this;
        }

        private void DetachtSys_WorkAreas(tSys_WorkAreas entity)
        {
            entity.tSys_Applications = null;
        }

        /// <summary>
        /// Work areas match by ExtensionApplicationID, so this collection holds the work areas
        /// pointing at this application through that key.
        /// </summary>
        private bool FiltertSys_WorkAreas(tSys_WorkAreas entity)
        {
            return (((int?)(entity.ExtensionApplicationID) == ApplicationID) 
                        && ((int?)(entity.ExtensionApplicationID) != null));
        }

        private void AttachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            entity.tSys_Applications = this;
        }

        private void DetachtSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            entity.tSys_Applications = null;
        }

        /// <summary>
        /// View authorizations match when their ApplicationID equals this key, and null matches
        /// nothing.
        /// </summary>
        private bool FiltertSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths entity)
        {
            return (((int?)(entity.ApplicationID) == ApplicationID) 
                        && ((int?)(entity.ApplicationID) != null));
        }
        #endregion

        /// <summary>
        /// Returns the key as the entity's identity, boxed as an int. Until the service assigns a
        /// key, a newly constructed instance reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._applicationID;
        }
    }
}
