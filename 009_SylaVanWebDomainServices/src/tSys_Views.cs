/*
 * Represents one row of the views table as an Entity Framework entity, holding a view's
 * identifiers, owning package, optional settings template, name, path, flags and record
 * bookkeeping columns, plus the work-area views that use it. Every scalar setter follows the same
 * three steps: report the change as pending, store the value through
 * StructuralObject.SetValidValue, report the change as done, which is how the object context
 * learns both the old and new value. Nullability of each column is enforced twice in step, once in
 * the EdmScalarProperty attribute and once in the flag or overload passed to SetValidValue. The
 * work-area views collection is not stored in the object but fetched from the relationship manager
 * on each read.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_Views: a view (user control) that a package provides and a work area can show.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_Views")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_Views : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Entity key. Only this setter compares before reporting, so writing the current ID again
        /// raises no change notifications; all other setters report even when the value is
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ViewID
        {
            get
            {
                return _ViewID;
            }
            set
            {
                if (_ViewID != value)
                {
                    // Must run before the field is assigned so the context can record the value
                    // being replaced; reversing the two lines would hand it the new value as the
                    // original.
                    ReportPropertyChanging("ViewID");
                    _ViewID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ViewID");
                }
            }
        }
        private global::System.Int32 _ViewID;
        
        /// <summary>
        /// ViewGuid and RecordID are both non-null Guids that are set independently; nothing in
        /// this class derives one from the other or keeps them equal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ViewGuid
        {
            get
            {
                return _ViewGuid;
            }
            set
            {
                ReportPropertyChanging("ViewGuid");
                _ViewGuid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ViewGuid");
            }
        }
        private global::System.Guid _ViewGuid;
        
        /// <summary>
        /// Stored as a plain integer only; this class exposes no navigation property for the
        /// package, so loading the related package row is left to the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageID
        {
            get
            {
                return _PackageID;
            }
            set
            {
                ReportPropertyChanging("PackageID");
                _PackageID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PackageID");
            }
        }
        private global::System.Int32 _PackageID;
        
        /// <summary>
        /// The only nullable value-type property here: the Nullable overload of SetValidValue lets
        /// null through, so a view can exist with no settings template while still reporting the
        /// change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SettingsTemplateID
        {
            get
            {
                return _SettingsTemplateID;
            }
            set
            {
                ReportPropertyChanging("SettingsTemplateID");
                _SettingsTemplateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SettingsTemplateID");
            }
        }
        private Nullable<global::System.Int32> _SettingsTemplateID;
        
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
                // The false flag rejects a null name in the setter, matching IsNullable=false; an
                // empty string still passes because only null is checked.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Path
        {
            get
            {
                return _Path;
            }
            set
            {
                ReportPropertyChanging("Path");
                // Path is non-nullable like Name and is checked the same way; its content is not
                // validated here, so any non-null string is accepted.
                _Path = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Path");
            }
        }
        private global::System.String _Path;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // Passing true lets Description be cleared to null, matching IsNullable=true on
                // its attribute.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// IsActive, IsAdmin and IsSystem are plain non-null booleans with no rule tying them
        /// together in this class; each write is reported even if the flag keeps its value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Boolean _IsActive;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAdmin
        {
            get
            {
                return _IsAdmin;
            }
            set
            {
                ReportPropertyChanging("IsAdmin");
                _IsAdmin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAdmin");
            }
        }
        private global::System.Boolean _IsAdmin;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSystem
        {
            get
            {
                return _IsSystem;
            }
            set
            {
                ReportPropertyChanging("IsSystem");
                _IsSystem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsSystem");
            }
        }
        private global::System.Boolean _IsSystem;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                // Byte-array properties are read through GetValidValue instead of returning the
                // field directly as the other properties do.
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                ReportPropertyChanging("TenantID");
                // The false flag makes a null TenantID fail in the setter, so a saved view always
                // carries a tenant value.
                _TenantID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TenantID");
            }
        }
        private global::System.Byte[] _TenantID;
        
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
                // Handled exactly like TenantID: non-null on write, read back through
                // GetValidValue.
                _RecordTimeStamp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RecordDate
        {
            get
            {
                // If never set, RecordDate holds default(DateTime), since its backing field is a
                // non-nullable value type.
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
        /// This relationship is distinct from the one on tSys_ViewTemplates, so a single
        /// tSys_WorkAreaViews row can take part in both and link a view to the template it is drawn
        /// in.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Views_tSys_WorkAreaViews", "tSys_WorkAreaViews")]
        public EntityCollection<tSys_WorkAreaViews> tSys_WorkAreaViews
        {
            get
            {
                // Each read resolves the collection at the tSys_WorkAreaViews role of the views
                // relationship by its fully qualified name; the same relationship manager backs
                // every read, so callers see one shared collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaViews>("SylaVan.Web.DomainServices.tSys_Views_tSys_WorkAreaViews", "tSys_WorkAreaViews");
            }
            set
            {
                // A null assignment is dropped without effect; a non-null collection is passed to
                // InitializeRelatedCollection, which is how a deserializer attaches the views it
                // rebuilt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaViews>("SylaVan.Web.DomainServices.tSys_Views_tSys_WorkAreaViews", "tSys_WorkAreaViews", value);
                }
            }
        }
        #endregion
    }
}
