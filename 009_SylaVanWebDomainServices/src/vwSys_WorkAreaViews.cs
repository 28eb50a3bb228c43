/*
 * Holds one row of work-area view settings as an Entity Framework ObjectContext entity: display
 * flags, sizes, a version number, path strings and localization keys, serializable by both the
 * binary and the data-contract serializers. The static factory sets the 32 non-nullable properties
 * and leaves the 7 nullable strings null until they are assigned. Each setter stores its value
 * between ReportPropertyChanging and ReportPropertyChanged, so the change tracker and
 * property-change listeners see every edit. The non-nullable setters skip both calls when the
 * value is unchanged, while the nullable ones never skip. All 32 non-nullable properties together
 * form the entity key, and a nested metadata class mirrors every property by name.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SylaVan.Web.DomainServices
{
    // The MetadataTypeAttribute identifies vwSys_WorkAreaViewsMetadata as the class
    // that carries additional metadata for the vwSys_WorkAreaViews class.
    [Serializable]
    [EdmEntityTypeAttribute(NamespaceName = "SylaVan.Web.DomainServices", Name = "vwSys_WorkAreaViews")]
    [DataContractAttribute(IsReference = true)]
    [MetadataType(typeof(vwSys_WorkAreaViews.vwSys_WorkAreaViewsMetadata))]
    public class vwSys_WorkAreaViews : EntityObject
    {
        /// <summary>
        /// Builds a detached entity with every non-nullable column supplied. Each argument goes
        /// through its property setter rather than its field, so the setters' guards apply here
        /// too. Because the string fields start out null, a null name, viewName or defaultViewPath
        /// compares equal to the field, skips the setter body and never reaches SetValidValue. For
        /// example, passing name: null gives null != null, which is false, so Name stays null and
        /// no exception is thrown. TitleLocalizationKey, DocID, DefaultCulture, ConfigPath,
        /// ViewPath, DocPath and DescriptionLocalizationKey have no parameter and remain null.
        /// </summary>
        public static vwSys_WorkAreaViews CreatevwSys_WorkAreaViews(int workAreaViewID, int workAreaID, int sectionID, int viewTemplateID, int viewOrder, int viewID, string name, bool showHeader, bool showHeaderTitle, bool showBody, bool showFooter, bool showPrint, bool showMove, bool showHelp, bool showHelpDoc, bool showRequest, bool showConfig, bool hasCustomSettings, bool enableLocalization, bool enableLog, bool enableValidation, short width, short height, short version, bool filterByApplication, bool filterByContext, string viewName, string defaultViewPath, bool isAdmin, bool isActive, bool isSystem, Guid workAreaViewGuid)
        {
            // The instance is not attached to any context, so the change reports raised by the
            // assignments below are not recorded by any object state manager.
            vwSys_WorkAreaViews entity = new vwSys_WorkAreaViews();
            // Value-type arguments that equal their field's default (0 for the ints, false for the
            // bools) also skip the setter body, with the same result: the field keeps that value.
            entity.WorkAreaViewID = workAreaViewID;
            entity.WorkAreaID = workAreaID;
            entity.SectionID = sectionID;
            entity.ViewTemplateID = viewTemplateID;
            entity.ViewOrder = viewOrder;
            entity.ViewID = viewID;
            // Strings pass through the same inequality guard as the other properties, and any
            // non-null name differs from the initial null and is stored.
            entity.Name = name;
            entity.ShowHeader = showHeader;
            entity.ShowHeaderTitle = showHeaderTitle;
            entity.ShowBody = showBody;
            entity.ShowFooter = showFooter;
            entity.ShowPrint = showPrint;
            entity.ShowMove = showMove;
            entity.ShowHelp = showHelp;
            entity.ShowHelpDoc = showHelpDoc;
            entity.ShowRequest = showRequest;
            entity.ShowConfig = showConfig;
            entity.HasCustomSettings = hasCustomSettings;
            entity.EnableLocalization = enableLocalization;
            entity.EnableLog = enableLog;
            entity.EnableValidation = enableValidation;
            // Width, Height and Version are short, so a caller holding an int must cast, and an
            // unchecked cast wraps: for example, (short)40000 arrives here as -25536.
            entity.Width = width;
            entity.Height = height;
            entity.Version = version;
            entity.FilterByApplication = filterByApplication;
            entity.FilterByContext = filterByContext;
            entity.ViewName = viewName;
            entity.DefaultViewPath = defaultViewPath;
            entity.IsAdmin = isAdmin;
            entity.IsActive = isActive;
            entity.IsSystem = isSystem;
            entity.WorkAreaViewGuid = workAreaViewGuid;
            // The caller has to add the returned entity to a context, for example with AddObject,
            // before a save can insert it; this method does not do that.
            return entity;
        }

        /// <summary>
        /// Marked as a key member, like every non-nullable property in this class, so the key is
        /// the full set of 32 values. Two instances that differ only in, say, ShowFooter are
        /// therefore different entities. Once an entity is tracked in any state other than Added,
        /// the state manager rejects a change to any key member with an InvalidOperationException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int WorkAreaViewID
        {
            get
            {
                return _WorkAreaViewID;
            }
            set
            {
                // Skips both notifications when the value is unchanged. For example, setting 5
                // over 5 makes no calls, while setting 7 over 5 runs the three lines below in
                // order.
                if (_WorkAreaViewID != value)
                {
                    // Must run before the store so that the change tracker can capture the old
                    // value. If the store came first, the new value would be recorded as the
                    // original.
                    ReportPropertyChanging("WorkAreaViewID");
                    // For an int there is no null check to make, so SetValidValue returns the
                    // value as given.
                    _WorkAreaViewID = StructuralObject.SetValidValue(value);
                    // Completes the pair: the tracker marks the member as modified, and
                    // INotifyPropertyChanged listeners receive the property name.
                    ReportPropertyChanged("WorkAreaViewID");
                }
            }
        }
        /// <summary>
        /// Writing this field directly bypasses both notifications and the key-change check, so
        /// ordinary code should assign through the property. Binary serialization does read and
        /// write the field directly.
        /// </summary>
        private int _WorkAreaViewID;

        /// <summary>
        /// Follows the same guarded pattern as WorkAreaViewID. The string passed to both Report
        /// calls must match the property name, because the tracker looks the member up by that
        /// name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("WorkAreaID");
                    _WorkAreaID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkAreaID");
                }
            }
        }
        private int _WorkAreaID;

        /// <summary>
        /// SectionID is a key member, so once the entity is tracked, a change here meets the same
        /// key-change rule as the ID properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int SectionID
        {
            get
            {
                return _SectionID;
            }
            set
            {
                if (_SectionID != value)
                {
                    ReportPropertyChanging("SectionID");
                    _SectionID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SectionID");
                }
            }
        }
        private int _SectionID;

        /// <summary>
        /// ViewTemplateID uses the guarded int pattern, so assigning its current value makes no
        /// calls.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int ViewTemplateID
        {
            get
            {
                return _ViewTemplateID;
            }
            set
            {
                if (_ViewTemplateID != value)
                {
                    ReportPropertyChanging("ViewTemplateID");
                    _ViewTemplateID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ViewTemplateID");
                }
            }
        }
        private int _ViewTemplateID;

        /// <summary>
        /// Because ViewOrder is part of the key, changing it on a tracked entity is rejected just
        /// like changing an ID. Two rows that differ only in ViewOrder count as separate entities.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int ViewOrder
        {
            get
            {
                return _ViewOrder;
            }
            set
            {
                if (_ViewOrder != value)
                {
                    ReportPropertyChanging("ViewOrder");
                    _ViewOrder = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ViewOrder");
                }
            }
        }
        private int _ViewOrder;

        /// <summary>
        /// ViewID follows the same guarded int pattern and key membership as the ID properties
        /// above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int ViewID
        {
            get
            {
                return _ViewID;
            }
            set
            {
                if (_ViewID != value)
                {
                    ReportPropertyChanging("ViewID");
                    _ViewID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ViewID");
                }
            }
        }
        private int _ViewID;

        /// <summary>
        /// Name is a non-nullable string that is part of the key. It is guarded by content
        /// comparison and checked for null by SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // The != operator on strings compares contents ordinally, so assigning "Main" over
                // "Main" does nothing, while "main" over "Main" counts as a change.
                if (_Name != value)
                {
                    ReportPropertyChanging("Name");
                    // With isNullable false, SetValidValue throws a ConstraintException for null.
                    // In that case the store does not happen, and Name keeps its previous value.
                    _Name = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Name");
                }
            }
        }
        private string _Name;

        /// <summary>
        /// TitleLocalizationKey is nullable and not a key member, so it can be edited on a tracked
        /// entity. The factory never sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string TitleLocalizationKey
        {
            get
            {
                return _TitleLocalizationKey;
            }
            set
            {
                // There is no equality guard here, so every assignment raises both reports, even
                // one with identical text or null over null.
                ReportPropertyChanging("TitleLocalizationKey");
                // With isNullable true, SetValidValue accepts null and returns the value as given.
                _TitleLocalizationKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TitleLocalizationKey");
            }
        }
        private string _TitleLocalizationKey;

        /// <summary>
        /// Boolean display flags are key members too, so toggling ShowHeader on a tracked entity
        /// counts as changing the entity's identity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowHeader
        {
            get
            {
                return _ShowHeader;
            }
            set
            {
                // A bool has only two values, so the guard skips the calls whenever the flag is
                // reassigned its current value.
                if (_ShowHeader != value)
                {
                    ReportPropertyChanging("ShowHeader");
                    _ShowHeader = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowHeader");
                }
            }
        }
        private bool _ShowHeader;

        /// <summary>
        /// ShowHeaderTitle and the flags that follow repeat the ShowHeader pattern: they are
        /// guarded and non-nullable key members.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowHeaderTitle
        {
            get
            {
                return _ShowHeaderTitle;
            }
            set
            {
                if (_ShowHeaderTitle != value)
                {
                    ReportPropertyChanging("ShowHeaderTitle");
                    _ShowHeaderTitle = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowHeaderTitle");
                }
            }
        }
        private bool _ShowHeaderTitle;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowBody
        {
            get
            {
                return _ShowBody;
            }
            set
            {
                if (_ShowBody != value)
                {
                    ReportPropertyChanging("ShowBody");
                    _ShowBody = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowBody");
                }
            }
        }
        private bool _ShowBody;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowFooter
        {
            get
            {
                return _ShowFooter;
            }
            set
            {
                if (_ShowFooter != value)
                {
                    ReportPropertyChanging("ShowFooter");
                    _ShowFooter = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowFooter");
                }
            }
        }
        private bool _ShowFooter;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowPrint
        {
            get
            {
                return _ShowPrint;
            }
            set
            {
                if (_ShowPrint != value)
                {
                    ReportPropertyChanging("ShowPrint");
                    _ShowPrint = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowPrint");
                }
            }
        }
        private bool _ShowPrint;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowMove
        {
            get
            {
                return _ShowMove;
            }
            set
            {
                if (_ShowMove != value)
                {
                    ReportPropertyChanging("ShowMove");
                    _ShowMove = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowMove");
                }
            }
        }
        private bool _ShowMove;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowHelp
        {
            get
            {
                return _ShowHelp;
            }
            set
            {
                if (_ShowHelp != value)
                {
                    ReportPropertyChanging("ShowHelp");
                    _ShowHelp = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowHelp");
                }
            }
        }
        private bool _ShowHelp;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowHelpDoc
        {
            get
            {
                return _ShowHelpDoc;
            }
            set
            {
                if (_ShowHelpDoc != value)
                {
                    ReportPropertyChanging("ShowHelpDoc");
                    _ShowHelpDoc = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowHelpDoc");
                }
            }
        }
        private bool _ShowHelpDoc;

        /// <summary>
        /// ShowRequest follows the same guarded bool key pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowRequest
        {
            get
            {
                return _ShowRequest;
            }
            set
            {
                if (_ShowRequest != value)
                {
                    ReportPropertyChanging("ShowRequest");
                    _ShowRequest = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowRequest");
                }
            }
        }
        private bool _ShowRequest;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ShowConfig
        {
            get
            {
                return _ShowConfig;
            }
            set
            {
                if (_ShowConfig != value)
                {
                    ReportPropertyChanging("ShowConfig");
                    _ShowConfig = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowConfig");
                }
            }
        }
        private bool _ShowConfig;

        /// <summary>
        /// DocID is a nullable, non-key string, like TitleLocalizationKey. Its setter is unguarded,
        /// so repeated assignments still raise both reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string DocID
        {
            get
            {
                return _DocID;
            }
            set
            {
                ReportPropertyChanging("DocID");
                _DocID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocID");
            }
        }
        private string _DocID;

        /// <summary>
        /// HasCustomSettings is a non-nullable key flag set by the factory, so it is subject to the
        /// key-change rule once the entity is tracked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool HasCustomSettings
        {
            get
            {
                return _HasCustomSettings;
            }
            set
            {
                if (_HasCustomSettings != value)
                {
                    ReportPropertyChanging("HasCustomSettings");
                    _HasCustomSettings = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HasCustomSettings");
                }
            }
        }
        private bool _HasCustomSettings;

        /// <summary>
        /// EnableLocalization, EnableLog and EnableValidation are non-nullable key flags that
        /// follow the guarded bool pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool EnableLocalization
        {
            get
            {
                return _EnableLocalization;
            }
            set
            {
                if (_EnableLocalization != value)
                {
                    ReportPropertyChanging("EnableLocalization");
                    _EnableLocalization = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EnableLocalization");
                }
            }
        }
        private bool _EnableLocalization;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool EnableLog
        {
            get
            {
                return _EnableLog;
            }
            set
            {
                if (_EnableLog != value)
                {
                    ReportPropertyChanging("EnableLog");
                    _EnableLog = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EnableLog");
                }
            }
        }
        private bool _EnableLog;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool EnableValidation
        {
            get
            {
                return _EnableValidation;
            }
            set
            {
                if (_EnableValidation != value)
                {
                    ReportPropertyChanging("EnableValidation");
                    _EnableValidation = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EnableValidation");
                }
            }
        }
        private bool _EnableValidation;

        /// <summary>
        /// DefaultCulture is nullable and not part of the key. The factory leaves it null, and its
        /// setter raises both reports on every assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string DefaultCulture
        {
            get
            {
                return _DefaultCulture;
            }
            set
            {
                ReportPropertyChanging("DefaultCulture");
                _DefaultCulture = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefaultCulture");
            }
        }
        private string _DefaultCulture;

        /// <summary>
        /// Width is a short, which holds -32768 to 32767. Its setter compares numerically, so 300
        /// over 300 is skipped, and 320 over 300 raises Changing, stores the value, then raises
        /// Changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public short Width
        {
            get
            {
                return _Width;
            }
            set
            {
                if (_Width != value)
                {
                    ReportPropertyChanging("Width");
                    _Width = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Width");
                }
            }
        }
        private short _Width;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public short Height
        {
            get
            {
                return _Height;
            }
            set
            {
                if (_Height != value)
                {
                    ReportPropertyChanging("Height");
                    _Height = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Height");
                }
            }
        }
        private short _Height;

        /// <summary>
        /// Version is an ordinary key member here: nothing in this class increments it, so it holds
        /// whatever the caller or the loaded row supplies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public short Version
        {
            get
            {
                return _Version;
            }
            set
            {
                if (_Version != value)
                {
                    ReportPropertyChanging("Version");
                    _Version = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Version");
                }
            }
        }
        private short _Version;

        /// <summary>
        /// FilterByApplication and FilterByContext are non-nullable key flags set through the
        /// factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool FilterByApplication
        {
            get
            {
                return _FilterByApplication;
            }
            set
            {
                if (_FilterByApplication != value)
                {
                    ReportPropertyChanging("FilterByApplication");
                    _FilterByApplication = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FilterByApplication");
                }
            }
        }
        private bool _FilterByApplication;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool FilterByContext
        {
            get
            {
                return _FilterByContext;
            }
            set
            {
                if (_FilterByContext != value)
                {
                    ReportPropertyChanging("FilterByContext");
                    _FilterByContext = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FilterByContext");
                }
            }
        }
        private bool _FilterByContext;

        /// <summary>
        /// ViewName is a non-nullable key string, like Name. Its content comparison skips identical
        /// text, and SetValidValue rejects null with a ConstraintException once the guard lets the
        /// call through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public string ViewName
        {
            get
            {
                return _ViewName;
            }
            set
            {
                if (_ViewName != value)
                {
                    ReportPropertyChanging("ViewName");
                    _ViewName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ViewName");
                }
            }
        }
        private string _ViewName;

        /// <summary>
        /// ConfigPath is nullable and outside the key, unlike DefaultViewPath. Its setter always
        /// reports, with no equality check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string ConfigPath
        {
            get
            {
                return _ConfigPath;
            }
            set
            {
                ReportPropertyChanging("ConfigPath");
                _ConfigPath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ConfigPath");
            }
        }
        private string _ConfigPath;

        /// <summary>
        /// ViewPath is nullable and optional, unlike DefaultViewPath, which is required. Both are
        /// stored as given, without any path processing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string ViewPath
        {
            get
            {
                return _ViewPath;
            }
            set
            {
                ReportPropertyChanging("ViewPath");
                _ViewPath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ViewPath");
            }
        }
        private string _ViewPath;

        /// <summary>
        /// DefaultViewPath is the one non-nullable path string. It is a key member, and the factory
        /// requires it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public string DefaultViewPath
        {
            get
            {
                return _DefaultViewPath;
            }
            set
            {
                // The ordinal content check means that a change in case alone, for example from
                // "/Views/A" to "/views/a", counts as a change to a key member.
                if (_DefaultViewPath != value)
                {
                    ReportPropertyChanging("DefaultViewPath");
                    _DefaultViewPath = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DefaultViewPath");
                }
            }
        }
        private string _DefaultViewPath;

        /// <summary>
        /// IsAdmin, IsActive and IsSystem are non-nullable key flags. Flipping IsActive on a
        /// tracked entity therefore meets the key-change rule rather than being an ordinary update.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool IsAdmin
        {
            get
            {
                return _IsAdmin;
            }
            set
            {
                if (_IsAdmin != value)
                {
                    ReportPropertyChanging("IsAdmin");
                    _IsAdmin = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsAdmin");
                }
            }
        }
        private bool _IsAdmin;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    ReportPropertyChanging("IsActive");
                    _IsActive = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsActive");
                }
            }
        }
        private bool _IsActive;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool IsSystem
        {
            get
            {
                return _IsSystem;
            }
            set
            {
                if (_IsSystem != value)
                {
                    ReportPropertyChanging("IsSystem");
                    _IsSystem = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsSystem");
                }
            }
        }
        private bool _IsSystem;

        /// <summary>
        /// DocPath is nullable, not part of the key, and not set by the factory. Its setter is
        /// unguarded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string DocPath
        {
            get
            {
                return _DocPath;
            }
            set
            {
                ReportPropertyChanging("DocPath");
                _DocPath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocPath");
            }
        }
        private string _DocPath;

        /// <summary>
        /// The guid is the last key member. Its != check compares all 16 bytes by value, so
        /// assigning an equal guid from a different source makes no calls.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Guid WorkAreaViewGuid
        {
            get
            {
                return _WorkAreaViewGuid;
            }
            set
            {
                if (_WorkAreaViewGuid != value)
                {
                    ReportPropertyChanging("WorkAreaViewGuid");
                    _WorkAreaViewGuid = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkAreaViewGuid");
                }
            }
        }
        private Guid _WorkAreaViewGuid;

        /// <summary>
        /// DescriptionLocalizationKey is nullable and outside the key, like TitleLocalizationKey.
        /// Every assignment raises both reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string DescriptionLocalizationKey
        {
            get
            {
                return _DescriptionLocalizationKey;
            }
            set
            {
                ReportPropertyChanging("DescriptionLocalizationKey");
                _DescriptionLocalizationKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescriptionLocalizationKey");
            }
        }
        private string _DescriptionLocalizationKey;

        /// <summary>
        /// Data-annotation attributes placed on a property here apply to the entity's property of
        /// the same name, through the MetadataType attribute on the outer class. Matching is by
        /// name only, so the types here play no part. A property name with no counterpart on the
        /// entity makes the associated-metadata lookup throw, so renaming an entity property
        /// requires renaming it here as well.
        /// </summary>
        internal sealed class vwSys_WorkAreaViewsMetadata
        {
            /// <summary>
            /// The private constructor means no instance is ever made; only the members and their
            /// attributes are read by reflection.
            /// </summary>
            private vwSys_WorkAreaViewsMetadata()
            {
            }

            /// <summary>
            /// ConfigPath mirrors the nullable entity string. An attribute such as StringLength
            /// would go on this line rather than on the entity property.
            /// </summary>
            public string ConfigPath
            {
                get;
                set;
            }

            public string DefaultCulture
            {
                get;
                set;
            }

            /// <summary>
            /// DefaultViewPath, Name and ViewName mirror the three non-nullable entity strings. A
            /// Required attribute here would catch a null at validation time, before SetValidValue
            /// rejects it at assignment.
            /// </summary>
            public string DefaultViewPath
            {
                get;
                set;
            }

            public string DescriptionLocalizationKey
            {
                get;
                set;
            }

            public string DocID
            {
                get;
                set;
            }

            public string DocPath
            {
                get;
                set;
            }

            public bool EnableLocalization
            {
                get;
                set;
            }

            public bool EnableLog
            {
                get;
                set;
            }

            public bool EnableValidation
            {
                get;
                set;
            }

            public bool FilterByApplication
            {
                get;
                set;
            }

            public bool FilterByContext
            {
                get;
                set;
            }

            public bool HasCustomSettings
            {
                get;
                set;
            }

            /// <summary>
            /// Height, Version and Width mirror the short properties. A Range attribute here could
            /// narrow the full -32768 to 32767 span that the type allows.
            /// </summary>
            public short Height
            {
                get;
                set;
            }

            public bool IsActive
            {
                get;
                set;
            }

            public bool IsAdmin
            {
                get;
                set;
            }

            public bool IsSystem
            {
                get;
                set;
            }

            /// <summary>
            /// This mirrors Name, which the factory requires but which can still end up null
            /// through the factory's null-skipping guard.
            /// </summary>
            public string Name
            {
                get;
                set;
            }

            public int SectionID
            {
                get;
                set;
            }

            public bool ShowBody
            {
                get;
                set;
            }

            public bool ShowConfig
            {
                get;
                set;
            }

            public bool ShowFooter
            {
                get;
                set;
            }

            public bool ShowHeader
            {
                get;
                set;
            }

            public bool ShowHeaderTitle
            {
                get;
                set;
            }

            public bool ShowHelp
            {
                get;
                set;
            }

            public bool ShowHelpDoc
            {
                get;
                set;
            }

            public bool ShowMove
            {
                get;
                set;
            }

            public bool ShowPrint
            {
                get;
                set;
            }

            public bool ShowRequest
            {
                get;
                set;
            }

            public string TitleLocalizationKey
            {
                get;
                set;
            }

            public short Version
            {
                get;
                set;
            }

            /// <summary>
            /// ViewID, ViewOrder, ViewTemplateID, WorkAreaID and WorkAreaViewID mirror the int key
            /// members, and only their names matter for the lookup.
            /// </summary>
            public int ViewID
            {
                get;
                set;
            }

            public string ViewName
            {
                get;
                set;
            }

            public int ViewOrder
            {
                get;
                set;
            }

            public string ViewPath
            {
                get;
                set;
            }

            public int ViewTemplateID
            {
                get;
                set;
            }

            public short Width
            {
                get;
                set;
            }

            public int WorkAreaID
            {
                get;
                set;
            }

            /// <summary>
            /// This mirrors the guid key member. Any attribute on it applies to the entity's
            /// WorkAreaViewGuid property.
            /// </summary>
            public Guid WorkAreaViewGuid
            {
                get;
                set;
            }

            /// <summary>
            /// This is the final mirrored name, which completes a one-to-one match with the 39
            /// entity properties.
            /// </summary>
            public int WorkAreaViewID
            {
                get;
                set;
            }
        }
    }
}
