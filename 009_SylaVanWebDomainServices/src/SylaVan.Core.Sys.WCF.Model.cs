/*
 * Defines two Entity Framework entity classes from the SylaVan_Sys_3_0_25Model model: a connection
 * row and the connection state row it points to. Both are also WCF data contracts. Each scalar
 * property keeps its value in a private field. On set, the value passes through
 * StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged, so the
 * object context's change tracker and any property-changed listeners see every edit. Navigation
 * properties hold no fields; they read and write through the RelationshipManager by association
 * name. The connection's state reference and the state's connection collection are the two ends of
 * one association. The static Create methods fill the non-nullable scalars through those same
 * setters, so a new row gets the same null checks as a later edit.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// One connection row of the SylaVan_Sys_3_0_25Model model. Entity Framework maps by the names
    /// in this attribute and by each property's name, so renaming a property or the class must keep
    /// them matching the model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_Connections")]
    public class tSys_Connections : EntityObject {
        /// <summary>
        /// Builds a new connection that is not attached to any context and has every non-nullable
        /// column set. ToUserID, Email, FirstName, LastName and StatusDate1 to StatusDate5 stay
        /// null, and no navigation is set. Each value goes through its property setter, so
        /// construction runs the same checks and raises the same change notifications as any later
        /// assignment.
        /// </summary>
        public static tSys_Connections CreatetSys_Connections(int connectionID, int serviceID, int fromUserID, System.Guid connectionGuid, bool isOneWay, int connectionTypeID, int connectionStatusID, byte[] tenantID, System.Guid recordID, byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions) {
            tSys_Connections tSys_Connections = new tSys_Connections();
            // ConnectionID's setter skips everything when the value equals the field. A fresh
            // object holds 0, so connectionID 0 reports no change. Passing 42 reports the change
            // and stores 42.
            tSys_Connections.ConnectionID = connectionID;
            tSys_Connections.ServiceID = serviceID;
            tSys_Connections.FromUserID = fromUserID;
            tSys_Connections.ConnectionGuid = connectionGuid;
            tSys_Connections.IsOneWay = isOneWay;
            tSys_Connections.ConnectionTypeID = connectionTypeID;
            tSys_Connections.ConnectionStatusID = connectionStatusID;
            // TenantID's setter passes isNullable false, so a null tenantID throws here. The
            // object is then never returned, and RecordID and the fields after it are never
            // assigned.
            tSys_Connections.TenantID = tenantID;
            tSys_Connections.RecordID = recordID;
            // The RecordTimeStamp setter passes isNullable true, so a null recordTimeStamp is
            // accepted at this step.
            tSys_Connections.RecordTimeStamp = recordTimeStamp;
            tSys_Connections.RecordDate = recordDate;
            tSys_Connections.HasExtensions = hasExtensions;
            return tSys_Connections;
        }
        
        /// <summary>
        /// Backing field for the entity key. In this code it is written only through the
        /// ConnectionID setter, which keeps every change reported.
        /// </summary>
        private int _ConnectionID;
        
        /// <summary>
        /// DataMember exposes the key to data contract serialization. EntityKeyProperty=true makes
        /// Entity Framework use this value as part of the entity's identity in the object context.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ConnectionID {
            get {
                return this._ConnectionID;
            }
            set {
                // The equality guard makes assigning the key its current value a no-op. Only a
                // real change is announced, first through ReportPropertyChanging and then through
                // ReportPropertyChanged after the field is written.
                if ((this._ConnectionID != value)) {
                    this.ReportPropertyChanging("ConnectionID");
                    // For an int, SetValidValue has no null to reject and returns the value as
                    // given. The name argument identifies the property in any error the call
                    // raises.
                    this._ConnectionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ConnectionID");
                    this.ReportPropertyChanged("ConnectionID");
                }
            }
        }
        
        private int _ServiceID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ServiceID {
            get {
                return this._ServiceID;
            }
            set {
                // Unlike the key setter, this one has no equality check. Assigning the ServiceID
                // it already holds still raises both change notifications.
                this.ReportPropertyChanging("ServiceID");
                this._ServiceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceID");
                this.ReportPropertyChanged("ServiceID");
            }
        }
        
        private int _FromUserID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int FromUserID {
            get {
                return this._FromUserID;
            }
            set {
                this.ReportPropertyChanging("FromUserID");
                this._FromUserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FromUserID");
                this.ReportPropertyChanged("FromUserID");
            }
        }
        
        /// <summary>
        /// The column accepts null and the factory never sets it, so a new connection starts with
        /// ToUserID null until a caller assigns it.
        /// </summary>
        private Nullable<int> _ToUserID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ToUserID {
            get {
                return this._ToUserID;
            }
            set {
                this.ReportPropertyChanging("ToUserID");
                // SetValidValue for a nullable int returns the value unchanged, null included, so
                // clearing ToUserID is allowed.
                this._ToUserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ToUserID");
                this.ReportPropertyChanged("ToUserID");
            }
        }
        
        /// <summary>
        /// A Guid cannot be null, so any value passes through the setter, Guid.Empty included.
        /// </summary>
        private System.Guid _ConnectionGuid;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public System.Guid ConnectionGuid {
            get {
                return this._ConnectionGuid;
            }
            set {
                this.ReportPropertyChanging("ConnectionGuid");
                this._ConnectionGuid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ConnectionGuid");
                this.ReportPropertyChanged("ConnectionGuid");
            }
        }
        
        /// <summary>
        /// Email, FirstName and LastName are optional string columns that the factory leaves null.
        /// </summary>
        private string _Email;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Email {
            get {
                return this._Email;
            }
            set {
                this.ReportPropertyChanging("Email");
                // The true argument lets null through, matching IsNullable=true on the attribute.
                // With false, this setter would throw on null, as the Code setter of the state
                // class does. An empty string passes either way.
                this._Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Email");
                this.ReportPropertyChanged("Email");
            }
        }
        
        private string _FirstName;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string FirstName {
            get {
                return this._FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                this._FirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FirstName");
                this.ReportPropertyChanged("FirstName");
            }
        }
        
        private string _LastName;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string LastName {
            get {
                return this._LastName;
            }
            set {
                this.ReportPropertyChanging("LastName");
                this._LastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LastName");
                this.ReportPropertyChanged("LastName");
            }
        }
        
        /// <summary>
        /// A plain flag column. The factory requires a value, and because bool cannot be null, the
        /// setter has nothing to reject.
        /// </summary>
        private bool _IsOneWay;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsOneWay {
            get {
                return this._IsOneWay;
            }
            set {
                this.ReportPropertyChanging("IsOneWay");
                this._IsOneWay = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsOneWay");
                this.ReportPropertyChanged("IsOneWay");
            }
        }
        
        /// <summary>
        /// Non-nullable type number; the factory requires it, and the setter accepts any int.
        /// </summary>
        private int _ConnectionTypeID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ConnectionTypeID {
            get {
                return this._ConnectionTypeID;
            }
            set {
                this.ReportPropertyChanging("ConnectionTypeID");
                this._ConnectionTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ConnectionTypeID");
                this.ReportPropertyChanged("ConnectionTypeID");
            }
        }
        
        /// <summary>
        /// Non-nullable status number on the connection. It is a separate scalar from the
        /// tSys_ConnectionStates navigation property, which reads the related row through the
        /// RelationshipManager rather than this field.
        /// </summary>
        private int _ConnectionStatusID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ConnectionStatusID {
            get {
                return this._ConnectionStatusID;
            }
            set {
                this.ReportPropertyChanging("ConnectionStatusID");
                this._ConnectionStatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ConnectionStatusID");
                this.ReportPropertyChanged("ConnectionStatusID");
            }
        }
        
        /// <summary>
        /// StatusDate1 to StatusDate5 are five independent nullable dates with identical setters.
        /// None is set by the factory, so each starts null on a new connection.
        /// </summary>
        private Nullable<global::System.DateTime> _StatusDate1;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> StatusDate1 {
            get {
                return this._StatusDate1;
            }
            set {
                this.ReportPropertyChanging("StatusDate1");
                // SetValidValue returns a nullable DateTime unchanged, so null clears the date,
                // and no range check is made here.
                this._StatusDate1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusDate1");
                this.ReportPropertyChanged("StatusDate1");
            }
        }
        
        private Nullable<global::System.DateTime> _StatusDate2;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> StatusDate2 {
            get {
                return this._StatusDate2;
            }
            set {
                this.ReportPropertyChanging("StatusDate2");
                this._StatusDate2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusDate2");
                this.ReportPropertyChanged("StatusDate2");
            }
        }
        
        private Nullable<global::System.DateTime> _StatusDate3;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> StatusDate3 {
            get {
                return this._StatusDate3;
            }
            set {
                this.ReportPropertyChanging("StatusDate3");
                this._StatusDate3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusDate3");
                this.ReportPropertyChanged("StatusDate3");
            }
        }
        
        private Nullable<global::System.DateTime> _StatusDate4;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> StatusDate4 {
            get {
                return this._StatusDate4;
            }
            set {
                this.ReportPropertyChanging("StatusDate4");
                this._StatusDate4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusDate4");
                this.ReportPropertyChanged("StatusDate4");
            }
        }
        
        private Nullable<global::System.DateTime> _StatusDate5;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> StatusDate5 {
            get {
                return this._StatusDate5;
            }
            set {
                this.ReportPropertyChanging("StatusDate5");
                this._StatusDate5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusDate5");
                this.ReportPropertyChanged("StatusDate5");
            }
        }
        
        /// <summary>
        /// Byte-array column that may not be null. The factory requires it, and the setter rejects
        /// null while accepting an array of any length, empty included.
        /// </summary>
        private byte[] _TenantID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] TenantID {
            get {
                // The getter goes through GetValidValue instead of returning the field directly.
                // Changing the elements of the returned array raises no change notification. To
                // have an edit tracked, assign a whole array back through the setter.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TenantID);
            }
            set {
                this.ReportPropertyChanging("TenantID");
                this._TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TenantID");
                this.ReportPropertyChanged("TenantID");
            }
        }
        
        /// <summary>
        /// Non-nullable Guid; the factory requires it, and any value, Guid.Empty included, is
        /// stored as given.
        /// </summary>
        private System.Guid _RecordID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public System.Guid RecordID {
            get {
                return this._RecordID;
            }
            set {
                this.ReportPropertyChanging("RecordID");
                this._RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                this.ReportPropertyChanged("RecordID");
            }
        }
        
        private byte[] _RecordTimeStamp;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] RecordTimeStamp {
            get {
                // Read through GetValidValue like TenantID, so element edits on the result are not
                // reported either. Only assigning through the setter below raises a notification.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._RecordTimeStamp);
            }
            set {
                this.ReportPropertyChanging("RecordTimeStamp");
                this._RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                this.ReportPropertyChanged("RecordTimeStamp");
            }
        }
        
        /// <summary>
        /// DateTime is a value type, so until the factory or a caller sets it, the field holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private global::System.DateTime _RecordDate;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime RecordDate {
            get {
                return this._RecordDate;
            }
            set {
                this.ReportPropertyChanging("RecordDate");
                this._RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                this.ReportPropertyChanged("RecordDate");
            }
        }
        
        /// <summary>
        /// Non-nullable flag column, set by the factory like IsOneWay.
        /// </summary>
        private bool _HasExtensions;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool HasExtensions {
            get {
                return this._HasExtensions;
            }
            set {
                this.ReportPropertyChanging("HasExtensions");
                this._HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasExtensions");
                this.ReportPropertyChanged("HasExtensions");
            }
        }
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this navigation out of XML and SOAP serialization, while
        /// DataMember keeps it in data contract serialization. IsReference=true on the class lets
        /// that serializer write the cycle connection, state, state's connection collection as
        /// object references instead of repeating them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Connections_tSys_ConnectionStates", "tSys_ConnectionStates")]
        public tSys_ConnectionStates tSys_ConnectionStates {
            // The getter asks the RelationshipManager for the reference on the
            // FK_tSys_Connections_tSys_ConnectionStates association and returns its Value. It
            // returns null when no related state is present.
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_ConnectionStates>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionStates", "tSys_ConnectionStates").Value;
            }
            // Assigning a state changes this relationship in the RelationshipManager; assigning
            // null removes it.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_ConnectionStates>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionStates", "tSys_ConnectionStates").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the EntityReference object itself, for example to call Load or read IsLoaded.
        /// Browsable(false) hides it from designer property lists.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_ConnectionStates> tSys_ConnectionStatesReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_ConnectionStates>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionStates", "tSys_ConnectionStates");
            }
            set {
                // Null is ignored, so this setter cannot clear the relationship. A non-null
                // reference is attached with InitializeRelatedReference, which lets a deserializer
                // restore this member.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<tSys_ConnectionStates>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionStates", "tSys_ConnectionStates", value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the state navigation, over the FK_tSys_Connections_tSys_ConnectionTypes
        /// association. The association and role strings must stay identical in the attribute and
        /// in all four accessors.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Connections_tSys_ConnectionTypes", "tSys_ConnectionTypes")]
        public tSys_ConnectionTypes tSys_ConnectionTypes {
            get {
                // Returns null when no related type row is present, exactly as the state getter
                // does.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_ConnectionTypes>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionTypes", "tSys_ConnectionTypes").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_ConnectionTypes>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionTypes", "tSys_ConnectionTypes").Value = value;
            }
        }
        
        /// <summary>
        /// Reference form of the type navigation. Its setter ignores null, like the state reference
        /// setter.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_ConnectionTypes> tSys_ConnectionTypesReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_ConnectionTypes>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionTypes", "tSys_ConnectionTypes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<tSys_ConnectionTypes>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionTypes", "tSys_ConnectionTypes", value);
                }
            }
        }
        
        /// <summary>
        /// Navigation to the related tSys_Services row over FK_tSys_Connections_tSys_Services. It
        /// behaves like the state and type navigations above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Connections_tSys_Services", "tSys_Services")]
        public tSys_Services tSys_Services {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_Services>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Services", "tSys_Services").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_Services>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Services", "tSys_Services").Value = value;
            }
        }
        
        /// <summary>
        /// Reference form of the service navigation. It is hidden from designers, and null
        /// assignments are ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Services> tSys_ServicesReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_Services>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Services", "tSys_Services");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<tSys_Services>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Services", "tSys_Services", value);
                }
            }
        }
        
        /// <summary>
        /// tSys_Users and tSys_Users1 both reach tSys_Users entities, but through two different
        /// associations, FK_tSys_Connections_tSys_Users and FK_tSys_Connections_tSys_Users1. They
        /// can therefore point at different user rows. The association name strings, not the
        /// property names, decide which link each property reads and writes.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Connections_tSys_Users", "tSys_Users")]
        public tSys_Users tSys_Users {
            get {
                // Reads the first user association, returning null when no related user is
                // present.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Users", "tSys_Users").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Users", "tSys_Users").Value = value;
            }
        }
        
        /// <summary>
        /// Reference form of the first user link. Null assignments are ignored, so it cannot be
        /// cleared here.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Users> tSys_UsersReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Users", "tSys_Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Users", "tSys_Users", value);
                }
            }
        }
        
        /// <summary>
        /// Uses the second user association. Its name appears in the attribute and in all four
        /// accessors below, and every copy must match or the RelationshipManager will reach a
        /// different link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Connections_tSys_Users1", "tSys_Users")]
        public tSys_Users tSys_Users1 {
            get {
                // Returns the related user on the second association, or null if none is present.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Users1", "tSys_Users").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Users1", "tSys_Users").Value = value;
            }
        }
        
        /// <summary>
        /// Reference form of the second user link, with the same null-ignoring setter as the other
        /// reference properties.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Users> tSys_Users1Reference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Users1", "tSys_Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<tSys_Users>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_Users1", "tSys_Users", value);
                }
            }
        }
    }
    
    /// <summary>
    /// A connection state row, the single end of FK_tSys_Connections_tSys_ConnectionStates. Many
    /// connections can point at one state, and its key is ConnectionStatusID.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="tSys_ConnectionStates")]
    public class tSys_ConnectionStates : EntityObject {
        /// <summary>
        /// Sets every non-nullable member and leaves LocalizationKey null. Code, description and
        /// tenantID go through setters that reject null, so any of them being null throws before
        /// the object is returned.
        /// </summary>
        public static tSys_ConnectionStates CreatetSys_ConnectionStates(int connectionStatusID, string code, bool isActive, string description, byte[] tenantID, System.Guid recordID, byte[] recordTimeStamp, global::System.DateTime recordDate, bool hasExtensions) {
            tSys_ConnectionStates tSys_ConnectionStates = new tSys_ConnectionStates();
            tSys_ConnectionStates.ConnectionStatusID = connectionStatusID;
            tSys_ConnectionStates.Code = code;
            tSys_ConnectionStates.IsActive = isActive;
            tSys_ConnectionStates.Description = description;
            tSys_ConnectionStates.TenantID = tenantID;
            tSys_ConnectionStates.RecordID = recordID;
            tSys_ConnectionStates.RecordTimeStamp = recordTimeStamp;
            tSys_ConnectionStates.RecordDate = recordDate;
            tSys_ConnectionStates.HasExtensions = hasExtensions;
            return tSys_ConnectionStates;
        }
        
        private int _ConnectionStatusID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ConnectionStatusID {
            get {
                return this._ConnectionStatusID;
            }
            set {
                // The key setter has the same equality guard as ConnectionID on the connection
                // class. Assigning the current value reports nothing; a fresh object starts at 0.
                if ((this._ConnectionStatusID != value)) {
                    this.ReportPropertyChanging("ConnectionStatusID");
                    this._ConnectionStatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ConnectionStatusID");
                    this.ReportPropertyChanged("ConnectionStatusID");
                }
            }
        }
        
        private string _Code;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this.ReportPropertyChanging("Code");
                // Passing false makes a null Code throw, matching IsNullable=false on the
                // attribute. An empty string is accepted.
                this._Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        
        private bool _IsActive;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                this.ReportPropertyChanging("IsActive");
                this._IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsActive");
                this.ReportPropertyChanged("IsActive");
            }
        }
        
        private string _Description;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                // Same rule as Code: null throws and an empty string is stored.
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        
        private string _LocalizationKey;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string LocalizationKey {
            get {
                return this._LocalizationKey;
            }
            set {
                this.ReportPropertyChanging("LocalizationKey");
                // LocalizationKey is optional. The true argument accepts null, and the factory
                // leaves it null.
                this._LocalizationKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LocalizationKey");
                this.ReportPropertyChanged("LocalizationKey");
            }
        }
        
        private byte[] _TenantID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] TenantID {
            get {
                // Read through GetValidValue; element edits on the returned array raise no
                // notification, so assign a new array to have the change tracked.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TenantID);
            }
            set {
                this.ReportPropertyChanging("TenantID");
                this._TenantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TenantID");
                this.ReportPropertyChanged("TenantID");
            }
        }
        
        private System.Guid _RecordID;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public System.Guid RecordID {
            get {
                return this._RecordID;
            }
            set {
                this.ReportPropertyChanging("RecordID");
                this._RecordID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordID");
                this.ReportPropertyChanged("RecordID");
            }
        }
        
        private byte[] _RecordTimeStamp;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte[] RecordTimeStamp {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._RecordTimeStamp);
            }
            set {
                this.ReportPropertyChanging("RecordTimeStamp");
                // Uses isNullable true, so a null timestamp is accepted here as it is on the
                // connection class.
                this._RecordTimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                this.ReportPropertyChanged("RecordTimeStamp");
            }
        }
        
        /// <summary>
        /// Holds DateTime.MinValue until the factory or a caller sets it.
        /// </summary>
        private global::System.DateTime _RecordDate;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime RecordDate {
            get {
                return this._RecordDate;
            }
            set {
                this.ReportPropertyChanging("RecordDate");
                this._RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                this.ReportPropertyChanged("RecordDate");
            }
        }
        
        private bool _HasExtensions;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool HasExtensions {
            get {
                return this._HasExtensions;
            }
            set {
                this.ReportPropertyChanging("HasExtensions");
                this._HasExtensions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "HasExtensions");
                this.ReportPropertyChanged("HasExtensions");
            }
        }
        
        /// <summary>
        /// This is the many end of the association that the connection's tSys_ConnectionStates
        /// property uses. Setting a connection's state to this object and adding that connection to
        /// this collection describe the same link. The RelationshipManager keeps both ends
        /// consistent.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan_Sys_3_0_25Model", "FK_tSys_Connections_tSys_ConnectionStates", "tSys_Connections")]
        public EntityCollection<tSys_Connections> tSys_Connections {
            get {
                // Returns the collection that the RelationshipManager holds for this association.
                // It contains only the connections that have been loaded or added to it, not every
                // matching database row.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<tSys_Connections>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionStates", "tSys_Connections");
            }
            set {
                // Null is ignored, so the collection cannot be detached this way. A non-null
                // collection is attached with InitializeRelatedCollection, which lets a
                // deserializer restore this member.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<tSys_Connections>("SylaVan_Sys_3_0_25Model.FK_tSys_Connections_tSys_ConnectionStates", "tSys_Connections", value);
                }
            }
        }
    }
}
