/*
 * Holds one row of the vwSys_ApplicationDomainDetails entity as an Entity Framework EntityObject,
 * combining a domain name, its flags, application fields, account and quota numbers, page metadata
 * and contact details. Entity Framework fills instances from the store. Code can also build one
 * through the static factory, which sets every non-nullable member. Each property setter follows
 * the same pattern: it notifies the base class that the value is about to change, stores it
 * through StructuralObject.SetValidValue, then notifies that it has changed. The sixteen key
 * members skip that work when the new value equals the stored one, while the nineteen nullable
 * members report every assignment.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.Data.Objects.DataClasses;
    
    
    /// <summary>
    /// DataContract with IsReference=true makes the data contract serializer write an object once
    /// and refer back to it wherever it appears again in a graph, and Serializable also allows
    /// binary serialization. EdmEntityType binds the class to the conceptual entity type of the
    /// same name in the SylaVan.Web.DomainServices namespace, so the model and this name must stay
    /// in step.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_ApplicationDomainDetails")]
    public class vwSys_ApplicationDomainDetails : EntityObject {
        /// <summary>
        /// Backing fields for the sixteen key members, which run through _ContextsQuota and are
        /// interleaved with the nullable ones. Until the factory or Entity Framework assigns them,
        /// the int and bool fields hold 0 and false, the DateTime holds its default, and the
        /// strings are null.
        /// </summary>
        private int _ApplicationID;
        private string _DomainName;
        private bool _MasterDomain;
        private bool _IgnoreSubDomain;
        private bool _IgnoreDomainSuffix;
        private string _ApplicationName;
        private string _ApplicationCode;
        private string _ApplicationDescription;
        private System.DateTime _CreationDate;
        private int _AccountID;
        /// <summary>
        /// These page-metadata strings are marked IsNullable=true, so their setters accept null and
        /// do not check for equality before reporting a change.
        /// </summary>
        private string _DocTitle;
        private string _DocType;
        private string _MetaKeywords;
        private string _MetaDescription;
        private string _MetaEncoding;
        private string _MetaOthers;
        private string _FirstName;
        private string _LastName;
        private string _Company;
        private string _CountryCode;
        private string _CustomerCountryDescription;
        /// <summary>
        /// Nullable value types such as this one, _Hits, _LastAccess, _CustomerID and
        /// _ActivationDate let a missing column come through as null instead of 0, false or a
        /// default date.
        /// </summary>
        private System.Nullable<bool> _ReceiveNewsLetter;
        private string _UserName;
        private string _Email;
        private System.Nullable<int> _Hits;
        private System.Nullable<System.DateTime> _LastAccess;
        private int _AccountStatusID;
        private int _AccountTypeID;
        private System.Nullable<int> _CustomerID;
        private int _UsersQuota;
        private int _ApplicationsQuota;
        private int _ContextsQuota;
        private string _Culture;
        private System.Nullable<System.DateTime> _ActivationDate;
        private string _Comments;
        /// <summary>
        /// Builds an unattached instance with all sixteen key members set through their public
        /// setters, so each one gets the same SetValidValue check and change reporting as any later
        /// assignment. The nineteen nullable members are left null, and callers set them afterwards
        /// if they need them. Nothing here adds the object to a context. The parameter order has to
        /// match the argument list of every caller, because several neighbouring parameters share a
        /// type: for example, three bools in a row, and five ints at the end.
        /// </summary>
        public static vwSys_ApplicationDomainDetails CreatevwSys_ApplicationDomainDetails(int applicationID, string domainName, bool masterDomain, bool ignoreSubDomain, bool ignoreDomainSuffix, string applicationName, string applicationCode, System.DateTime creationDate, int accountID, string userName, string email, int accountStatusID, int accountTypeID, int usersQuota, int applicationsQuota, int contextsQuota) {
            vwSys_ApplicationDomainDetails vwSys_ApplicationDomainDetails = new vwSys_ApplicationDomainDetails();
            // On a fresh instance _ApplicationID is 0, so passing applicationID 0 meets the
            // equality guard and raises no change notification. Any other value, for example 42,
            // goes through ReportPropertyChanging and ReportPropertyChanged.
            vwSys_ApplicationDomainDetails.ApplicationID = applicationID;
            // The field starts as null, so a null domainName compares equal and the setter returns
            // before SetValidValue runs, leaving DomainName null. A non-null value such as
            // "example.org" is stored normally.
            vwSys_ApplicationDomainDetails.DomainName = domainName;
            vwSys_ApplicationDomainDetails.MasterDomain = masterDomain;
            vwSys_ApplicationDomainDetails.IgnoreSubDomain = ignoreSubDomain;
            vwSys_ApplicationDomainDetails.IgnoreDomainSuffix = ignoreDomainSuffix;
            vwSys_ApplicationDomainDetails.ApplicationName = applicationName;
            vwSys_ApplicationDomainDetails.ApplicationCode = applicationCode;
            vwSys_ApplicationDomainDetails.CreationDate = creationDate;
            vwSys_ApplicationDomainDetails.AccountID = accountID;
            vwSys_ApplicationDomainDetails.UserName = userName;
            vwSys_ApplicationDomainDetails.Email = email;
            vwSys_ApplicationDomainDetails.AccountStatusID = accountStatusID;
            vwSys_ApplicationDomainDetails.AccountTypeID = accountTypeID;
            vwSys_ApplicationDomainDetails.UsersQuota = usersQuota;
            vwSys_ApplicationDomainDetails.ApplicationsQuota = applicationsQuota;
            vwSys_ApplicationDomainDetails.ContextsQuota = contextsQuota;
            return vwSys_ApplicationDomainDetails;
        }
        /// <summary>
        /// Marked as part of the entity key. For an object attached to a context, Entity Framework
        /// rejects changes to key members. The equality guard in the setter therefore lets code
        /// reassign the value it already holds without starting that change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ApplicationID {
            get {
                return this._ApplicationID;
            }
            set {
                // Equal values return early, so nothing is reported and the change tracker sees no
                // modification. Only a real change reaches the two notifications.
                if ((this._ApplicationID != value)) {
                    // ReportPropertyChanging must come before the field is written so that the
                    // base class can record the state before the change. ReportPropertyChanged
                    // must follow the write. Reversing the order, or dropping either call, leaves
                    // change tracking out of step with the stored value.
                    this.ReportPropertyChanging("ApplicationID");
                    // For an int, SetValidValue passes the value through unchanged. It is kept so
                    // that every setter goes through the same entry point.
                    this._ApplicationID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationID");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string DomainName {
            get {
                return this._DomainName;
            }
            set {
                // String comparison here is by value and case-sensitive, so changing "Example.org"
                // to "example.org" counts as a change and is reported.
                if ((this._DomainName != value)) {
                    this.ReportPropertyChanging("DomainName");
                    // The false argument declares the column non-nullable, and SetValidValue
                    // rejects a null here with an exception. A null therefore only gets past this
                    // setter while the field is still null, because the guard above returns first.
                    this._DomainName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("DomainName");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool MasterDomain {
            get {
                return this._MasterDomain;
            }
            set {
                if ((this._MasterDomain != value)) {
                    this.ReportPropertyChanging("MasterDomain");
                    this._MasterDomain = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MasterDomain");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool IgnoreSubDomain {
            get {
                return this._IgnoreSubDomain;
            }
            set {
                if ((this._IgnoreSubDomain != value)) {
                    this.ReportPropertyChanging("IgnoreSubDomain");
                    this._IgnoreSubDomain = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IgnoreSubDomain");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public bool IgnoreDomainSuffix {
            get {
                return this._IgnoreDomainSuffix;
            }
            set {
                if ((this._IgnoreDomainSuffix != value)) {
                    this.ReportPropertyChanging("IgnoreDomainSuffix");
                    this._IgnoreDomainSuffix = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IgnoreDomainSuffix");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ApplicationName {
            get {
                return this._ApplicationName;
            }
            set {
                if ((this._ApplicationName != value)) {
                    this.ReportPropertyChanging("ApplicationName");
                    this._ApplicationName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ApplicationName");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ApplicationCode {
            get {
                return this._ApplicationCode;
            }
            set {
                if ((this._ApplicationCode != value)) {
                    this.ReportPropertyChanging("ApplicationCode");
                    this._ApplicationCode = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ApplicationCode");
                }
            }
        }
        /// <summary>
        /// Nullable, non-key member: this setter has no equality guard. Assigning the same
        /// description again still raises both notifications and can mark the entity as modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ApplicationDescription {
            get {
                return this._ApplicationDescription;
            }
            set {
                this.ReportPropertyChanging("ApplicationDescription");
                // The true argument permits null, so null and empty strings are both stored
                // exactly as given.
                this._ApplicationDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationDescription");
            }
        }
        /// <summary>
        /// A DateTime key compares ticks and kind-independent value. Two dates that differ only in
        /// milliseconds are different, so setting a rounded value counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public System.DateTime CreationDate {
            get {
                return this._CreationDate;
            }
            set {
                if ((this._CreationDate != value)) {
                    this.ReportPropertyChanging("CreationDate");
                    this._CreationDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CreationDate");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int AccountID {
            get {
                return this._AccountID;
            }
            set {
                if ((this._AccountID != value)) {
                    this.ReportPropertyChanging("AccountID");
                    this._AccountID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AccountID");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DocTitle {
            get {
                return this._DocTitle;
            }
            set {
                this.ReportPropertyChanging("DocTitle");
                this._DocTitle = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DocTitle");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DocType {
            get {
                return this._DocType;
            }
            set {
                this.ReportPropertyChanging("DocType");
                this._DocType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DocType");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MetaKeywords {
            get {
                return this._MetaKeywords;
            }
            set {
                this.ReportPropertyChanging("MetaKeywords");
                this._MetaKeywords = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MetaKeywords");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MetaDescription {
            get {
                return this._MetaDescription;
            }
            set {
                this.ReportPropertyChanging("MetaDescription");
                this._MetaDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MetaDescription");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MetaEncoding {
            get {
                return this._MetaEncoding;
            }
            set {
                this.ReportPropertyChanging("MetaEncoding");
                this._MetaEncoding = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MetaEncoding");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MetaOthers {
            get {
                return this._MetaOthers;
            }
            set {
                this.ReportPropertyChanging("MetaOthers");
                this._MetaOthers = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MetaOthers");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string FirstName {
            get {
                return this._FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                this._FirstName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FirstName");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string LastName {
            get {
                return this._LastName;
            }
            set {
                this.ReportPropertyChanging("LastName");
                this._LastName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LastName");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Company {
            get {
                return this._Company;
            }
            set {
                this.ReportPropertyChanging("Company");
                this._Company = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Company");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CountryCode {
            get {
                return this._CountryCode;
            }
            set {
                this.ReportPropertyChanging("CountryCode");
                this._CountryCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CountryCode");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CustomerCountryDescription {
            get {
                return this._CustomerCountryDescription;
            }
            set {
                this.ReportPropertyChanging("CustomerCountryDescription");
                this._CustomerCountryDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CustomerCountryDescription");
            }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: null, false and true. The setter always reports,
        /// even when the same state is assigned twice.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> ReceiveNewsLetter {
            get {
                return this._ReceiveNewsLetter;
            }
            set {
                this.ReportPropertyChanging("ReceiveNewsLetter");
                // This is the Nullable overload of SetValidValue, which accepts null because the
                // property is declared IsNullable=true.
                this._ReceiveNewsLetter = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReceiveNewsLetter");
            }
        }
        /// <summary>
        /// UserName and Email are non-nullable key strings, with the same guard and null check as
        /// DomainName. Renaming a user therefore means changing a key member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string UserName {
            get {
                return this._UserName;
            }
            set {
                if ((this._UserName != value)) {
                    this.ReportPropertyChanging("UserName");
                    this._UserName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("UserName");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string Email {
            get {
                return this._Email;
            }
            set {
                if ((this._Email != value)) {
                    this.ReportPropertyChanging("Email");
                    this._Email = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Email");
                }
            }
        }
        /// <summary>
        /// Hits is null when no count exists, which is different from 0. Code that sums or compares
        /// it must handle the null case.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> Hits {
            get {
                return this._Hits;
            }
            set {
                this.ReportPropertyChanging("Hits");
                this._Hits = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Hits");
            }
        }
        /// <summary>
        /// LastAccess and ActivationDate stay null until a value is present, and no range check is
        /// applied here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> LastAccess {
            get {
                return this._LastAccess;
            }
            set {
                this.ReportPropertyChanging("LastAccess");
                this._LastAccess = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastAccess");
            }
        }
        /// <summary>
        /// The account status and type ids are plain ints taken as they come. No range or lookup
        /// check happens in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int AccountStatusID {
            get {
                return this._AccountStatusID;
            }
            set {
                if ((this._AccountStatusID != value)) {
                    this.ReportPropertyChanging("AccountStatusID");
                    this._AccountStatusID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AccountStatusID");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int AccountTypeID {
            get {
                return this._AccountTypeID;
            }
            set {
                if ((this._AccountTypeID != value)) {
                    this.ReportPropertyChanging("AccountTypeID");
                    this._AccountTypeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AccountTypeID");
                }
            }
        }
        /// <summary>
        /// CustomerID is optional and not part of the key, so a null value is allowed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> CustomerID {
            get {
                return this._CustomerID;
            }
            set {
                this.ReportPropertyChanging("CustomerID");
                this._CustomerID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CustomerID");
            }
        }
        /// <summary>
        /// The three quota members are key ints with no bound enforced here. A negative or zero
        /// quota is stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int UsersQuota {
            get {
                return this._UsersQuota;
            }
            set {
                if ((this._UsersQuota != value)) {
                    this.ReportPropertyChanging("UsersQuota");
                    this._UsersQuota = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UsersQuota");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ApplicationsQuota {
            get {
                return this._ApplicationsQuota;
            }
            set {
                if ((this._ApplicationsQuota != value)) {
                    this.ReportPropertyChanging("ApplicationsQuota");
                    this._ApplicationsQuota = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationsQuota");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ContextsQuota {
            get {
                return this._ContextsQuota;
            }
            set {
                if ((this._ContextsQuota != value)) {
                    this.ReportPropertyChanging("ContextsQuota");
                    this._ContextsQuota = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ContextsQuota");
                }
            }
        }
        /// <summary>
        /// Culture is a free-form nullable string. No format is checked before it is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Culture {
            get {
                return this._Culture;
            }
            set {
                this.ReportPropertyChanging("Culture");
                this._Culture = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Culture");
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> ActivationDate {
            get {
                return this._ActivationDate;
            }
            set {
                this.ReportPropertyChanging("ActivationDate");
                this._ActivationDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ActivationDate");
            }
        }
        /// <summary>
        /// Comments is the last nullable member. Like the others, it reports every assignment, and
        /// a null value clears it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Comments {
            get {
                return this._Comments;
            }
            set {
                this.ReportPropertyChanging("Comments");
                this._Comments = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Comments");
            }
        }
    }
}
