/*
 * Holds one row of the vwSys_ApplicationsExtended entity type as an Entity Framework EntityObject,
 * with scalar properties for application, account, context, sponsor, link, category and contact
 * columns. The static factory fills the 25 non-nullable members, which are also exactly the
 * members flagged as part of the entity key, and leaves every nullable member at null. Every
 * setter runs the same sequence: ReportPropertyChanging, then StructuralObject.SetValidValue into
 * a private backing field, then ReportPropertyChanged, so the change tracker and PropertyChanged
 * listeners see each assignment. Key setters skip that sequence when the new value equals the
 * stored one, while nullable setters run it on every assignment.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="vwSys_ApplicationsExtended")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwSys_ApplicationsExtended : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new vwSys_ApplicationsExtended object.
        /// </summary>
        /// <param name="applicationID">Initial value of the ApplicationID property.</param>
        /// <param name="accountBalanceLastUpdate">Initial value of the AccountBalanceLastUpdate property.</param>
        /// <param name="accountBalanceCurrencyCode">Initial value of the AccountBalanceCurrencyCode property.</param>
        /// <param name="accountBalance">Initial value of the AccountBalance property.</param>
        /// <param name="accountCreationDate">Initial value of the AccountCreationDate property.</param>
        /// <param name="applicationsQuota">Initial value of the ApplicationsQuota property.</param>
        /// <param name="contextsQuota">Initial value of the ContextsQuota property.</param>
        /// <param name="usersQuota">Initial value of the UsersQuota property.</param>
        /// <param name="accountTypeID">Initial value of the AccountTypeID property.</param>
        /// <param name="accountStatusID">Initial value of the AccountStatusID property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="accountGuid">Initial value of the AccountGuid property.</param>
        /// <param name="applicationType">Initial value of the ApplicationType property.</param>
        /// <param name="applicationStatus">Initial value of the ApplicationStatus property.</param>
        /// <param name="showFooter">Initial value of the ShowFooter property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="dayQuota">Initial value of the DayQuota property.</param>
        /// <param name="applicationStatusID">Initial value of the ApplicationStatusID property.</param>
        /// <param name="applicationTypeID">Initial value of the ApplicationTypeID property.</param>
        /// <param name="contextID">Initial value of the ContextID property.</param>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="applicationCode">Initial value of the ApplicationCode property.</param>
        /// <param name="applicationUniqueID">Initial value of the ApplicationUniqueID property.</param>
        /// <param name="setupGuid">Initial value of the SetupGuid property.</param>
        /// <param name="accountID">Initial value of the AccountID property.</param>
        public static vwSys_ApplicationsExtended CreatevwSys_ApplicationsExtended(global::System.Int32 applicationID, global::System.DateTime accountBalanceLastUpdate, global::System.String accountBalanceCurrencyCode, global::System.Decimal accountBalance, global::System.DateTime accountCreationDate, global::System.Int32 applicationsQuota, global::System.Int32 contextsQuota, global::System.Int32 usersQuota, global::System.Int32 accountTypeID, global::System.Int32 accountStatusID, global::System.Int32 providerID, global::System.Guid accountGuid, global::System.String applicationType, global::System.String applicationStatus, global::System.Boolean showFooter, global::System.DateTime creationDate, global::System.Int32 dayQuota, global::System.Int32 applicationStatusID, global::System.Int32 applicationTypeID, global::System.Int32 contextID, global::System.String applicationName, global::System.String applicationCode, global::System.Guid applicationUniqueID, global::System.Guid setupGuid, global::System.Int32 accountID)
        {
            // The factory builds the object with the parameterless constructor and then assigns
            // each argument through the public setters. Each value therefore passes the same
            // equality guard, validation and change reporting that a later assignment would. The
            // new fields still hold their defaults, so any argument equal to its default is
            // skipped entirely. Passing 0, Guid.Empty, false or null raises no notifications and
            // never reaches SetValidValue.
            vwSys_ApplicationsExtended vwSys_ApplicationsExtended = new vwSys_ApplicationsExtended();
            // No setter here reads another property, so these assignments are independent and
            // their order carries no meaning. Rearranging them changes only the order in which
            // notifications are raised.
            vwSys_ApplicationsExtended.ApplicationID = applicationID;
            vwSys_ApplicationsExtended.AccountBalanceLastUpdate = accountBalanceLastUpdate;
            // A null accountBalanceCurrencyCode is not rejected here. The field is still null, so
            // the inequality test is false and SetValidValue, with its non-null check, is never
            // called. A non-null code such as "EUR" does reach it and is stored.
            vwSys_ApplicationsExtended.AccountBalanceCurrencyCode = accountBalanceCurrencyCode;
            // A balance of 0m equals the field's default, so nothing is reported. A balance of
            // 12.50m differs and goes through the full changing, validate, changed sequence.
            vwSys_ApplicationsExtended.AccountBalance = accountBalance;
            vwSys_ApplicationsExtended.AccountCreationDate = accountCreationDate;
            vwSys_ApplicationsExtended.ApplicationsQuota = applicationsQuota;
            vwSys_ApplicationsExtended.ContextsQuota = contextsQuota;
            // Quota arguments are stored as given. The Int32 setters apply no bounds, so a
            // negative or zero quota is accepted without complaint.
            vwSys_ApplicationsExtended.UsersQuota = usersQuota;
            vwSys_ApplicationsExtended.AccountTypeID = accountTypeID;
            vwSys_ApplicationsExtended.AccountStatusID = accountStatusID;
            vwSys_ApplicationsExtended.ProviderID = providerID;
            // A Guid.Empty accountGuid matches the default and is skipped, just like a null
            // string. Any other Guid is stored and reported.
            vwSys_ApplicationsExtended.AccountGuid = accountGuid;
            vwSys_ApplicationsExtended.ApplicationType = applicationType;
            vwSys_ApplicationsExtended.ApplicationStatus = applicationStatus;
            // showFooter = false leaves the default untouched and raises no events. showFooter =
            // true triggers ReportPropertyChanging and ReportPropertyChanged for ShowFooter.
            vwSys_ApplicationsExtended.ShowFooter = showFooter;
            vwSys_ApplicationsExtended.CreationDate = creationDate;
            vwSys_ApplicationsExtended.DayQuota = dayQuota;
            vwSys_ApplicationsExtended.ApplicationStatusID = applicationStatusID;
            vwSys_ApplicationsExtended.ApplicationTypeID = applicationTypeID;
            vwSys_ApplicationsExtended.ContextID = contextID;
            // applicationName and applicationCode follow the same rule as the currency code. Null
            // slips through unchecked because it equals the default. An empty string "" differs
            // from null, so it reaches SetValidValue and is accepted, since only null is refused.
            vwSys_ApplicationsExtended.ApplicationName = applicationName;
            vwSys_ApplicationsExtended.ApplicationCode = applicationCode;
            vwSys_ApplicationsExtended.ApplicationUniqueID = applicationUniqueID;
            vwSys_ApplicationsExtended.SetupGuid = setupGuid;
            vwSys_ApplicationsExtended.AccountID = accountID;
            // This method does not add the returned object to any context or attach it to one.
            // Every nullable property, from SEONextUpdate to AccountTimeZone, is still null until
            // set.
            return vwSys_ApplicationsExtended;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationID
        {
            // Key getters return the stored field with no check. An instance created without the
            // factory therefore reports 0 here rather than failing.
            get
            {
                return _ApplicationID;
            }
            set
            {
                // ApplicationID is part of the entity key. Entity Framework throws an
                // InvalidOperationException when a key member of a tracked entity that is not in
                // the Added state is reported as changing. This equality check lets code reassign
                // the current value harmlessly, while a different value still goes through the
                // reporting path.
                if (_ApplicationID != value)
                {
                    // Changing is reported before the field is written so the tracker can record
                    // the original value first. Reporting it after the write would hand the
                    // tracker the new value as the original.
                    ReportPropertyChanging("ApplicationID");
                    // For an Int32, SetValidValue returns the value unchanged, so this line
                    // performs no range or sign check. The name argument is used only to label a
                    // validation failure.
                    _ApplicationID = StructuralObject.SetValidValue(value, "ApplicationID");
                    // This call completes the pair opened above, using the same literal, and
                    // raises PropertyChanged for bound listeners. The tracker locates the member
                    // by this string, so renaming the property means renaming all three literals
                    // in its setter.
                    ReportPropertyChanged("ApplicationID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key member; it starts at 0 on a new instance. The class is marked
        /// Serializable, so field-based runtime serialization reads and writes this field directly
        /// without running the setter.
        /// </summary>
        private global::System.Int32 _ApplicationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> SEONextUpdate
        {
            get
            {
                return _SEONextUpdate;
            }
            set
            {
                // SEONextUpdate is nullable and not a key member, so it has no equality guard.
                // Assigning the value it already holds, or null over null, still raises both
                // notifications. On a tracked entity, the tracker receives it like any real edit.
                ReportPropertyChanging("SEONextUpdate");
                // For Nullable<DateTime>, SetValidValue accepts null and passes a value through
                // without conversion. The DateTimeKind of the caller's value is kept as given.
                _SEONextUpdate = StructuralObject.SetValidValue(value, "SEONextUpdate");
                ReportPropertyChanged("SEONextUpdate");
            }
        }
        /// <summary>
        /// Starts null. The factory never assigns it, so a new object has no next-update time until
        /// one is set explicitly.
        /// </summary>
        private Nullable<System.DateTime> _SEONextUpdate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountCurrencyCode
        {
            get
            {
                return _AccountCurrencyCode;
            }
            set
            {
                // Passing true as the second argument allows null for this column, so null and
                // empty string are both accepted and stored as distinct values. This value is held
                // separately from AccountBalanceCurrencyCode, and nothing in the class keeps the
                // two codes in step.
                ReportPropertyChanging("AccountCurrencyCode");
                _AccountCurrencyCode = StructuralObject.SetValidValue(value, true, "AccountCurrencyCode");
                ReportPropertyChanged("AccountCurrencyCode");
            }
        }
        private global::System.String _AccountCurrencyCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime AccountBalanceLastUpdate
        {
            get
            {
                return _AccountBalanceLastUpdate;
            }
            set
            {
                // DateTime inequality compares only the tick count and ignores Kind. Replacing a
                // Local value with a Utc value of the same ticks is therefore treated as no
                // change: nothing is reported and the field keeps its old Kind.
                if (_AccountBalanceLastUpdate != value)
                {
                    ReportPropertyChanging("AccountBalanceLastUpdate");
                    // SetValidValue returns the DateTime unchanged. It neither converts to UTC nor
                    // rounds to a storage precision, so sub-millisecond ticks are held exactly in
                    // memory.
                    _AccountBalanceLastUpdate = StructuralObject.SetValidValue(value, "AccountBalanceLastUpdate");
                    ReportPropertyChanged("AccountBalanceLastUpdate");
                }
            }
        }
        /// <summary>
        /// Starts at DateTime.MinValue on a new instance. A factory call that passes
        /// default(DateTime) is stopped by the guard and leaves that MinValue in place without any
        /// notification.
        /// </summary>
        private global::System.DateTime _AccountBalanceLastUpdate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccountBalanceCurrencyCode
        {
            get
            {
                return _AccountBalanceCurrencyCode;
            }
            set
            {
                // String inequality is ordinal and case-sensitive, so changing "usd" to "USD"
                // counts as a change. Because this is a key member, on a tracked entity it is
                // reported as a key change.
                if (_AccountBalanceCurrencyCode != value)
                {
                    ReportPropertyChanging("AccountBalanceCurrencyCode");
                    // The false argument makes SetValidValue throw a ConstraintException naming
                    // AccountBalanceCurrencyCode when the value is null. That happens only when
                    // the field currently holds a non-null string, because the guard above stops a
                    // null-to-null assignment.
                    _AccountBalanceCurrencyCode = StructuralObject.SetValidValue(value, false, "AccountBalanceCurrencyCode");
                    ReportPropertyChanged("AccountBalanceCurrencyCode");
                }
            }
        }
        private global::System.String _AccountBalanceCurrencyCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AccountBalance
        {
            get
            {
                return _AccountBalance;
            }
            set
            {
                // Decimal equality ignores scale, so 10.5m and 10.50m compare equal. Assigning
                // 10.50m over a stored 10.5m reports nothing, and the field keeps 10.5m with its
                // single decimal place rather than the new representation.
                if (_AccountBalance != value)
                {
                    ReportPropertyChanging("AccountBalance");
                    // SetValidValue leaves the decimal as it is. This class does no rounding to a
                    // currency precision.
                    _AccountBalance = StructuralObject.SetValidValue(value, "AccountBalance");
                    ReportPropertyChanged("AccountBalance");
                }
            }
        }
        /// <summary>
        /// Starts at 0m on a fresh instance. The balance is a key member, so two rows that differ
        /// only in balance are distinct entities to Entity Framework, not two versions of one.
        /// </summary>
        private global::System.Decimal _AccountBalance;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountEmailPayPal
        {
            get
            {
                return _AccountEmailPayPal;
            }
            set
            {
                // For this column only null-ness is checked, and null is allowed. The text is not
                // validated as an e-mail address, trimmed or lower-cased before storage.
                ReportPropertyChanging("AccountEmailPayPal");
                _AccountEmailPayPal = StructuralObject.SetValidValue(value, true, "AccountEmailPayPal");
                ReportPropertyChanged("AccountEmailPayPal");
            }
        }
        private global::System.String _AccountEmailPayPal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                // Free-form nullable string. Whatever text is assigned, including an empty string,
                // is stored unchanged and reported without comparing it to the current value.
                ReportPropertyChanging("Channel");
                _Channel = StructuralObject.SetValidValue(value, true, "Channel");
                ReportPropertyChanged("Channel");
            }
        }
        private global::System.String _Channel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ProviderAccountApplicationID
        {
            get
            {
                return _ProviderAccountApplicationID;
            }
            set
            {
                // A plain nullable number, not a navigation to another entity. Nothing here checks
                // that it refers to an existing application or relates it to ApplicationID.
                ReportPropertyChanging("ProviderAccountApplicationID");
                _ProviderAccountApplicationID = StructuralObject.SetValidValue(value, "ProviderAccountApplicationID");
                ReportPropertyChanged("ProviderAccountApplicationID");
            }
        }
        private Nullable<global::System.Int32> _ProviderAccountApplicationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> UserAccountApplicationID
        {
            get
            {
                return _UserAccountApplicationID;
            }
            set
            {
                ReportPropertyChanging("UserAccountApplicationID");
                // Independent of ProviderAccountApplicationID. Both can be null, both can be set,
                // and they may hold the same value; this class enforces no rule between them.
                _UserAccountApplicationID = StructuralObject.SetValidValue(value, "UserAccountApplicationID");
                ReportPropertyChanged("UserAccountApplicationID");
            }
        }
        private Nullable<global::System.Int32> _UserAccountApplicationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BusinessRefID3
        {
            get
            {
                return _BusinessRefID3;
            }
            set
            {
                // The three BusinessRefID slots are separate nullable ints with no ordering rule.
                // BusinessRefID3 may be set while BusinessRefID1 stays null, and duplicate values
                // across slots are accepted.
                ReportPropertyChanging("BusinessRefID3");
                _BusinessRefID3 = StructuralObject.SetValidValue(value, "BusinessRefID3");
                ReportPropertyChanged("BusinessRefID3");
            }
        }
        private Nullable<global::System.Int32> _BusinessRefID3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BusinessRefID2
        {
            get
            {
                return _BusinessRefID2;
            }
            set
            {
                // These members carry DataMember with no Order or Name. DataContractSerializer
                // therefore writes them under their property names in alphabetical order, putting
                // BusinessRefID1 before BusinessRefID2 and BusinessRefID3 regardless of their
                // declaration order.
                ReportPropertyChanging("BusinessRefID2");
                _BusinessRefID2 = StructuralObject.SetValidValue(value, "BusinessRefID2");
                ReportPropertyChanged("BusinessRefID2");
            }
        }
        private Nullable<global::System.Int32> _BusinessRefID2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BusinessRefID1
        {
            get
            {
                return _BusinessRefID1;
            }
            set
            {
                ReportPropertyChanging("BusinessRefID1");
                _BusinessRefID1 = StructuralObject.SetValidValue(value, "BusinessRefID1");
                ReportPropertyChanged("BusinessRefID1");
            }
        }
        private Nullable<global::System.Int32> _BusinessRefID1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AffiliatedApplicationID3
        {
            get
            {
                return _AffiliatedApplicationID3;
            }
            set
            {
                // Like the BusinessRefID slots, the AffiliatedApplicationID slots are declared
                // from 3 down to 1 and are independent. No check ties them to this row's
                // ApplicationID or stops one from repeating it.
                ReportPropertyChanging("AffiliatedApplicationID3");
                _AffiliatedApplicationID3 = StructuralObject.SetValidValue(value, "AffiliatedApplicationID3");
                ReportPropertyChanged("AffiliatedApplicationID3");
            }
        }
        private Nullable<global::System.Int32> _AffiliatedApplicationID3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AffiliatedApplicationID2
        {
            get
            {
                return _AffiliatedApplicationID2;
            }
            set
            {
                ReportPropertyChanging("AffiliatedApplicationID2");
                _AffiliatedApplicationID2 = StructuralObject.SetValidValue(value, "AffiliatedApplicationID2");
                ReportPropertyChanged("AffiliatedApplicationID2");
            }
        }
        private Nullable<global::System.Int32> _AffiliatedApplicationID2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AffiliatedApplicationID1
        {
            get
            {
                return _AffiliatedApplicationID1;
            }
            set
            {
                // Assigning null clears the slot and is reported like any other edit; there is no
                // separate reset method for these values.
                ReportPropertyChanging("AffiliatedApplicationID1");
                _AffiliatedApplicationID1 = StructuralObject.SetValidValue(value, "AffiliatedApplicationID1");
                ReportPropertyChanged("AffiliatedApplicationID1");
            }
        }
        private Nullable<global::System.Int32> _AffiliatedApplicationID1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> ActivationDate
        {
            get
            {
                return _ActivationDate;
            }
            set
            {
                // No relationship is enforced between ActivationDate and CreationDate or
                // AccountCreationDate. An activation earlier than creation is stored without
                // complaint.
                ReportPropertyChanging("ActivationDate");
                _ActivationDate = StructuralObject.SetValidValue(value, "ActivationDate");
                ReportPropertyChanged("ActivationDate");
            }
        }
        private Nullable<System.DateTime> _ActivationDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime AccountCreationDate
        {
            get
            {
                return _AccountCreationDate;
            }
            set
            {
                // Same guard as the other key dates. A value that differs only in Kind is ignored,
                // while a one-tick difference counts as a change and, on a tracked unchanged
                // entity, as a key change.
                if (_AccountCreationDate != value)
                {
                    ReportPropertyChanging("AccountCreationDate");
                    _AccountCreationDate = StructuralObject.SetValidValue(value, "AccountCreationDate");
                    ReportPropertyChanged("AccountCreationDate");
                }
            }
        }
        private global::System.DateTime _AccountCreationDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SQLPassword
        {
            get
            {
                return _SQLPassword;
            }
            set
            {
                ReportPropertyChanging("SQLPassword");
                _SQLPassword = StructuralObject.SetValidValue(value, true, "SQLPassword");
                ReportPropertyChanged("SQLPassword");
            }
        }
        private global::System.String _SQLPassword;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SQLSchema
        {
            get
            {
                return _SQLSchema;
            }
            set
            {
                ReportPropertyChanging("SQLSchema");
                // SQLSchema, SQLUserID and SQLPassword are three independent nullable strings.
                // Setting one neither requires nor clears the others, and none is parsed here.
                _SQLSchema = StructuralObject.SetValidValue(value, true, "SQLSchema");
                ReportPropertyChanged("SQLSchema");
            }
        }
        private global::System.String _SQLSchema;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SQLUserID
        {
            get
            {
                return _SQLUserID;
            }
            set
            {
                ReportPropertyChanging("SQLUserID");
                _SQLUserID = StructuralObject.SetValidValue(value, true, "SQLUserID");
                ReportPropertyChanged("SQLUserID");
            }
        }
        private global::System.String _SQLUserID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TimeZone
        {
            get
            {
                return _TimeZone;
            }
            set
            {
                ReportPropertyChanging("TimeZone");
                // Stored as raw text. Nothing here resolves it to a TimeZoneInfo, so an unknown
                // identifier is accepted and kept.
                _TimeZone = StructuralObject.SetValidValue(value, true, "TimeZone");
                ReportPropertyChanged("TimeZone");
            }
        }
        private global::System.String _TimeZone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Culture
        {
            get
            {
                return _Culture;
            }
            set
            {
                ReportPropertyChanging("Culture");
                // Not parsed into a CultureInfo at assignment, so a malformed name such as "xx-YY"
                // is stored without error.
                _Culture = StructuralObject.SetValidValue(value, true, "Culture");
                ReportPropertyChanged("Culture");
            }
        }
        private global::System.String _Culture;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationsQuota
        {
            get
            {
                return _ApplicationsQuota;
            }
            set
            {
                // Same key-member guard as ApplicationID. Assigning the current quota does
                // nothing, while raising it from 5 to 6 is reported as a change to a key member.
                if (_ApplicationsQuota != value)
                {
                    ReportPropertyChanging("ApplicationsQuota");
                    _ApplicationsQuota = StructuralObject.SetValidValue(value, "ApplicationsQuota");
                    ReportPropertyChanged("ApplicationsQuota");
                }
            }
        }
        private global::System.Int32 _ApplicationsQuota;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContextsQuota
        {
            get
            {
                return _ContextsQuota;
            }
            set
            {
                // ContextsQuota is not compared with ApplicationsQuota or UsersQuota. Each quota
                // is stored on its own, and none of the setters looks at the counts it might
                // limit.
                if (_ContextsQuota != value)
                {
                    ReportPropertyChanging("ContextsQuota");
                    _ContextsQuota = StructuralObject.SetValidValue(value, "ContextsQuota");
                    ReportPropertyChanged("ContextsQuota");
                }
            }
        }
        /// <summary>
        /// Starts at 0. Because the factory skips default values, a quota of 0 passed there leaves
        /// this field unreported but still holding 0.
        /// </summary>
        private global::System.Int32 _ContextsQuota;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UsersQuota
        {
            get
            {
                return _UsersQuota;
            }
            set
            {
                if (_UsersQuota != value)
                {
                    ReportPropertyChanging("UsersQuota");
                    // A quota of int.MaxValue or a negative number passes through unchanged; no
                    // clamping is applied.
                    _UsersQuota = StructuralObject.SetValidValue(value, "UsersQuota");
                    ReportPropertyChanged("UsersQuota");
                }
            }
        }
        private global::System.Int32 _UsersQuota;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                ReportPropertyChanging("CustomerID");
                // Nullable, so a row can have no customer; null here is a legitimate stored state.
                // Callers reading .Value must check HasValue first, or they get an
                // InvalidOperationException.
                _CustomerID = StructuralObject.SetValidValue(value, "CustomerID");
                ReportPropertyChanged("CustomerID");
            }
        }
        private Nullable<global::System.Int32> _CustomerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccountTypeID
        {
            get
            {
                return _AccountTypeID;
            }
            set
            {
                // Numeric account type. Unlike ApplicationType, it has no companion string
                // property in this class, so the meaning of each number is not resolved here.
                if (_AccountTypeID != value)
                {
                    ReportPropertyChanging("AccountTypeID");
                    _AccountTypeID = StructuralObject.SetValidValue(value, "AccountTypeID");
                    ReportPropertyChanged("AccountTypeID");
                }
            }
        }
        private global::System.Int32 _AccountTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccountStatusID
        {
            get
            {
                return _AccountStatusID;
            }
            set
            {
                // AccountStatusID belongs to the key, so Entity Framework treats two rows that
                // differ only in account status as distinct entities rather than versions of one.
                if (_AccountStatusID != value)
                {
                    ReportPropertyChanging("AccountStatusID");
                    _AccountStatusID = StructuralObject.SetValidValue(value, "AccountStatusID");
                    ReportPropertyChanged("AccountStatusID");
                }
            }
        }
        private global::System.Int32 _AccountStatusID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AdminApplicationID
        {
            get
            {
                return _AdminApplicationID;
            }
            set
            {
                // Nullable number of another application, held apart from ApplicationID and the
                // AffiliatedApplicationID slots. Nothing prevents it from equalling this row's own
                // ApplicationID.
                ReportPropertyChanging("AdminApplicationID");
                _AdminApplicationID = StructuralObject.SetValidValue(value, "AdminApplicationID");
                ReportPropertyChanged("AdminApplicationID");
            }
        }
        private Nullable<global::System.Int32> _AdminApplicationID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProviderID
        {
            get
            {
                return _ProviderID;
            }
            set
            {
                // ProviderID is a non-nullable key member, whereas the related
                // ProviderAccountApplicationID is nullable. A row therefore holds a provider
                // number even when it has no provider application link.
                if (_ProviderID != value)
                {
                    ReportPropertyChanging("ProviderID");
                    _ProviderID = StructuralObject.SetValidValue(value, "ProviderID");
                    ReportPropertyChanged("ProviderID");
                }
            }
        }
        private global::System.Int32 _ProviderID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] AccountTenantID
        {
            get
            {
                // Unlike every other getter in this class, this one routes the field through
                // StructuralObject.GetValidValue, which for a byte array returns a copy. Editing
                // the returned array's bytes does not alter the stored value, so a change must be
                // made by assigning a new array.
                return StructuralObject.GetValidValue(_AccountTenantID);
            }
            set
            {
                ReportPropertyChanging("AccountTenantID");
                // There is no guard here, so assigning an array with identical contents, or the
                // very same reference, still reports a change. The true argument lets null clear
                // the tenant bytes.
                _AccountTenantID = StructuralObject.SetValidValue(value, true, "AccountTenantID");
                ReportPropertyChanged("AccountTenantID");
            }
        }
        /// <summary>
        /// Starts null; the factory does not set it because the column is nullable.
        /// </summary>
        private global::System.Byte[] _AccountTenantID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AccountGuid
        {
            get
            {
                return _AccountGuid;
            }
            set
            {
                // Guid inequality compares all 16 bytes, so a single differing byte counts as a
                // change. Guid.Empty is the default and is what a fresh instance holds before the
                // factory runs.
                if (_AccountGuid != value)
                {
                    ReportPropertyChanging("AccountGuid");
                    _AccountGuid = StructuralObject.SetValidValue(value, "AccountGuid");
                    ReportPropertyChanged("AccountGuid");
                }
            }
        }
        private global::System.Guid _AccountGuid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MashupServiceKey4
        {
            get
            {
                return _MashupServiceKey4;
            }
            set
            {
                ReportPropertyChanging("MashupServiceKey4");
                // The four MashupServiceKey slots are declared from 4 down to 1 and are unrelated
                // to each other in code. Any subset may be null.
                _MashupServiceKey4 = StructuralObject.SetValidValue(value, true, "MashupServiceKey4");
                ReportPropertyChanged("MashupServiceKey4");
            }
        }
        private global::System.String _MashupServiceKey4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MashupServiceKey3
        {
            get
            {
                return _MashupServiceKey3;
            }
            set
            {
                ReportPropertyChanging("MashupServiceKey3");
                _MashupServiceKey3 = StructuralObject.SetValidValue(value, true, "MashupServiceKey3");
                ReportPropertyChanged("MashupServiceKey3");
            }
        }
        private global::System.String _MashupServiceKey3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MashupServiceKey2
        {
            get
            {
                return _MashupServiceKey2;
            }
            set
            {
                ReportPropertyChanging("MashupServiceKey2");
                _MashupServiceKey2 = StructuralObject.SetValidValue(value, true, "MashupServiceKey2");
                ReportPropertyChanged("MashupServiceKey2");
            }
        }
        private global::System.String _MashupServiceKey2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MashupServiceKey1
        {
            get
            {
                return _MashupServiceKey1;
            }
            set
            {
                ReportPropertyChanging("MashupServiceKey1");
                // Stored verbatim, with no trimming or length check, so surrounding whitespace
                // becomes part of the value.
                _MashupServiceKey1 = StructuralObject.SetValidValue(value, true, "MashupServiceKey1");
                ReportPropertyChanged("MashupServiceKey1");
            }
        }
        private global::System.String _MashupServiceKey1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StartWorkAreaID
        {
            get
            {
                return _StartWorkAreaID;
            }
            set
            {
                ReportPropertyChanging("StartWorkAreaID");
                // Nullable, so a row may have no start work area. It is separate from
                // ApplicationWorkAreaTemplateID, and neither setter consults the other.
                _StartWorkAreaID = StructuralObject.SetValidValue(value, "StartWorkAreaID");
                ReportPropertyChanged("StartWorkAreaID");
            }
        }
        private Nullable<global::System.Int32> _StartWorkAreaID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationType
        {
            get
            {
                return _ApplicationType;
            }
            set
            {
                // ApplicationType and ApplicationTypeID are separate key members with no
                // synchronisation. Setting one never updates the other, so changing the type means
                // assigning both to keep them consistent.
                if (_ApplicationType != value)
                {
                    ReportPropertyChanging("ApplicationType");
                    // The false flag refuses null. A null assigned over a non-null type name
                    // throws a ConstraintException instead of being stored.
                    _ApplicationType = StructuralObject.SetValidValue(value, false, "ApplicationType");
                    ReportPropertyChanged("ApplicationType");
                }
            }
        }
        private global::System.String _ApplicationType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationStatus
        {
            get
            {
                return _ApplicationStatus;
            }
            set
            {
                // ApplicationStatus pairs with ApplicationStatusID the same way ApplicationType
                // pairs with ApplicationTypeID. If only one of them is assigned, the text can
                // drift from the number.
                if (_ApplicationStatus != value)
                {
                    ReportPropertyChanging("ApplicationStatus");
                    _ApplicationStatus = StructuralObject.SetValidValue(value, false, "ApplicationStatus");
                    ReportPropertyChanged("ApplicationStatus");
                }
            }
        }
        private global::System.String _ApplicationStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AdminUserID
        {
            get
            {
                return _AdminUserID;
            }
            set
            {
                ReportPropertyChanging("AdminUserID");
                // Nullable user number. Null means the row carries no admin user, and a value is
                // not checked against any set of users here.
                _AdminUserID = StructuralObject.SetValidValue(value, "AdminUserID");
                ReportPropertyChanged("AdminUserID");
            }
        }
        private Nullable<global::System.Int32> _AdminUserID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowFooter
        {
            get
            {
                return _ShowFooter;
            }
            set
            {
                // A Boolean key member. Toggling false to true on a tracked instance is a key
                // change, and two rows differing only in this flag are distinct entities to Entity
                // Framework.
                if (_ShowFooter != value)
                {
                    ReportPropertyChanging("ShowFooter");
                    _ShowFooter = StructuralObject.SetValidValue(value, "ShowFooter");
                    ReportPropertyChanged("ShowFooter");
                }
            }
        }
        private global::System.Boolean _ShowFooter;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContextDescription
        {
            get
            {
                return _ContextDescription;
            }
            set
            {
                ReportPropertyChanging("ContextDescription");
                // ContextDescription is held apart from Description. Both are nullable strings,
                // and assigning one leaves the other untouched.
                _ContextDescription = StructuralObject.SetValidValue(value, true, "ContextDescription");
                ReportPropertyChanged("ContextDescription");
            }
        }
        private global::System.String _ContextDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorCustomConfiguration
        {
            get
            {
                return _SponsorCustomConfiguration;
            }
            set
            {
                ReportPropertyChanging("SponsorCustomConfiguration");
                // Kept as an unparsed string. Any structure in it belongs to whatever reads it,
                // and malformed content is stored without error.
                _SponsorCustomConfiguration = StructuralObject.SetValidValue(value, true, "SponsorCustomConfiguration");
                ReportPropertyChanged("SponsorCustomConfiguration");
            }
        }
        private global::System.String _SponsorCustomConfiguration;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorExcludePages
        {
            get
            {
                return _SponsorExcludePages;
            }
            set
            {
                ReportPropertyChanging("SponsorExcludePages");
                // A single string rather than a collection. This class does no splitting, so any
                // separator convention is handled elsewhere.
                _SponsorExcludePages = StructuralObject.SetValidValue(value, true, "SponsorExcludePages");
                ReportPropertyChanged("SponsorExcludePages");
            }
        }
        private global::System.String _SponsorExcludePages;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorUrl4
        {
            get
            {
                return _SponsorUrl4;
            }
            set
            {
                ReportPropertyChanging("SponsorUrl4");
                // The sponsor slots come in Url/Html pairs numbered 4 down to 1. Nothing requires
                // both halves of a pair to be set, so a Url without its Html, or the reverse, is
                // allowed.
                _SponsorUrl4 = StructuralObject.SetValidValue(value, true, "SponsorUrl4");
                ReportPropertyChanged("SponsorUrl4");
            }
        }
        private global::System.String _SponsorUrl4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorHtml4
        {
            get
            {
                return _SponsorHtml4;
            }
            set
            {
                ReportPropertyChanging("SponsorHtml4");
                _SponsorHtml4 = StructuralObject.SetValidValue(value, true, "SponsorHtml4");
                ReportPropertyChanged("SponsorHtml4");
            }
        }
        private global::System.String _SponsorHtml4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorUrl3
        {
            get
            {
                return _SponsorUrl3;
            }
            set
            {
                ReportPropertyChanging("SponsorUrl3");
                _SponsorUrl3 = StructuralObject.SetValidValue(value, true, "SponsorUrl3");
                ReportPropertyChanged("SponsorUrl3");
            }
        }
        private global::System.String _SponsorUrl3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorHtml3
        {
            get
            {
                return _SponsorHtml3;
            }
            set
            {
                ReportPropertyChanging("SponsorHtml3");
                _SponsorHtml3 = StructuralObject.SetValidValue(value, true, "SponsorHtml3");
                ReportPropertyChanged("SponsorHtml3");
            }
        }
        private global::System.String _SponsorHtml3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorUrl2
        {
            get
            {
                return _SponsorUrl2;
            }
            set
            {
                ReportPropertyChanging("SponsorUrl2");
                _SponsorUrl2 = StructuralObject.SetValidValue(value, true, "SponsorUrl2");
                ReportPropertyChanged("SponsorUrl2");
            }
        }
        private global::System.String _SponsorUrl2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorHtml2
        {
            get
            {
                return _SponsorHtml2;
            }
            set
            {
                ReportPropertyChanging("SponsorHtml2");
                _SponsorHtml2 = StructuralObject.SetValidValue(value, true, "SponsorHtml2");
                ReportPropertyChanged("SponsorHtml2");
            }
        }
        private global::System.String _SponsorHtml2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorUrl1
        {
            get
            {
                return _SponsorUrl1;
            }
            set
            {
                ReportPropertyChanging("SponsorUrl1");
                // Url values are plain strings, not parsed as Uri. Relative paths or invalid
                // addresses are stored as given.
                _SponsorUrl1 = StructuralObject.SetValidValue(value, true, "SponsorUrl1");
                ReportPropertyChanged("SponsorUrl1");
            }
        }
        private global::System.String _SponsorUrl1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorHtml1
        {
            get
            {
                return _SponsorHtml1;
            }
            set
            {
                ReportPropertyChanging("SponsorHtml1");
                _SponsorHtml1 = StructuralObject.SetValidValue(value, true, "SponsorHtml1");
                ReportPropertyChanged("SponsorHtml1");
            }
        }
        private global::System.String _SponsorHtml1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SponsorName
        {
            get
            {
                return _SponsorName;
            }
            set
            {
                ReportPropertyChanging("SponsorName");
                _SponsorName = StructuralObject.SetValidValue(value, true, "SponsorName");
                ReportPropertyChanged("SponsorName");
            }
        }
        private global::System.String _SponsorName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SponsorID
        {
            get
            {
                return _SponsorID;
            }
            set
            {
                ReportPropertyChanging("SponsorID");
                // A null SponsorID does not clear SponsorName or the Url/Html slots. Each sponsor
                // property is set and cleared on its own.
                _SponsorID = StructuralObject.SetValidValue(value, "SponsorID");
                ReportPropertyChanged("SponsorID");
            }
        }
        private Nullable<global::System.Int32> _SponsorID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DefaultCulture
        {
            get
            {
                return _DefaultCulture;
            }
            set
            {
                ReportPropertyChanging("DefaultCulture");
                // DefaultCulture, Culture and AccountDefaultCulture are three separate nullable
                // strings. This class does not choose among them or fall back from one to another
                // when one is null.
                _DefaultCulture = StructuralObject.SetValidValue(value, true, "DefaultCulture");
                ReportPropertyChanged("DefaultCulture");
            }
        }
        private global::System.String _DefaultCulture;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data
        {
            get
            {
                return _Data;
            }
            set
            {
                ReportPropertyChanging("Data");
                // Free-form text column. The setter has no length limit or format check, so large
                // values are held in memory as given.
                _Data = StructuralObject.SetValidValue(value, true, "Data");
                ReportPropertyChanged("Data");
            }
        }
        private global::System.String _Data;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                // CreationDate is distinct from AccountCreationDate. Both are non-nullable key
                // dates set through the factory, and no ordering between them is checked.
                if (_CreationDate != value)
                {
                    ReportPropertyChanging("CreationDate");
                    _CreationDate = StructuralObject.SetValidValue(value, "CreationDate");
                    ReportPropertyChanged("CreationDate");
                }
            }
        }
        private global::System.DateTime _CreationDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DayQuota
        {
            get
            {
                return _DayQuota;
            }
            set
            {
                // A daily quota stored as an Int32 key member. The class only stores it and does
                // not count usage against it.
                if (_DayQuota != value)
                {
                    ReportPropertyChanging("DayQuota");
                    _DayQuota = StructuralObject.SetValidValue(value, "DayQuota");
                    ReportPropertyChanged("DayQuota");
                }
            }
        }
        private global::System.Int32 _DayQuota;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationStatusID
        {
            get
            {
                return _ApplicationStatusID;
            }
            set
            {
                // A status number change such as 1 to 3 passes the guard and is reported, while
                // reassigning 1 over 1 raises nothing.
                if (_ApplicationStatusID != value)
                {
                    ReportPropertyChanging("ApplicationStatusID");
                    _ApplicationStatusID = StructuralObject.SetValidValue(value, "ApplicationStatusID");
                    ReportPropertyChanged("ApplicationStatusID");
                }
            }
        }
        private global::System.Int32 _ApplicationStatusID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationTypeID
        {
            get
            {
                return _ApplicationTypeID;
            }
            set
            {
                if (_ApplicationTypeID != value)
                {
                    ReportPropertyChanging("ApplicationTypeID");
                    _ApplicationTypeID = StructuralObject.SetValidValue(value, "ApplicationTypeID");
                    ReportPropertyChanged("ApplicationTypeID");
                }
            }
        }
        private global::System.Int32 _ApplicationTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ApplicationWorkAreaTemplateID
        {
            get
            {
                return _ApplicationWorkAreaTemplateID;
            }
            set
            {
                // Nullable template number. Null leaves the row without a template, and a value is
                // not checked against StartWorkAreaID or any template list here.
                ReportPropertyChanging("ApplicationWorkAreaTemplateID");
                _ApplicationWorkAreaTemplateID = StructuralObject.SetValidValue(value, "ApplicationWorkAreaTemplateID");
                ReportPropertyChanged("ApplicationWorkAreaTemplateID");
            }
        }
        private Nullable<global::System.Int32> _ApplicationWorkAreaTemplateID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContextID
        {
            get
            {
                return _ContextID;
            }
            set
            {
                // ContextID is a non-nullable key member, so every row holds a context number.
                // ContextsQuota is not consulted when it changes.
                if (_ContextID != value)
                {
                    ReportPropertyChanging("ContextID");
                    _ContextID = StructuralObject.SetValidValue(value, "ContextID");
                    ReportPropertyChanged("ContextID");
                }
            }
        }
        private global::System.Int32 _ContextID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                // The guard compares ordinally, so "Shop" and "shop" are different names and
                // renaming one to the other is a real change. An empty string passes the non-null
                // check in SetValidValue and is stored.
                if (_ApplicationName != value)
                {
                    ReportPropertyChanging("ApplicationName");
                    _ApplicationName = StructuralObject.SetValidValue(value, false, "ApplicationName");
                    ReportPropertyChanged("ApplicationName");
                }
            }
        }
        private global::System.String _ApplicationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCode
        {
            get
            {
                return _ApplicationCode;
            }
            set
            {
                // Like ApplicationName this is required text, but only null is refused;
                // whitespace-only codes are accepted.
                if (_ApplicationCode != value)
                {
                    ReportPropertyChanging("ApplicationCode");
                    _ApplicationCode = StructuralObject.SetValidValue(value, false, "ApplicationCode");
                    ReportPropertyChanged("ApplicationCode");
                }
            }
        }
        private global::System.String _ApplicationCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicationUniqueID
        {
            get
            {
                return _ApplicationUniqueID;
            }
            set
            {
                // ApplicationUniqueID, AccountGuid and SetupGuid are three separate Guid key
                // members. None is generated here, so each keeps whatever the factory or a setter
                // supplied, Guid.Empty included.
                if (_ApplicationUniqueID != value)
                {
                    ReportPropertyChanging("ApplicationUniqueID");
                    _ApplicationUniqueID = StructuralObject.SetValidValue(value, "ApplicationUniqueID");
                    ReportPropertyChanged("ApplicationUniqueID");
                }
            }
        }
        private global::System.Guid _ApplicationUniqueID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SetupGuid
        {
            get
            {
                return _SetupGuid;
            }
            set
            {
                if (_SetupGuid != value)
                {
                    ReportPropertyChanging("SetupGuid");
                    _SetupGuid = StructuralObject.SetValidValue(value, "SetupGuid");
                    ReportPropertyChanged("SetupGuid");
                }
            }
        }
        private global::System.Guid _SetupGuid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccountID
        {
            get
            {
                return _AccountID;
            }
            set
            {
                // AccountID is a key member alongside AccountGuid. The class does not check that
                // the number and the Guid describe the same account.
                if (_AccountID != value)
                {
                    ReportPropertyChanging("AccountID");
                    _AccountID = StructuralObject.SetValidValue(value, "AccountID");
                    ReportPropertyChanged("AccountID");
                }
            }
        }
        private global::System.Int32 _AccountID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCountryCode
        {
            get
            {
                return _ApplicationCountryCode;
            }
            set
            {
                ReportPropertyChanging("ApplicationCountryCode");
                // Not validated as a country code; any length or casing is accepted.
                _ApplicationCountryCode = StructuralObject.SetValidValue(value, true, "ApplicationCountryCode");
                ReportPropertyChanged("ApplicationCountryCode");
            }
        }
        private global::System.String _ApplicationCountryCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category3
        {
            get
            {
                return _Category3;
            }
            set
            {
                ReportPropertyChanging("Category3");
                // The Category text slots are independent of CategoryID1 through CategoryID3.
                // Setting Category2 does not touch CategoryID2, and this class never looks the
                // names up from the numbers.
                _Category3 = StructuralObject.SetValidValue(value, true, "Category3");
                ReportPropertyChanged("Category3");
            }
        }
        private global::System.String _Category3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category2
        {
            get
            {
                return _Category2;
            }
            set
            {
                ReportPropertyChanging("Category2");
                _Category2 = StructuralObject.SetValidValue(value, true, "Category2");
                ReportPropertyChanged("Category2");
            }
        }
        private global::System.String _Category2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Category1
        {
            get
            {
                return _Category1;
            }
            set
            {
                ReportPropertyChanging("Category1");
                _Category1 = StructuralObject.SetValidValue(value, true, "Category1");
                ReportPropertyChanged("Category1");
            }
        }
        private global::System.String _Category1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImagePath
        {
            get
            {
                return _ImagePath;
            }
            set
            {
                ReportPropertyChanging("ImagePath");
                // Stored as plain text, with no check that the path exists or is well formed.
                _ImagePath = StructuralObject.SetValidValue(value, true, "ImagePath");
                ReportPropertyChanged("ImagePath");
            }
        }
        private global::System.String _ImagePath;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCity
        {
            get
            {
                return _ApplicationCity;
            }
            set
            {
                ReportPropertyChanging("ApplicationCity");
                _ApplicationCity = StructuralObject.SetValidValue(value, true, "ApplicationCity");
                ReportPropertyChanged("ApplicationCity");
            }
        }
        private global::System.String _ApplicationCity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DomainName
        {
            get
            {
                return _DomainName;
            }
            set
            {
                ReportPropertyChanging("DomainName");
                _DomainName = StructuralObject.SetValidValue(value, true, "DomainName");
                ReportPropertyChanged("DomainName");
            }
        }
        private global::System.String _DomainName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MasterDomain
        {
            get
            {
                return _MasterDomain;
            }
            set
            {
                ReportPropertyChanging("MasterDomain");
                // Nullable<bool> has three states, so readers must decide how to treat null.
                // MasterDomain == true is false for both null and false, while !MasterDomain.Value
                // throws InvalidOperationException when the value is null.
                _MasterDomain = StructuralObject.SetValidValue(value, "MasterDomain");
                ReportPropertyChanged("MasterDomain");
            }
        }
        private Nullable<global::System.Boolean> _MasterDomain;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DefaultReciprocalLinkTarget
        {
            get
            {
                return _DefaultReciprocalLinkTarget;
            }
            set
            {
                ReportPropertyChanging("DefaultReciprocalLinkTarget");
                _DefaultReciprocalLinkTarget = StructuralObject.SetValidValue(value, true, "DefaultReciprocalLinkTarget");
                ReportPropertyChanged("DefaultReciprocalLinkTarget");
            }
        }
        private global::System.String _DefaultReciprocalLinkTarget;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CategoryID
        {
            get
            {
                return _CategoryID;
            }
            set
            {
                ReportPropertyChanging("CategoryID");
                // CategoryID is a fourth independent slot beside CategoryID1 to CategoryID3. The
                // unnumbered one has no special link to the numbered ones in this class.
                _CategoryID = StructuralObject.SetValidValue(value, "CategoryID");
                ReportPropertyChanged("CategoryID");
            }
        }
        private Nullable<global::System.Int32> _CategoryID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CategoryID1
        {
            get
            {
                return _CategoryID1;
            }
            set
            {
                ReportPropertyChanging("CategoryID1");
                _CategoryID1 = StructuralObject.SetValidValue(value, "CategoryID1");
                ReportPropertyChanged("CategoryID1");
            }
        }
        private Nullable<global::System.Int32> _CategoryID1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CategoryID2
        {
            get
            {
                return _CategoryID2;
            }
            set
            {
                ReportPropertyChanging("CategoryID2");
                _CategoryID2 = StructuralObject.SetValidValue(value, "CategoryID2");
                ReportPropertyChanged("CategoryID2");
            }
        }
        private Nullable<global::System.Int32> _CategoryID2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CategoryID3
        {
            get
            {
                return _CategoryID3;
            }
            set
            {
                ReportPropertyChanging("CategoryID3");
                _CategoryID3 = StructuralObject.SetValidValue(value, "CategoryID3");
                ReportPropertyChanged("CategoryID3");
            }
        }
        private Nullable<global::System.Int32> _CategoryID3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LinkTypeID
        {
            get
            {
                return _LinkTypeID;
            }
            set
            {
                ReportPropertyChanging("LinkTypeID");
                _LinkTypeID = StructuralObject.SetValidValue(value, "LinkTypeID");
                ReportPropertyChanged("LinkTypeID");
            }
        }
        private Nullable<global::System.Int32> _LinkTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Link
        {
            get
            {
                return _Link;
            }
            set
            {
                ReportPropertyChanging("Link");
                _Link = StructuralObject.SetValidValue(value, true, "Link");
                ReportPropertyChanged("Link");
            }
        }
        private global::System.String _Link;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReciprocalLink
        {
            get
            {
                return _ReciprocalLink;
            }
            set
            {
                ReportPropertyChanging("ReciprocalLink");
                // Link and ReciprocalLink are separate strings, and IsLinkActive is not derived
                // from them. A row can have a link while IsLinkActive is null or false.
                _ReciprocalLink = StructuralObject.SetValidValue(value, true, "ReciprocalLink");
                ReportPropertyChanged("ReciprocalLink");
            }
        }
        private global::System.String _ReciprocalLink;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsLinkActive
        {
            get
            {
                return _IsLinkActive;
            }
            set
            {
                ReportPropertyChanging("IsLinkActive");
                _IsLinkActive = StructuralObject.SetValidValue(value, "IsLinkActive");
                ReportPropertyChanged("IsLinkActive");
            }
        }
        private Nullable<global::System.Boolean> _IsLinkActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> LastLinkUpdate
        {
            get
            {
                return _LastLinkUpdate;
            }
            set
            {
                ReportPropertyChanging("LastLinkUpdate");
                // Not refreshed when Link or ReciprocalLink change. It holds whatever was last
                // assigned to it directly.
                _LastLinkUpdate = StructuralObject.SetValidValue(value, "LastLinkUpdate");
                ReportPropertyChanged("LastLinkUpdate");
            }
        }
        private Nullable<System.DateTime> _LastLinkUpdate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                // Address, Location, PostalCode, Phone, Fax and PublicEmail are independent
                // nullable strings whose only check allows null. None is formatted or validated
                // here.
                _Address = StructuralObject.SetValidValue(value, true, "Address");
                ReportPropertyChanged("Address");
            }
        }
        private global::System.String _Address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true, "Location");
                ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PostalCode
        {
            get
            {
                return _PostalCode;
            }
            set
            {
                ReportPropertyChanging("PostalCode");
                _PostalCode = StructuralObject.SetValidValue(value, true, "PostalCode");
                ReportPropertyChanged("PostalCode");
            }
        }
        private global::System.String _PostalCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true, "Phone");
                ReportPropertyChanged("Phone");
            }
        }
        private global::System.String _Phone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true, "Fax");
                ReportPropertyChanged("Fax");
            }
        }
        private global::System.String _Fax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PublicEmail
        {
            get
            {
                return _PublicEmail;
            }
            set
            {
                ReportPropertyChanging("PublicEmail");
                // Distinct from AccountEmailPayPal; assigning either e-mail leaves the other
                // unchanged.
                _PublicEmail = StructuralObject.SetValidValue(value, true, "PublicEmail");
                ReportPropertyChanged("PublicEmail");
            }
        }
        private global::System.String _PublicEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountDefaultCulture
        {
            get
            {
                return _AccountDefaultCulture;
            }
            set
            {
                ReportPropertyChanging("AccountDefaultCulture");
                // A value here does not fill DefaultCulture or Culture when they are null. Each
                // culture string is read back exactly as it was assigned.
                _AccountDefaultCulture = StructuralObject.SetValidValue(value, true, "AccountDefaultCulture");
                ReportPropertyChanged("AccountDefaultCulture");
            }
        }
        private global::System.String _AccountDefaultCulture;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountTimeZone
        {
            get
            {
                return _AccountTimeZone;
            }
            set
            {
                ReportPropertyChanging("AccountTimeZone");
                // Separate from TimeZone. Each holds its own text, and assigning one leaves the
                // other as it was.
                _AccountTimeZone = StructuralObject.SetValidValue(value, true, "AccountTimeZone");
                ReportPropertyChanged("AccountTimeZone");
            }
        }
        /// <summary>
        /// Like every nullable member, this field starts null and is not among the factory's
        /// parameters.
        /// </summary>
        private global::System.String _AccountTimeZone;

        #endregion

    }
}
