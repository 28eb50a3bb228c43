/*
 * Holds one view record on the client side of a RIA Services domain context, keyed by ViewID, and
 * records its edits so they can be submitted. Every scalar setter runs the same sequence: return
 * early when the value is unchanged, call the Changing hook, announce the pending change, validate
 * the new value against the property's attributes, store it, announce completion, then call the
 * Changed hook. The ViewID key setter skips the data-member notifications and raises only a plain
 * property-changed event. Related work-area view rows are reached through a lazily built
 * collection whose filter, attach and detach callbacks match children by ViewID and keep each
 * child's back reference pointing at this view.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_Views' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_Views : Entity {
        /// <summary>
        /// Backs Description, which the StringLength attribute caps at 250 characters when the
        /// setter validates it.
        /// </summary>
        private string _description;
        
        private bool _hasExtensions;
        
        private bool _isActive;
        
        private bool _isAdmin;
        
        private bool _isSystem;
        
        private string _name;
        
        /// <summary>
        /// PackageID carries RoundtripOriginal, so its value as loaded is sent back along with any
        /// submitted change.
        /// </summary>
        private int _packageID;
        
        private string _path;
        
        private System.DateTime _recordDate;
        
        private System.Guid _recordID;
        
        /// <summary>
        /// Compared by reference in the setter, so assigning a fresh array with identical bytes
        /// still counts as a change; the Required attribute makes null fail validation.
        /// </summary>
        private byte[] _recordTimeStamp;
        
        /// <summary>
        /// Nullable, so null and 0 are distinct values and switching between them counts as a
        /// change in the setter.
        /// </summary>
        private int? _settingsTemplateID;
        
        private byte[] _tenantID;
        
        /// <summary>
        /// Stays null until tSys_WorkAreaViews is first read; the getter builds the collection
        /// then, not the constructor.
        /// </summary>
        private EntityCollection<tSys_WorkAreaViews> _tSys_WorkAreaViews;
        
        private System.Guid _viewGuid;
        
        /// <summary>
        /// Primary key and the value GetIdentity returns; Editable(false, AllowInitialValue=true)
        /// allows it to be given an initial value but not edited afterwards.
        /// </summary>
        private int _viewID;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing/Changed pair is a partial hook; when no other part of the partial class
        /// implements one, the language drops the call and the setter behaves as if the line were
        /// absent.
        /// </summary>
        partial void OnDescriptionChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnHasExtensionsChanged();
        partial void OnHasExtensionsChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsAdminChanged();
        partial void OnIsAdminChanging(bool value);
        partial void OnIsSystemChanged();
        partial void OnIsSystemChanging(bool value);
        partial void OnNameChanged();
        partial void OnNameChanging(string value);
        partial void OnPackageIDChanged();
        partial void OnPackageIDChanging(int value);
        partial void OnPathChanged();
        partial void OnPathChanging(string value);
        partial void OnRecordDateChanged();
        partial void OnRecordDateChanging(System.DateTime value);
        partial void OnRecordIDChanged();
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordTimeStampChanged();
        partial void OnRecordTimeStampChanging(byte[] value);
        partial void OnSettingsTemplateIDChanged();
        partial void OnSettingsTemplateIDChanging(int? value);
        partial void OnTenantIDChanged();
        partial void OnTenantIDChanging(byte[] value);
        partial void OnViewGuidChanged();
        partial void OnViewGuidChanging(System.Guid value);
        partial void OnViewIDChanged();
        partial void OnViewIDChanging(int value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_Views"/> class.
        /// </summary>
        public tSys_Views() {
            // OnCreated runs with every field still at its default (null references, false, 0,
            // empty Guid), so any setup it does starts from that state.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string Description {
            get {
                return this._description;
            }
            set {
                // String inequality compares content, so assigning an equal string raises no
                // events, runs no validation and leaves the entity unmarked.
                if ((this._description != value)) {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    // Validation runs after the Changing notification but before the field is
                    // written, so the 250-character limit is checked against the incoming value
                    // while the old value is still stored.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMember()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                // A same-value assignment returns here without notifications, so toggling a flag
                // to its current state leaves the entity untouched.
                if ((this._hasExtensions != value)) {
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
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsAdmin' value.
        /// </summary>
        [DataMember()]
        public bool IsAdmin {
            get {
                return this._isAdmin;
            }
            set {
                if ((this._isAdmin != value)) {
                    this.OnIsAdminChanging(value);
                    this.RaiseDataMemberChanging("IsAdmin");
                    this.ValidateProperty("IsAdmin", value);
                    this._isAdmin = value;
                    this.RaiseDataMemberChanged("IsAdmin");
                    this.OnIsAdminChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsSystem' value.
        /// </summary>
        [DataMember()]
        public bool IsSystem {
            get {
                return this._isSystem;
            }
            set {
                if ((this._isSystem != value)) {
                    this.OnIsSystemChanging(value);
                    this.RaiseDataMemberChanging("IsSystem");
                    this.ValidateProperty("IsSystem", value);
                    this._isSystem = value;
                    this.RaiseDataMemberChanged("IsSystem");
                    this.OnIsSystemChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        public string Name {
            get {
                return this._name;
            }
            set {
                // Name is both Required and limited to 250 characters; both rules apply through
                // ValidateProperty on every real change.
                if ((this._name != value)) {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PackageID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int PackageID {
            get {
                return this._packageID;
            }
            set {
                if ((this._packageID != value)) {
                    this.OnPackageIDChanging(value);
                    // Unlike the ViewID key, PackageID is an ordinary data member and raises the
                    // data-member notifications despite its RoundtripOriginal attribute.
                    this.RaiseDataMemberChanging("PackageID");
                    this.ValidateProperty("PackageID", value);
                    this._packageID = value;
                    this.RaiseDataMemberChanged("PackageID");
                    this.OnPackageIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Path' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        public string Path {
            get {
                return this._path;
            }
            set {
                // Path follows the same Required and 250-character rules as Name.
                if ((this._path != value)) {
                    this.OnPathChanging(value);
                    this.RaiseDataMemberChanging("Path");
                    this.ValidateProperty("Path", value);
                    this._path = value;
                    this.RaiseDataMemberChanged("Path");
                    this.OnPathChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                // DateTime inequality compares ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged and skipped.
                if ((this._recordDate != value)) {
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
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                // Guid comparison is by value, so reassigning the same identifier is a no-op.
                if ((this._recordID != value)) {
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
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Reference comparison on byte arrays: the same array instance is skipped, but an
                // equal copy goes through the full notify-and-validate path.
                if ((this._recordTimeStamp != value)) {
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
        /// Gets or sets the 'SettingsTemplateID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? SettingsTemplateID {
            get {
                return this._settingsTemplateID;
            }
            set {
                // Lifted int? comparison: null versus 0 is a change, 5 versus 5 is not, null
                // versus null is not.
                if ((this._settingsTemplateID != value)) {
                    this.OnSettingsTemplateIDChanging(value);
                    this.RaiseDataMemberChanging("SettingsTemplateID");
                    this.ValidateProperty("SettingsTemplateID", value);
                    this._settingsTemplateID = value;
                    this.RaiseDataMemberChanged("SettingsTemplateID");
                    this.OnSettingsTemplateIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                // TenantID is compared by array reference like RecordTimeStamp, and Required makes
                // null fail validation.
                if ((this._tenantID != value)) {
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
        /// Gets the collection of associated 'tSys_WorkAreaViews' child entities.
        /// </summary>
        [Association("tSys_Views_tSys_WorkAreaViews", "ViewID", "ViewID")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreaViews> tSys_WorkAreaViews {
            get {
                // The filter, attach and detach delegates are bound to this instance, so
                // membership and back references are always judged against this view's current
                // ViewID.
                if ((this._tSys_WorkAreaViews == null)) {
                    this._tSys_WorkAreaViews = new EntityCollection<tSys_WorkAreaViews>(this, "tSys_WorkAreaViews", this.FiltertSys_WorkAreaViews, this.AttachtSys_WorkAreaViews, this.DetachtSys_WorkAreaViews);
                }
                return this._tSys_WorkAreaViews;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ViewGuid' value.
        /// </summary>
        [DataMember()]
        public System.Guid ViewGuid {
            get {
                return this._viewGuid;
            }
            set {
                // ViewGuid is a separate identifier from the key; identity and the work-area view
                // association use ViewID, not this value.
                if ((this._viewGuid != value)) {
                    this.OnViewGuidChanging(value);
                    this.RaiseDataMemberChanging("ViewGuid");
                    this.ValidateProperty("ViewGuid", value);
                    this._viewGuid = value;
                    this.RaiseDataMemberChanged("ViewGuid");
                    this.OnViewGuidChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ViewID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ViewID {
            get {
                return this._viewID;
            }
            set {
                // The key setter omits RaiseDataMemberChanging/Changed, so a key change is
                // reported only as a property change; ValidateProperty is where the Editable rule
                // on the key is enforced.
                if ((this._viewID != value)) {
                    this.OnViewIDChanging(value);
                    this.ValidateProperty("ViewID", value);
                    this._viewID = value;
                    this.RaisePropertyChanged("ViewID");
                    this.OnViewIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Called during an attach operation when an instance of 'tSys_WorkAreaViews' is
        /// attached to this instance.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_WorkAreaViews' to attach.</param>
        private void AttachtSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            // Attaching a work-area view points its tSys_Views reference at this view, so the
            // child's navigation agrees with the collection it was added to.
            entity.tSys_Views = this;
        }
        
        /// <summary>
        /// Called during a detach operation when an instance of 'tSys_WorkAreaViews' is
        /// detached from this instance.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_WorkAreaViews' to detach.</param>
        private void DetachtSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            // Detaching clears the child's tSys_Views reference to null, breaking the link from
            // the child's side as well.
            entity.tSys_Views = null;
        }
        
        /// <summary>
        /// Called when filtering the navigation property 'tSys_WorkAreaViews'.
        /// </summary>
        /// <param name="entity">An instance of 'tSys_WorkAreaViews' to filter.</param>
        /// <returns>True to indicate the instance qualifies for the collection; false, otherwise.</returns>
        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity) {
            // A child belongs only when its ViewID equals this view's: with ViewID 7, a work-area
            // view carrying 7 is kept and one carrying 8 is excluded.
            if ((entity.ViewID != this.ViewID)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the local identity of an instance
        /// </summary>
        /// <returns>The local identity.</returns>
        public override object GetIdentity() {
            // Returns the key boxed, so two instances with the same ViewID report equal
            // identities.
            return this._viewID;
        }
    }
}
