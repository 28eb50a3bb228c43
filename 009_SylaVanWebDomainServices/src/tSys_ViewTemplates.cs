/*
 * Represents one row of the view template table as an Entity Framework entity whose setters feed
 * change tracking and whose work-area views are reached through the relationship manager. Each
 * scalar setter calls ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged, so the object context sees the
 * property before and after the field moves. The class is both Serializable and a DataContract
 * with IsReference set, so a graph that reaches the same template more than once serializes it
 * once and keeps one instance on the way back.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_ViewTemplates: the frame template a work area view is drawn in.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_ViewTemplates")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_ViewTemplates : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Entity key. Unlike every other setter in this class, this one reports a change only when
        /// the new value differs, so assigning the key its current value leaves change tracking
        /// untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TemplateID
        {
            get
            {
                return _TemplateID;
            }
            set
            {
                if (_TemplateID != value)
                {
                    // Changing is reported before the field is written so the context can capture
                    // the original value; the Changed call after the write lets it mark the
                    // property modified.
                    ReportPropertyChanging("TemplateID");
                    _TemplateID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TemplateID");
                }
            }
        }
        private global::System.Int32 _TemplateID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TemplateName
        {
            get
            {
                return _TemplateName;
            }
            set
            {
                ReportPropertyChanging("TemplateName");
                // Passing false makes SetValidValue reject a null name in the setter itself,
                // matching IsNullable=false on the attribute; the Description setter below passes
                // true and accepts null.
                _TemplateName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TemplateName");
            }
        }
        private global::System.String _TemplateName;
        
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
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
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
        public global::System.Byte[] TenantID
        {
            get
            {
                // Byte-array properties are read back through GetValidValue, while the value-type
                // and string properties return their field directly.
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                ReportPropertyChanging("TenantID");
                // TenantID is declared non-nullable, so the false flag makes a null array fail
                // here in the setter.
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
                // Follows the same non-null byte-array path as TenantID, with GetValidValue on
                // read and a null check on write.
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
                // A new entity whose RecordDate was never set holds default(DateTime), because the
                // backing field is a non-nullable value type.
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
        /// The ignore attributes drop this collection from XML and SOAP serialization, while
        /// DataMember keeps it for data-contract serialization, where IsReference on the class
        /// stops shared entities from being written twice.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_ViewTemplates_tSys_WorkAreaViews", "tSys_WorkAreaViews")]
        public EntityCollection<tSys_WorkAreaViews> tSys_WorkAreaViews
        {
            get
            {
                // No field backs the collection; each read asks the relationship manager for the
                // entities at the tSys_WorkAreaViews role of this relationship, named by its fully
                // qualified relationship name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_WorkAreaViews>("SylaVan.Web.DomainServices.tSys_ViewTemplates_tSys_WorkAreaViews", "tSys_WorkAreaViews");
            }
            set
            {
                // Assigning null is silently ignored; a non-null collection is handed to
                // InitializeRelatedCollection and becomes this end of the relationship, the path a
                // deserializer takes when it sets the property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_WorkAreaViews>("SylaVan.Web.DomainServices.tSys_ViewTemplates_tSys_WorkAreaViews", "tSys_WorkAreaViews", value);
                }
            }
        }
        #endregion
    }
}
