/*
 * Four Entity Framework entity classes map rows of the SylaVan_Sys_3_0_25Model conceptual model:
 * connection types, localization translations, service groups and the items that belong to a
 * group. Each scalar property keeps a private field. Every write goes through the same sequence: a
 * partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. That sequence is how an ObjectContext learns
 * the original and current values. Navigation properties hold no state of their own; they ask the
 * RelationshipManager for a relationship by its model name, so both ends of one relationship see
 * the same links. Static Create methods fill only the non-nullable columns, using those same
 * setters.
 */
#pragma warning disable 117
#pragma warning disable 169
#pragma warning disable 108
#pragma warning disable 114

namespace SylaVan.Web.DomainServices
{
    #region Entities
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_ConnectionTypes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tSys_ConnectionTypes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tSys_ConnectionTypes object.
        /// </summary>
        /// <param name="connectionTypeID">Initial value of the ConnectionTypeID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_ConnectionTypes CreatetSys_ConnectionTypes(global::System.Int32 connectionTypeID, global::System.String code, global::System.Boolean isActive, global::System.String description, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, global::System.Boolean hasExtensions)
        {
            // Builds a new entity that no context tracks yet, so the assignments below raise
            // change notifications without any state manager recording them. Each assignment still
            // goes through its public setter, so validation applies. A null code, description or
            // tenantID throws at that line and no object is returned. Example:
            // CreatetSys_ConnectionTypes(3, "TCP", true, null, ...) stops at the Description
            // assignment after ConnectionTypeID, Code and IsActive have already been set on the
            // discarded instance.
            tSys_ConnectionTypes tSys_connectionTypes = new tSys_ConnectionTypes();
            tSys_connectionTypes.ConnectionTypeID = connectionTypeID;
            tSys_connectionTypes.Code = code;
            tSys_connectionTypes.IsActive = isActive;
            tSys_connectionTypes.Description = description;
            tSys_connectionTypes.TenantID = tenantID;
            tSys_connectionTypes.RecordID = recordID;
            tSys_connectionTypes.RecordTimeStamp = recordTimeStamp;
            tSys_connectionTypes.RecordDate = recordDate;
            tSys_connectionTypes.HasExtensions = hasExtensions;
            return tSys_connectionTypes;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this value the EntityKey the context uses to identify the
        /// row. Attaching a second instance with the same ID to the same context is refused, so
        /// this value must be unique among the tracked tSys_ConnectionTypes objects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ConnectionTypeID
        {
            get
            {
                return _ConnectionTypeID;
            }
            set
            {
                // Only the key setters compare before writing. Example: a fresh instance holds 0,
                // so the factory passing connectionTypeID 0 skips the whole notification sequence.
                // The change tracker refuses a key change on an entity it already tracks, and this
                // guard keeps writes of the same value from reaching it.
                if (_ConnectionTypeID != value)
                {
                    // The Changing hook runs first and receives the incoming value while the field
                    // still holds the old one. A partial implementation can therefore compare or
                    // validate here, and throwing leaves the entity unchanged.
                    OnConnectionTypeIDChanging(value);
                    // This call must come before the assignment. The tracker reads the
                    // still-unchanged current value at this point and keeps it as the original
                    // value used later when the change is saved.
                    ReportPropertyChanging("ConnectionTypeID");
                    // The property name is passed only for error text. An Int32 cannot be null, so
                    // this overload has nothing to reject and the value is stored as given.
                    _ConnectionTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ConnectionTypeID");
                    // Runs only after the field holds the new value. The tracker records it as
                    // current, an attached entity gets this property marked modified, and
                    // PropertyChanged listeners read the new value.
                    ReportPropertyChanged("ConnectionTypeID");
                    // Runs last, so a partial implementation sees the committed value with every
                    // notification already sent.
                    OnConnectionTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// The getter returns this field directly, without validation. It holds 0 on an instance
        /// created with new until a key is assigned.
        /// </summary>
        private global::System.Int32 _ConnectionTypeID;
        /// <summary>
        /// These partial methods are declaration only. Under C# rules, if no other part of this
        /// partial class gives a body, the method and every call to it are removed, so the hook
        /// calls in the setter then cost nothing.
        /// </summary>
        partial void OnConnectionTypeIDChanging(global::System.Int32 value);
        partial void OnConnectionTypeIDChanged();
    
        /// <summary>
        /// Required text column: IsNullable=false in the model, and the setter enforces it for null
        /// references.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // Unlike the key setter, there is no equality check here. Assigning the same Code
                // again still runs both hooks and both reports, and an attached entity can end up
                // with Code counted as changed even though the text is identical.
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // The false argument makes SetValidValue throw on a null string instead of storing
                // it. Only null is rejected; length and content are not checked at this point.
                _Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // A Boolean cannot be null, so validation never fails here. Writing false to a new
                // entity, whose field already holds false, still sends the full Changing and
                // Changed sequence.
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsActive");
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private global::System.Boolean _IsActive;
        partial void OnIsActiveChanging(global::System.Boolean value);
        partial void OnIsActiveChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // Same null rule as Code. The factory passes description straight into this
                // setter, so a caller with no description text still has to supply some non-null
                // string for the entity to be built.
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Description");
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// Stored as a byte array, so reads and writes use the byte-array overloads of
        /// GetValidValue and SetValidValue rather than the plain scalar path.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] TenantID
        {
            get
            {
                // Unlike the scalar getters, this one passes the stored array through
                // StructuralObject.GetValidValue, which returns a copy. Changing bytes in the
                // returned array does not alter the tracked value; assign a whole new array to
                // change it.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                OnTenantIDChanging(value);
                ReportPropertyChanging("TenantID");
                // The false flag rejects a null array with an exception. No length or content
                // check is made, so the tenant array is stored as long as it is not null.
                _TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TenantID");
                ReportPropertyChanged("TenantID");
                OnTenantIDChanged();
            }
        }
        /// <summary>
        /// Read only through GetValidValue in the getter above, never handed out directly.
        /// </summary>
        private global::System.Byte[] _TenantID;
        partial void OnTenantIDChanging(global::System.Byte[] value);
        partial void OnTenantIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                OnRecordIDChanging(value);
                ReportPropertyChanging("RecordID");
                // The Guid is stored exactly as passed. This setter neither generates a value nor
                // checks uniqueness, and RecordID is not the entity key, so nothing in this class
                // stops two rows from sharing one.
                _RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                ReportPropertyChanged("RecordID");
                OnRecordIDChanged();
            }
        }
        private global::System.Guid _RecordID;
        partial void OnRecordIDChanging(global::System.Guid value);
        partial void OnRecordIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] RecordTimeStamp
        {
            get
            {
                // Same read path as TenantID: the getter goes through GetValidValue instead of
                // returning the field.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                OnRecordTimeStampChanging(value);
                ReportPropertyChanging("RecordTimeStamp");
                // Here the flag is true, so a null array passes SetValidValue and is stored as
                // null, whereas TenantID throws on null.
                _RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                ReportPropertyChanged("RecordTimeStamp");
                OnRecordTimeStampChanged();
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        partial void OnRecordTimeStampChanging(global::System.Byte[] value);
        partial void OnRecordTimeStampChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime RecordDate
        {
            get
            {
                return _RecordDate;
            }
            set
            {
                OnRecordDateChanging(value);
                ReportPropertyChanging("RecordDate");
                // No range or time-zone handling is applied. The DateTime is stored as given,
                // including its Kind, and an instance built with new holds default(DateTime) until
                // set.
                _RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                ReportPropertyChanged("RecordDate");
                OnRecordDateChanged();
            }
        }
        private global::System.DateTime _RecordDate;
        partial void OnRecordDateChanging(global::System.DateTime value);
        partial void OnRecordDateChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                OnHasExtensionsChanging(value);
                ReportPropertyChanging("HasExtensions");
                // Written without an equality check, as with IsActive, so every assignment reports
                // a change even when the flag keeps its value.
                _HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasExtensions");
                ReportPropertyChanged("HasExtensions");
                OnHasExtensionsChanged();
            }
        }
        private global::System.Boolean _HasExtensions;
        partial void OnHasExtensionsChanging(global::System.Boolean value);
        partial void OnHasExtensionsChanged();
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Connections_tSys_ConnectionTypes", "tSys_Connections")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<tSys_Connections> tSys_Connections
        {
            // The navigation attributes carry DataMember but also XmlIgnore and SoapIgnore. The
            // data contract serializer includes the related connections, while the XML and SOAP
            // serializers skip them.
            get
            {
                // Returns the collection the RelationshipManager keeps for
                // FK_tSys_Connections_tSys_ConnectionTypes, creating it on first access; later
                // reads return the same collection. It holds only connections loaded or added so
                // far, not every matching database row.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Connections>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionTypes", "tSys_Connections");
            }
            set
            {
                // A null assignment is ignored rather than clearing the links. A non-null
                // collection goes to InitializeRelatedCollection, which is the route a
                // deserializer setting this DataMember takes. Ordinary code adds and removes
                // connections through the collection the getter returns.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Connections>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionTypes", "tSys_Connections", value);
                }
            }
        }
        
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_Localization_Translations")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tSys_Localization_Translations : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tSys_Localization_Translations object.
        /// </summary>
        /// <param name="translationID">Initial value of the TranslationID property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_Localization_Translations CreatetSys_Localization_Translations(global::System.Int32 translationID, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, global::System.Boolean hasExtensions)
        {
            // Only the key and the five columns shared with the other entities are required. The
            // four language and text properties are nullable and stay null until set afterwards.
            // Example: CreatetSys_Localization_Translations(7, tenant, id, stamp, date, false)
            // yields an entity whose LanguageSource, LanguageDest, TextSource and TextDest all
            // read null.
            tSys_Localization_Translations tSys_localization_Translations = new tSys_Localization_Translations();
            tSys_localization_Translations.TranslationID = translationID;
            tSys_localization_Translations.TenantID = tenantID;
            tSys_localization_Translations.RecordID = recordID;
            tSys_localization_Translations.RecordTimeStamp = recordTimeStamp;
            tSys_localization_Translations.RecordDate = recordDate;
            tSys_localization_Translations.HasExtensions = hasExtensions;
            return tSys_localization_Translations;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TranslationID
        {
            get
            {
                return _TranslationID;
            }
            set
            {
                // Same guard as the other key setters. A factory call with translationID 0 on a
                // fresh instance changes nothing and raises no notifications, because the field
                // already holds 0.
                if (_TranslationID != value)
                {
                    OnTranslationIDChanging(value);
                    ReportPropertyChanging("TranslationID");
                    _TranslationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TranslationID");
                    ReportPropertyChanged("TranslationID");
                    OnTranslationIDChanged();
                }
            }
        }
        private global::System.Int32 _TranslationID;
        partial void OnTranslationIDChanging(global::System.Int32 value);
        partial void OnTranslationIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LanguageSource
        {
            get
            {
                return _LanguageSource;
            }
            set
            {
                OnLanguageSourceChanging(value);
                ReportPropertyChanging("LanguageSource");
                // The true flag lets null through, matching IsNullable=true in the model, so a
                // translation row may leave its source language empty.
                _LanguageSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LanguageSource");
                ReportPropertyChanged("LanguageSource");
                OnLanguageSourceChanged();
            }
        }
        private global::System.String _LanguageSource;
        partial void OnLanguageSourceChanging(global::System.String value);
        partial void OnLanguageSourceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LanguageDest
        {
            get
            {
                return _LanguageDest;
            }
            set
            {
                OnLanguageDestChanging(value);
                ReportPropertyChanging("LanguageDest");
                // Nullable like LanguageSource. Nothing here checks that the destination language
                // differs from the source or follows any code format.
                _LanguageDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LanguageDest");
                ReportPropertyChanged("LanguageDest");
                OnLanguageDestChanged();
            }
        }
        private global::System.String _LanguageDest;
        partial void OnLanguageDestChanging(global::System.String value);
        partial void OnLanguageDestChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TextSource
        {
            get
            {
                return _TextSource;
            }
            set
            {
                OnTextSourceChanging(value);
                ReportPropertyChanging("TextSource");
                // TextSource and TextDest follow the same nullable rule as the language pair. No
                // check ties a source text to a matching destination text, so either can be set,
                // changed or cleared on its own.
                _TextSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TextSource");
                ReportPropertyChanged("TextSource");
                OnTextSourceChanged();
            }
        }
        private global::System.String _TextSource;
        partial void OnTextSourceChanging(global::System.String value);
        partial void OnTextSourceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TextDest
        {
            get
            {
                return _TextDest;
            }
            set
            {
                OnTextDestChanging(value);
                ReportPropertyChanging("TextDest");
                _TextDest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TextDest");
                ReportPropertyChanged("TextDest");
                OnTextDestChanged();
            }
        }
        private global::System.String _TextDest;
        partial void OnTextDestChanging(global::System.String value);
        partial void OnTextDestChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] TenantID
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                OnTenantIDChanging(value);
                ReportPropertyChanging("TenantID");
                // As on tSys_ConnectionTypes, a null tenant array throws. A factory call with a
                // null tenantID therefore fails before RecordID and the later columns are
                // assigned.
                _TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TenantID");
                ReportPropertyChanged("TenantID");
                OnTenantIDChanged();
            }
        }
        private global::System.Byte[] _TenantID;
        partial void OnTenantIDChanging(global::System.Byte[] value);
        partial void OnTenantIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                OnRecordIDChanging(value);
                ReportPropertyChanging("RecordID");
                _RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                ReportPropertyChanged("RecordID");
                OnRecordIDChanged();
            }
        }
        private global::System.Guid _RecordID;
        partial void OnRecordIDChanging(global::System.Guid value);
        partial void OnRecordIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] RecordTimeStamp
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                OnRecordTimeStampChanging(value);
                ReportPropertyChanging("RecordTimeStamp");
                // The true flag again lets a null array be stored, unlike the TenantID setter
                // above.
                _RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                ReportPropertyChanged("RecordTimeStamp");
                OnRecordTimeStampChanged();
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        partial void OnRecordTimeStampChanging(global::System.Byte[] value);
        partial void OnRecordTimeStampChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime RecordDate
        {
            get
            {
                return _RecordDate;
            }
            set
            {
                OnRecordDateChanging(value);
                ReportPropertyChanging("RecordDate");
                // Stored as given, with no range check. The factory writes this after
                // RecordTimeStamp and before HasExtensions, so an exception in an earlier setter
                // leaves it unset.
                _RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                ReportPropertyChanged("RecordDate");
                OnRecordDateChanged();
            }
        }
        private global::System.DateTime _RecordDate;
        partial void OnRecordDateChanging(global::System.DateTime value);
        partial void OnRecordDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                OnHasExtensionsChanging(value);
                ReportPropertyChanging("HasExtensions");
                _HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasExtensions");
                ReportPropertyChanged("HasExtensions");
                OnHasExtensionsChanged();
            }
        }
        private global::System.Boolean _HasExtensions;
        partial void OnHasExtensionsChanging(global::System.Boolean value);
        partial void OnHasExtensionsChanged();
    
        #endregion
    
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_ServiceGroupItems")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tSys_ServiceGroupItems : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tSys_ServiceGroupItems object.
        /// </summary>
        /// <param name="serviceGroupItemID">Initial value of the ServiceGroupItemID property.</param>
        /// <param name="serviceGroupID">Initial value of the ServiceGroupID property.</param>
        /// <param name="applicationID">Initial value of the ApplicationID property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_ServiceGroupItems CreatetSys_ServiceGroupItems(global::System.Int32 serviceGroupItemID, global::System.Int32 serviceGroupID, global::System.Int32 applicationID, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, global::System.Boolean hasExtensions)
        {
            // Takes the two foreign-key IDs as plain ints and stores them in ServiceGroupID and
            // ApplicationID. It never touches the tSys_ServiceGroups or tSys_Applications
            // navigation properties, which still read null on the returned detached object.
            tSys_ServiceGroupItems tSys_serviceGroupItems = new tSys_ServiceGroupItems();
            tSys_serviceGroupItems.ServiceGroupItemID = serviceGroupItemID;
            tSys_serviceGroupItems.ServiceGroupID = serviceGroupID;
            tSys_serviceGroupItems.ApplicationID = applicationID;
            tSys_serviceGroupItems.TenantID = tenantID;
            tSys_serviceGroupItems.RecordID = recordID;
            tSys_serviceGroupItems.RecordTimeStamp = recordTimeStamp;
            tSys_serviceGroupItems.RecordDate = recordDate;
            tSys_serviceGroupItems.HasExtensions = hasExtensions;
            return tSys_serviceGroupItems;
        }
        #endregion
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ServiceGroupItemID
        {
            get
            {
                return _ServiceGroupItemID;
            }
            set
            {
                // Key guard as in the other classes: a write of the value already held is skipped
                // entirely, so the change tracker never sees a key change that does not change
                // anything.
                if (_ServiceGroupItemID != value)
                {
                    OnServiceGroupItemIDChanging(value);
                    ReportPropertyChanging("ServiceGroupItemID");
                    _ServiceGroupItemID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceGroupItemID");
                    ReportPropertyChanged("ServiceGroupItemID");
                    OnServiceGroupItemIDChanged();
                }
            }
        }
        private global::System.Int32 _ServiceGroupItemID;
        partial void OnServiceGroupItemIDChanging(global::System.Int32 value);
        partial void OnServiceGroupItemIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ServiceGroupID
        {
            get
            {
                return _ServiceGroupID;
            }
            set
            {
                OnServiceGroupIDChanging(value);
                ReportPropertyChanging("ServiceGroupID");
                // Stores the group's ID as a plain int. This setter writes only the field; it does
                // not read the tSys_ServiceGroups reference or check that a group with this ID
                // exists.
                _ServiceGroupID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceGroupID");
                ReportPropertyChanged("ServiceGroupID");
                OnServiceGroupIDChanged();
            }
        }
        private global::System.Int32 _ServiceGroupID;
        partial void OnServiceGroupIDChanging(global::System.Int32 value);
        partial void OnServiceGroupIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ApplicationID
        {
            get
            {
                return _ApplicationID;
            }
            set
            {
                OnApplicationIDChanging(value);
                ReportPropertyChanging("ApplicationID");
                // Same as ServiceGroupID: only the int field changes here. The tSys_Applications
                // reference is managed separately through the RelationshipManager.
                _ApplicationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationID");
                ReportPropertyChanged("ApplicationID");
                OnApplicationIDChanged();
            }
        }
        private global::System.Int32 _ApplicationID;
        partial void OnApplicationIDChanging(global::System.Int32 value);
        partial void OnApplicationIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] TenantID
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                OnTenantIDChanging(value);
                ReportPropertyChanging("TenantID");
                _TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TenantID");
                ReportPropertyChanged("TenantID");
                OnTenantIDChanged();
            }
        }
        /// <summary>
        /// Backing array for TenantID; the getter reads it only through GetValidValue.
        /// </summary>
        private global::System.Byte[] _TenantID;
        partial void OnTenantIDChanging(global::System.Byte[] value);
        partial void OnTenantIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                OnRecordIDChanging(value);
                ReportPropertyChanging("RecordID");
                _RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                ReportPropertyChanged("RecordID");
                OnRecordIDChanged();
            }
        }
        private global::System.Guid _RecordID;
        partial void OnRecordIDChanging(global::System.Guid value);
        partial void OnRecordIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] RecordTimeStamp
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                OnRecordTimeStampChanging(value);
                ReportPropertyChanging("RecordTimeStamp");
                // Nullable flag true, so a null timestamp array is stored rather than rejected.
                _RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                ReportPropertyChanged("RecordTimeStamp");
                OnRecordTimeStampChanged();
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        partial void OnRecordTimeStampChanging(global::System.Byte[] value);
        partial void OnRecordTimeStampChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime RecordDate
        {
            get
            {
                return _RecordDate;
            }
            set
            {
                OnRecordDateChanging(value);
                ReportPropertyChanging("RecordDate");
                // DateTime stored unchanged, with no range or Kind conversion.
                _RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                ReportPropertyChanged("RecordDate");
                OnRecordDateChanged();
            }
        }
        private global::System.DateTime _RecordDate;
        partial void OnRecordDateChanging(global::System.DateTime value);
        partial void OnRecordDateChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                OnHasExtensionsChanging(value);
                ReportPropertyChanging("HasExtensions");
                _HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasExtensions");
                ReportPropertyChanged("HasExtensions");
                OnHasExtensionsChanged();
            }
        }
        private global::System.Boolean _HasExtensions;
        partial void OnHasExtensionsChanging(global::System.Boolean value);
        partial void OnHasExtensionsChanged();
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_ServiceGroupItems_tSys_Applications", "tSys_Applications")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public tSys_Applications tSys_Applications
        {
            get
            {
                // Reads the Value of the EntityReference for
                // FK_tSys_ServiceGroupItems_tSys_Applications. It is null when no application is
                // related or none has been loaded or attached for this item.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_Applications", "tSys_Applications").Value;
            }
            // Assigning sets the reference's Value. A new application replaces the previous link
            // through the RelationshipManager, and null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_Applications", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<tSys_Applications> tSys_ApplicationsReference
        {
            // Exposes the EntityReference itself rather than its Value, so callers can use Load or
            // IsLoaded. It is the same object tSys_Applications reads through, and
            // Browsable(false) hides it from designer property lists.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_Applications", "tSys_Applications");
            }
            set
            {
                // A null assignment is ignored. A non-null reference goes to
                // InitializeRelatedReference, which is how a deserialized reference is attached to
                // this entity's RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_Applications", "tSys_Applications", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_ServiceGroupItems_tSys_ServiceGroups", "tSys_ServiceGroups")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public tSys_ServiceGroups tSys_ServiceGroups
        {
            get
            {
                // The group this item belongs to, read through
                // FK_tSys_ServiceGroupItems_tSys_ServiceGroups. That is the same relationship the
                // group's tSys_ServiceGroupItems collection uses, so both sides stay consistent.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ServiceGroups>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_ServiceGroups", "tSys_ServiceGroups").Value;
            }
            // Setting a group here also adds this item to that group's tSys_ServiceGroupItems
            // collection, and removes it from the collection of the group it belonged to before.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ServiceGroups>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_ServiceGroups", "tSys_ServiceGroups").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<tSys_ServiceGroups> tSys_ServiceGroupsReference
        {
            get
            {
                // Returns the EntityReference for the group, which callers use to load the group
                // explicitly or to test whether it is loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_ServiceGroups>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_ServiceGroups", "tSys_ServiceGroups");
            }
            set
            {
                // As with the applications reference, null is ignored and only a non-null
                // reference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_ServiceGroups>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_ServiceGroups", "tSys_ServiceGroups", value);
                }
            }
        }
        
        #endregion
    
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_ServiceGroups")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tSys_ServiceGroups : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tSys_ServiceGroups object.
        /// </summary>
        /// <param name="serviceGroupID">Initial value of the ServiceGroupID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="createdByUserID">Initial value of the CreatedByUserID property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_ServiceGroups CreatetSys_ServiceGroups(global::System.Int32 serviceGroupID, global::System.String name, global::System.String description, global::System.Int32 createdByUserID, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, global::System.Boolean hasExtensions)
        {
            // name, description and tenantID must be non-null or their setters throw.
            // createdByUserID is stored as a plain int; the tSys_Users navigation property is left
            // unset on the returned object.
            tSys_ServiceGroups tSys_serviceGroups = new tSys_ServiceGroups();
            tSys_serviceGroups.ServiceGroupID = serviceGroupID;
            tSys_serviceGroups.Name = name;
            tSys_serviceGroups.Description = description;
            tSys_serviceGroups.CreatedByUserID = createdByUserID;
            tSys_serviceGroups.TenantID = tenantID;
            tSys_serviceGroups.RecordID = recordID;
            tSys_serviceGroups.RecordTimeStamp = recordTimeStamp;
            tSys_serviceGroups.RecordDate = recordDate;
            tSys_serviceGroups.HasExtensions = hasExtensions;
            return tSys_serviceGroups;
        }
        #endregion
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ServiceGroupID
        {
            get
            {
                return _ServiceGroupID;
            }
            set
            {
                // Writing the ServiceGroupID already held, such as 0 on a fresh instance, returns
                // at once without any notification.
                if (_ServiceGroupID != value)
                {
                    OnServiceGroupIDChanging(value);
                    ReportPropertyChanging("ServiceGroupID");
                    _ServiceGroupID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceGroupID");
                    ReportPropertyChanged("ServiceGroupID");
                    OnServiceGroupIDChanged();
                }
            }
        }
        private global::System.Int32 _ServiceGroupID;
        partial void OnServiceGroupIDChanging(global::System.Int32 value);
        partial void OnServiceGroupIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // The false flag rejects null. The name is otherwise unchecked, so nothing here
                // stops two groups in one tenant from sharing a name.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Description");
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 CreatedByUserID
        {
            get
            {
                return _CreatedByUserID;
            }
            set
            {
                OnCreatedByUserIDChanging(value);
                ReportPropertyChanging("CreatedByUserID");
                // Plain int written only to its field. The tSys_Users navigation property is
                // handled separately, so this setter does not read or change it.
                _CreatedByUserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedByUserID");
                ReportPropertyChanged("CreatedByUserID");
                OnCreatedByUserIDChanged();
            }
        }
        private global::System.Int32 _CreatedByUserID;
        partial void OnCreatedByUserIDChanging(global::System.Int32 value);
        partial void OnCreatedByUserIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] TenantID
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                OnTenantIDChanging(value);
                ReportPropertyChanging("TenantID");
                _TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TenantID");
                ReportPropertyChanged("TenantID");
                OnTenantIDChanged();
            }
        }
        private global::System.Byte[] _TenantID;
        partial void OnTenantIDChanging(global::System.Byte[] value);
        partial void OnTenantIDChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                OnRecordIDChanging(value);
                ReportPropertyChanging("RecordID");
                _RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                ReportPropertyChanged("RecordID");
                OnRecordIDChanged();
            }
        }
        private global::System.Guid _RecordID;
        partial void OnRecordIDChanging(global::System.Guid value);
        partial void OnRecordIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] RecordTimeStamp
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                OnRecordTimeStampChanging(value);
                ReportPropertyChanging("RecordTimeStamp");
                // Null arrays pass here because of the true flag, while TenantID in this class
                // rejects null.
                _RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                ReportPropertyChanged("RecordTimeStamp");
                OnRecordTimeStampChanged();
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        partial void OnRecordTimeStampChanging(global::System.Byte[] value);
        partial void OnRecordTimeStampChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime RecordDate
        {
            get
            {
                return _RecordDate;
            }
            set
            {
                OnRecordDateChanging(value);
                ReportPropertyChanging("RecordDate");
                _RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                ReportPropertyChanged("RecordDate");
                OnRecordDateChanged();
            }
        }
        private global::System.DateTime _RecordDate;
        partial void OnRecordDateChanging(global::System.DateTime value);
        partial void OnRecordDateChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                OnHasExtensionsChanging(value);
                ReportPropertyChanging("HasExtensions");
                _HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasExtensions");
                ReportPropertyChanged("HasExtensions");
                OnHasExtensionsChanged();
            }
        }
        private global::System.Boolean _HasExtensions;
        partial void OnHasExtensionsChanging(global::System.Boolean value);
        partial void OnHasExtensionsChanged();
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_ServiceGroupItems_tSys_ServiceGroups", "tSys_ServiceGroupItems")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<tSys_ServiceGroupItems> tSys_ServiceGroupItems
        {
            // The class is a data contract with IsReference=true. When a group and its items,
            // which point back at it, are serialized together, each object is written once and
            // referred to afterwards, so the cycle does not recurse.
            get
            {
                // Both ends use the relationship name
                // FK_tSys_ServiceGroupItems_tSys_ServiceGroups, so the RelationshipManager keeps
                // them in step. Adding an item here makes that item's tSys_ServiceGroups return
                // this group, and removing it clears that reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_ServiceGroupItems>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_ServiceGroups", "tSys_ServiceGroupItems");
            }
            set
            {
                // Null is ignored. A non-null collection is only attached through
                // InitializeRelatedCollection; items are added and removed through the collection
                // the getter returns.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_ServiceGroupItems>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroupItems_tSys_ServiceGroups", "tSys_ServiceGroupItems", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_ServiceGroups_tSys_Users", "tSys_Users")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public tSys_Users tSys_Users
        {
            get
            {
                // The user linked through FK_tSys_ServiceGroups_tSys_Users, or null when none is
                // related or none has been loaded or attached. Assigning through the setter below
                // replaces or removes the link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroups_tSys_Users", "tSys_Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroups_tSys_Users", "tSys_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<tSys_Users> tSys_UsersReference
        {
            get
            {
                // Returns the EntityReference for the user so callers can load it explicitly or
                // check IsLoaded. Browsable(false) keeps it out of designer property lists.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroups_tSys_Users", "tSys_Users");
            }
            set
            {
                // Same rule as the other reference setters: null does nothing, and a non-null
                // reference is attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_ServiceGroups_tSys_Users", "tSys_Users", value);
                }
            }
        }
        
        #endregion
    
    }
    
    #endregion
    
}
