/*
 * Defines two Entity Framework entity types, each a flat set of scalar properties mapped to an
 * entity in one conceptual model, with no navigation properties. Each class has a static factory
 * that takes exactly its key properties (nine for the first type, five for the second) and assigns
 * them through the public setters, so the same checks and change reporting run as for any later
 * assignment. Every setter follows one sequence: announce the change to the inherited change
 * tracking, store the value returned by StructuralObject.SetValidValue, then report that the
 * change is done. Key setters add an equality guard that skips all three steps when the new value
 * equals the stored one; the nullable non-key setters have no such guard.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace SylaVan.Web.DomainServices {
    #region Entities
    
    /// <summary>
    /// Ties the class to the entity type named here in the conceptual model, so query results can
    /// be materialized into it. IsReference=true makes the data contract serializer keep object
    /// identity and write a shared instance once, and Serializable also allows binary serialization
    /// of the fields.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="vwSys_SearchApplicationDomains2")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwSys_SearchApplicationDomains2 : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new vwSys_SearchApplicationDomains2 object.
        /// </summary>
        /// <param name="applicationID">Initial value of the ApplicationID property.</param>
        /// <param name="culture">Initial value of the Culture property.</param>
        /// <param name="domainName">Initial value of the DomainName property.</param>
        /// <param name="applicationCode">Initial value of the ApplicationCode property.</param>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="recordDate">Initial value of the RecordDate property.</param>
        /// <param name="applicationStatusID">Initial value of the ApplicationStatusID property.</param>
        /// <param name="applicationTypeID">Initial value of the ApplicationTypeID property.</param>
        /// <param name="masterAccountDomain">Initial value of the MasterAccountDomain property.</param>
        public static vwSys_SearchApplicationDomains2 CreatevwSys_SearchApplicationDomains2(global::System.Int32 applicationID, global::System.String culture, global::System.String domainName, global::System.String applicationCode, global::System.String applicationName, global::System.DateTime recordDate, global::System.Int32 applicationStatusID, global::System.Int32 applicationTypeID, global::System.Boolean masterAccountDomain) {
            // Builds a detached instance that no context tracks. Every key value goes through its
            // property setter rather than its backing field, so SetValidValue and change reporting
            // run here too. Each setter's guard compares against the new object's default field
            // values, which matters for the edge cases below.
            vwSys_SearchApplicationDomains2 vwSys_SearchApplicationDomains2 = new vwSys_SearchApplicationDomains2();
            // Fields start at their defaults, so applicationID = 0 equals _ApplicationID and the
            // setter does nothing, leaving 0 with no notification. Any other value, say 42,
            // differs from 0 and is stored with both notifications.
            vwSys_SearchApplicationDomains2.ApplicationID = applicationID;
            // The new object's _Culture is null, so passing culture as null makes the setter's
            // comparison find no change. SetValidValue is never reached and Culture stays null,
            // even though the property is declared non-nullable. A value such as "en" differs from
            // null and is checked and stored.
            vwSys_SearchApplicationDomains2.Culture = culture;
            vwSys_SearchApplicationDomains2.DomainName = domainName;
            vwSys_SearchApplicationDomains2.ApplicationCode = applicationCode;
            vwSys_SearchApplicationDomains2.ApplicationName = applicationName;
            // A recordDate equal to default(DateTime) likewise leaves the field untouched, because
            // the setter's DateTime comparison finds the two values equal.
            vwSys_SearchApplicationDomains2.RecordDate = recordDate;
            vwSys_SearchApplicationDomains2.ApplicationStatusID = applicationStatusID;
            vwSys_SearchApplicationDomains2.ApplicationTypeID = applicationTypeID;
            // false equals the default of _MasterAccountDomain, so only true produces a reported
            // change here.
            vwSys_SearchApplicationDomains2.MasterAccountDomain = masterAccountDomain;
            // The returned object has all nine key properties assigned and every non-key property
            // still null. Nothing in this method persists the object or attaches it to a context.
            return vwSys_SearchApplicationDomains2;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// ApplicationID is one of nine properties flagged EntityKeyProperty=true. Together they
        /// form the composite key that identifies an instance, and each of them is non-nullable and
        /// a factory parameter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationID {
            // Getters return the backing field directly and raise no notifications.
            get {
                return _ApplicationID;
            }
            set {
                // Key setters compare first, so reassigning the current value, for example 42 over
                // 42, raises no notifications and leaves the entity's tracked state as it was.
                if ((_ApplicationID != value)) {
                    // ReportPropertyChanging must run before the field is overwritten, so the
                    // inherited change tracking sees the property while it still holds its old
                    // value. ReportPropertyChanged after the store completes the pair and raises
                    // PropertyChanged for bound listeners.
                    ReportPropertyChanging("ApplicationID");
                    // For an Int32, SetValidValue has no null case to reject and returns the value
                    // as given; the property name only labels any error it raises.
                    _ApplicationID = StructuralObject.SetValidValue(value, "ApplicationID");
                    ReportPropertyChanged("ApplicationID");
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter and written only by the setter; it holds 0 until the
        /// factory or a later assignment changes it.
        /// </summary>
        private global::System.Int32 _ApplicationID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Culture {
            get {
                return _Culture;
            }
            set {
                // String != compares contents ordinally, so an equal but separate string instance
                // counts as no change and is skipped. A value that differs only in case, such as
                // "EN" over "en", is stored.
                if ((_Culture != value)) {
                    ReportPropertyChanging("Culture");
                    // Passing false as the nullability flag makes SetValidValue throw a
                    // ConstraintException when value is null. The guard lets null reach this point
                    // only when the stored Culture is non-null. The throw then leaves _Culture
                    // unchanged, but ReportPropertyChanging has already run.
                    _Culture = StructuralObject.SetValidValue(value, false, "Culture");
                    ReportPropertyChanged("Culture");
                }
            }
        }
        private global::System.String _Culture;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DomainName {
            get {
                return _DomainName;
            }
            set {
                if ((_DomainName != value)) {
                    ReportPropertyChanging("DomainName");
                    // DomainName follows the same non-null rule as Culture: once DomainName holds
                    // a value, assigning null throws here and the old value is kept.
                    _DomainName = StructuralObject.SetValidValue(value, false, "DomainName");
                    ReportPropertyChanged("DomainName");
                }
            }
        }
        private global::System.String _DomainName;
        
        /// <summary>
        /// ApplicationCode and ApplicationName follow the same key-string sequence as Culture and
        /// DomainName: equality guard, non-null check, then the change notification pair.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCode {
            get {
                return _ApplicationCode;
            }
            set {
                if ((_ApplicationCode != value)) {
                    ReportPropertyChanging("ApplicationCode");
                    _ApplicationCode = StructuralObject.SetValidValue(value, false, "ApplicationCode");
                    ReportPropertyChanged("ApplicationCode");
                }
            }
        }
        private global::System.String _ApplicationCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationName {
            get {
                return _ApplicationName;
            }
            set {
                if ((_ApplicationName != value)) {
                    ReportPropertyChanging("ApplicationName");
                    _ApplicationName = StructuralObject.SetValidValue(value, false, "ApplicationName");
                    ReportPropertyChanged("ApplicationName");
                }
            }
        }
        private global::System.String _ApplicationName;
        
        /// <summary>
        /// Non-key properties have no equality guard, so assigning DocTitle its current value still
        /// runs both notifications. On a tracked entity, that can mark the property modified even
        /// though nothing differs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DocTitle {
            get {
                return _DocTitle;
            }
            set {
                ReportPropertyChanging("DocTitle");
                // The true flag lets null through, so DocTitle can be cleared. An empty string is
                // accepted as well, since only null is tested.
                _DocTitle = StructuralObject.SetValidValue(value, true, "DocTitle");
                ReportPropertyChanged("DocTitle");
            }
        }
        private global::System.String _DocTitle;
        
        /// <summary>
        /// MetaKeywords, MetaDescription and Description use the same pattern as DocTitle: null is
        /// accepted, and every assignment reports a change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MetaKeywords {
            get {
                return _MetaKeywords;
            }
            set {
                ReportPropertyChanging("MetaKeywords");
                _MetaKeywords = StructuralObject.SetValidValue(value, true, "MetaKeywords");
                ReportPropertyChanged("MetaKeywords");
            }
        }
        private global::System.String _MetaKeywords;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MetaDescription {
            get {
                return _MetaDescription;
            }
            set {
                ReportPropertyChanging("MetaDescription");
                _MetaDescription = StructuralObject.SetValidValue(value, true, "MetaDescription");
                ReportPropertyChanged("MetaDescription");
            }
        }
        private global::System.String _MetaDescription;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description {
            get {
                return _Description;
            }
            set {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// ImagePath is an unchecked string; this class applies no format or existence test to it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImagePath {
            get {
                return _ImagePath;
            }
            set {
                ReportPropertyChanging("ImagePath");
                _ImagePath = StructuralObject.SetValidValue(value, true, "ImagePath");
                ReportPropertyChanged("ImagePath");
            }
        }
        private global::System.String _ImagePath;
        
        /// <summary>
        /// Category1Country and Category1 through Category3 are independent nullable strings. The
        /// class enforces no relation between a category and a country, or among the three
        /// categories.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category1Country {
            get {
                return _Category1Country;
            }
            set {
                ReportPropertyChanging("Category1Country");
                _Category1Country = StructuralObject.SetValidValue(value, true, "Category1Country");
                ReportPropertyChanged("Category1Country");
            }
        }
        private global::System.String _Category1Country;
        
        /// <summary>
        /// No length or format check applies to this code. Any string, including empty, passes
        /// SetValidValue with the true flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCountryCode {
            get {
                return _ApplicationCountryCode;
            }
            set {
                ReportPropertyChanging("ApplicationCountryCode");
                _ApplicationCountryCode = StructuralObject.SetValidValue(value, true, "ApplicationCountryCode");
                ReportPropertyChanged("ApplicationCountryCode");
            }
        }
        private global::System.String _ApplicationCountryCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCity {
            get {
                return _ApplicationCity;
            }
            set {
                ReportPropertyChanging("ApplicationCity");
                _ApplicationCity = StructuralObject.SetValidValue(value, true, "ApplicationCity");
                ReportPropertyChanged("ApplicationCity");
            }
        }
        private global::System.String _ApplicationCity;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category1 {
            get {
                return _Category1;
            }
            set {
                ReportPropertyChanging("Category1");
                _Category1 = StructuralObject.SetValidValue(value, true, "Category1");
                ReportPropertyChanged("Category1");
            }
        }
        private global::System.String _Category1;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category2 {
            get {
                return _Category2;
            }
            set {
                ReportPropertyChanging("Category2");
                _Category2 = StructuralObject.SetValidValue(value, true, "Category2");
                ReportPropertyChanged("Category2");
            }
        }
        private global::System.String _Category2;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category3 {
            get {
                return _Category3;
            }
            set {
                ReportPropertyChanging("Category3");
                _Category3 = StructuralObject.SetValidValue(value, true, "Category3");
                ReportPropertyChanged("Category3");
            }
        }
        private global::System.String _Category3;
        
        /// <summary>
        /// DateTime equality compares ticks only. Assigning the same instant with a different
        /// DateTimeKind, for example Utc over Unspecified, counts as no change, so the stored Kind
        /// stays as it was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RecordDate {
            get {
                return _RecordDate;
            }
            set {
                if ((_RecordDate != value)) {
                    ReportPropertyChanging("RecordDate");
                    _RecordDate = StructuralObject.SetValidValue(value, "RecordDate");
                    ReportPropertyChanged("RecordDate");
                }
            }
        }
        private global::System.DateTime _RecordDate;
        
        /// <summary>
        /// ApplicationStatusID and ApplicationTypeID are plain Int32 parts of the key. Any value,
        /// including 0 or a negative number, passes SetValidValue, because no range is checked
        /// here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationStatusID {
            get {
                return _ApplicationStatusID;
            }
            set {
                if ((_ApplicationStatusID != value)) {
                    ReportPropertyChanging("ApplicationStatusID");
                    _ApplicationStatusID = StructuralObject.SetValidValue(value, "ApplicationStatusID");
                    ReportPropertyChanged("ApplicationStatusID");
                }
            }
        }
        private global::System.Int32 _ApplicationStatusID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationTypeID {
            get {
                return _ApplicationTypeID;
            }
            set {
                if ((_ApplicationTypeID != value)) {
                    ReportPropertyChanging("ApplicationTypeID");
                    _ApplicationTypeID = StructuralObject.SetValidValue(value, "ApplicationTypeID");
                    ReportPropertyChanged("ApplicationTypeID");
                }
            }
        }
        private global::System.Int32 _ApplicationTypeID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Link {
            get {
                return _Link;
            }
            set {
                ReportPropertyChanging("Link");
                _Link = StructuralObject.SetValidValue(value, true, "Link");
                ReportPropertyChanged("Link");
            }
        }
        private global::System.String _Link;
        
        /// <summary>
        /// IsLinkActive has three states: null, true or false. The nullable overload of
        /// SetValidValue accepts null, so clearing it is allowed, and readers must handle null
        /// apart from false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsLinkActive {
            get {
                return _IsLinkActive;
            }
            set {
                ReportPropertyChanging("IsLinkActive");
                _IsLinkActive = StructuralObject.SetValidValue(value, "IsLinkActive");
                ReportPropertyChanged("IsLinkActive");
            }
        }
        private Nullable<global::System.Boolean> _IsLinkActive;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address {
            get {
                return _Address;
            }
            set {
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true, "Address");
                ReportPropertyChanged("Address");
            }
        }
        private global::System.String _Address;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Location {
            get {
                return _Location;
            }
            set {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true, "Location");
                ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PostalCode {
            get {
                return _PostalCode;
            }
            set {
                ReportPropertyChanging("PostalCode");
                _PostalCode = StructuralObject.SetValidValue(value, true, "PostalCode");
                ReportPropertyChanged("PostalCode");
            }
        }
        private global::System.String _PostalCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone {
            get {
                return _Phone;
            }
            set {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true, "Phone");
                ReportPropertyChanged("Phone");
            }
        }
        private global::System.String _Phone;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Fax {
            get {
                return _Fax;
            }
            set {
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true, "Fax");
                ReportPropertyChanged("Fax");
            }
        }
        private global::System.String _Fax;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PublicEmail {
            get {
                return _PublicEmail;
            }
            set {
                ReportPropertyChanging("PublicEmail");
                _PublicEmail = StructuralObject.SetValidValue(value, true, "PublicEmail");
                ReportPropertyChanged("PublicEmail");
            }
        }
        private global::System.String _PublicEmail;
        
        /// <summary>
        /// LinkTypeID, AppScore and AppLevel are nullable Int32 values. Null is stored as given and
        /// is distinct from 0, and none of them has a range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LinkTypeID {
            get {
                return _LinkTypeID;
            }
            set {
                ReportPropertyChanging("LinkTypeID");
                _LinkTypeID = StructuralObject.SetValidValue(value, "LinkTypeID");
                ReportPropertyChanged("LinkTypeID");
            }
        }
        private Nullable<global::System.Int32> _LinkTypeID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AppScore {
            get {
                return _AppScore;
            }
            set {
                ReportPropertyChanging("AppScore");
                _AppScore = StructuralObject.SetValidValue(value, "AppScore");
                ReportPropertyChanged("AppScore");
            }
        }
        private Nullable<global::System.Int32> _AppScore;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AppLevel {
            get {
                return _AppLevel;
            }
            set {
                ReportPropertyChanging("AppLevel");
                _AppLevel = StructuralObject.SetValidValue(value, "AppLevel");
                ReportPropertyChanged("AppLevel");
            }
        }
        private Nullable<global::System.Int32> _AppLevel;
        
        /// <summary>
        /// MasterAccountDomain is the only Boolean in the key. Because its default is false, an
        /// instance built with false cannot be told apart from one whose setter never ran.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MasterAccountDomain {
            get {
                return _MasterAccountDomain;
            }
            set {
                if ((_MasterAccountDomain != value)) {
                    ReportPropertyChanging("MasterAccountDomain");
                    _MasterAccountDomain = StructuralObject.SetValidValue(value, "MasterAccountDomain");
                    ReportPropertyChanged("MasterAccountDomain");
                }
            }
        }
        /// <summary>
        /// Backing field for the Boolean key part; it starts false.
        /// </summary>
        private global::System.Boolean _MasterAccountDomain;
        #endregion
    
    }
    
    /// <summary>
    /// Second mapped type in the same model namespace. Its composite key has five properties: Type,
    /// DomainName, AID, Date and Culture. It shares no members with the class above, only the
    /// EntityObject base.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="vwSys_SearchApplications2")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwSys_SearchApplications2 : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new vwSys_SearchApplications2 object.
        /// </summary>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="domainName">Initial value of the DomainName property.</param>
        /// <param name="aID">Initial value of the AID property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="culture">Initial value of the Culture property.</param>
        public static vwSys_SearchApplications2 CreatevwSys_SearchApplications2(global::System.String type, global::System.String domainName, global::System.Int32 aID, global::System.DateTime date, global::System.String culture) {
            // Works like the factory above. A null string or a default value that equals the
            // initial field is kept without a check or notification, and any other value is
            // checked and reported.
            vwSys_SearchApplications2 vwSys_SearchApplications2 = new vwSys_SearchApplications2();
            vwSys_SearchApplications2.Type = type;
            vwSys_SearchApplications2.DomainName = domainName;
            vwSys_SearchApplications2.AID = aID;
            vwSys_SearchApplications2.Date = date;
            vwSys_SearchApplications2.Culture = culture;
            return vwSys_SearchApplications2;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Type is a key string like Culture: the guard skips equal values, and SetValidValue
        /// throws on null once Type holds a non-null value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Type {
            get {
                return _Type;
            }
            set {
                if ((_Type != value)) {
                    ReportPropertyChanging("Type");
                    _Type = StructuralObject.SetValidValue(value, false, "Type");
                    ReportPropertyChanged("Type");
                }
            }
        }
        private global::System.String _Type;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DomainName {
            get {
                return _DomainName;
            }
            set {
                if ((_DomainName != value)) {
                    ReportPropertyChanging("DomainName");
                    _DomainName = StructuralObject.SetValidValue(value, false, "DomainName");
                    ReportPropertyChanged("DomainName");
                }
            }
        }
        private global::System.String _DomainName;
        
        /// <summary>
        /// AID is an Int32 key part. 0 equals the field's default, so setting AID to 0 on a new
        /// instance reports nothing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AID {
            get {
                return _AID;
            }
            set {
                if ((_AID != value)) {
                    ReportPropertyChanging("AID");
                    _AID = StructuralObject.SetValidValue(value, "AID");
                    ReportPropertyChanged("AID");
                }
            }
        }
        private global::System.Int32 _AID;
        
        /// <summary>
        /// WID is nullable and outside the key. The factory leaves it null, and a later set or
        /// clear reports a change on every assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WID {
            get {
                return _WID;
            }
            set {
                ReportPropertyChanging("WID");
                _WID = StructuralObject.SetValidValue(value, "WID");
                ReportPropertyChanged("WID");
            }
        }
        private Nullable<global::System.Int32> _WID;
        
        /// <summary>
        /// Header and Body accept null and strings of any length. Each assignment reports a change
        /// even when the text is the same.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Header {
            get {
                return _Header;
            }
            set {
                ReportPropertyChanging("Header");
                _Header = StructuralObject.SetValidValue(value, true, "Header");
                ReportPropertyChanged("Header");
            }
        }
        private global::System.String _Header;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Body {
            get {
                return _Body;
            }
            set {
                ReportPropertyChanging("Body");
                _Body = StructuralObject.SetValidValue(value, true, "Body");
                ReportPropertyChanged("Body");
            }
        }
        private global::System.String _Body;
        
        /// <summary>
        /// Date is a key part and uses the same tick-based DateTime comparison as RecordDate in the
        /// other class, so a change in Kind alone is ignored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Date {
            get {
                return _Date;
            }
            set {
                if ((_Date != value)) {
                    ReportPropertyChanging("Date");
                    _Date = StructuralObject.SetValidValue(value, "Date");
                    ReportPropertyChanged("Date");
                }
            }
        }
        private global::System.DateTime _Date;
        
        /// <summary>
        /// Culture is repeated here as a key part of this type and follows the same guard and
        /// non-null rule as the Culture of the first class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Culture {
            get {
                return _Culture;
            }
            set {
                if ((_Culture != value)) {
                    ReportPropertyChanging("Culture");
                    _Culture = StructuralObject.SetValidValue(value, false, "Culture");
                    ReportPropertyChanged("Culture");
                }
            }
        }
        private global::System.String _Culture;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImagePath {
            get {
                return _ImagePath;
            }
            set {
                ReportPropertyChanging("ImagePath");
                _ImagePath = StructuralObject.SetValidValue(value, true, "ImagePath");
                ReportPropertyChanged("ImagePath");
            }
        }
        private global::System.String _ImagePath;
        
        /// <summary>
        /// PageKey and PagePos are nullable Int32 values stored as given. The class does not
        /// require one to be set when the other is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PageKey {
            get {
                return _PageKey;
            }
            set {
                ReportPropertyChanging("PageKey");
                _PageKey = StructuralObject.SetValidValue(value, "PageKey");
                ReportPropertyChanged("PageKey");
            }
        }
        private Nullable<global::System.Int32> _PageKey;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PagePos {
            get {
                return _PagePos;
            }
            set {
                ReportPropertyChanging("PagePos");
                _PagePos = StructuralObject.SetValidValue(value, "PagePos");
                ReportPropertyChanged("PagePos");
            }
        }
        private Nullable<global::System.Int32> _PagePos;
        
        /// <summary>
        /// CountryCode and City accept null and empty strings alike, because SetValidValue with
        /// true checks for nothing else.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CountryCode {
            get {
                return _CountryCode;
            }
            set {
                ReportPropertyChanging("CountryCode");
                _CountryCode = StructuralObject.SetValidValue(value, true, "CountryCode");
                ReportPropertyChanged("CountryCode");
            }
        }
        private global::System.String _CountryCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String City {
            get {
                return _City;
            }
            set {
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true, "City");
                ReportPropertyChanged("City");
            }
        }
        /// <summary>
        /// Last backing field. Like every field here, it is written only through its property, and
        /// that is what keeps change tracking aware of each assignment; writing the field directly
        /// would skip both notifications.
        /// </summary>
        private global::System.String _City;
        #endregion
    
    }
    #endregion
}
