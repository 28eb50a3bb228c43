/*
 * Defines an Entity Framework entity that holds one connection record: a service and optional
 * application, the from and to user IDs, the connection type and status as both IDs and text,
 * contact name and email, and a set of User* profile fields. Values enter through the static
 * factory, which fills the ten members marked as entity key, or through the property setters. Each
 * setter calls ReportPropertyChanging, writes the field through StructuralObject.SetValidValue,
 * then calls ReportPropertyChanged, so a tracking ObjectContext sees the edit. Key setters do
 * nothing when the value is equal; nullable setters report on every assignment. The DataContract
 * attribute with IsReference=true lets data contract serialization keep shared references to one
 * instance.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available for vwSys_Connections
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="SylaVan_Sys_3_0_25Model", Name="vwSys_Connections")]
    public class vwSys_Connections : EntityObject {

        /// <summary>
        /// Backing field for ConnectionID, the first of ten key members (ConnectionID, ServiceID,
        /// FromUserID, ConnectionGuid, IsOneWay, ConnectionTypeID, ConnectionStatusID,
        /// ConnectionStatus, ConnectionType, ConnectionRecordDate). In the shown code every field
        /// is written only inside its property setter, so validation and change reports are never
        /// bypassed.
        /// </summary>
        private int _ConnectionID;
        private int _ServiceID;
        /// <summary>
        /// Nullable and never set by the factory, so ApplicationID stays null until a caller or a
        /// materialized query assigns it.
        /// </summary>
        private Nullable<int> _ApplicationID;
        /// <summary>
        /// Non-key string fields like this one start null, and their setters pass true to
        /// SetValidValue, so null is an accepted value.
        /// </summary>
        private string _ApplicationName;
        private int _FromUserID;
        private Nullable<int> _ToUserID;
        /// <summary>
        /// Starts as Guid.Empty; because the key setter compares before writing, a factory call
        /// that passes Guid.Empty leaves it untouched and raises no change reports.
        /// </summary>
        private global::System.Guid _ConnectionGuid;
        private string _ConnectionEmail;
        private string _ConnectionFirstName;
        private string _ConnectionLastName;
        /// <summary>
        /// Part of the entity key even though it is a bool, so two rows that differ only in this
        /// flag are distinct entities.
        /// </summary>
        private bool _IsOneWay;
        private int _ConnectionTypeID;
        private int _ConnectionStatusID;
        /// <summary>
        /// Status text and type text are key members too and may not be set to null through a
        /// setter that reaches SetValidValue with false.
        /// </summary>
        private string _ConnectionStatus;
        private string _ConnectionType;
        private string _UserName;
        private string _UserEmail;
        private string _UserFirstName;
        private string _UserLastName;
        private string _UserCity;
        private string _UserCountryCode;
        private string _UserCountryDescription;
        /// <summary>
        /// Score and hit counts are nullable; null means no value, which is different from a stored
        /// zero.
        /// </summary>
        private Nullable<int> _UserScore;
        private Nullable<int> _UserHits;
        /// <summary>
        /// Holds default(DateTime) until set; it is the last key member and has no nullable form.
        /// </summary>
        private global::System.DateTime _ConnectionRecordDate;

        /// <summary>
        /// Create a new vwSys_Connections object.
        /// </summary>
        /// <param name="connectionID">Initial value of the ConnectionID property.</param>
        /// <param name="serviceID">Initial value of the ServiceID property.</param>
        /// <param name="fromUserID">Initial value of the FromUserID property.</param>
        /// <param name="connectionGuid">Initial value of the ConnectionGuid property.</param>
        /// <param name="isOneWay">Initial value of the IsOneWay property.</param>
        /// <param name="connectionTypeID">Initial value of the ConnectionTypeID property.</param>
        /// <param name="connectionStatusID">Initial value of the ConnectionStatusID property.</param>
        /// <param name="connectionStatus">Initial value of the ConnectionStatus property.</param>
        /// <param name="connectionType">Initial value of the ConnectionType property.</param>
        /// <param name="connectionRecordDate">Initial value of the ConnectionRecordDate property.</param>
        public static vwSys_Connections CreatevwSys_Connections(global::System.Int32 connectionID, global::System.Int32 serviceID, global::System.Int32 fromUserID, global::System.Guid connectionGuid, global::System.Boolean isOneWay, global::System.Int32 connectionTypeID, global::System.Int32 connectionStatusID, global::System.String connectionStatus, global::System.String connectionType, global::System.DateTime connectionRecordDate) {
            // Builds a detached entity with the parameterless constructor and then assigns every
            // key member through its setter, so each value passes the same validation and change
            // reporting as any later edit; the nullable members keep their defaults.
            vwSys_Connections vwSys_Connections = new vwSys_Connections();
            // Each assignment is compared with the field's default first: a connectionID of 0
            // equals the initial 0, so the setter skips both reports; 7 differs, so it is
            // validated and reported.
            vwSys_Connections.ConnectionID = connectionID;
            vwSys_Connections.ServiceID = serviceID;
            vwSys_Connections.FromUserID = fromUserID;
            vwSys_Connections.ConnectionGuid = connectionGuid;
            // An isOneWay of false matches the field default and is skipped; true is written and
            // reported.
            vwSys_Connections.IsOneWay = isOneWay;
            vwSys_Connections.ConnectionTypeID = connectionTypeID;
            vwSys_Connections.ConnectionStatusID = connectionStatusID;
            // A null connectionStatus equals the field's initial null, so the setter's guard skips
            // SetValidValue and the string stays null without an exception; any non-null string is
            // stored after validation.
            vwSys_Connections.ConnectionStatus = connectionStatus;
            vwSys_Connections.ConnectionType = connectionType;
            vwSys_Connections.ConnectionRecordDate = connectionRecordDate;
            // The returned object is not attached to any context; its change reports only take
            // effect once a context tracks it.
            return vwSys_Connections;
        }

        /// <summary>
        /// Default Metadata property for ConnectionID
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int ConnectionID {
            get {
                return _ConnectionID;
            }
            set {
                // Guards the key member: an unchanged value returns at once, so reassigning the
                // same key to an object a context already tracks does not go through the
                // key-change path in the base class.
                if ((this._ConnectionID != value)) {
                    // The changing report must come before the write so the tracker can record the
                    // old value; the changed report after it marks the property as modified.
                    this.ReportPropertyChanging("ConnectionID");
                    // For a non-nullable int SetValidValue only returns the value, so any int from
                    // int.MinValue to int.MaxValue is stored as given.
                    this._ConnectionID = StructuralObject.SetValidValue(value, "ConnectionID");
                    this.ReportPropertyChanged("ConnectionID");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ServiceID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ServiceID {
            get {
                return _ServiceID;
            }
            set {
                // Same equality guard as ConnectionID: assigning the current ServiceID raises
                // nothing.
                if ((this._ServiceID != value)) {
                    this.ReportPropertyChanging("ServiceID");
                    this._ServiceID = StructuralObject.SetValidValue(value, "ServiceID");
                    this.ReportPropertyChanged("ServiceID");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ApplicationID
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ApplicationID {
            get {
                return _ApplicationID;
            }
            set {
                // Unlike the key setters there is no comparison here, so assigning the current
                // value, say 3 over 3, still raises both reports.
                this.ReportPropertyChanging("ApplicationID");
                // SetValidValue for Nullable<int> passes null and any int through unchanged.
                this._ApplicationID = StructuralObject.SetValidValue(value, "ApplicationID");
                this.ReportPropertyChanged("ApplicationID");
            }
        }

        /// <summary>
        /// Default Metadata property for ApplicationName
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ApplicationName {
            get {
                return _ApplicationName;
            }
            set {
                this.ReportPropertyChanging("ApplicationName");
                // The true argument tells SetValidValue that null is allowed, so clearing the name
                // with null is stored without error.
                this._ApplicationName = StructuralObject.SetValidValue(value, true, "ApplicationName");
                this.ReportPropertyChanged("ApplicationName");
            }
        }

        /// <summary>
        /// Default Metadata property for FromUserID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int FromUserID {
            get {
                return _FromUserID;
            }
            set {
                // FromUserID is a key member, so it keeps the compare-before-report guard that the
                // nullable ToUserID below lacks.
                if ((this._FromUserID != value)) {
                    this.ReportPropertyChanging("FromUserID");
                    this._FromUserID = StructuralObject.SetValidValue(value, "FromUserID");
                    this.ReportPropertyChanged("FromUserID");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ToUserID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ToUserID {
            get {
                return _ToUserID;
            }
            set {
                // Reports even when ToUserID is unchanged, including null assigned over null.
                this.ReportPropertyChanging("ToUserID");
                this._ToUserID = StructuralObject.SetValidValue(value, "ToUserID");
                this.ReportPropertyChanged("ToUserID");
            }
        }

        /// <summary>
        /// Default Metadata property for ConnectionGuid
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ConnectionGuid {
            get {
                return _ConnectionGuid;
            }
            set {
                // Guid values compare by content, so a different Guid instance with the same value
                // is treated as unchanged.
                if ((this._ConnectionGuid != value)) {
                    this.ReportPropertyChanging("ConnectionGuid");
                    this._ConnectionGuid = StructuralObject.SetValidValue(value, "ConnectionGuid");
                    this.ReportPropertyChanged("ConnectionGuid");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ConnectionEmail
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ConnectionEmail {
            get {
                return _ConnectionEmail;
            }
            set {
                this.ReportPropertyChanging("ConnectionEmail");
                // Contact email, first name and last name all follow this pattern: always report,
                // accept null, store the string as given.
                this._ConnectionEmail = StructuralObject.SetValidValue(value, true, "ConnectionEmail");
                this.ReportPropertyChanged("ConnectionEmail");
            }
        }

        /// <summary>
        /// Default Metadata property for ConnectionFirstName
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ConnectionFirstName {
            get {
                return _ConnectionFirstName;
            }
            set {
                this.ReportPropertyChanging("ConnectionFirstName");
                this._ConnectionFirstName = StructuralObject.SetValidValue(value, true, "ConnectionFirstName");
                this.ReportPropertyChanged("ConnectionFirstName");
            }
        }

        /// <summary>
        /// Default Metadata property for ConnectionLastName
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string ConnectionLastName {
            get {
                return _ConnectionLastName;
            }
            set {
                this.ReportPropertyChanging("ConnectionLastName");
                this._ConnectionLastName = StructuralObject.SetValidValue(value, true, "ConnectionLastName");
                this.ReportPropertyChanged("ConnectionLastName");
            }
        }

        /// <summary>
        /// Default Metadata property for IsOneWay
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool IsOneWay {
            get {
                return _IsOneWay;
            }
            set {
                // Flipping IsOneWay changes a key member, so on an entity a context already tracks
                // it takes the key-change path in the base class.
                if ((this._IsOneWay != value)) {
                    this.ReportPropertyChanging("IsOneWay");
                    this._IsOneWay = StructuralObject.SetValidValue(value, "IsOneWay");
                    this.ReportPropertyChanged("IsOneWay");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ConnectionTypeID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ConnectionTypeID {
            get {
                return _ConnectionTypeID;
            }
            set {
                // ConnectionTypeID and ConnectionType are stored separately; setting one does not
                // update the other.
                if ((this._ConnectionTypeID != value)) {
                    this.ReportPropertyChanging("ConnectionTypeID");
                    this._ConnectionTypeID = StructuralObject.SetValidValue(value, "ConnectionTypeID");
                    this.ReportPropertyChanged("ConnectionTypeID");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ConnectionStatusID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ConnectionStatusID {
            get {
                return _ConnectionStatusID;
            }
            set {
                // ConnectionStatusID and ConnectionStatus are likewise independent fields with no
                // link kept by this class.
                if ((this._ConnectionStatusID != value)) {
                    this.ReportPropertyChanging("ConnectionStatusID");
                    this._ConnectionStatusID = StructuralObject.SetValidValue(value, "ConnectionStatusID");
                    this.ReportPropertyChanged("ConnectionStatusID");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ConnectionStatus
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ConnectionStatus {
            get {
                return _ConnectionStatus;
            }
            set {
                // String != compares text, not references, so assigning an equal string built
                // elsewhere is treated as no change.
                if ((this._ConnectionStatus != value)) {
                    this.ReportPropertyChanging("ConnectionStatus");
                    // Passing false makes SetValidValue reject null; this line is reached with
                    // null only when the current value is a non-null string, and then it throws
                    // before the field changes, leaving the old status in place.
                    this._ConnectionStatus = StructuralObject.SetValidValue(value, false, "ConnectionStatus");
                    this.ReportPropertyChanged("ConnectionStatus");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ConnectionType
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string ConnectionType {
            get {
                return _ConnectionType;
            }
            set {
                // Same guard as ConnectionStatus: null over null is skipped, null over text
                // reaches SetValidValue and is rejected.
                if ((this._ConnectionType != value)) {
                    this.ReportPropertyChanging("ConnectionType");
                    // The false argument means this required key string cannot be cleared through
                    // the setter once it holds text.
                    this._ConnectionType = StructuralObject.SetValidValue(value, false, "ConnectionType");
                    this.ReportPropertyChanged("ConnectionType");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for UserName
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string UserName {
            get {
                return _UserName;
            }
            set {
                this.ReportPropertyChanging("UserName");
                // UserName and the other User* strings below report on every assignment and accept
                // null.
                this._UserName = StructuralObject.SetValidValue(value, true, "UserName");
                this.ReportPropertyChanged("UserName");
            }
        }

        /// <summary>
        /// Default Metadata property for UserEmail
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string UserEmail {
            get {
                return _UserEmail;
            }
            set {
                this.ReportPropertyChanging("UserEmail");
                this._UserEmail = StructuralObject.SetValidValue(value, true, "UserEmail");
                this.ReportPropertyChanged("UserEmail");
            }
        }

        /// <summary>
        /// Default Metadata property for UserFirstName
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string UserFirstName {
            get {
                return _UserFirstName;
            }
            set {
                this.ReportPropertyChanging("UserFirstName");
                this._UserFirstName = StructuralObject.SetValidValue(value, true, "UserFirstName");
                this.ReportPropertyChanged("UserFirstName");
            }
        }

        /// <summary>
        /// Default Metadata property for UserLastName
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string UserLastName {
            get {
                return _UserLastName;
            }
            set {
                this.ReportPropertyChanging("UserLastName");
                this._UserLastName = StructuralObject.SetValidValue(value, true, "UserLastName");
                this.ReportPropertyChanged("UserLastName");
            }
        }

        /// <summary>
        /// Default Metadata property for UserCity
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string UserCity {
            get {
                return _UserCity;
            }
            set {
                this.ReportPropertyChanging("UserCity");
                // City, country code and country description are three separate optional strings;
                // nothing here keeps the code and description in step.
                this._UserCity = StructuralObject.SetValidValue(value, true, "UserCity");
                this.ReportPropertyChanged("UserCity");
            }
        }

        /// <summary>
        /// Default Metadata property for UserCountryCode
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string UserCountryCode {
            get {
                return _UserCountryCode;
            }
            set {
                this.ReportPropertyChanging("UserCountryCode");
                this._UserCountryCode = StructuralObject.SetValidValue(value, true, "UserCountryCode");
                this.ReportPropertyChanged("UserCountryCode");
            }
        }

        /// <summary>
        /// Default Metadata property for UserCountryDescription
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string UserCountryDescription {
            get {
                return _UserCountryDescription;
            }
            set {
                this.ReportPropertyChanging("UserCountryDescription");
                this._UserCountryDescription = StructuralObject.SetValidValue(value, true, "UserCountryDescription");
                this.ReportPropertyChanged("UserCountryDescription");
            }
        }

        /// <summary>
        /// Default Metadata property for UserScore
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> UserScore {
            get {
                return _UserScore;
            }
            set {
                this.ReportPropertyChanging("UserScore");
                // UserScore accepts null or any int; no range check is made beyond the
                // Nullable<int> type.
                this._UserScore = StructuralObject.SetValidValue(value, "UserScore");
                this.ReportPropertyChanged("UserScore");
            }
        }

        /// <summary>
        /// Default Metadata property for UserHits
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> UserHits {
            get {
                return _UserHits;
            }
            set {
                this.ReportPropertyChanging("UserHits");
                // UserHits is stored as given, so a negative count would be kept unchanged.
                this._UserHits = StructuralObject.SetValidValue(value, "UserHits");
                this.ReportPropertyChanged("UserHits");
            }
        }

        /// <summary>
        /// Default Metadata property for ConnectionRecordDate
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime ConnectionRecordDate {
            get {
                return _ConnectionRecordDate;
            }
            set {
                // DateTime comparison uses ticks only, so two values with equal ticks but a
                // different Kind count as equal and the setter skips them.
                if ((this._ConnectionRecordDate != value)) {
                    this.ReportPropertyChanging("ConnectionRecordDate");
                    // SetValidValue returns the DateTime as passed, keeping its Kind.
                    this._ConnectionRecordDate = StructuralObject.SetValidValue(value, "ConnectionRecordDate");
                    this.ReportPropertyChanged("ConnectionRecordDate");
                }
            }
        }
    }
}
