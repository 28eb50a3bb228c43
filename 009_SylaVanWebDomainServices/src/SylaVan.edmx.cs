/*
 * Represents one row of the vwSys_ApplicationWorkAreas entity set as an Entity Framework
 * EntityObject that an ObjectContext can materialize, track and serialize. Every non-nullable
 * column is declared part of the entity key, so an instance's identity is the whole combination of
 * those values, while the nullable columns are ordinary properties. Each setter wraps its
 * assignment in ReportPropertyChanging and ReportPropertyChanged so the change tracker and any
 * listeners see the change, and sends the value through StructuralObject.SetValidValue, which
 * enforces the nullability given in the attribute. Key setters skip all of this when the new value
 * equals the stored one, while non-key setters always notify. The static factory fills every key
 * property in one call, and IsReference=true on the data contract makes the serializer keep object
 * identity when one instance appears twice in a graph.
 */
using System;

namespace SylaVan.Web.DomainServices
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_ApplicationWorkAreas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class vwSys_ApplicationWorkAreas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new vwSys_ApplicationWorkAreas object.
        /// </summary>
        /// <param name="applicationID">Initial value of the ApplicationID property.</param>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="contextID">Initial value of the ContextID property.</param>
        /// <param name="applicationCode">Initial value of the ApplicationCode property.</param>
        /// <param name="accountID">Initial value of the AccountID property.</param>
        /// <param name="workAreaID">Initial value of the WorkAreaID property.</param>
        /// <param name="workAreaGuid">Initial value of the WorkAreaGuid property.</param>
        /// <param name="typeID">Initial value of the TypeID property.</param>
        /// <param name="workAreaOrder">Initial value of the WorkAreaOrder property.</param>
        /// <param name="isRoot">Initial value of the IsRoot property.</param>
        /// <param name="isDefault">Initial value of the IsDefault property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="showMenu">Initial value of the ShowMenu property.</param>
        /// <param name="menuDepth">Initial value of the MenuDepth property.</param>
        /// <param name="showMenuSystem">Initial value of the ShowMenuSystem property.</param>
        /// <param name="showSideBar">Initial value of the ShowSideBar property.</param>
        /// <param name="showBreadCrumbs">Initial value of the ShowBreadCrumbs property.</param>
        /// <param name="showTab">Initial value of the ShowTab property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static vwSys_ApplicationWorkAreas CreatevwSys_ApplicationWorkAreas(int applicationID, string applicationName, int contextID, string applicationCode, int accountID, int workAreaID, global::System.Guid workAreaGuid, int typeID, int workAreaOrder, bool isRoot, bool isDefault, string name, bool showMenu, byte menuDepth, bool showMenuSystem, bool showSideBar, bool showBreadCrumbs, bool showTab, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions)
        {
            // The factory takes exactly the non-nullable key columns and assigns each one through
            // its public setter, not its field, so every value gets the same comparison,
            // notification and validation as a later assignment. Nullable columns such as
            // ModuleID, MenuUrl or DocPath are not parameters and stay null until set separately.
            // Because the object is new, a setter whose argument equals the field's default does
            // nothing: passing applicationID 0 leaves _ApplicationID at 0 with no events and no
            // SetValidValue call.
            vwSys_ApplicationWorkAreas vwSys_ApplicationWorkAreas = new vwSys_ApplicationWorkAreas();
            vwSys_ApplicationWorkAreas.ApplicationID = applicationID;
            vwSys_ApplicationWorkAreas.ApplicationName = applicationName;
            vwSys_ApplicationWorkAreas.ContextID = contextID;
            vwSys_ApplicationWorkAreas.ApplicationCode = applicationCode;
            vwSys_ApplicationWorkAreas.AccountID = accountID;
            vwSys_ApplicationWorkAreas.WorkAreaID = workAreaID;
            vwSys_ApplicationWorkAreas.WorkAreaGuid = workAreaGuid;
            vwSys_ApplicationWorkAreas.TypeID = typeID;
            vwSys_ApplicationWorkAreas.WorkAreaOrder = workAreaOrder;
            vwSys_ApplicationWorkAreas.IsRoot = isRoot;
            vwSys_ApplicationWorkAreas.IsDefault = isDefault;
            // A null name meets a field that is still null, so the inequality guard in the Name
            // setter is false and the null is kept without reaching SetValidValue; the non-null
            // rule only fires when a null replaces an existing string.
            vwSys_ApplicationWorkAreas.Name = name;
            vwSys_ApplicationWorkAreas.ShowMenu = showMenu;
            vwSys_ApplicationWorkAreas.MenuDepth = menuDepth;
            vwSys_ApplicationWorkAreas.ShowMenuSystem = showMenuSystem;
            vwSys_ApplicationWorkAreas.ShowSideBar = showSideBar;
            vwSys_ApplicationWorkAreas.ShowBreadCrumbs = showBreadCrumbs;
            vwSys_ApplicationWorkAreas.ShowTab = showTab;
            // TenantID is compared with BinaryEquals rather than by reference, and its
            // SetValidValue call passes false, so the nullability rule applies when the setter
            // reaches that call.
            vwSys_ApplicationWorkAreas.TenantID = tenantID;
            vwSys_ApplicationWorkAreas.RecordID = recordID;
            vwSys_ApplicationWorkAreas.RecordTimeStamp = recordTimeStamp;
            vwSys_ApplicationWorkAreas.RecordDate = recordDate;
            vwSys_ApplicationWorkAreas.HasExtensions = hasExtensions;
            // The returned object is not attached to any context; the caller must add or attach it
            // before the change tracker sees it.
            return vwSys_ApplicationWorkAreas;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ApplicationID
        {
            get
            {
                return _ApplicationID;
            }
            set
            {
                // ApplicationID is a key member, and Entity Framework rejects a change to a key
                // value on an entity the state manager is tracking. This guard keeps an assignment
                // of the same value from reaching ReportPropertyChanging, so writing back an
                // unchanged key, as data binding or deserialization may do, cannot trip that rule.
                if (_ApplicationID != value)
                {
                    // ReportPropertyChanging must run before the field changes so the tracker can
                    // record the current value as the original; ReportPropertyChanged afterwards
                    // records the new value and raises PropertyChanged. Reordering these calls or
                    // skipping one leaves the tracker's view of this property inconsistent.
                    this.ReportPropertyChanging("ApplicationID");
                    // For an int there is no null to reject, so SetValidValue returns the value
                    // unchanged; it is kept here so every property follows one pattern.
                    this._ApplicationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationID");
                }
            }
        }
        /// <summary>
        /// Backing field read and written only through ApplicationID, which keeps change
        /// notification from being bypassed inside this class.
        /// </summary>
        private int _ApplicationID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                // The string != operator compares contents with ordinal rules, so "Sales"
                // replacing "Sales" is a no-op while "sales" replacing "Sales" counts as a change
                // and raises both events.
                if (_ApplicationName != value)
                {
                    this.ReportPropertyChanging("ApplicationName");
                    // The false argument declares the column non-nullable, so SetValidValue throws
                    // on null instead of storing it. Because of the guard above, that check only
                    // runs when the field currently holds a non-null string.
                    this._ApplicationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ApplicationName");
                }
            }
        }
        private string _ApplicationName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ContextID
        {
            get
            {
                return _ContextID;
            }
            set
            {
                if (_ContextID != value)
                {
                    this.ReportPropertyChanging("ContextID");
                    // ContextID follows the same key pattern as ApplicationID: compare, notify,
                    // then store.
                    this._ContextID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ContextID");
                }
            }
        }
        private int _ContextID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationCode
        {
            get
            {
                return _ApplicationCode;
            }
            set
            {
                if (_ApplicationCode != value)
                {
                    this.ReportPropertyChanging("ApplicationCode");
                    // ApplicationCode is a non-nullable key string, so, as with ApplicationName, a
                    // null replacing an existing value makes SetValidValue throw.
                    this._ApplicationCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ApplicationCode");
                }
            }
        }
        private string _ApplicationCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ApplicationDescription
        {
            get
            {
                return _ApplicationDescription;
            }
            set
            {
                // ApplicationDescription is not a key member and has no equality guard, so every
                // assignment, including one with the current value, raises both events; on a
                // tracked entity that marks the property modified and includes it in the next
                // save.
                this.ReportPropertyChanging("ApplicationDescription");
                // The true argument declares the column nullable, so null is stored as given.
                this._ApplicationDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationDescription");
            }
        }
        private string _ApplicationDescription;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int AccountID
        {
            get
            {
                return _AccountID;
            }
            set
            {
                if (_AccountID != value)
                {
                    this.ReportPropertyChanging("AccountID");
                    // Like ApplicationID, AccountID is a key column guarded against same-value
                    // assignments, so rebinding an unchanged value never reports a key change.
                    this._AccountID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AccountID");
                }
            }
        }
        private int _AccountID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkAreaID
        {
            get
            {
                return _WorkAreaID;
            }
            set
            {
                if (_WorkAreaID != value)
                {
                    this.ReportPropertyChanging("WorkAreaID");
                    // WorkAreaID is an int key member; the guard above it also means assigning 0
                    // to a new instance raises no events.
                    this._WorkAreaID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("WorkAreaID");
                }
            }
        }
        private int _WorkAreaID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid WorkAreaGuid
        {
            get
            {
                return _WorkAreaGuid;
            }
            set
            {
                // Guid inequality compares all 128 bits, so a Guid parsed from a string equal to
                // the stored one counts as unchanged.
                if (_WorkAreaGuid != value)
                {
                    this.ReportPropertyChanging("WorkAreaGuid");
                    // For a Guid, SetValidValue only passes the value through; Guid.Empty is
                    // accepted like any other value.
                    this._WorkAreaGuid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("WorkAreaGuid");
                }
            }
        }
        private global::System.Guid _WorkAreaGuid;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                // ModuleID is nullable and not a key, so it notifies unconditionally; setting null
                // when it is already null still raises both events.
                this.ReportPropertyChanging("ModuleID");
                // The Nullable<int> overload of SetValidValue accepts both null and any int,
                // matching IsNullable=true on the property.
                this._ModuleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModuleID");
            }
        }
        /// <summary>
        /// Holds null until a value is assigned, because the factory takes no ModuleID argument.
        /// </summary>
        private Nullable<int> _ModuleID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                if (_TypeID != value)
                {
                    this.ReportPropertyChanging("TypeID");
                    // TypeID is a key member stored as an int after the same compare-and-notify
                    // sequence as the other key columns.
                    this._TypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TypeID");
                }
            }
        }
        private int _TypeID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ParentWorkAreaID
        {
            get
            {
                return _ParentWorkAreaID;
            }
            set
            {
                // ParentWorkAreaID is nullable and outside the key, so changing it on a tracked
                // entity is allowed and never triggers the key-change rule.
                this.ReportPropertyChanging("ParentWorkAreaID");
                this._ParentWorkAreaID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ParentWorkAreaID");
            }
        }
        /// <summary>
        /// Null is the default and stays so unless a caller or materialization assigns a value.
        /// </summary>
        private Nullable<int> _ParentWorkAreaID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkAreaOrder
        {
            get
            {
                return _WorkAreaOrder;
            }
            set
            {
                if (_WorkAreaOrder != value)
                {
                    this.ReportPropertyChanging("WorkAreaOrder");
                    // WorkAreaOrder is part of the composite key, so even a change in ordering
                    // alone changes the entity's identity; on a tracked entity such a change is
                    // rejected.
                    this._WorkAreaOrder = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("WorkAreaOrder");
                }
            }
        }
        private int _WorkAreaOrder;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool IsRoot
        {
            get
            {
                return _IsRoot;
            }
            set
            {
                // For bool key columns the guard matters as much as for ids: assigning false to a
                // tracked entity whose IsRoot is already false stays a no-op instead of reporting
                // a key change.
                if (_IsRoot != value)
                {
                    this.ReportPropertyChanging("IsRoot");
                    this._IsRoot = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IsRoot");
                }
            }
        }
        private bool _IsRoot;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                if (_IsDefault != value)
                {
                    this.ReportPropertyChanging("IsDefault");
                    // IsDefault, like IsRoot, passes straight through SetValidValue; a bool has no
                    // null to reject.
                    this._IsDefault = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IsDefault");
                }
            }
        }
        private bool _IsDefault;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Name is a non-nullable key string, so this guard and the SetValidValue below
                // behave as in ApplicationName: identical text is ignored, and a null replacing
                // existing text throws.
                if (_Name != value)
                {
                    this.ReportPropertyChanging("Name");
                    this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TitleLocalizationKey
        {
            get
            {
                return _TitleLocalizationKey;
            }
            set
            {
                // TitleLocalizationKey is nullable and not a key, so it notifies on every
                // assignment without comparing values first.
                this.ReportPropertyChanging("TitleLocalizationKey");
                this._TitleLocalizationKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TitleLocalizationKey");
            }
        }
        private string _TitleLocalizationKey;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TemplateID
        {
            get
            {
                return _TemplateID;
            }
            set
            {
                this.ReportPropertyChanging("TemplateID");
                // TemplateID accepts null and is stored through the Nullable<int> overload of
                // SetValidValue.
                this._TemplateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TemplateID");
            }
        }
        private Nullable<int> _TemplateID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MenuImagePath
        {
            get
            {
                return _MenuImagePath;
            }
            set
            {
                this.ReportPropertyChanging("MenuImagePath");
                // MenuImagePath is passed with true, so null, empty and non-empty strings are all
                // stored as given.
                this._MenuImagePath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MenuImagePath");
            }
        }
        private string _MenuImagePath;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MenuLocalizationKey
        {
            get
            {
                return _MenuLocalizationKey;
            }
            set
            {
                this.ReportPropertyChanging("MenuLocalizationKey");
                // MenuLocalizationKey follows the unguarded nullable-string pattern, so
                // reassigning the same key still marks it modified on a tracked entity.
                this._MenuLocalizationKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MenuLocalizationKey");
            }
        }
        private string _MenuLocalizationKey;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MenuUrl
        {
            get
            {
                return _MenuUrl;
            }
            set
            {
                this.ReportPropertyChanging("MenuUrl");
                // MenuUrl is stored as given; null is accepted because the column is nullable.
                this._MenuUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MenuUrl");
            }
        }
        private string _MenuUrl;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MenuTarget
        {
            get
            {
                return _MenuTarget;
            }
            set
            {
                this.ReportPropertyChanging("MenuTarget");
                // MenuTarget behaves like MenuUrl: no comparison, both events every time, null
                // allowed.
                this._MenuTarget = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MenuTarget");
            }
        }
        private string _MenuTarget;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowMenu
        {
            get
            {
                return _ShowMenu;
            }
            set
            {
                // ShowMenu is one of several bool key columns; the guard keeps same-value
                // assignments from reaching ReportPropertyChanging.
                if (_ShowMenu != value)
                {
                    this.ReportPropertyChanging("ShowMenu");
                    this._ShowMenu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ShowMenu");
                }
            }
        }
        private bool _ShowMenu;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public byte MenuDepth
        {
            get
            {
                return _MenuDepth;
            }
            set
            {
                // MenuDepth is a byte, so values range from 0 to 255 and the type rules out
                // anything wider before this setter runs; a change to it is a key change like any
                // other key column.
                if (_MenuDepth != value)
                {
                    this.ReportPropertyChanging("MenuDepth");
                    this._MenuDepth = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MenuDepth");
                }
            }
        }
        private byte _MenuDepth;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool ShowMenuSystem
        {
            get
            {
                return _ShowMenuSystem;
            }
            set
            {
                if (_ShowMenuSystem != value)
                {
                    this.ReportPropertyChanging("ShowMenuSystem");
                    // ShowMenuSystem takes the same guarded key path as ShowMenu.
                    this._ShowMenuSystem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ShowMenuSystem");
                }
            }
        }
        private bool _ShowMenuSystem;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSideBar
        {
            get
            {
                return _ShowSideBar;
            }
            set
            {
                if (_ShowSideBar != value)
                {
                    this.ReportPropertyChanging("ShowSideBar");
                    // ShowSideBar is compared before notifying, so a new instance given false
                    // raises no events because the field already holds false.
                    this._ShowSideBar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ShowSideBar");
                }
            }
        }
        private bool _ShowSideBar;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool ShowBreadCrumbs
        {
            get
            {
                return _ShowBreadCrumbs;
            }
            set
            {
                if (_ShowBreadCrumbs != value)
                {
                    this.ReportPropertyChanging("ShowBreadCrumbs");
                    // ShowBreadCrumbs follows the same guarded bool key pattern.
                    this._ShowBreadCrumbs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ShowBreadCrumbs");
                }
            }
        }
        private bool _ShowBreadCrumbs;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool ShowTab
        {
            get
            {
                return _ShowTab;
            }
            set
            {
                if (_ShowTab != value)
                {
                    this.ReportPropertyChanging("ShowTab");
                    // ShowTab follows the same guarded bool key pattern.
                    this._ShowTab = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ShowTab");
                }
            }
        }
        private bool _ShowTab;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DocID
        {
            get
            {
                return _DocID;
            }
            set
            {
                this.ReportPropertyChanging("DocID");
                // DocID is a nullable non-key string, stored through SetValidValue with true and
                // notified on every assignment.
                this._DocID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DocID");
            }
        }
        private string _DocID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DocPath
        {
            get
            {
                return _DocPath;
            }
            set
            {
                this.ReportPropertyChanging("DocPath");
                // DocPath follows the same unguarded nullable-string pattern as DocID.
                this._DocPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DocPath");
            }
        }
        private string _DocPath;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte[] TenantID
        {
            get
            {
                // The byte-array getter passes the field through StructuralObject.GetValidValue
                // before returning it, unlike the scalar getters, which return their field
                // directly.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                // BinaryEquals compares the arrays' contents rather than their references, so a
                // new array holding the same bytes counts as unchanged. A reference comparison
                // would report a change for every fresh array with equal bytes and, since TenantID
                // is a key member, would fail on a tracked entity.
                if (!global::System.Data.Objects.DataClasses.StructuralObject.BinaryEquals(_TenantID, value))
                {
                    this.ReportPropertyChanging("TenantID");
                    // With false, a null TenantID is rejected when this call is reached.
                    this._TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TenantID");
                }
            }
        }
        private global::System.Byte[] _TenantID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                if (_RecordID != value)
                {
                    this.ReportPropertyChanging("RecordID");
                    // RecordID is a Guid key member, guarded the same way as WorkAreaGuid.
                    this._RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RecordID");
                }
            }
        }
        private global::System.Guid _RecordID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] RecordTimeStamp
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                // RecordTimeStamp is compared by content like TenantID, so an equal byte sequence
                // in a new array does not raise change events.
                if (!global::System.Data.Objects.DataClasses.StructuralObject.BinaryEquals(_RecordTimeStamp, value))
                {
                    this.ReportPropertyChanging("RecordTimeStamp");
                    // Here SetValidValue is passed true, so this call accepts a null array.
                    this._RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("RecordTimeStamp");
                }
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime RecordDate
        {
            get
            {
                return _RecordDate;
            }
            set
            {
                // DateTime inequality compares only ticks and ignores Kind, so a value with the
                // same ticks but DateTimeKind.Utc instead of Local counts as unchanged and the
                // stored Kind is kept.
                if (_RecordDate != value)
                {
                    this.ReportPropertyChanging("RecordDate");
                    // SetValidValue for DateTime stores the value as given; any conversion or
                    // truncation to the column's precision happens elsewhere.
                    this._RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RecordDate");
                }
            }
        }
        private global::System.DateTime _RecordDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                // HasExtensions is a bool key member using the guarded pattern; the related
                // ExtensionApplicationID below is a separate nullable property that this setter
                // does not touch.
                if (_HasExtensions != value)
                {
                    this.ReportPropertyChanging("HasExtensions");
                    this._HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("HasExtensions");
                }
            }
        }
        private bool _HasExtensions;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ExtensionApplicationID
        {
            get
            {
                return _ExtensionApplicationID;
            }
            set
            {
                // ExtensionApplicationID is nullable and outside the key, so it can change on a
                // tracked entity and notifies on every assignment.
                this.ReportPropertyChanging("ExtensionApplicationID");
                this._ExtensionApplicationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExtensionApplicationID");
            }
        }
        private Nullable<int> _ExtensionApplicationID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DescriptionLocalizationKey
        {
            get
            {
                return _DescriptionLocalizationKey;
            }
            set
            {
                // DescriptionLocalizationKey follows the unguarded nullable-string pattern, so
                // null is stored as given.
                this.ReportPropertyChanging("DescriptionLocalizationKey");
                this._DescriptionLocalizationKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DescriptionLocalizationKey");
            }
        }
        /// <summary>
        /// Backing field for DescriptionLocalizationKey; it stays null unless assigned, since the
        /// factory does not set it.
        /// </summary>
        private string _DescriptionLocalizationKey;
        #endregion
    
    }
    #endregion

}
