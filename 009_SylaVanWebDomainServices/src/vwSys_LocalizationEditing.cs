/*
 * Defines an Entity Framework entity that holds one localization entry: a module, culture and key
 * with its text value, status and type numbers, optional context and application IDs, usage
 * statistics, and record identity data including a tenant ID and a timestamp held as byte arrays.
 * The static factory sets all eleven members marked as entity key; the five nullable members start
 * unset. Each setter reports the change to the EntityObject base before and after storing the
 * value through StructuralObject.SetValidValue, so a tracking context records it. Key setters skip
 * equal values, comparing byte arrays by content, while the nullable setters report on every
 * assignment.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available for vwSys_LocalizationEditing
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="SylaVan_Sys_3_0_25Model", Name="vwSys_LocalizationEditing")]
    public class vwSys_LocalizationEditing : EntityObject {

        /// <summary>
        /// Backing field for LocalID, the first of eleven key members; the remaining key members
        /// are ModuleID, Culture, Key, Status, Type, TenantID, RecordID, RecordTimeStamp,
        /// RecordDate and HasExtensions.
        /// </summary>
        private int _LocalID;
        private int _ModuleID;
        /// <summary>
        /// Culture and Key are required key strings; Value below is the only string that may be
        /// null.
        /// </summary>
        private string _Culture;
        private string _Key;
        private string _Value;
        private int _Status;
        private int _Type;
        /// <summary>
        /// ContextID, ApplicationID, UsageCount and UsageLastAccess are the nullable members and
        /// are not set by the factory.
        /// </summary>
        private Nullable<int> _ContextID;
        private Nullable<int> _ApplicationID;
        private Nullable<int> _UsageCount;
        private Nullable<global::System.DateTime> _UsageLastAccess;
        /// <summary>
        /// Byte-array key members are compared with StructuralObject.BinaryEquals in their setters
        /// instead of !=, so equality depends on the bytes and not on the array reference.
        /// </summary>
        private byte[] _TenantID;
        private global::System.Guid _RecordID;
        /// <summary>
        /// RecordTimeStamp is a key member, so an instance with a different timestamp is a
        /// different entity to the context.
        /// </summary>
        private byte[] _RecordTimeStamp;
        private global::System.DateTime _RecordDate;
        private bool _HasExtensions;

        /// <summary>
        /// Create a new vwSys_LocalizationEditing object.
        /// </summary>
        /// <param name="localID">Initial value of the LocalID property.</param>
        /// <param name="moduleID">Initial value of the ModuleID property.</param>
        /// <param name="culture">Initial value of the Culture property.</param>
        /// <param name="key">Initial value of the Key property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="tenantID">Initial value of the TenantID property.</param>
        /// <param name="recordID">Initial value of the RecordID property.</param>
        /// <param name="recordTimeStamp">Initial value of the RecordTimeStamp property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="hasExtensions">Initial value of the HasExtensions property.</param>
        public static vwSys_LocalizationEditing CreatevwSys_LocalizationEditing(global::System.Int32 localID, global::System.Int32 moduleID, global::System.String culture, global::System.String key, global::System.Int32 status, global::System.Int32 type, global::System.Byte[] tenantID, global::System.Guid recordID, global::System.Byte[] recordTimeStamp, global::System.DateTime recordDate, global::System.Boolean hasExtensions) {
            // Creates a detached instance and routes every key argument through its setter, so
            // string, array and value checks apply exactly as in a later edit.
            vwSys_LocalizationEditing vwSys_LocalizationEditing = new vwSys_LocalizationEditing();
            vwSys_LocalizationEditing.LocalID = localID;
            vwSys_LocalizationEditing.ModuleID = moduleID;
            // A null culture equals the field's initial null, so the guard skips SetValidValue and
            // no exception is raised here; a non-null culture is validated and stored.
            vwSys_LocalizationEditing.Culture = culture;
            vwSys_LocalizationEditing.Key = key;
            vwSys_LocalizationEditing.Status = status;
            vwSys_LocalizationEditing.Type = type;
            // The tenant array goes through the byte-array setter: the assignment is reported only
            // when BinaryEquals finds it different from the current field.
            vwSys_LocalizationEditing.TenantID = tenantID;
            vwSys_LocalizationEditing.RecordID = recordID;
            vwSys_LocalizationEditing.RecordTimeStamp = recordTimeStamp;
            vwSys_LocalizationEditing.RecordDate = recordDate;
            vwSys_LocalizationEditing.HasExtensions = hasExtensions;
            // The returned entity is not yet tracked; its change reports matter only after a
            // context attaches or adds it.
            return vwSys_LocalizationEditing;
        }

        /// <summary>
        /// Default Metadata property for LocalID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int LocalID {
            get {
                return _LocalID;
            }
            set {
                // An unchanged LocalID returns at once, so reassigning the same key raises no
                // reports and leaves the property unmodified.
                if ((this._LocalID != value)) {
                    this.ReportPropertyChanging("LocalID");
                    this._LocalID = StructuralObject.SetValidValue(value, "LocalID");
                    this.ReportPropertyChanged("LocalID");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ModuleID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ModuleID {
            get {
                return _ModuleID;
            }
            set {
                if ((this._ModuleID != value)) {
                    this.ReportPropertyChanging("ModuleID");
                    this._ModuleID = StructuralObject.SetValidValue(value, "ModuleID");
                    this.ReportPropertyChanged("ModuleID");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for Culture
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string Culture {
            get {
                return _Culture;
            }
            set {
                if ((this._Culture != value)) {
                    this.ReportPropertyChanging("Culture");
                    // The false argument makes SetValidValue reject null, so a culture cannot be
                    // cleared once it holds text.
                    this._Culture = StructuralObject.SetValidValue(value, false, "Culture");
                    this.ReportPropertyChanged("Culture");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for Key
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public string Key {
            get {
                return _Key;
            }
            set {
                if ((this._Key != value)) {
                    this.ReportPropertyChanging("Key");
                    // Same rule as Culture: Key may be replaced by other text but not set to null
                    // from a non-null value.
                    this._Key = StructuralObject.SetValidValue(value, false, "Key");
                    this.ReportPropertyChanged("Key");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for Value
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Value {
            get {
                return _Value;
            }
            set {
                // Value has no equality guard, so writing the same text again still reports both
                // changes, and true lets it be null.
                this.ReportPropertyChanging("Value");
                this._Value = StructuralObject.SetValidValue(value, true, "Value");
                this.ReportPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Default Metadata property for Status
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Status {
            get {
                return _Status;
            }
            set {
                // Status and Type are plain ints with no range check; any int is accepted and only
                // a different value is reported.
                if ((this._Status != value)) {
                    this.ReportPropertyChanging("Status");
                    this._Status = StructuralObject.SetValidValue(value, "Status");
                    this.ReportPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for Type
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Type {
            get {
                return _Type;
            }
            set {
                if ((this._Type != value)) {
                    this.ReportPropertyChanging("Type");
                    this._Type = StructuralObject.SetValidValue(value, "Type");
                    this.ReportPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for ContextID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ContextID {
            get {
                return _ContextID;
            }
            set {
                // Reports on every assignment, including null over null.
                this.ReportPropertyChanging("ContextID");
                this._ContextID = StructuralObject.SetValidValue(value, "ContextID");
                this.ReportPropertyChanged("ContextID");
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
                this.ReportPropertyChanging("ApplicationID");
                this._ApplicationID = StructuralObject.SetValidValue(value, "ApplicationID");
                this.ReportPropertyChanged("ApplicationID");
            }
        }

        /// <summary>
        /// Default Metadata property for UsageCount
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> UsageCount {
            get {
                return _UsageCount;
            }
            set {
                // UsageCount and UsageLastAccess are independent; setting one does not update the
                // other.
                this.ReportPropertyChanging("UsageCount");
                this._UsageCount = StructuralObject.SetValidValue(value, "UsageCount");
                this.ReportPropertyChanged("UsageCount");
            }
        }

        /// <summary>
        /// Default Metadata property for UsageLastAccess
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> UsageLastAccess {
            get {
                return _UsageLastAccess;
            }
            set {
                this.ReportPropertyChanging("UsageLastAccess");
                this._UsageLastAccess = StructuralObject.SetValidValue(value, "UsageLastAccess");
                this.ReportPropertyChanged("UsageLastAccess");
            }
        }

        /// <summary>
        /// Default Metadata property for TenantID
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public byte[] TenantID {
            get {
                // The getter returns the field through StructuralObject.GetValidValue rather than
                // directly, unlike the value-type getters.
                return StructuralObject.GetValidValue(_TenantID);
            }
            set {
                // BinaryEquals compares the arrays element by element, so assigning a new array
                // with the same bytes as the current one skips both reports.
                if ((StructuralObject.BinaryEquals(_TenantID, value) != true)) {
                    this.ReportPropertyChanging("TenantID");
                    // The false argument makes SetValidValue reject a null array.
                    this._TenantID = StructuralObject.SetValidValue(value, false, "TenantID");
                    this.ReportPropertyChanged("TenantID");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for RecordID
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid RecordID {
            get {
                return _RecordID;
            }
            set {
                if ((this._RecordID != value)) {
                    this.ReportPropertyChanging("RecordID");
                    this._RecordID = StructuralObject.SetValidValue(value, "RecordID");
                    this.ReportPropertyChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for RecordTimeStamp
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public byte[] RecordTimeStamp {
            get {
                // Read through GetValidValue in the same way as TenantID.
                return StructuralObject.GetValidValue(_RecordTimeStamp);
            }
            set {
                // Uses the same content comparison as TenantID, so only a timestamp with different
                // bytes is reported as a change.
                if ((StructuralObject.BinaryEquals(_RecordTimeStamp, value) != true)) {
                    this.ReportPropertyChanging("RecordTimeStamp");
                    this._RecordTimeStamp = StructuralObject.SetValidValue(value, true, "RecordTimeStamp");
                    this.ReportPropertyChanged("RecordTimeStamp");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for RecordDate
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime RecordDate {
            get {
                return _RecordDate;
            }
            set {
                // DateTime inequality compares ticks, so a value equal in ticks but of another
                // Kind is treated as unchanged.
                if ((this._RecordDate != value)) {
                    this.ReportPropertyChanging("RecordDate");
                    this._RecordDate = StructuralObject.SetValidValue(value, "RecordDate");
                    this.ReportPropertyChanged("RecordDate");
                }
            }
        }

        /// <summary>
        /// Default Metadata property for HasExtensions
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool HasExtensions {
            get {
                return _HasExtensions;
            }
            set {
                // HasExtensions is a key flag: true and false give distinct entity keys for
                // otherwise equal members.
                if ((this._HasExtensions != value)) {
                    this.ReportPropertyChanging("HasExtensions");
                    this._HasExtensions = StructuralObject.SetValidValue(value, "HasExtensions");
                    this.ReportPropertyChanged("HasExtensions");
                }
            }
        }
    }
}
