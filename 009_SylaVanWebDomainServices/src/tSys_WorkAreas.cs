/*
 * Holds one work-area record as an Entity Framework entity object: scalar columns, links to an
 * application record, and a parent/child link between work areas. Each scalar setter brackets its
 * assignment with ReportPropertyChanging and ReportPropertyChanged, so the change tracker and any
 * PropertyChanging/PropertyChanged listeners see the old and new values in that order. The
 * navigation properties keep no fields of their own. Every one of them reads and writes through
 * the entity's RelationshipManager, keyed by a relationship name and a role name. The
 * data-contract and Serializable attributes let the same object travel over WCF or binary
 * serialization, while the XML and SOAP serializers skip the relationship properties.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_WorkAreas: one node of the work-area (site map) tree; ParentWorkAreaID links it to
    /// its parent, IsRoot marks the roots.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_WorkAreas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_WorkAreas : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// WorkAreaID is the only member marked as an entity key, so the context's identity map and
        /// the EntityKey of an attached instance are built from this value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkAreaID
        {
            get
            {
                return _WorkAreaID;
            }
            set
            {
                // Only this setter skips equal values. Assigning the current key again to an
                // attached entity therefore reports nothing, while a different value still goes
                // through the notifications, where the key member of a tracked entity is not
                // expected to change.
                if (_WorkAreaID != value)
                {
                    // Changing must come before the assignment so the tracker can capture the
                    // original value; Changed after it records the new one. Swapping or dropping
                    // either call leaves the tracker with a stale or missing modification.
                    ReportPropertyChanging("WorkAreaID");
                    _WorkAreaID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkAreaID");
                }
            }
        }
        private global::System.Int32 _WorkAreaID;
        
        /// <summary>
        /// Unlike WorkAreaID, this and every later scalar setter raise both notifications on each
        /// assignment, even one that repeats the current value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid WorkAreaGuid
        {
            get
            {
                return _WorkAreaGuid;
            }
            set
            {
                ReportPropertyChanging("WorkAreaGuid");
                _WorkAreaGuid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkAreaGuid");
            }
        }
        private global::System.Guid _WorkAreaGuid;
        
        /// <summary>
        /// Nullable column: the field defaults to null, and a null assigned here passes through
        /// SetValidValue unchanged as an int? value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                ReportPropertyChanging("ModuleID");
                _ModuleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModuleID");
            }
        }
        private Nullable<global::System.Int32> _ModuleID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ExtensionApplicationID
        {
            get
            {
                return _ExtensionApplicationID;
            }
            set
            {
                ReportPropertyChanging("ExtensionApplicationID");
                _ExtensionApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtensionApplicationID");
            }
        }
        private Nullable<global::System.Int32> _ExtensionApplicationID;
        
        /// <summary>
        /// Non-nullable int, so a new instance that never sets it carries 0 into any insert.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                ReportPropertyChanging("TypeID");
                _TypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TypeID");
            }
        }
        private global::System.Int32 _TypeID;
        
        /// <summary>
        /// Nothing in this class ties this value to IsRoot or to the tSys_WorkAreas2 property, so
        /// whoever edits one of them must keep the others consistent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ParentWorkAreaID
        {
            get
            {
                return _ParentWorkAreaID;
            }
            set
            {
                ReportPropertyChanging("ParentWorkAreaID");
                _ParentWorkAreaID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentWorkAreaID");
            }
        }
        private Nullable<global::System.Int32> _ParentWorkAreaID;
        
        /// <summary>
        /// Plain int with no range check. Its use as a sibling sort key is not enforced here, and
        /// duplicate values are accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkAreaOrder
        {
            get
            {
                return _WorkAreaOrder;
            }
            set
            {
                ReportPropertyChanging("WorkAreaOrder");
                _WorkAreaOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkAreaOrder");
            }
        }
        private global::System.Int32 _WorkAreaOrder;
        
        /// <summary>
        /// Non-nullable bool, so an instance that never sets it reads false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsRoot
        {
            get
            {
                return _IsRoot;
            }
            set
            {
                ReportPropertyChanging("IsRoot");
                _IsRoot = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsRoot");
            }
        }
        private global::System.Boolean _IsRoot;
        
        /// <summary>
        /// Nothing here enforces a single default per tree or per parent; several instances may
        /// hold true at once.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                ReportPropertyChanging("IsDefault");
                _IsDefault = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDefault");
            }
        }
        private global::System.Boolean _IsDefault;
        
        /// <summary>
        /// The model marks this string non-nullable, and the setter passes false as the nullability
        /// flag to match it.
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
                // The second argument to SetValidValue is the nullability flag; false here mirrors
                // IsNullable=false in the attribute above.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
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
                // Passing true mirrors IsNullable=true on this property, so null is an accepted
                // value for the localization key.
                _TitleLocalizationKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TitleLocalizationKey");
            }
        }
        private global::System.String _TitleLocalizationKey;
        
        /// <summary>
        /// Optional foreign value kept as a plain nullable int; no navigation property in this
        /// class resolves it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TemplateID
        {
            get
            {
                return _TemplateID;
            }
            set
            {
                ReportPropertyChanging("TemplateID");
                _TemplateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TemplateID");
            }
        }
        private Nullable<global::System.Int32> _TemplateID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MenuImagePath
        {
            get
            {
                return _MenuImagePath;
            }
            set
            {
                ReportPropertyChanging("MenuImagePath");
                // Same nullable-string pattern as the other optional menu columns: flag true, no
                // format or length check on the path.
                _MenuImagePath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MenuImagePath");
            }
        }
        private global::System.String _MenuImagePath;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MenuLocalizationKey
        {
            get
            {
                return _MenuLocalizationKey;
            }
            set
            {
                ReportPropertyChanging("MenuLocalizationKey");
                _MenuLocalizationKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MenuLocalizationKey");
            }
        }
        private global::System.String _MenuLocalizationKey;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MenuUrl
        {
            get
            {
                return _MenuUrl;
            }
            set
            {
                ReportPropertyChanging("MenuUrl");
                _MenuUrl = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MenuUrl");
            }
        }
        private global::System.String _MenuUrl;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MenuTarget
        {
            get
            {
                return _MenuTarget;
            }
            set
            {
                ReportPropertyChanging("MenuTarget");
                _MenuTarget = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MenuTarget");
            }
        }
        private global::System.String _MenuTarget;
        
        /// <summary>
        /// Stored as a separate bool from ShowMenuSystem, ShowSideBar, ShowBreadCrumbs and ShowTab.
        /// None of these flags is checked against another in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowMenu
        {
            get
            {
                return _ShowMenu;
            }
            set
            {
                ReportPropertyChanging("ShowMenu");
                _ShowMenu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowMenu");
            }
        }
        private global::System.Boolean _ShowMenu;
        
        /// <summary>
        /// Byte limits the depth to 0 through 255; a larger value cannot be stored without an
        /// explicit cast, which wraps or throws depending on checked context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte MenuDepth
        {
            get
            {
                return _MenuDepth;
            }
            set
            {
                ReportPropertyChanging("MenuDepth");
                _MenuDepth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MenuDepth");
            }
        }
        private global::System.Byte _MenuDepth;
        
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowMenuSystem
        {
            get
            {
                return _ShowMenuSystem;
            }
            set
            {
                ReportPropertyChanging("ShowMenuSystem");
                _ShowMenuSystem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowMenuSystem");
            }
        }
        private global::System.Boolean _ShowMenuSystem;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowSideBar
        {
            get
            {
                return _ShowSideBar;
            }
            set
            {
                ReportPropertyChanging("ShowSideBar");
                _ShowSideBar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowSideBar");
            }
        }
        private global::System.Boolean _ShowSideBar;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowBreadCrumbs
        {
            get
            {
                return _ShowBreadCrumbs;
            }
            set
            {
                ReportPropertyChanging("ShowBreadCrumbs");
                _ShowBreadCrumbs = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowBreadCrumbs");
            }
        }
        private global::System.Boolean _ShowBreadCrumbs;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowTab
        {
            get
            {
                return _ShowTab;
            }
            set
            {
                ReportPropertyChanging("ShowTab");
                _ShowTab = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowTab");
            }
        }
        private global::System.Boolean _ShowTab;
        
        /// <summary>
        /// DocID is held as a string, not a number, and accepts null like DocPath below.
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
        /// One of the two byte-array columns; both route reads through
        /// StructuralObject.GetValidValue instead of returning the field directly, as the
        /// value-type and string properties do.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                // The getter hands back the result of GetValidValue on the stored array rather
                // than the field reference itself.
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                ReportPropertyChanging("TenantID");
                // Flag false mirrors IsNullable=false in the attribute for this array.
                _TenantID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TenantID");
            }
        }
        private global::System.Byte[] _TenantID;
        
        /// <summary>
        /// A second Guid besides WorkAreaGuid; neither is part of the entity key, which is
        /// WorkAreaID alone.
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
        /// Byte-array column using the same GetValidValue/SetValidValue pair as TenantID, with the
        /// nullability flag set to false.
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
        /// Non-nullable DateTime; an instance that never sets it holds DateTime.MinValue, the
        /// default for the field.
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
        /// Plain flag with no link in this class to the navigation collections or to
        /// ExtensionApplicationID.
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
        /// XmlIgnore and SoapIgnore keep the related application out of XML and SOAP output, while
        /// DataMember still includes it in data-contract serialization. IsReference=true on the
        /// class lets such object graphs carry shared references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_WorkAreas", "tSys_Applications")]
        public tSys_Applications tSys_Applications
        {
            get
            {
                // Looks up the reference end for the tSys_Applications role of the applications
                // relationship and returns its Value, which is null when no related entity is
                // loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreas", "tSys_Applications").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreas", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, hidden from designers by Browsable(false), so
        /// callers can check IsLoaded, call Load, or read the related key without materialising the
        /// entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Applications> tSys_ApplicationsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreas", "tSys_Applications");
            }
            set
            {
                // Assigning null is silently ignored. Only a non-null reference is handed to
                // InitializeRelatedReference, which attaches the given reference object to this
                // entity's relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_WorkAreas", "tSys_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// Collection end of the work-area to authorisation relationship. The getter returns the
        /// manager's live EntityCollection, so adding or removing items changes the relationships
        /// tracked for this entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_WorkAreas_tSys_WorkAreaAuths", "tSys_WorkAreaAuths")]
        public EntityCollection<tSys_WorkAreaAuths> tSys_WorkAreaAuths
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaAuths>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaAuths", "tSys_WorkAreaAuths");
            }
            set
            {
                // As with the reference setters, null is ignored. A non-null collection is passed
                // to InitializeRelatedCollection rather than copied item by item.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaAuths>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaAuths", "tSys_WorkAreaAuths", value);
                }
            }
        }
    
        /// <summary>
        /// Collection end of the self-relationship tSys_WorkAreas_tSys_WorkAreas, under role
        /// tSys_WorkAreas1. The single-valued end of the same relationship is tSys_WorkAreas2
        /// below, so both properties describe one link seen from opposite sides.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_WorkAreas_tSys_WorkAreas", "tSys_WorkAreas1")]
        public EntityCollection<tSys_WorkAreas> tSys_WorkAreas1
        {
            get
            {
                // Because both ends go through the same RelationshipManager and relationship name,
                // relationship fix-up in the context shows an entity placed in this collection
                // with this instance as its tSys_WorkAreas2 value once both are tracked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreas", "tSys_WorkAreas1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreas", "tSys_WorkAreas1", value);
                }
            }
        }
    
        /// <summary>
        /// The property is named tSys_WorkAreas2, but the role it resolves is tSys_WorkAreas. Code
        /// that looks up this end by role name must use tSys_WorkAreas, not the property name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_WorkAreas_tSys_WorkAreas", "tSys_WorkAreas")]
        public tSys_WorkAreas tSys_WorkAreas2
        {
            get
            {
                // Returns the single related work area on the tSys_WorkAreas role, or null when
                // none is set or loaded. Assigning through the setter below replaces that
                // relationship for this instance.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreas", "tSys_WorkAreas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreas", "tSys_WorkAreas").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the single-valued self-relationship end, with the same role-name
        /// mismatch as tSys_WorkAreas2. It is needed to load that related row explicitly or to read
        /// its key.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_WorkAreas> tSys_WorkAreas2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreas", "tSys_WorkAreas");
            }
            set
            {
                // Null is ignored here too, so the reference cannot be cleared by assigning null
                // to this property; the related value has to be set to null through
                // tSys_WorkAreas2 instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_WorkAreas>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreas", "tSys_WorkAreas", value);
                }
            }
        }
    
        /// <summary>
        /// Collection end of the views relationship, built like tSys_WorkAreaAuths: a live
        /// EntityCollection from the relationship manager, hidden from XML and SOAP serializers but
        /// kept in data contracts.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_WorkAreas_tSys_WorkAreaViews", "tSys_WorkAreaViews")]
        public EntityCollection<tSys_WorkAreaViews> tSys_WorkAreaViews
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaViews>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaViews", "tSys_WorkAreaViews");
            }
            set
            {
                // A non-null collection is attached through InitializeRelatedCollection; a null
                // assignment leaves the existing related collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaViews>("SylaVan.Web.DomainServices.tSys_WorkAreas_tSys_WorkAreaViews", "tSys_WorkAreaViews", value);
                }
            }
        }
        #endregion
    }
}
