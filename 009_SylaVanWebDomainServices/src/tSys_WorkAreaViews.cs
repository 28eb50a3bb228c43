/*
 * Describes one view placed on a work area as an Entity Framework EntityObject. Its scalar columns
 * cover placement, template, localization keys, paths, display and behavior flags, size, version
 * and record bookkeeping. Every scalar setter reports the change to the tracker before and after
 * storing through a StructuralObject helper, and the int key also skips unchanged assignments.
 * Three references (tSys_Views, tSys_ViewTemplates, tSys_WorkAreas) and one collection
 * (tSys_WorkAreaViewAuths) are resolved through the RelationshipManager by association name. The
 * collection is the many end of the association whose single end is the tSys_WorkAreaViews
 * reference on tSys_WorkAreaViewAuths.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_WorkAreaViews: one view placed on a work area, with its section, order, size and
    /// the parts of its frame that are shown.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_WorkAreaViews")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_WorkAreaViews : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Int entity key. Entity Framework refuses a changed key on an attached entity that is no
        /// longer new, so a new value belongs on a new or detached entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkAreaViewID
        {
            get
            {
                return _WorkAreaViewID;
            }
            set
            {
                // Comparing first means a repeated value, such as 12 over 12, reports nothing and
                // stays legal on an attached entity. A real change, such as 12 to 13, goes through
                // ReportPropertyChanging and is then subject to the key rule.
                if (_WorkAreaViewID != value)
                {
                    // Changing is reported while the old value is still in the field so the
                    // tracker can record it as the original. Changed is reported after the store
                    // to mark the property modified.
                    ReportPropertyChanging("WorkAreaViewID");
                    _WorkAreaViewID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkAreaViewID");
                }
            }
        }
        /// <summary>
        /// Assigning this field directly bypasses change tracking.
        /// </summary>
        private global::System.Int32 _WorkAreaViewID;
        
        /// <summary>
        /// Guid column kept beside the int key but not part of it, so a tracked entity may take a
        /// new value here through the ordinary change path.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid WorkAreaViewGuid
        {
            get
            {
                return _WorkAreaViewGuid;
            }
            set
            {
                // As with every non-key setter in this class, there is no equality check, so
                // re-assigning the current value still raises both notifications.
                ReportPropertyChanging("WorkAreaViewGuid");
                _WorkAreaViewGuid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkAreaViewGuid");
            }
        }
        private global::System.Guid _WorkAreaViewGuid;
        
        /// <summary>
        /// Plain int column for the work area. The tSys_WorkAreas reference further down is
        /// resolved separately through the relationship manager.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkAreaID
        {
            get
            {
                return _WorkAreaID;
            }
            set
            {
                ReportPropertyChanging("WorkAreaID");
                _WorkAreaID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkAreaID");
            }
        }
        private global::System.Int32 _WorkAreaID;
        
        /// <summary>
        /// Non-nullable string. SetValidValue receives false for isNullable, so each write is
        /// checked against the IsNullable=false rule on the attribute.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// Any Int32 passes this setter; nothing here checks that the section exists or lies in a
        /// range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SectionID
        {
            get
            {
                return _SectionID;
            }
            set
            {
                ReportPropertyChanging("SectionID");
                _SectionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SectionID");
            }
        }
        private global::System.Int32 _SectionID;
        
        /// <summary>
        /// Int column beside the tSys_ViewTemplates reference. Like WorkAreaID, it is stored
        /// without any lookup.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ViewTemplateID
        {
            get
            {
                return _ViewTemplateID;
            }
            set
            {
                ReportPropertyChanging("ViewTemplateID");
                _ViewTemplateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ViewTemplateID");
            }
        }
        private global::System.Int32 _ViewTemplateID;
        
        /// <summary>
        /// Ordering value with no check against other rows. As far as this setter goes, two views
        /// can carry the same order, and zero or negatives are accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ViewOrder
        {
            get
            {
                return _ViewOrder;
            }
            set
            {
                ReportPropertyChanging("ViewOrder");
                _ViewOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ViewOrder");
            }
        }
        private global::System.Int32 _ViewOrder;
        
        /// <summary>
        /// Int column beside the tSys_Views reference, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ViewID
        {
            get
            {
                return _ViewID;
            }
            set
            {
                ReportPropertyChanging("ViewID");
                _ViewID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ViewID");
            }
        }
        private global::System.Int32 _ViewID;
        
        /// <summary>
        /// Nullable string (IsNullable=true), so true is passed as isNullable and null is a
        /// storable value meaning no key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TitleLocalizationKey
        {
            get
            {
                return _TitleLocalizationKey;
            }
            set
            {
                ReportPropertyChanging("TitleLocalizationKey");
                _TitleLocalizationKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TitleLocalizationKey");
            }
        }
        private global::System.String _TitleLocalizationKey;
        
        /// <summary>
        /// Same nullable handling as TitleLocalizationKey: true for isNullable, with null
        /// permitted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescriptionLocalizationKey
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
        private global::System.String _DescriptionLocalizationKey;
        
        /// <summary>
        /// First of a run of non-nullable display flags. Each is a plain bool written through the
        /// notify, store, notify sequence, and each is false on a new entity until assigned or
        /// loaded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowHeader
        {
            get
            {
                return _ShowHeader;
            }
            set
            {
                ReportPropertyChanging("ShowHeader");
                _ShowHeader = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowHeader");
            }
        }
        private global::System.Boolean _ShowHeader;
        
        /// <summary>
        /// Independent of ShowHeader. Nothing in this class ties the two together, so this can be
        /// true while ShowHeader is false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowHeaderTitle
        {
            get
            {
                return _ShowHeaderTitle;
            }
            set
            {
                ReportPropertyChanging("ShowHeaderTitle");
                _ShowHeaderTitle = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowHeaderTitle");
            }
        }
        private global::System.Boolean _ShowHeaderTitle;
        
        /// <summary>
        /// Independent bool with the same non-nullable handling as the other Show flags.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowBody
        {
            get
            {
                return _ShowBody;
            }
            set
            {
                ReportPropertyChanging("ShowBody");
                _ShowBody = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowBody");
            }
        }
        private global::System.Boolean _ShowBody;
        
        /// <summary>
        /// Bool column with the same change-notification sequence as the flags above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowFooter
        {
            get
            {
                return _ShowFooter;
            }
            set
            {
                ReportPropertyChanging("ShowFooter");
                _ShowFooter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowFooter");
            }
        }
        private global::System.Boolean _ShowFooter;
        
        /// <summary>
        /// Non-nullable flag. Nothing in this class links it to the other Show flags.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowPrint
        {
            get
            {
                return _ShowPrint;
            }
            set
            {
                ReportPropertyChanging("ShowPrint");
                _ShowPrint = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowPrint");
            }
        }
        private global::System.Boolean _ShowPrint;
        
        /// <summary>
        /// Non-nullable flag, set and tracked like the other display bools.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowMove
        {
            get
            {
                return _ShowMove;
            }
            set
            {
                ReportPropertyChanging("ShowMove");
                _ShowMove = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowMove");
            }
        }
        private global::System.Boolean _ShowMove;
        
        /// <summary>
        /// Non-nullable flag. It is not tied to DocID or DocPath by any code in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowHelp
        {
            get
            {
                return _ShowHelp;
            }
            set
            {
                ReportPropertyChanging("ShowHelp");
                _ShowHelp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowHelp");
            }
        }
        private global::System.Boolean _ShowHelp;
        
        /// <summary>
        /// Separate from ShowHelp. Both can be set in any combination, because no setter here reads
        /// another property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowHelpDoc
        {
            get
            {
                return _ShowHelpDoc;
            }
            set
            {
                ReportPropertyChanging("ShowHelpDoc");
                _ShowHelpDoc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowHelpDoc");
            }
        }
        private global::System.Boolean _ShowHelpDoc;
        
        /// <summary>
        /// Non-nullable flag with the same handling as the rest of the Show group.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowRequest
        {
            get
            {
                return _ShowRequest;
            }
            set
            {
                ReportPropertyChanging("ShowRequest");
                _ShowRequest = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowRequest");
            }
        }
        private global::System.Boolean _ShowRequest;
        
        /// <summary>
        /// Non-nullable flag. It is not linked to ConfigPath in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowConfig
        {
            get
            {
                return _ShowConfig;
            }
            set
            {
                ReportPropertyChanging("ShowConfig");
                _ShowConfig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowConfig");
            }
        }
        private global::System.Boolean _ShowConfig;
        
        /// <summary>
        /// Nullable string column. True for isNullable lets null through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DocID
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
        private global::System.String _DocID;
        
        /// <summary>
        /// Nullable string stored as given. No path format or existence check is made here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DocPath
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
        private global::System.String _DocPath;
        
        /// <summary>
        /// Non-nullable bool, false on a new entity until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasCustomSettings
        {
            get
            {
                return _HasCustomSettings;
            }
            set
            {
                ReportPropertyChanging("HasCustomSettings");
                _HasCustomSettings = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HasCustomSettings");
            }
        }
        private global::System.Boolean _HasCustomSettings;
        
        /// <summary>
        /// Nullable string. The setter does not check that the text names a real culture, and null
        /// is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DefaultCulture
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
        private global::System.String _DefaultCulture;
        
        /// <summary>
        /// Stored independently of DefaultCulture. A true value with a null DefaultCulture is not
        /// prevented by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EnableLocalization
        {
            get
            {
                return _EnableLocalization;
            }
            set
            {
                ReportPropertyChanging("EnableLocalization");
                _EnableLocalization = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableLocalization");
            }
        }
        private global::System.Boolean _EnableLocalization;
        
        /// <summary>
        /// Non-nullable bool with the standard notify, store, notify write.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EnableLog
        {
            get
            {
                return _EnableLog;
            }
            set
            {
                ReportPropertyChanging("EnableLog");
                _EnableLog = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableLog");
            }
        }
        private global::System.Boolean _EnableLog;
        
        /// <summary>
        /// Non-nullable bool, false until assigned or loaded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EnableValidation
        {
            get
            {
                return _EnableValidation;
            }
            set
            {
                ReportPropertyChanging("EnableValidation");
                _EnableValidation = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableValidation");
            }
        }
        private global::System.Boolean _EnableValidation;
        
        /// <summary>
        /// Int16 column, so the width is limited to -32768..32767. An int such as 40000 needs a
        /// cast to be assigned, and an unchecked (short)40000 stores -25536.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Width
        {
            get
            {
                return _Width;
            }
            set
            {
                ReportPropertyChanging("Width");
                _Width = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Width");
            }
        }
        private global::System.Int16 _Width;
        
        /// <summary>
        /// Int16 like Width, with the same range. Negative values are not rejected by this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Height
        {
            get
            {
                return _Height;
            }
            set
            {
                ReportPropertyChanging("Height");
                _Height = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Height");
            }
        }
        private global::System.Int16 _Height;
        
        /// <summary>
        /// Int16 column. Nothing in this class increments it, so it changes only when a caller
        /// assigns it, and it can reach at most 32767.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Version
        {
            get
            {
                return _Version;
            }
            set
            {
                ReportPropertyChanging("Version");
                _Version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Version");
            }
        }
        private global::System.Int16 _Version;
        
        /// <summary>
        /// Non-nullable bool. It is one of two independent filter flags; this class does not
        /// combine them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FilterByApplication
        {
            get
            {
                return _FilterByApplication;
            }
            set
            {
                ReportPropertyChanging("FilterByApplication");
                _FilterByApplication = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FilterByApplication");
            }
        }
        private global::System.Boolean _FilterByApplication;
        
        /// <summary>
        /// Second filter flag, stored without reference to FilterByApplication.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FilterByContext
        {
            get
            {
                return _FilterByContext;
            }
            set
            {
                ReportPropertyChanging("FilterByContext");
                _FilterByContext = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FilterByContext");
            }
        }
        private global::System.Boolean _FilterByContext;
        
        /// <summary>
        /// Nullable string path column, accepted as given, including null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ConfigPath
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
        private global::System.String _ConfigPath;
        
        /// <summary>
        /// Nullable string path column, with the same handling as ConfigPath.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ViewPath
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
        private global::System.String _ViewPath;
        
        /// <summary>
        /// Non-nullable binary column. Reads go through GetValidValue and writes through
        /// SetValidValue with isNullable false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                ReportPropertyChanging("TenantID");
                _TenantID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TenantID");
            }
        }
        private global::System.Byte[] _TenantID;
        
        /// <summary>
        /// Guid column that is not part of the entity key, so it follows the ordinary
        /// tracked-change path.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                ReportPropertyChanging("RecordID");
                _RecordID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordID");
            }
        }
        private global::System.Guid _RecordID;
        
        /// <summary>
        /// Non-nullable byte array, handled like TenantID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] RecordTimeStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                ReportPropertyChanging("RecordTimeStamp");
                _RecordTimeStamp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        
        /// <summary>
        /// Non-nullable DateTime. It holds default(DateTime) until assigned or loaded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RecordDate
        {
            get
            {
                return _RecordDate;
            }
            set
            {
                ReportPropertyChanging("RecordDate");
                _RecordDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
        
        /// <summary>
        /// Non-nullable bool, false on a new entity until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                ReportPropertyChanging("HasExtensions");
                _HasExtensions = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HasExtensions");
            }
        }
        private global::System.Boolean _HasExtensions;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Related tSys_Views row. XmlIgnore and SoapIgnore drop it from XML and SOAP output, while
        /// DataMember with IsReference=true keeps it, and any shared instance, in DataContract
        /// output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Views_tSys_WorkAreaViews", "tSys_Views")]
        public tSys_Views tSys_Views
        {
            get
            {
                // The association and role strings here must match the setter and
                // tSys_ViewsReference so all three reach the same EntityReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Views>("SylaVan.Web.DomainServices.tSys_Views_tSys_WorkAreaViews", "tSys_Views").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Views>("SylaVan.Web.DomainServices.tSys_Views_tSys_WorkAreaViews", "tSys_Views").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference itself, for loading or attaching the related view. Browsable(false)
        /// hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Views> tSys_ViewsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Views>("SylaVan.Web.DomainServices.tSys_Views_tSys_WorkAreaViews", "tSys_Views");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is handed to
                // InitializeRelatedReference to reconnect it, for example after deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Views>("SylaVan.Web.DomainServices.tSys_Views_tSys_WorkAreaViews", "tSys_Views", value);
                }
            }
        }
    
        /// <summary>
        /// Related tSys_ViewTemplates row through its own association. It uses the same getter,
        /// setter and Reference pattern as tSys_Views.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_ViewTemplates_tSys_WorkAreaViews", "tSys_ViewTemplates")]
        public tSys_ViewTemplates tSys_ViewTemplates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ViewTemplates>("SylaVan.Web.DomainServices.tSys_ViewTemplates_tSys_WorkAreaViews", "tSys_ViewTemplates").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ViewTemplates>("SylaVan.Web.DomainServices.tSys_ViewTemplates_tSys_WorkAreaViews", "tSys_ViewTemplates").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_ViewTemplates> tSys_ViewTemplatesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ViewTemplates>("SylaVan.Web.DomainServices.tSys_ViewTemplates_tSys_WorkAreaViews", "tSys_ViewTemplates");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_ViewTemplates>("SylaVan.Web.DomainServices.tSys_ViewTemplates_tSys_WorkAreaViews", "tSys_ViewTemplates", value);
                }
            }
        }
    
        /// <summary>
        /// Related tSys_WorkAreas row. Assigning Value changes the relationship in the relationship
        /// manager, not through the scalar change notifications.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_WorkAreas_tSys_WorkAreaViews", "tSys_WorkAreas")]
        public tSys_WorkAreas tSys_WorkAreas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaViews", "tSys_WorkAreas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaViews", "tSys_WorkAreas").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for the work area, hidden from designers. Null assignments are ignored
        /// here just as in the other Reference setters.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_WorkAreas> tSys_WorkAreasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaViews", "tSys_WorkAreas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaViews", "tSys_WorkAreas", value);
                }
            }
        }
    
        /// <summary>
        /// Many end of the association shared with the tSys_WorkAreaViews reference on
        /// tSys_WorkAreaViewAuths. Adding or removing entries here relates or unrelates those rows
        /// through the relationship manager.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_WorkAreaViews_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths")]
        public EntityCollection<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            get
            {
                // Returns the relationship manager's collection for this association and role, not
                // a copy held by the entity. Changes made to it therefore act on the relationship
                // directly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaViewAuths>("SylaVan.Web.DomainServices.tSys_WorkAreaViews_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths");
            }
            set
            {
                // A null collection is ignored. A non-null one goes to
                // InitializeRelatedCollection, which links a collection supplied from outside,
                // such as a deserialized one, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaViewAuths>("SylaVan.Web.DomainServices.tSys_WorkAreaViews_tSys_WorkAreaViewAuths", "tSys_WorkAreaViewAuths", value);
                }
            }
        }
        #endregion
    }
}
