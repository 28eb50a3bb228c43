/*
 * Defines three Entity Framework entity classes, for service types, user groups and user-group
 * items, each mapped by attributes to an entity type in the SylaVan_Sys_3_0_25Model conceptual
 * model. Every scalar property follows the same sequence: its setter calls ReportPropertyChanging,
 * stores the value through StructuralObject.SetValidValue, then calls ReportPropertyChanged, so
 * the change tracker and any listeners see each edit. Navigation properties keep no fields of
 * their own; they ask the entity's RelationshipManager for the related end by association name and
 * role name. Paired ends, such as a group's items and an item's group, use the same association
 * string. Each static factory builds an instance by assigning every required property through
 * these same setters.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_ServiceTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_ServiceTypes : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tSys_ServiceTypes object.
        /// </summary>
        /// <param name="serviceTypeID">Initial value of the ServiceTypeID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_ServiceTypes CreatetSys_ServiceTypes(int serviceTypeID, string code, bool isActive, string description, byte[] tenantID, global::System.Guid recordID, byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions)
        {
            // The parameterless constructor leaves every backing field at its default value. The
            // object is not attached to any context here, so the assignments below only set values
            // and raise the property notifications.
            tSys_ServiceTypes tSys_ServiceTypes = new tSys_ServiceTypes();
            // The key is assigned through its guarded setter, and a fresh instance holds 0. A
            // serviceTypeID of 0 therefore matches the field and raises no notifications, while a
            // value such as 7 goes through the full changing, store and changed sequence.
            tSys_ServiceTypes.ServiceTypeID = serviceTypeID;
            // Code and Description go through setters that pass false as the nullability flag to
            // SetValidValue, which declares these strings non-nullable to the validation call.
            tSys_ServiceTypes.Code = code;
            tSys_ServiceTypes.IsActive = isActive;
            tSys_ServiceTypes.Description = description;
            // TenantID and RecordTimeStamp are byte arrays. Their setters differ only in the
            // nullability flag given to SetValidValue: false for TenantID and true for
            // RecordTimeStamp.
            tSys_ServiceTypes.TenantID = tenantID;
            tSys_ServiceTypes.RecordID = recordID;
            tSys_ServiceTypes.RecordTimeStamp = recordTimeStamp;
            // RecordDate is a DateTime, and nothing here defaults it. The caller's value is stored
            // as given, including DateTime.MinValue.
            tSys_ServiceTypes.RecordDate = recordDate;
            tSys_ServiceTypes.HasExtensions = hasExtensions;
            // The instance is returned without being added to any context or collection, so
            // attaching it is left to the caller.
            return tSys_ServiceTypes;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ServiceTypeID
        {
            get
            {
                // Value-type and string getters return the backing field directly. Only the
                // byte-array getters route their field through StructuralObject.GetValidValue.
                return _ServiceTypeID;
            }
            set
            {
                // Only the key properties compare the new value with the stored one before
                // reporting. Assigning the current key is a silent no-op, and any other value
                // triggers the notification pair.
                if (_ServiceTypeID != value)
                {
                    // ReportPropertyChanging has to come before the field is overwritten so change
                    // tracking can record the value that is about to be replaced. Moving it after
                    // the assignment would record the new value in place of the old one.
                    this.ReportPropertyChanging("ServiceTypeID");
                    // The overload that takes a value type and the property name is used for int,
                    // bool, Guid and DateTime. It has no nullability flag because those types
                    // cannot be null.
                    _ServiceTypeID = StructuralObject.SetValidValue(value, "ServiceTypeID");
                    // ReportPropertyChanged closes the pair opened by ReportPropertyChanging.
                    // Every setter in this file calls both, in this order, around a single store.
                    this.ReportPropertyChanged("ServiceTypeID");
                }
            }
        }
        /// <summary>
        /// The EntityKeyProperty=true attribute on ServiceTypeID marks this field's value as the
        /// entity key. It stays 0 until a setter or the factory assigns it.
        /// </summary>
        private int _ServiceTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // Unlike the key, Code reports a change on every assignment, even when the new
                // string equals the current one.
                this.ReportPropertyChanging("Code");
                // The false argument tells SetValidValue that this string property is not
                // nullable, which matches IsNullable=false on its attribute.
                _Code = StructuralObject.SetValidValue(value, false, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        private string _Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // IsActive has no equality guard, so setting it to its current value still raises
                // both notifications.
                this.ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value, "IsActive");
                this.ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] TenantID
        {
            get
            {
                // The byte-array getter returns the result of StructuralObject.GetValidValue
                // instead of the raw field, unlike the getters for scalar and string values.
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                this.ReportPropertyChanging("TenantID");
                // The false flag declares TenantID non-nullable to the validation call, the same
                // as the string properties.
                _TenantID = StructuralObject.SetValidValue(value, false, "TenantID");
                this.ReportPropertyChanged("TenantID");
            }
        }
        /// <summary>
        /// Every entity in this file has the same TenantID, RecordID, RecordTimeStamp, RecordDate
        /// and HasExtensions fields with matching setter patterns. A change to how one is handled
        /// usually has to be repeated in all three classes.
        /// </summary>
        private byte[] _TenantID;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("RecordID");
                // RecordID is a Guid, not part of the entity key, so it is reported as changed on
                // every assignment, the same as other non-key properties.
                _RecordID = StructuralObject.SetValidValue(value, "RecordID");
                this.ReportPropertyChanged("RecordID");
            }
        }
        private global::System.Guid _RecordID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                this.ReportPropertyChanging("RecordTimeStamp");
                // This is the only byte-array setter that passes true as the nullability flag.
                // RecordTimeStamp is therefore validated as nullable, while TenantID is not.
                _RecordTimeStamp = StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                this.ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private byte[] _RecordTimeStamp;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("RecordDate");
                // The DateTime value is stored as passed. SetValidValue receives only the value
                // and the name here, with no nullability flag.
                _RecordDate = StructuralObject.SetValidValue(value, "RecordDate");
                this.ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                this.ReportPropertyChanging("HasExtensions");
                // HasExtensions appears on all three entities and follows the same unguarded
                // pattern.
                _HasExtensions = StructuralObject.SetValidValue(value, "HasExtensions");
                this.ReportPropertyChanged("HasExtensions");
            }
        }
        private bool _HasExtensions;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Services_tSys_ServiceTypes", "tSys_Services")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<tSys_Services> tSys_Services
        {
            get
            {
                // GetRelatedCollection takes the namespace-qualified association name and the
                // target role name. Both strings must match the model exactly, because a mismatch
                // surfaces only at runtime when this getter is called. The result is the many-end
                // collection of tSys_Services for this service type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Services>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceTypes", "tSys_Services");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays in place. A
                // non-null collection is passed to InitializeRelatedCollection, which gives
                // serialization a settable member for this DataMember property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Services>("SylaVan_Sys_3_0_25Model.FK_tSys_Services_tSys_ServiceTypes", "tSys_Services", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_UserGroupItems")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_UserGroupItems : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tSys_UserGroupItems object.
        /// </summary>
        /// <param name="userGroupItemID">Initial value of the UserGroupItemID property.</param>
        /// <param name="userGroupID">Initial value of the UserGroupID property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_UserGroupItems CreatetSys_UserGroupItems(int userGroupItemID, int userGroupID, int userID, byte[] tenantID, global::System.Guid recordID, byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions)
        {
            // This factory follows the same sequence as the service-type factory: assign the key
            // through its guard, then each required scalar. UserGroupID and UserID are set as
            // plain ints, and no navigation property is touched.
            tSys_UserGroupItems tSys_UserGroupItems = new tSys_UserGroupItems();
            tSys_UserGroupItems.UserGroupItemID = userGroupItemID;
            tSys_UserGroupItems.UserGroupID = userGroupID;
            tSys_UserGroupItems.UserID = userID;
            tSys_UserGroupItems.TenantID = tenantID;
            tSys_UserGroupItems.RecordID = recordID;
            tSys_UserGroupItems.RecordTimeStamp = recordTimeStamp;
            tSys_UserGroupItems.RecordDate = recordDate;
            tSys_UserGroupItems.HasExtensions = hasExtensions;
            return tSys_UserGroupItems;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserGroupItemID
        {
            get
            {
                return _UserGroupItemID;
            }
            set
            {
                // The same equality guard as the other keys applies here. A factory call with
                // userGroupItemID 0 leaves the fresh field at 0 and raises no notifications.
                if (_UserGroupItemID != value)
                {
                    this.ReportPropertyChanging("UserGroupItemID");
                    _UserGroupItemID = StructuralObject.SetValidValue(value, "UserGroupItemID");
                    this.ReportPropertyChanged("UserGroupItemID");
                }
            }
        }
        private int _UserGroupItemID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserGroupID
        {
            get
            {
                return _UserGroupID;
            }
            set
            {
                this.ReportPropertyChanging("UserGroupID");
                // UserGroupID is an ordinary scalar with no equality guard. Setting it does not by
                // itself go through the tSys_UserGroups navigation property below.
                _UserGroupID = StructuralObject.SetValidValue(value, "UserGroupID");
                this.ReportPropertyChanged("UserGroupID");
            }
        }
        private int _UserGroupID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                this.ReportPropertyChanging("UserID");
                // UserID follows the same unguarded scalar pattern as UserGroupID.
                _UserID = StructuralObject.SetValidValue(value, "UserID");
                this.ReportPropertyChanged("UserID");
            }
        }
        private int _UserID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] TenantID
        {
            get
            {
                // As on the other entities, the TenantID getter goes through GetValidValue rather
                // than returning the field directly.
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                this.ReportPropertyChanging("TenantID");
                _TenantID = StructuralObject.SetValidValue(value, false, "TenantID");
                this.ReportPropertyChanged("TenantID");
            }
        }
        private byte[] _TenantID;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("RecordID");
                _RecordID = StructuralObject.SetValidValue(value, "RecordID");
                this.ReportPropertyChanged("RecordID");
            }
        }
        private global::System.Guid _RecordID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                this.ReportPropertyChanging("RecordTimeStamp");
                // RecordTimeStamp again passes true as the nullability flag, matching the other
                // two classes.
                _RecordTimeStamp = StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                this.ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private byte[] _RecordTimeStamp;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("RecordDate");
                _RecordDate = StructuralObject.SetValidValue(value, "RecordDate");
                this.ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                this.ReportPropertyChanging("HasExtensions");
                _HasExtensions = StructuralObject.SetValidValue(value, "HasExtensions");
                this.ReportPropertyChanged("HasExtensions");
            }
        }
        private bool _HasExtensions;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_UserGroupItems_tSys_UserGroups", "tSys_UserGroups")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public tSys_UserGroups tSys_UserGroups
        {
            get
            {
                // This returns the Value of the EntityReference for the
                // FK_tSys_UserGroupItems_tSys_UserGroups association. Value is null when no
                // related group is set or loaded in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_UserGroups>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_UserGroups", "tSys_UserGroups").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_UserGroups>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_UserGroups", "tSys_UserGroups").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_UserGroups> tSys_UserGroupsReference
        {
            get
            {
                // This exposes the EntityReference object itself rather than its Value, so callers
                // can work with the relationship, for example by loading it.
                // BrowsableAttribute(false) hides it from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_UserGroups>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_UserGroups", "tSys_UserGroups");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is passed to
                // InitializeRelatedReference with the same association and role names the getter
                // uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_UserGroups>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_UserGroups", "tSys_UserGroups", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_UserGroupItems_tSys_Users", "tSys_Users")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public tSys_Users tSys_Users
        {
            get
            {
                // The second reference on this entity uses the FK_tSys_UserGroupItems_tSys_Users
                // association, so each item relates to one group and one user through two separate
                // associations.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_Users", "tSys_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_Users", "tSys_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Users> tSys_UsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_Users", "tSys_Users");
            }
            set
            {
                // This is the same null guard as on tSys_UserGroupsReference. Only a non-null
                // EntityReference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_Users", "tSys_Users", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_UserGroups")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_UserGroups : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tSys_UserGroups object.
        /// </summary>
        /// <param name="userGroupID">Initial value of the UserGroupID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="createdByUserID">Initial value of the CreatedByUserID property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static tSys_UserGroups CreatetSys_UserGroups(int userGroupID, string name, string description, int createdByUserID, byte[] tenantID, global::System.Guid recordID, byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions)
        {
            // The group factory assigns Name, Description and CreatedByUserID alongside the shared
            // record fields, all through the setters that report changes.
            tSys_UserGroups tSys_UserGroups = new tSys_UserGroups();
            tSys_UserGroups.UserGroupID = userGroupID;
            tSys_UserGroups.Name = name;
            tSys_UserGroups.Description = description;
            // CreatedByUserID is stored as a plain int. This factory does not set the tSys_Users
            // reference, which is reached through a separate association.
            tSys_UserGroups.CreatedByUserID = createdByUserID;
            tSys_UserGroups.TenantID = tenantID;
            tSys_UserGroups.RecordID = recordID;
            tSys_UserGroups.RecordTimeStamp = recordTimeStamp;
            tSys_UserGroups.RecordDate = recordDate;
            tSys_UserGroups.HasExtensions = hasExtensions;
            return tSys_UserGroups;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserGroupID
        {
            get
            {
                return _UserGroupID;
            }
            set
            {
                // The key guard applies here as well. Reassigning the current UserGroupID raises
                // no notifications, and any other value raises both.
                if (_UserGroupID != value)
                {
                    this.ReportPropertyChanging("UserGroupID");
                    _UserGroupID = StructuralObject.SetValidValue(value, "UserGroupID");
                    this.ReportPropertyChanged("UserGroupID");
                }
            }
        }
        private int _UserGroupID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Name and Description both pass false as the nullability flag to SetValidValue.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CreatedByUserID
        {
            get
            {
                return _CreatedByUserID;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByUserID");
                // CreatedByUserID has no guard and reports a change even when it is assigned its
                // current value.
                _CreatedByUserID = StructuralObject.SetValidValue(value, "CreatedByUserID");
                this.ReportPropertyChanged("CreatedByUserID");
            }
        }
        private int _CreatedByUserID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] TenantID
        {
            get
            {
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                this.ReportPropertyChanging("TenantID");
                // TenantID again passes false as the nullability flag.
                _TenantID = StructuralObject.SetValidValue(value, false, "TenantID");
                this.ReportPropertyChanged("TenantID");
            }
        }
        private byte[] _TenantID;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("RecordID");
                _RecordID = StructuralObject.SetValidValue(value, "RecordID");
                this.ReportPropertyChanged("RecordID");
            }
        }
        private global::System.Guid _RecordID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set
            {
                this.ReportPropertyChanging("RecordTimeStamp");
                // RecordTimeStamp passes true as the nullability flag, in line with the other two
                // classes.
                _RecordTimeStamp = StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                this.ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private byte[] _RecordTimeStamp;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("RecordDate");
                _RecordDate = StructuralObject.SetValidValue(value, "RecordDate");
                this.ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HasExtensions
        {
            get
            {
                return _HasExtensions;
            }
            set
            {
                this.ReportPropertyChanging("HasExtensions");
                _HasExtensions = StructuralObject.SetValidValue(value, "HasExtensions");
                this.ReportPropertyChanged("HasExtensions");
            }
        }
        private bool _HasExtensions;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_UserGroupItems_tSys_UserGroups", "tSys_UserGroupItems")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<tSys_UserGroupItems> tSys_UserGroupItems
        {
            get
            {
                // This uses the same association string as tSys_UserGroupItems.tSys_UserGroups,
                // from the other end and with role name tSys_UserGroupItems. The
                // RelationshipManager links both ends, so adding an item to this collection and
                // setting that item's group describe the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_UserGroupItems>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_UserGroups", "tSys_UserGroupItems");
            }
            set
            {
                // A null assignment leaves the current collection unchanged. Only a non-null
                // collection is passed on for initialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_UserGroupItems>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroupItems_tSys_UserGroups", "tSys_UserGroupItems", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_UserGroups_tSys_Users", "tSys_Users")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public tSys_Users tSys_Users
        {
            get
            {
                // The group's user comes from the FK_tSys_UserGroups_tSys_Users association. This
                // association is separate from the one linking items to users, so the two
                // relationships are navigated independently.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroups_tSys_Users", "tSys_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroups_tSys_Users", "tSys_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Users> tSys_UsersReference
        {
            get
            {
                // This returns the EntityReference for the same association and role the
                // tSys_Users property reads through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroups_tSys_Users", "tSys_Users");
            }
            set
            {
                // Only a non-null reference is passed to InitializeRelatedReference. Assigning
                // null leaves the current reference as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_UserGroups_tSys_Users", "tSys_Users", value);
                }
            }
        }

        #endregion

    }
}
