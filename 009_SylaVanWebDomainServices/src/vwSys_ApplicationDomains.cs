/*
 * Holds one row of the vwSys_ApplicationDomains entity as an Entity Framework EntityObject. Each
 * row links a domain name and its three flags to an application, an account, an application type
 * and a unique Guid, together with a record date. Eleven members and the Guid form the entity key,
 * and all twelve are set by the static factory. Description is the only nullable member. As in the
 * details class, key setters skip unchanged values, while the nullable setter reports every
 * assignment.
 */
namespace SylaVan.Web.DomainServices {
    using System;
    using System.Data.Objects.DataClasses;
    
    
    /// <summary>
    /// IsReference=true keeps object identity when a graph is serialized. The EdmEntityType name
    /// must match the conceptual model for Entity Framework to materialize rows into this class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_ApplicationDomains")]
    public class vwSys_ApplicationDomains : EntityObject {
        /// <summary>
        /// _ApplicationDomainID through _RecordDate, apart from _Description, are the twelve key
        /// fields. They start at their type defaults until the factory or Entity Framework assigns
        /// them.
        /// </summary>
        private int _ApplicationDomainID;
        private int _AccountID;
        private int _ApplicationID;
        private int _ApplicationTypeID;
        private string _DomainName;
        private bool _MasterDomain;
        private bool _IgnoreSubDomain;
        private bool _IgnoreDomainSuffix;
        /// <summary>
        /// A Guid key next to the int ids. It compares by its full value in the setter guard, so
        /// any differing byte counts as a change.
        /// </summary>
        private System.Guid _ApplicationUniqueID;
        private string _ApplicationName;
        private string _ApplicationCode;
        private string _Description;
        private System.DateTime _RecordDate;
        /// <summary>
        /// Creates a detached instance with all twelve key members set through their setters, and
        /// leaves Description null. The caller must supply applicationDomainID, accountID,
        /// applicationID and applicationTypeID in that order, because all four are ints and a swap
        /// would not be caught by the compiler.
        /// </summary>
        public static vwSys_ApplicationDomains CreatevwSys_ApplicationDomains(int applicationDomainID, int accountID, int applicationID, int applicationTypeID, string domainName, bool masterDomain, bool ignoreSubDomain, bool ignoreDomainSuffix, System.Guid applicationUniqueID, string applicationName, string applicationCode, System.DateTime recordDate) {
            vwSys_ApplicationDomains vwSys_ApplicationDomains = new vwSys_ApplicationDomains();
            vwSys_ApplicationDomains.ApplicationDomainID = applicationDomainID;
            vwSys_ApplicationDomains.AccountID = accountID;
            vwSys_ApplicationDomains.ApplicationID = applicationID;
            vwSys_ApplicationDomains.ApplicationTypeID = applicationTypeID;
            vwSys_ApplicationDomains.DomainName = domainName;
            vwSys_ApplicationDomains.MasterDomain = masterDomain;
            vwSys_ApplicationDomains.IgnoreSubDomain = ignoreSubDomain;
            vwSys_ApplicationDomains.IgnoreDomainSuffix = ignoreDomainSuffix;
            vwSys_ApplicationDomains.ApplicationUniqueID = applicationUniqueID;
            vwSys_ApplicationDomains.ApplicationName = applicationName;
            vwSys_ApplicationDomains.ApplicationCode = applicationCode;
            vwSys_ApplicationDomains.RecordDate = recordDate;
            return vwSys_ApplicationDomains;
        }
        /// <summary>
        /// As a key member, this value cannot be changed on an attached entity. The guard lets the
        /// current value be reassigned without triggering that rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ApplicationDomainID {
            get {
                return this._ApplicationDomainID;
            }
            set {
                // Setting the same id again, for example 7 over 7, returns here without notifying,
                // so the entity is not marked as modified.
                if ((this._ApplicationDomainID != value)) {
                    // Changing comes before the write and Changed after it, so the base class
                    // captures the value both before and after the assignment.
                    this.ReportPropertyChanging("ApplicationDomainID");
                    this._ApplicationDomainID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationDomainID");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ApplicationID {
            get {
                return this._ApplicationID;
            }
            set {
                if ((this._ApplicationID != value)) {
                    this.ReportPropertyChanging("ApplicationID");
                    this._ApplicationID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationID");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ApplicationTypeID {
            get {
                return this._ApplicationTypeID;
            }
            set {
                if ((this._ApplicationTypeID != value)) {
                    this.ReportPropertyChanging("ApplicationTypeID");
                    this._ApplicationTypeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationTypeID");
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
                if ((this._DomainName != value)) {
                    this.ReportPropertyChanging("DomainName");
                    // Non-nullable string: SetValidValue rejects null, except on a fresh instance
                    // whose field is still null, where the guard returns first.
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
        /// <summary>
        /// Like the other key setters, this one only notifies when the new Guid differs from the
        /// stored one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public System.Guid ApplicationUniqueID {
            get {
                return this._ApplicationUniqueID;
            }
            set {
                if ((this._ApplicationUniqueID != value)) {
                    this.ReportPropertyChanging("ApplicationUniqueID");
                    this._ApplicationUniqueID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationUniqueID");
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
        /// Description is the only nullable, non-key member of this class. It has no guard, so
        /// every assignment is reported, including one that repeats the current value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                // The true argument allows null, so clearing the description is valid.
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        /// <summary>
        /// RecordDate is a key member and is compared by value. A different tick count is treated
        /// as a change to the key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public System.DateTime RecordDate {
            get {
                return this._RecordDate;
            }
            set {
                if ((this._RecordDate != value)) {
                    this.ReportPropertyChanging("RecordDate");
                    this._RecordDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RecordDate");
                }
            }
        }
    }
}
