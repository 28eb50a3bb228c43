/*
 * Holds one work-area row on the client as a change-tracked entity. Its scalar properties carry
 * menu, document, display and record data. Three associations link it to an application, to its
 * authorisation and view rows, and to parent and child work areas of the same type. Most scalar
 * setters compare the value, raise a changing notice, validate, store the value and raise a
 * changed notice, in that order, so the base Entity sees each edit before and after it lands. The
 * association properties create their EntityRef or EntityCollection on first read and pass in
 * private filter, attach and detach methods, which keep the foreign-key values and both ends of
 * each link in step.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_WorkAreas' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_WorkAreas : Entity
    {
        
        /// <summary>
        /// Backing fields for the properties below. Most setters write their field only after a
        /// differing value has passed the changing notice and validation.
        /// </summary>
        private string _descriptionLocalizationKey;
        private string _docID;
        private string _docPath;
        /// <summary>
        /// Nullable foreign key written by the tSys_Applications setter, which sets it to null when
        /// the application is cleared.
        /// </summary>
        private System.Nullable<int> _extensionApplicationID;
        private bool _hasExtensions;
        private bool _isDefault;
        private bool _isRoot;
        /// <summary>
        /// Stored as a byte, so MenuDepth can only hold 0 to 255.
        /// </summary>
        private byte _menuDepth;
        private string _menuImagePath;
        private string _menuLocalizationKey;
        private string _menuTarget;
        private string _menuUrl;
        private System.Nullable<int> _moduleID;
        private string _name;
        /// <summary>
        /// Nullable key of the parent work area. The tSys_WorkAreas2 setter writes it, and both
        /// self-association filters compare against it.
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
        private byte[] _tenantID;
        private string _titleLocalizationKey;
        /// <summary>
        /// The association holders stay null until their property getter first runs and creates
        /// them, so code inside this class should read through the properties, not these fields.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;
        private EntityCollection<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;
        /// <summary>
        /// Children: other work areas whose ParentWorkAreaID equals this entity's WorkAreaID.
        /// </summary>
        private EntityCollection<tSys_WorkAreas> _tSys_WorkAreas1;
        /// <summary>
        /// Parent: the work area whose WorkAreaID equals this entity's ParentWorkAreaID.
        /// </summary>
        private EntityRef<tSys_WorkAreas> _tSys_WorkAreas2;
        private EntityCollection<tSys_WorkAreaViews> _tSys_WorkAreaViews;
        private int _typeID;
        private System.Guid _workAreaGuid;
        /// <summary>
        /// Entity key, also returned by GetIdentity. It is 0 on a newly constructed instance until
        /// something assigns it.
        /// </summary>
        private int _workAreaID;
        private int _workAreaOrder;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_WorkAreas"/> class.
        /// </summary>
        public tSys_WorkAreas()
        {
        }
        
        [DataMember()]
        [StringLength(100)]
        public string DescriptionLocalizationKey
        {
            get
            {
                return this._descriptionLocalizationKey;
            }
            set
            {
                // The inequality check stops an assignment of the current value from raising any
                // notification or running validation. The other scalar setters, except WorkAreaID,
                // repeat the same compare, changing, validate, store, changed sequence.
                if ((this._descriptionLocalizationKey != value))
                {
                    // Raised before validation and assignment so the base Entity is told of the
                    // edit while the old value is still in the field.
                    this.RaiseDataMemberChanging("DescriptionLocalizationKey");
                    // Runs the property's validation attributes, here StringLength(100), against
                    // the incoming value before the field is overwritten.
                    this.ValidateProperty("DescriptionLocalizationKey", value);
                    this._descriptionLocalizationKey = value;
                    this.RaiseDataMemberChanged("DescriptionLocalizationKey");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string DocID
        {
            get
            {
                return this._docID;
            }
            set
            {
                if ((this._docID != value))
                {
                    this.RaiseDataMemberChanging("DocID");
                    this.ValidateProperty("DocID", value);
                    this._docID = value;
                    this.RaiseDataMemberChanged("DocID");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string DocPath
        {
            get
            {
                return this._docPath;
            }
            set
            {
                if ((this._docPath != value))
                {
                    this.RaiseDataMemberChanging("DocPath");
                    this.ValidateProperty("DocPath", value);
                    this._docPath = value;
                    this.RaiseDataMemberChanged("DocPath");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the original value of this property alongside the current one,
        /// so it can travel back with a change set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ExtensionApplicationID
        {
            get
            {
                return this._extensionApplicationID;
            }
            set
            {
                // Nullable comparison: null against 3, or 3 against 4, counts as a change. null
                // against null, or 3 against 3, does not.
                if ((this._extensionApplicationID != value))
                {
                    this.RaiseDataMemberChanging("ExtensionApplicationID");
                    this.ValidateProperty("ExtensionApplicationID", value);
                    this._extensionApplicationID = value;
                    this.RaiseDataMemberChanged("ExtensionApplicationID");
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
        
        [DataMember()]
        public bool IsDefault
        {
            get
            {
                return this._isDefault;
            }
            set
            {
                if ((this._isDefault != value))
                {
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                }
            }
        }
        
        [DataMember()]
        public bool IsRoot
        {
            get
            {
                return this._isRoot;
            }
            set
            {
                if ((this._isRoot != value))
                {
                    this.RaiseDataMemberChanging("IsRoot");
                    this.ValidateProperty("IsRoot", value);
                    this._isRoot = value;
                    this.RaiseDataMemberChanged("IsRoot");
                }
            }
        }
        
        [DataMember()]
        public byte MenuDepth
        {
            get
            {
                return this._menuDepth;
            }
            set
            {
                // Plain byte comparison. The type itself limits the accepted values to 0 through
                // 255.
                if ((this._menuDepth != value))
                {
                    this.RaiseDataMemberChanging("MenuDepth");
                    this.ValidateProperty("MenuDepth", value);
                    this._menuDepth = value;
                    this.RaiseDataMemberChanged("MenuDepth");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string MenuImagePath
        {
            get
            {
                return this._menuImagePath;
            }
            set
            {
                if ((this._menuImagePath != value))
                {
                    this.RaiseDataMemberChanging("MenuImagePath");
                    this.ValidateProperty("MenuImagePath", value);
                    this._menuImagePath = value;
                    this.RaiseDataMemberChanged("MenuImagePath");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string MenuLocalizationKey
        {
            get
            {
                return this._menuLocalizationKey;
            }
            set
            {
                if ((this._menuLocalizationKey != value))
                {
                    this.RaiseDataMemberChanging("MenuLocalizationKey");
                    this.ValidateProperty("MenuLocalizationKey", value);
                    this._menuLocalizationKey = value;
                    this.RaiseDataMemberChanged("MenuLocalizationKey");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string MenuTarget
        {
            get
            {
                return this._menuTarget;
            }
            set
            {
                if ((this._menuTarget != value))
                {
                    this.RaiseDataMemberChanging("MenuTarget");
                    this.ValidateProperty("MenuTarget", value);
                    this._menuTarget = value;
                    this.RaiseDataMemberChanged("MenuTarget");
                }
            }
        }
        
        [DataMember()]
        [StringLength(250)]
        public string MenuUrl
        {
            get
            {
                return this._menuUrl;
            }
            set
            {
                if ((this._menuUrl != value))
                {
                    this.RaiseDataMemberChanging("MenuUrl");
                    this.ValidateProperty("MenuUrl", value);
                    this._menuUrl = value;
                    this.RaiseDataMemberChanged("MenuUrl");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ModuleID
        {
            get
            {
                return this._moduleID;
            }
            set
            {
                if ((this._moduleID != value))
                {
                    this.RaiseDataMemberChanging("ModuleID");
                    this.ValidateProperty("ModuleID", value);
                    this._moduleID = value;
                    this.RaiseDataMemberChanged("ModuleID");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(100) means validation rejects a null or empty Name
        /// as well as one longer than 100 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParentWorkAreaID
        {
            get
            {
                return this._parentWorkAreaID;
            }
            set
            {
                // Same nullable comparison as ExtensionApplicationID. Moving a work area from no
                // parent to parent 4 counts as a change here.
                if ((this._parentWorkAreaID != value))
                {
                    this.RaiseDataMemberChanging("ParentWorkAreaID");
                    this.ValidateProperty("ParentWorkAreaID", value);
                    this._parentWorkAreaID = value;
                    this.RaiseDataMemberChanged("ParentWorkAreaID");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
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
        /// Required on an array property makes validation reject a null value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return this._recordTimeStamp;
            }
            set
            {
                // Arrays are compared by reference. A new array with identical bytes still counts
                // as a change, while edits made inside the existing array never pass through this
                // setter.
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
        public bool ShowBreadCrumbs
        {
            get
            {
                return this._showBreadCrumbs;
            }
            set
            {
                if ((this._showBreadCrumbs != value))
                {
                    this.RaiseDataMemberChanging("ShowBreadCrumbs");
                    this.ValidateProperty("ShowBreadCrumbs", value);
                    this._showBreadCrumbs = value;
                    this.RaiseDataMemberChanged("ShowBreadCrumbs");
                }
            }
        }
        
        [DataMember()]
        public bool ShowMenu
        {
            get
            {
                return this._showMenu;
            }
            set
            {
                if ((this._showMenu != value))
                {
                    this.RaiseDataMemberChanging("ShowMenu");
                    this.ValidateProperty("ShowMenu", value);
                    this._showMenu = value;
                    this.RaiseDataMemberChanged("ShowMenu");
                }
            }
        }
        
        [DataMember()]
        public bool ShowMenuSystem
        {
            get
            {
                return this._showMenuSystem;
            }
            set
            {
                if ((this._showMenuSystem != value))
                {
                    this.RaiseDataMemberChanging("ShowMenuSystem");
                    this.ValidateProperty("ShowMenuSystem", value);
                    this._showMenuSystem = value;
                    this.RaiseDataMemberChanged("ShowMenuSystem");
                }
            }
        }
        
        [DataMember()]
        public bool ShowSideBar
        {
            get
            {
                return this._showSideBar;
            }
            set
            {
                if ((this._showSideBar != value))
                {
                    this.RaiseDataMemberChanging("ShowSideBar");
                    this.ValidateProperty("ShowSideBar", value);
                    this._showSideBar = value;
                    this.RaiseDataMemberChanged("ShowSideBar");
                }
            }
        }
        
        [DataMember()]
        public bool ShowTab
        {
            get
            {
                return this._showTab;
            }
            set
            {
                if ((this._showTab != value))
                {
                    this.RaiseDataMemberChanging("ShowTab");
                    this.ValidateProperty("ShowTab", value);
                    this._showTab = value;
                    this.RaiseDataMemberChanged("ShowTab");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> TemplateID
        {
            get
            {
                return this._templateID;
            }
            set
            {
                if ((this._templateID != value))
                {
                    this.RaiseDataMemberChanging("TemplateID");
                    this.ValidateProperty("TemplateID", value);
                    this._templateID = value;
                    this.RaiseDataMemberChanged("TemplateID");
                }
            }
        }
        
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
                // Same reference comparison as RecordTimeStamp. Replacing the array triggers
                // notifications; changing its bytes in place does not.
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
        public string TitleLocalizationKey
        {
            get
            {
                return this._titleLocalizationKey;
            }
            set
            {
                if ((this._titleLocalizationKey != value))
                {
                    this.RaiseDataMemberChanging("TitleLocalizationKey");
                    this.ValidateProperty("TitleLocalizationKey", value);
                    this._titleLocalizationKey = value;
                    this.RaiseDataMemberChanged("TitleLocalizationKey");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side of the link: ExtensionApplicationID on this entity matches
        /// ApplicationID on tSys_Applications.
        /// </summary>
        [Association("tSys_Applications_tSys_WorkAreas", "ExtensionApplicationID", "ApplicationID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_Applications tSys_Applications
        {
            get
            {
                if ((this._tSys_Applications == null))
                {
                    // Built on first read with FiltertSys_Applications, which decides which
                    // application counts as the referenced one.
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set
            {
                // Reads through the getter so the reference holder exists before the steps below
                // use it.
                tSys_Applications previousValue = this.tSys_Applications;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_Applications", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this entity is removed from the old
                        // application's collection. Any call back into this setter during that
                        // removal then reads null, finds it equal to null and returns at the
                        // inequality check.
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_WorkAreas.Remove(this);
                    }
                    // The foreign key follows the new reference. For example, an application with
                    // ApplicationID 7 sets ExtensionApplicationID to 7, and null sets it back to
                    // null.
                    if ((value != null))
                    {
                        this.ExtensionApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        this.ExtensionApplicationID = default(Nullable<int>);
                    }
                    // Set before this entity is added to the new application's collection, so a
                    // call back into this setter during the add finds previousValue already equal
                    // and stops.
                    this._tSys_Applications.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreas.Add(this);
                    }
                    // Only a property-changed notice is raised here. The changing and changed
                    // notices for the stored key come from the ExtensionApplicationID setter
                    // called above.
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Primary-key side: authorisation rows whose WorkAreaID equals this entity's WorkAreaID.
        /// </summary>
        [Association("tSys_WorkAreas_tSys_WorkAreaAuths", "WorkAreaID", "WorkAreaID")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths
        {
            get
            {
                if ((this._tSys_WorkAreaAuths == null))
                {
                    // Created on first read. Adding a row runs AttachtSys_WorkAreaAuths and
                    // removing one runs DetachtSys_WorkAreaAuths, so each row's back-reference
                    // follows the collection.
                    this._tSys_WorkAreaAuths = new EntityCollection<tSys_WorkAreaAuths>(this, "tSys_WorkAreaAuths", this.FiltertSys_WorkAreaAuths, this.AttachtSys_WorkAreaAuths, this.DetachtSys_WorkAreaAuths);
                }
                return this._tSys_WorkAreaAuths;
            }
        }
        
        /// <summary>
        /// Self association, parent side: this entity's WorkAreaID is matched against the
        /// ParentWorkAreaID of other work areas.
        /// </summary>
        [Association("tSys_WorkAreas_tSys_WorkAreas", "WorkAreaID", "ParentWorkAreaID")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreas> tSys_WorkAreas1
        {
            get
            {
                if ((this._tSys_WorkAreas1 == null))
                {
                    // Adding a work area here runs AttachtSys_WorkAreas1, which sets the child's
                    // tSys_WorkAreas2 to this entity. That setter writes the child's
                    // ParentWorkAreaID.
                    this._tSys_WorkAreas1 = new EntityCollection<tSys_WorkAreas>(this, "tSys_WorkAreas1", this.FiltertSys_WorkAreas1, this.AttachtSys_WorkAreas1, this.DetachtSys_WorkAreas1);
                }
                return this._tSys_WorkAreas1;
            }
        }
        
        /// <summary>
        /// Same association name as tSys_WorkAreas1, seen from the child side, where
        /// ParentWorkAreaID is the foreign key.
        /// </summary>
        [Association("tSys_WorkAreas_tSys_WorkAreas", "ParentWorkAreaID", "WorkAreaID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_WorkAreas tSys_WorkAreas2
        {
            get
            {
                if ((this._tSys_WorkAreas2 == null))
                {
                    this._tSys_WorkAreas2 = new EntityRef<tSys_WorkAreas>(this, "tSys_WorkAreas2", this.FiltertSys_WorkAreas2);
                }
                return this._tSys_WorkAreas2.Entity;
            }
            set
            {
                tSys_WorkAreas previousValue = this.tSys_WorkAreas2;
                if ((previousValue != value))
                {
                    this.ValidateProperty("tSys_WorkAreas2", value);
                    if ((previousValue != null))
                    {
                        // Removing this entity from the old parent's children runs
                        // DetachtSys_WorkAreas1, which sets this.tSys_WorkAreas2 to null. Because
                        // the Entity was cleared just before, that nested call reads null, matches
                        // and does nothing.
                        this._tSys_WorkAreas2.Entity = null;
                        previousValue.tSys_WorkAreas1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: a parent with WorkAreaID 12 sets ParentWorkAreaID to 12, and
                        // assigning null sets ParentWorkAreaID to null.
                        this.ParentWorkAreaID = value.WorkAreaID;
                    }
                    else
                    {
                        this.ParentWorkAreaID = default(Nullable<int>);
                    }
                    // Must come before the Add below. Add runs AttachtSys_WorkAreas1 on the new
                    // parent, which assigns this.tSys_WorkAreas2 = value, and with the Entity
                    // already set that nested call finds the values equal and returns.
                    this._tSys_WorkAreas2.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreas1.Add(this);
                    }
                    // The tSys_WorkAreas2 notice comes last, after both the key and the
                    // collections are consistent.
                    this.RaisePropertyChanged("tSys_WorkAreas2");
                }
            }
        }
        
        [Association("tSys_WorkAreas_tSys_WorkAreaViews", "WorkAreaID", "WorkAreaID")]
        [XmlIgnore()]
        public EntityCollection<tSys_WorkAreaViews> tSys_WorkAreaViews
        {
            get
            {
                if ((this._tSys_WorkAreaViews == null))
                {
                    // Adding a view row runs AttachtSys_WorkAreaViews, which points the row back
                    // at this work area. Removing it runs the detach method, which clears that
                    // link.
                    this._tSys_WorkAreaViews = new EntityCollection<tSys_WorkAreaViews>(this, "tSys_WorkAreaViews", this.FiltertSys_WorkAreaViews, this.AttachtSys_WorkAreaViews, this.DetachtSys_WorkAreaViews);
                }
                return this._tSys_WorkAreaViews;
            }
        }
        
        /// <summary>
        /// Non-nullable int with RoundtripOriginal, so its original value is kept along with the
        /// current one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int TypeID
        {
            get
            {
                return this._typeID;
            }
            set
            {
                if ((this._typeID != value))
                {
                    this.RaiseDataMemberChanging("TypeID");
                    this.ValidateProperty("TypeID", value);
                    this._typeID = value;
                    this.RaiseDataMemberChanged("TypeID");
                }
            }
        }
        
        [DataMember()]
        public System.Guid WorkAreaGuid
        {
            get
            {
                return this._workAreaGuid;
            }
            set
            {
                if ((this._workAreaGuid != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaGuid");
                    this.ValidateProperty("WorkAreaGuid", value);
                    this._workAreaGuid = value;
                    this.RaiseDataMemberChanged("WorkAreaGuid");
                }
            }
        }
        
        /// <summary>
        /// Key with Editable(false, AllowInitialValue=true): the attribute marks the value as one
        /// that may be given initially but not edited afterwards, and RoundtripOriginal keeps its
        /// original value alongside the current one.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int WorkAreaID
        {
            get
            {
                return this._workAreaID;
            }
            set
            {
                if ((this._workAreaID != value))
                {
                    // Unlike the other scalar setters, this one raises no data-member changing or
                    // changed notices. It only validates, stores the value and raises a plain
                    // property-changed notice.
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaisePropertyChanged("WorkAreaID");
                }
            }
        }
        
        [DataMember()]
        public int WorkAreaOrder
        {
            get
            {
                return this._workAreaOrder;
            }
            set
            {
                if ((this._workAreaOrder != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaOrder");
                    this.ValidateProperty("WorkAreaOrder", value);
                    this._workAreaOrder = value;
                    this.RaiseDataMemberChanged("WorkAreaOrder");
                }
            }
        }
        
        /// <summary>
        /// Filter for the application reference. An application matches when its ApplicationID
        /// equals this entity's ExtensionApplicationID.
        /// </summary>
        private bool FiltertSys_Applications(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.ExtensionApplicationID);
        }
        
        /// <summary>
        /// Attach action of the authorisation collection. It points the added row's tSys_WorkAreas
        /// reference at this entity.
        /// </summary>
        private void AttachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity)
        {
            entity.tSys_WorkAreas = this;
        }
        
        /// <summary>
        /// Detach action of the authorisation collection. It clears the removed row's
        /// tSys_WorkAreas reference.
        /// </summary>
        private void DetachtSys_WorkAreaAuths(tSys_WorkAreaAuths entity)
        {
            entity.tSys_WorkAreas = null;
        }
        
        /// <summary>
        /// A row belongs to the authorisation collection when its WorkAreaID equals this
        /// WorkAreaID, for example 5 against 5.
        /// </summary>
        private bool FiltertSys_WorkAreaAuths(tSys_WorkAreaAuths entity)
        {
            return (entity.WorkAreaID == this.WorkAreaID);
        }
        
        /// <summary>
        /// Attach action of the children collection. It goes through the child's tSys_WorkAreas2
        /// setter, which sets ParentWorkAreaID and removes the child from any previous parent's
        /// children.
        /// </summary>
        private void AttachtSys_WorkAreas1(tSys_WorkAreas entity)
        {
            entity.tSys_WorkAreas2 = this;
        }
        
        /// <summary>
        /// Detach action of the children collection. The child's tSys_WorkAreas2 setter then sets
        /// its ParentWorkAreaID to null.
        /// </summary>
        private void DetachtSys_WorkAreas1(tSys_WorkAreas entity)
        {
            entity.tSys_WorkAreas2 = null;
        }
        
        private bool FiltertSys_WorkAreas1(tSys_WorkAreas entity)
        {
            // Lifted comparison of int with int?. A candidate whose ParentWorkAreaID is null never
            // matches, while one holding 5 matches a parent whose WorkAreaID is 5.
            return (entity.ParentWorkAreaID == this.WorkAreaID);
        }
        
        private bool FiltertSys_WorkAreas2(tSys_WorkAreas entity)
        {
            // When this entity's ParentWorkAreaID is null, the lifted comparison is false for
            // every candidate, so no parent is matched.
            return (entity.WorkAreaID == this.ParentWorkAreaID);
        }
        
        private void AttachtSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            // Attach action of the view collection. It points the added view row back at this
            // entity.
            entity.tSys_WorkAreas = this;
        }
        
        private void DetachtSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            // Detach action of the view collection. It clears the removed view row's
            // tSys_WorkAreas reference.
            entity.tSys_WorkAreas = null;
        }
        
        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            // Same key match as the authorisation filter: a view row belongs here when its
            // WorkAreaID equals this WorkAreaID.
            return (entity.WorkAreaID == this.WorkAreaID);
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key as a boxed int, so two instances with the same WorkAreaID give equal
            // identities. A new instance returns 0 until WorkAreaID is assigned.
            return this._workAreaID;
        }
    }
}
