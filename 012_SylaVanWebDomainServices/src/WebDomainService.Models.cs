/*
 * Represents one work-area record on the client as a RIA Services entity, with scalar data
 * members, a link to an application record, a parent link with a child collection on the same
 * type, and collections of auth and view records. Each scalar setter except WorkAreaID's skips an
 * unchanged value, then calls the Changing hook, announces the pending change, validates, writes
 * the field, announces the change and calls the Changed hook. The association properties build
 * their EntityRef or EntityCollection on first read and keep the foreign-key property and both
 * ends of each link in step through the filter, attach and detach methods at the end.
 */
namespace SylaVan.Web.DomainServices {
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed partial class tSys_WorkAreas : System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing fields for the data members below. Each scalar field is written only by its own
        /// property setter, so every change passes through the notification and validation sequence
        /// there. Reference-typed fields stay null and value-typed ones hold their defaults, such
        /// as false, 0 or Guid.Empty, until a value is loaded or assigned.
        /// </summary>
        private string _descriptionLocalizationKey;
        private string _docID;
        private string _docPath;
        /// <summary>
        /// Foreign key to the linked application. The tSys_Applications setter overwrites it with
        /// the new application's ApplicationID, or with null when the link is cleared.
        /// </summary>
        private System.Nullable<int> _extensionApplicationID;
        private bool _hasExtensions;
        private bool _isDefault;
        private bool _isRoot;
        /// <summary>
        /// Being a byte, the menu depth can range only from 0 to 255, and the MenuDepth setter adds
        /// no range attribute beyond what the type allows.
        /// </summary>
        private byte _menuDepth;
        private string _menuImagePath;
        private string _menuLocalizationKey;
        private string _menuTarget;
        private string _menuUrl;
        private System.Nullable<int> _moduleID;
        private string _name;
        /// <summary>
        /// Foreign key to the parent work area. Null means no parent, and then
        /// FiltertSys_WorkAreas2 matches no entity, because an int compared with a null int? is
        /// false.
        /// </summary>
        private System.Nullable<int> _parentWorkAreaID;
        private System.DateTime _recordDate;
        private System.Guid _recordID;
        private byte[] _recordTimeStamp;
        private bool _showBreadCrumbs;
        private bool _showMenu;
        private bool _showMenuSystem;
        private bool _showSideBar;
        private bool _showTab;
        private System.Nullable<int> _templateID;
        /// <summary>
        /// Required tenant bytes. The setter stores the caller's array reference, so caller and
        /// entity share one array.
        /// </summary>
        private byte[] _tenantID;
        private string _titleLocalizationKey;
        /// <summary>
        /// Left null until the tSys_Applications getter first runs. That getter creates it, and the
        /// setter relies on reading through the getter first.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<tSys_Applications> _tSys_Applications;
        /// <summary>
        /// Lazily created collections. Each is built on first read with this entity as owner and
        /// with its filter, attach and detach methods from the end of the class.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;
        /// <summary>
        /// Children of this work area: entries whose ParentWorkAreaID equals this WorkAreaID.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreas> _tSys_WorkAreas1;
        /// <summary>
        /// Parent of this work area, the other end of the same self-association as
        /// _tSys_WorkAreas1, matched through ParentWorkAreaID.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<tSys_WorkAreas> _tSys_WorkAreas2;
        private System.ServiceModel.DomainServices.Client.EntityCollection<tSys_WorkAreaViews> _tSys_WorkAreaViews;
        private int _typeID;
        private System.Guid _workAreaGuid;
        /// <summary>
        /// Key value, also returned by GetIdentity, which reads it straight from the field rather
        /// than through the property.
        /// </summary>
        private int _workAreaID;
        private int _workAreaOrder;
        
        /// <summary>
        /// Partial hooks around each scalar change. The Changing one receives the new value while
        /// the field still holds the old one; the Changed one runs after the write and after the
        /// change notice. When no other part of the partial class gives them a body, the calls to
        /// them do nothing.
        /// </summary>
        partial void OnDescriptionLocalizationKeyChanging(string value);
        partial void OnDescriptionLocalizationKeyChanged();
        partial void OnDocIDChanging(string value);
        partial void OnDocIDChanged();
        partial void OnDocPathChanging(string value);
        partial void OnDocPathChanged();
        partial void OnExtensionApplicationIDChanging(System.Nullable<int> value);
        partial void OnExtensionApplicationIDChanged();
        partial void OnHasExtensionsChanging(bool value);
        partial void OnHasExtensionsChanged();
        partial void OnIsDefaultChanging(bool value);
        partial void OnIsDefaultChanged();
        partial void OnIsRootChanging(bool value);
        partial void OnIsRootChanged();
        partial void OnMenuDepthChanging(byte value);
        partial void OnMenuDepthChanged();
        partial void OnMenuImagePathChanging(string value);
        partial void OnMenuImagePathChanged();
        partial void OnMenuLocalizationKeyChanging(string value);
        partial void OnMenuLocalizationKeyChanged();
        partial void OnMenuTargetChanging(string value);
        partial void OnMenuTargetChanged();
        partial void OnMenuUrlChanging(string value);
        partial void OnMenuUrlChanged();
        partial void OnModuleIDChanging(System.Nullable<int> value);
        partial void OnModuleIDChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnParentWorkAreaIDChanging(System.Nullable<int> value);
        partial void OnParentWorkAreaIDChanged();
        partial void OnRecordDateChanging(System.DateTime value);
        partial void OnRecordDateChanged();
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnRecordTimeStampChanging(byte[] value);
        partial void OnRecordTimeStampChanged();
        partial void OnShowBreadCrumbsChanging(bool value);
        partial void OnShowBreadCrumbsChanged();
        partial void OnShowMenuChanging(bool value);
        partial void OnShowMenuChanged();
        partial void OnShowMenuSystemChanging(bool value);
        partial void OnShowMenuSystemChanged();
        partial void OnShowSideBarChanging(bool value);
        partial void OnShowSideBarChanged();
        partial void OnShowTabChanging(bool value);
        partial void OnShowTabChanged();
        partial void OnTemplateIDChanging(System.Nullable<int> value);
        partial void OnTemplateIDChanged();
        partial void OnTenantIDChanging(byte[] value);
        partial void OnTenantIDChanged();
        partial void OnTitleLocalizationKeyChanging(string value);
        partial void OnTitleLocalizationKeyChanged();
        partial void OnTypeIDChanging(int value);
        partial void OnTypeIDChanged();
        partial void OnWorkAreaGuidChanging(System.Guid value);
        partial void OnWorkAreaGuidChanged();
        partial void OnWorkAreaIDChanging(int value);
        partial void OnWorkAreaIDChanged();
        partial void OnWorkAreaOrderChanging(int value);
        partial void OnWorkAreaOrderChanged();
        
        /// <summary>
        /// Limited to 100 characters by StringLength. The limit is checked by ValidateProperty
        /// inside the setter, and null passes because StringLength does not count null as too long.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string DescriptionLocalizationKey {
            get {
                return this._descriptionLocalizationKey;
            }
            set {
                // String inequality compares content ordinally, so assigning an equal string does
                // nothing at all: no hooks, no notices, no validation. Null and the empty string
                // differ, so switching between them counts as a change.
                if ((this._descriptionLocalizationKey != value)) {
                    // Runs first, while the old value is still in place, so a body supplied
                    // elsewhere can compare old and new.
                    this.OnDescriptionLocalizationKeyChanging(value);
                    // Announced before the write, because the entity's pre-change processing
                    // expects the field to still hold the old value.
                    this.RaiseDataMemberChanging("DescriptionLocalizationKey");
                    // Validation sees the incoming value, not the stored one, so attributes such
                    // as StringLength and Required are checked before the field changes.
                    this.ValidateProperty("DescriptionLocalizationKey", value);
                    this._descriptionLocalizationKey = value;
                    // Announced after the write, so listeners that read the property get the new
                    // value.
                    this.RaiseDataMemberChanged("DescriptionLocalizationKey");
                    this.OnDescriptionLocalizationKeyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string DocID {
            get {
                return this._docID;
            }
            set {
                // Like DescriptionLocalizationKey, capped at 100 characters by StringLength and
                // validated in the setter.
                if ((this._docID != value)) {
                    this.OnDocIDChanging(value);
                    this.RaiseDataMemberChanging("DocID");
                    this.ValidateProperty("DocID", value);
                    this._docID = value;
                    this.RaiseDataMemberChanged("DocID");
                    // The Changed hook runs last, after listeners have already seen the new value.
                    this.OnDocIDChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string DocPath {
            get {
                return this._docPath;
            }
            set {
                // 250 characters, the largest string limit on this entity, shared with MenuUrl.
                if ((this._docPath != value)) {
                    this.OnDocPathChanging(value);
                    this.RaiseDataMemberChanging("DocPath");
                    this.ValidateProperty("DocPath", value);
                    this._docPath = value;
                    this.RaiseDataMemberChanged("DocPath");
                    this.OnDocPathChanged();
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal marks this member for sending its original value back to the server
        /// together with the current one when the entity is submitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ExtensionApplicationID {
            get {
                return this._extensionApplicationID;
            }
            set {
                // Nullable inequality: null against null is no change, null against 5 or 5 against
                // null is a change, and 5 against 5 is none.
                if ((this._extensionApplicationID != value)) {
                    this.OnExtensionApplicationIDChanging(value);
                    this.RaiseDataMemberChanging("ExtensionApplicationID");
                    this.ValidateProperty("ExtensionApplicationID", value);
                    this._extensionApplicationID = value;
                    this.RaiseDataMemberChanged("ExtensionApplicationID");
                    this.OnExtensionApplicationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored and announced only; nothing in this class reads the flag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasExtensions {
            get {
                return this._hasExtensions;
            }
            set {
                // Plain bool comparison, so only a true-to-false or false-to-true assignment runs
                // the sequence below.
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefault {
            get {
                return this._isDefault;
            }
            set {
                if ((this._isDefault != value)) {
                    this.OnIsDefaultChanging(value);
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                    this.OnIsDefaultChanged();
                }
            }
        }
        
        /// <summary>
        /// IsRoot is stored independently of ParentWorkAreaID. Neither setter updates the other, so
        /// a root flag and a parent key can both be set at once.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRoot {
            get {
                return this._isRoot;
            }
            set {
                if ((this._isRoot != value)) {
                    this.OnIsRootChanging(value);
                    this.RaiseDataMemberChanging("IsRoot");
                    this.ValidateProperty("IsRoot", value);
                    this._isRoot = value;
                    this.RaiseDataMemberChanged("IsRoot");
                    this.OnIsRootChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte MenuDepth {
            get {
                return this._menuDepth;
            }
            set {
                if ((this._menuDepth != value)) {
                    this.OnMenuDepthChanging(value);
                    this.RaiseDataMemberChanging("MenuDepth");
                    this.ValidateProperty("MenuDepth", value);
                    this._menuDepth = value;
                    this.RaiseDataMemberChanged("MenuDepth");
                    this.OnMenuDepthChanged();
                }
            }
        }
        
        /// <summary>
        /// 100-character limit, validated against the incoming path before the write.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string MenuImagePath {
            get {
                return this._menuImagePath;
            }
            set {
                if ((this._menuImagePath != value)) {
                    this.OnMenuImagePathChanging(value);
                    this.RaiseDataMemberChanging("MenuImagePath");
                    this.ValidateProperty("MenuImagePath", value);
                    this._menuImagePath = value;
                    this.RaiseDataMemberChanged("MenuImagePath");
                    this.OnMenuImagePathChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string MenuLocalizationKey {
            get {
                return this._menuLocalizationKey;
            }
            set {
                if ((this._menuLocalizationKey != value)) {
                    this.OnMenuLocalizationKeyChanging(value);
                    this.RaiseDataMemberChanging("MenuLocalizationKey");
                    this.ValidateProperty("MenuLocalizationKey", value);
                    this._menuLocalizationKey = value;
                    this.RaiseDataMemberChanged("MenuLocalizationKey");
                    this.OnMenuLocalizationKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// Capped at 20 characters, the tightest StringLength on this entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string MenuTarget {
            get {
                return this._menuTarget;
            }
            set {
                if ((this._menuTarget != value)) {
                    this.OnMenuTargetChanging(value);
                    this.RaiseDataMemberChanging("MenuTarget");
                    this.ValidateProperty("MenuTarget", value);
                    this._menuTarget = value;
                    this.RaiseDataMemberChanged("MenuTarget");
                    this.OnMenuTargetChanged();
                }
            }
        }
        
        /// <summary>
        /// 250-character limit, matching DocPath.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string MenuUrl {
            get {
                return this._menuUrl;
            }
            set {
                if ((this._menuUrl != value)) {
                    this.OnMenuUrlChanging(value);
                    this.RaiseDataMemberChanging("MenuUrl");
                    this.ValidateProperty("MenuUrl", value);
                    this._menuUrl = value;
                    this.RaiseDataMemberChanged("MenuUrl");
                    this.OnMenuUrlChanged();
                }
            }
        }
        
        /// <summary>
        /// Like ExtensionApplicationID this is nullable and round-tripped, but no association
        /// property in this class writes it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ModuleID {
            get {
                return this._moduleID;
            }
            set {
                if ((this._moduleID != value)) {
                    this.OnModuleIDChanging(value);
                    this.RaiseDataMemberChanging("ModuleID");
                    this.ValidateProperty("ModuleID", value);
                    this._moduleID = value;
                    this.RaiseDataMemberChanged("ModuleID");
                    this.OnModuleIDChanged();
                }
            }
        }
        
        /// <summary>
        /// The only string member carrying Required. With Required's default settings, null, empty
        /// and whitespace-only names fail validation, and StringLength adds an upper bound of 100
        /// characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string Name {
            get {
                return this._name;
            }
            set {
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
        /// Also written by the tSys_WorkAreas2 setter, which copies the new parent's WorkAreaID or
        /// writes null. This setter itself changes only the number and leaves the EntityRef field
        /// untouched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ParentWorkAreaID {
            get {
                return this._parentWorkAreaID;
            }
            set {
                if ((this._parentWorkAreaID != value)) {
                    this.OnParentWorkAreaIDChanging(value);
                    this.RaiseDataMemberChanging("ParentWorkAreaID");
                    this.ValidateProperty("ParentWorkAreaID", value);
                    this._parentWorkAreaID = value;
                    this.RaiseDataMemberChanged("ParentWorkAreaID");
                    this.OnParentWorkAreaIDChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RecordDate {
            get {
                return this._recordDate;
            }
            set {
                // DateTime inequality compares ticks only, so re-assigning the same instant with a
                // different Kind is treated as no change.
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RecordID {
            get {
                return this._recordID;
            }
            set {
                // Guid compares by value; Guid.Empty is what an entity holds before a value is
                // loaded or set.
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
        /// Marked as database-computed and also Required, so validation rejects null when this
        /// setter is given null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public byte[] RecordTimeStamp {
            get {
                return this._recordTimeStamp;
            }
            set {
                // Array inequality is reference inequality. A new array with identical bytes still
                // runs the full sequence, while changing bytes inside the stored array skips the
                // setter and raises no notice.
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
        /// Each Show flag below is independent, and setting one never changes another.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowBreadCrumbs {
            get {
                return this._showBreadCrumbs;
            }
            set {
                if ((this._showBreadCrumbs != value)) {
                    this.OnShowBreadCrumbsChanging(value);
                    this.RaiseDataMemberChanging("ShowBreadCrumbs");
                    this.ValidateProperty("ShowBreadCrumbs", value);
                    this._showBreadCrumbs = value;
                    this.RaiseDataMemberChanged("ShowBreadCrumbs");
                    this.OnShowBreadCrumbsChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowMenu {
            get {
                return this._showMenu;
            }
            set {
                if ((this._showMenu != value)) {
                    this.OnShowMenuChanging(value);
                    this.RaiseDataMemberChanging("ShowMenu");
                    this.ValidateProperty("ShowMenu", value);
                    this._showMenu = value;
                    this.RaiseDataMemberChanged("ShowMenu");
                    this.OnShowMenuChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowMenuSystem {
            get {
                return this._showMenuSystem;
            }
            set {
                if ((this._showMenuSystem != value)) {
                    this.OnShowMenuSystemChanging(value);
                    this.RaiseDataMemberChanging("ShowMenuSystem");
                    this.ValidateProperty("ShowMenuSystem", value);
                    this._showMenuSystem = value;
                    this.RaiseDataMemberChanged("ShowMenuSystem");
                    this.OnShowMenuSystemChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSideBar {
            get {
                return this._showSideBar;
            }
            set {
                if ((this._showSideBar != value)) {
                    this.OnShowSideBarChanging(value);
                    this.RaiseDataMemberChanging("ShowSideBar");
                    this.ValidateProperty("ShowSideBar", value);
                    this._showSideBar = value;
                    this.RaiseDataMemberChanged("ShowSideBar");
                    this.OnShowSideBarChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowTab {
            get {
                return this._showTab;
            }
            set {
                if ((this._showTab != value)) {
                    this.OnShowTabChanging(value);
                    this.RaiseDataMemberChanging("ShowTab");
                    this.ValidateProperty("ShowTab", value);
                    this._showTab = value;
                    this.RaiseDataMemberChanged("ShowTab");
                    this.OnShowTabChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable and round-tripped on submit; only its own setter writes it in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> TemplateID {
            get {
                return this._templateID;
            }
            set {
                if ((this._templateID != value)) {
                    this.OnTemplateIDChanging(value);
                    this.RaiseDataMemberChanging("TemplateID");
                    this.ValidateProperty("TemplateID", value);
                    this._templateID = value;
                    this.RaiseDataMemberChanged("TemplateID");
                    this.OnTemplateIDChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public byte[] TenantID {
            get {
                return this._tenantID;
            }
            set {
                // Same reference comparison as RecordTimeStamp's setter. Null against a new array
                // is a change, and validation then applies Required to the incoming value.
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
        /// Like the other localization keys, limited to 100 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string TitleLocalizationKey {
            get {
                return this._titleLocalizationKey;
            }
            set {
                if ((this._titleLocalizationKey != value)) {
                    this.OnTitleLocalizationKeyChanging(value);
                    this.RaiseDataMemberChanging("TitleLocalizationKey");
                    this.ValidateProperty("TitleLocalizationKey", value);
                    this._titleLocalizationKey = value;
                    this.RaiseDataMemberChanged("TitleLocalizationKey");
                    this.OnTitleLocalizationKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// Reference to the application whose ApplicationID equals ExtensionApplicationID, with
        /// IsForeignKey marking this side as the key holder. XmlIgnore keeps it out of XML
        /// serialization, and it has no DataMember, so it is not part of the data contract either.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_Applications_tSys_WorkAreas", "ExtensionApplicationID", "ApplicationID", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SylaVan.Web.DomainServices.tSys_Applications tSys_Applications {
            get {
                // Created on first read with FiltertSys_Applications, which tells the reference
                // which application entity matches the current ExtensionApplicationID.
                if ((this._tSys_Applications == null)) {
                    this._tSys_Applications = new System.ServiceModel.DomainServices.Client.EntityRef<SylaVan.Web.DomainServices.tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                // Returns whatever entity the reference currently holds, or null when no
                // application is linked.
                return this._tSys_Applications.Entity;
            }
            set {
                // Reading through the getter both fetches the current link and makes sure
                // _tSys_Applications exists before the Entity assignments below.
                SylaVan.Web.DomainServices.tSys_Applications previous = this.tSys_Applications;
                // Reference comparison, so assigning the application already linked does nothing.
                if ((previous != value)) {
                    this.ValidateProperty("tSys_Applications", value);
                    if ((previous != null)) {
                        // The reference is cleared before this entity is removed from the old
                        // application's collection. A call back into this setter during the
                        // removal therefore reads null as previous and returns at once.
                        this._tSys_Applications.Entity = null;
                        previous.tSys_WorkAreas.Remove(this);
                    }
                    if ((value != null)) {
                        // Keeps the foreign key in step with the link. For example, linking an
                        // application whose ApplicationID is 12 sets ExtensionApplicationID to 12
                        // through its own setter, with its hooks, notices and validation.
                        this.ExtensionApplicationID = value.ApplicationID;
                    }
                    else {
                        this.ExtensionApplicationID = default(System.Nullable<int>);
                    }
                    // Entity is set before the Add below, so a call back into this setter from the
                    // collection finds previous already equal to value.
                    this._tSys_Applications.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreas.Add(this);
                    }
                    // Only a property-change notice here, since the data-member change was already
                    // announced by the ExtensionApplicationID setter.
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Auth records whose WorkAreaID equals this WorkAreaID; this side holds no foreign key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_WorkAreas_tSys_WorkAreaAuths", "WorkAreaID", "WorkAreaID")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<SylaVan.Web.DomainServices.tSys_WorkAreaAuths> tSys_WorkAreaAuths {
            get {
                if ((this._tSys_WorkAreaAuths == null)) {
                    // Built on first read. Attach and Detach below set or clear the back link on
                    // each auth entity as it is added or removed.
                    this._tSys_WorkAreaAuths = new System.ServiceModel.DomainServices.Client.EntityCollection<SylaVan.Web.DomainServices.tSys_WorkAreaAuths>(this, "tSys_WorkAreaAuths", this.FiltertSys_WorkAreaAuths, this.AttachtSys_WorkAreaAuths, this.DetachtSys_WorkAreaAuths);
                }
                // Always the same collection instance after the first read, because the field is
                // assigned only while it is null.
                return this._tSys_WorkAreaAuths;
            }
        }
        
        /// <summary>
        /// Children collection of the self-association: this entity's WorkAreaID is matched against
        /// each child's ParentWorkAreaID.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_WorkAreas_tSys_WorkAreas", "WorkAreaID", "ParentWorkAreaID")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<SylaVan.Web.DomainServices.tSys_WorkAreas> tSys_WorkAreas1 {
            get {
                if ((this._tSys_WorkAreas1 == null)) {
                    // Adding a child runs AttachtSys_WorkAreas1, which sets the child's
                    // tSys_WorkAreas2 to this entity, so Add alone also fixes the child's
                    // ParentWorkAreaID.
                    this._tSys_WorkAreas1 = new System.ServiceModel.DomainServices.Client.EntityCollection<SylaVan.Web.DomainServices.tSys_WorkAreas>(this, "tSys_WorkAreas1", this.FiltertSys_WorkAreas1, this.AttachtSys_WorkAreas1, this.DetachtSys_WorkAreas1);
                }
                return this._tSys_WorkAreas1;
            }
        }
        
        /// <summary>
        /// Parent end of the same association; this side carries the foreign key ParentWorkAreaID.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_WorkAreas_tSys_WorkAreas", "ParentWorkAreaID", "WorkAreaID", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public SylaVan.Web.DomainServices.tSys_WorkAreas tSys_WorkAreas2 {
            get {
                if ((this._tSys_WorkAreas2 == null)) {
                    this._tSys_WorkAreas2 = new System.ServiceModel.DomainServices.Client.EntityRef<SylaVan.Web.DomainServices.tSys_WorkAreas>(this, "tSys_WorkAreas2", this.FiltertSys_WorkAreas2);
                }
                // Returns the linked parent, or null when none is linked.
                return this._tSys_WorkAreas2.Entity;
            }
            set {
                // Trace of moving child C from parent A to parent B (WorkAreaID 9). The old link
                // is cleared, then A.tSys_WorkAreas1.Remove(C) runs DetachtSys_WorkAreas1, which
                // sets C.tSys_WorkAreas2 to null; the getter already returns null, so that nested
                // call returns. ParentWorkAreaID becomes 9 and the reference is set to B.
                // B.tSys_WorkAreas1.Add(C) then runs AttachtSys_WorkAreas1, which sets
                // C.tSys_WorkAreas2 to B; the getter already returns B, so that nested call also
                // returns.
                SylaVan.Web.DomainServices.tSys_WorkAreas previous = this.tSys_WorkAreas2;
                if ((previous != value)) {
                    this.ValidateProperty("tSys_WorkAreas2", value);
                    if ((previous != null)) {
                        // Must come before the Remove below, so that the nested call made through
                        // DetachtSys_WorkAreas1 finds previous equal to null.
                        this._tSys_WorkAreas2.Entity = null;
                        previous.tSys_WorkAreas1.Remove(this);
                    }
                    if ((value != null)) {
                        // The child takes the parent's key, so FiltertSys_WorkAreas2 here and the
                        // parent's FiltertSys_WorkAreas1 both match on the same number.
                        this.ParentWorkAreaID = value.WorkAreaID;
                    }
                    else {
                        // With no parent the key becomes null, and this entity then belongs to no
                        // parent's children collection by filter.
                        this.ParentWorkAreaID = default(System.Nullable<int>);
                    }
                    this._tSys_WorkAreas2.Entity = value;
                    if ((value != null)) {
                        value.tSys_WorkAreas1.Add(this);
                    }
                    // As with tSys_Applications, only a property-change notice, since
                    // ParentWorkAreaID's setter has already announced the key change.
                    this.RaisePropertyChanged("tSys_WorkAreas2");
                }
            }
        }
        
        /// <summary>
        /// View records matched on WorkAreaID, with attach and detach setting each view's back
        /// link.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("tSys_WorkAreas_tSys_WorkAreaViews", "WorkAreaID", "WorkAreaID")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<SylaVan.Web.DomainServices.tSys_WorkAreaViews> tSys_WorkAreaViews {
            get {
                if ((this._tSys_WorkAreaViews == null)) {
                    this._tSys_WorkAreaViews = new System.ServiceModel.DomainServices.Client.EntityCollection<SylaVan.Web.DomainServices.tSys_WorkAreaViews>(this, "tSys_WorkAreaViews", this.FiltertSys_WorkAreaViews, this.AttachtSys_WorkAreaViews, this.DetachtSys_WorkAreaViews);
                }
                return this._tSys_WorkAreaViews;
            }
        }
        
        /// <summary>
        /// Non-nullable int, round-tripped on submit; 0 until set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TypeID {
            get {
                return this._typeID;
            }
            set {
                // Int inequality, so assigning the current TypeID is a no-op.
                if ((this._typeID != value)) {
                    this.OnTypeIDChanging(value);
                    this.RaiseDataMemberChanging("TypeID");
                    this.ValidateProperty("TypeID", value);
                    this._typeID = value;
                    this.RaiseDataMemberChanged("TypeID");
                    this.OnTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// A Guid kept apart from the integer key; GetIdentity does not use it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid WorkAreaGuid {
            get {
                return this._workAreaGuid;
            }
            set {
                if ((this._workAreaGuid != value)) {
                    this.OnWorkAreaGuidChanging(value);
                    this.RaiseDataMemberChanging("WorkAreaGuid");
                    this.ValidateProperty("WorkAreaGuid", value);
                    this._workAreaGuid = value;
                    this.RaiseDataMemberChanged("WorkAreaGuid");
                    this.OnWorkAreaGuidChanged();
                }
            }
        }
        
        /// <summary>
        /// Identity key generated by the database. Editable(false, AllowInitialValue = true) marks
        /// it read-only apart from its first value, and RoundtripOriginal sends the original back
        /// on submit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int WorkAreaID {
            get {
                return this._workAreaID;
            }
            set {
                if ((this._workAreaID != value)) {
                    // Unlike the other scalar setters, this one calls neither
                    // RaiseDataMemberChanging nor RaiseDataMemberChanged, only a property-change
                    // notice, so the data-member change processing is not run for the key.
                    this.OnWorkAreaIDChanging(value);
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                    this.OnWorkAreaIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range attribute, so any int passes, negatives included.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkAreaOrder {
            get {
                return this._workAreaOrder;
            }
            set {
                if ((this._workAreaOrder != value)) {
                    this.OnWorkAreaOrderChanging(value);
                    this.RaiseDataMemberChanging("WorkAreaOrder");
                    this.ValidateProperty("WorkAreaOrder", value);
                    this._workAreaOrder = value;
                    this.RaiseDataMemberChanged("WorkAreaOrder");
                    this.OnWorkAreaOrderChanged();
                }
            }
        }
        
        /// <summary>
        /// Match test for the application reference: with ExtensionApplicationID 12, only an
        /// application whose ApplicationID is 12 matches.
        /// </summary>
        private bool FiltertSys_Applications(SylaVan.Web.DomainServices.tSys_Applications entity) {
            return (entity.ApplicationID == this.ExtensionApplicationID);
        }
        
        /// <summary>
        /// Called by the auth collection when an entity is added. Setting the back link there keeps
        /// the auth entity's own reference pointed at this work area.
        /// </summary>
        private void AttachtSys_WorkAreaAuths(SylaVan.Web.DomainServices.tSys_WorkAreaAuths entity) {
            entity.tSys_WorkAreas = this;
        }
        
        /// <summary>
        /// Called on removal, and clears the auth entity's back link.
        /// </summary>
        private void DetachtSys_WorkAreaAuths(SylaVan.Web.DomainServices.tSys_WorkAreaAuths entity) {
            entity.tSys_WorkAreas = null;
        }
        
        /// <summary>
        /// Membership test for the auth collection, by WorkAreaID equality. For example, work area
        /// 4 collects every auth whose WorkAreaID is 4.
        /// </summary>
        private bool FiltertSys_WorkAreaAuths(SylaVan.Web.DomainServices.tSys_WorkAreaAuths entity) {
            return (entity.WorkAreaID == this.WorkAreaID);
        }
        
        /// <summary>
        /// Attach for children: makes the added child point at this entity, which runs the child's
        /// tSys_WorkAreas2 setter and so rewrites its ParentWorkAreaID.
        /// </summary>
        private void AttachtSys_WorkAreas1(SylaVan.Web.DomainServices.tSys_WorkAreas entity) {
            entity.tSys_WorkAreas2 = this;
        }
        
        /// <summary>
        /// Detach for children: clears the child's parent link, which sets its ParentWorkAreaID to
        /// null through the same setter.
        /// </summary>
        private void DetachtSys_WorkAreas1(SylaVan.Web.DomainServices.tSys_WorkAreas entity) {
            entity.tSys_WorkAreas2 = null;
        }
        
        /// <summary>
        /// A child matches when its ParentWorkAreaID equals this WorkAreaID, so a child with a null
        /// ParentWorkAreaID matches no parent.
        /// </summary>
        private bool FiltertSys_WorkAreas1(SylaVan.Web.DomainServices.tSys_WorkAreas entity) {
            return (entity.ParentWorkAreaID == this.WorkAreaID);
        }
        
        /// <summary>
        /// A parent matches when its WorkAreaID equals this ParentWorkAreaID: with ParentWorkAreaID
        /// 9, only the work area with key 9 matches.
        /// </summary>
        private bool FiltertSys_WorkAreas2(SylaVan.Web.DomainServices.tSys_WorkAreas entity) {
            return (entity.WorkAreaID == this.ParentWorkAreaID);
        }
        
        /// <summary>
        /// Attach for views: points the added view's back link at this work area.
        /// </summary>
        private void AttachtSys_WorkAreaViews(SylaVan.Web.DomainServices.tSys_WorkAreaViews entity) {
            entity.tSys_WorkAreas = this;
        }
        
        /// <summary>
        /// Detach for views: clears the removed view's back link.
        /// </summary>
        private void DetachtSys_WorkAreaViews(SylaVan.Web.DomainServices.tSys_WorkAreaViews entity) {
            entity.tSys_WorkAreas = null;
        }
        
        /// <summary>
        /// Views match on equal WorkAreaID, the same key the auth collection uses.
        /// </summary>
        private bool FiltertSys_WorkAreaViews(SylaVan.Web.DomainServices.tSys_WorkAreaViews entity) {
            return (entity.WorkAreaID == this.WorkAreaID);
        }

        /// <summary>
        /// Entity identity is the integer key, boxed from the field. A new entity whose key the
        /// database has not yet generated therefore reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._workAreaID;
        }
    }
}
