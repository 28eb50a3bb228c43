/*
 * An Entity Framework entity object for one account row. Every scalar property wraps a private
 * field. Reads return the field, and each write is bracketed by ReportPropertyChanging and
 * ReportPropertyChanged, so an ObjectContext that tracks the entity records the change for the
 * next SaveChanges. Written values pass through StructuralObject.SetValidValue, which enforces
 * each property's IsNullable flag for strings and byte arrays. Four navigation properties reach
 * tSys_Applications and tSys_Users rows through the RelationshipManager, over four separate
 * associations. DataContract with IsReference=true writes shared objects once and refers to them
 * afterwards, so cycles between the account and its related rows can be serialized.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps dbo.tSys_ASP_Accounts: one customer account of the platform (quotas, balance, billing and
    /// provider data). SysDomainService reads it by AccountID.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="tSys_ASP_Accounts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tSys_ASP_Accounts : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// AccountID is the only entity key property. The context uses it, together with the entity
        /// set, to tell tracked accounts apart, so two attached accounts cannot share one id. Its
        /// setter is also the only one that compares before writing. For example, assigning 42 when
        /// AccountID is already 42 raises no notifications at all.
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
                // Skipping equal values means that re-assigning the same key is never reported to
                // the tracker as a key change.
                if (_AccountID != value)
                {
                    // Changing has to be reported before the field is written, so the tracker can
                    // take the original value first. For an entity tracked in any state other than
                    // Added, the context rejects a key change at this call, so the key can only be
                    // set freely before the entity is attached or while it is being added.
                    ReportPropertyChanging("AccountID");
                    // For value types, SetValidValue returns the value unchanged, so there is no
                    // range or sign check: zero and negative ids are accepted.
                    _AccountID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AccountID");
                }
            }
        }
        /// <summary>
        /// The key field holds 0 on a new object until assigned.
        /// </summary>
        private global::System.Int32 _AccountID;
        
        /// <summary>
        /// AccountGuid is required in the model. As a Guid it can never be null, and a new object
        /// holds Guid.Empty until a value is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AccountGuid
        {
            get
            {
                return _AccountGuid;
            }
            set
            {
                // Unlike the AccountID setter, this one has no equality check, so writing back the
                // value already stored still raises both notifications.
                ReportPropertyChanging("AccountGuid");
                _AccountGuid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountGuid");
            }
        }
        private global::System.Guid _AccountGuid;
        
        /// <summary>
        /// AccountName is nullable. SetValidValue(value, true) lets null through, and it keeps an
        /// empty string as an empty string rather than turning it into null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountName
        {
            get
            {
                return _AccountName;
            }
            set
            {
                ReportPropertyChanging("AccountName");
                _AccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountName");
            }
        }
        private global::System.String _AccountName;
        
        /// <summary>
        /// ProviderID is a required int. A new object holds 0 until assigned, and the setter does
        /// not check that a provider with that id exists.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProviderID
        {
            get
            {
                return _ProviderID;
            }
            set
            {
                ReportPropertyChanging("ProviderID");
                _ProviderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderID");
            }
        }
        private global::System.Int32 _ProviderID;
        
        /// <summary>
        /// AdminUserID and the three application ids that follow are Nullable&lt;int&gt;. Null
        /// stands for a missing value and is stored as a database NULL, while 0 is an ordinary
        /// value.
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
                _AdminUserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdminUserID");
            }
        }
        private Nullable<global::System.Int32> _AdminUserID;
        
        /// <summary>
        /// AdminApplicationID is a bare id. This class does not link it to tSys_Applications1 or
        /// any other navigation property, so changing one does not change the other.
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
                ReportPropertyChanging("AdminApplicationID");
                _AdminApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdminApplicationID");
            }
        }
        private Nullable<global::System.Int32> _AdminApplicationID;
        
        /// <summary>
        /// UserAccountApplicationID and ProviderAccountApplicationID follow the same nullable
        /// pattern, with no cross-check between the two ids.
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
                _UserAccountApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserAccountApplicationID");
            }
        }
        private Nullable<global::System.Int32> _UserAccountApplicationID;
        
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
                ReportPropertyChanging("ProviderAccountApplicationID");
                _ProviderAccountApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderAccountApplicationID");
            }
        }
        private Nullable<global::System.Int32> _ProviderAccountApplicationID;
        
        /// <summary>
        /// CustomerID is nullable as well, so an account row may carry no customer id.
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
                _CustomerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomerID");
            }
        }
        private Nullable<global::System.Int32> _CustomerID;
        
        /// <summary>
        /// AccountStatusID and AccountTypeID are required ints with no enumeration in this class. A
        /// new object starts with 0 in both, and the setters accept any int.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccountStatusID
        {
            get
            {
                return _AccountStatusID;
            }
            set
            {
                ReportPropertyChanging("AccountStatusID");
                _AccountStatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountStatusID");
            }
        }
        private global::System.Int32 _AccountStatusID;
        
        /// <summary>
        /// A change of account type is tracked like any other scalar. It resets none of the related
        /// fields, such as the quotas.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccountTypeID
        {
            get
            {
                return _AccountTypeID;
            }
            set
            {
                ReportPropertyChanging("AccountTypeID");
                _AccountTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountTypeID");
            }
        }
        private global::System.Int32 _AccountTypeID;
        
        /// <summary>
        /// The three quotas (users, applications, contexts) are required ints stored as given. The
        /// setters do not compare them with the number of related users or applications and do not
        /// reject negative values, so enforcing a quota falls to the code that adds those rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UsersQuota
        {
            get
            {
                return _UsersQuota;
            }
            set
            {
                ReportPropertyChanging("UsersQuota");
                _UsersQuota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsersQuota");
            }
        }
        private global::System.Int32 _UsersQuota;
        
        /// <summary>
        /// Channel is an optional string; null is accepted and stored as NULL.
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
                ReportPropertyChanging("Channel");
                _Channel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Channel");
            }
        }
        private global::System.String _Channel;
        
        /// <summary>
        /// Worked case: with ApplicationsQuota 3 and three applications already in the
        /// tSys_Applications collection, this class still lets a fourth be added to the collection.
        /// The quota is only a stored number here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationsQuota
        {
            get
            {
                return _ApplicationsQuota;
            }
            set
            {
                ReportPropertyChanging("ApplicationsQuota");
                _ApplicationsQuota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationsQuota");
            }
        }
        private global::System.Int32 _ApplicationsQuota;
        
        /// <summary>
        /// Contexts have no navigation property on this entity, so ContextsQuota is the only
        /// context-related value it holds.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContextsQuota
        {
            get
            {
                return _ContextsQuota;
            }
            set
            {
                ReportPropertyChanging("ContextsQuota");
                _ContextsQuota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContextsQuota");
            }
        }
        private global::System.Int32 _ContextsQuota;
        
        /// <summary>
        /// AccountEmailPayPal is stored exactly as given. The setter does no address format check.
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
                ReportPropertyChanging("AccountEmailPayPal");
                _AccountEmailPayPal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountEmailPayPal");
            }
        }
        private global::System.String _AccountEmailPayPal;
        
        /// <summary>
        /// AccountBalance is a required decimal, and its currency is held in
        /// AccountBalanceCurrencyCode. Writing the balance updates neither AccountBalanceLastUpdate
        /// nor the currency, so a caller that changes the balance sets those too before
        /// SaveChanges. The order of the three writes does not matter to the entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AccountBalance
        {
            get
            {
                return _AccountBalance;
            }
            set
            {
                // The decimal is kept as given; for example, 12.345 stays 12.345 on the object,
                // with no rounding in the setter.
                ReportPropertyChanging("AccountBalance");
                _AccountBalance = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountBalance");
            }
        }
        private global::System.Decimal _AccountBalance;
        
        /// <summary>
        /// The currency code of the balance is a required string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccountBalanceCurrencyCode
        {
            get
            {
                return _AccountBalanceCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("AccountBalanceCurrencyCode");
                // Passing false makes SetValidValue throw a ConstraintException when null is
                // assigned. The field keeps its old value, but the Changing notification has
                // already been raised by then.
                _AccountBalanceCurrencyCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AccountBalanceCurrencyCode");
            }
        }
        /// <summary>
        /// The field is null on a new object even though the property is required, because the
        /// check only runs when a value is written through the setter.
        /// </summary>
        private global::System.String _AccountBalanceCurrencyCode;
        
        /// <summary>
        /// The time of the last balance change is a required DateTime. On a new object it holds
        /// DateTime.MinValue until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime AccountBalanceLastUpdate
        {
            get
            {
                return _AccountBalanceLastUpdate;
            }
            set
            {
                ReportPropertyChanging("AccountBalanceLastUpdate");
                _AccountBalanceLastUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountBalanceLastUpdate");
            }
        }
        private global::System.DateTime _AccountBalanceLastUpdate;
        
        /// <summary>
        /// AccountTenantID is an optional byte array, unlike TenantID further down, which is
        /// required.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] AccountTenantID
        {
            get
            {
                // GetValidValue returns a copy of the stored array, so changing bytes in the
                // returned array leaves the entity unchanged and marks nothing as modified. To
                // change the value, assign a new array through the setter. A null field comes back
                // as null.
                return StructuralObject.GetValidValue(_AccountTenantID);
            }
            set
            {
                ReportPropertyChanging("AccountTenantID");
                _AccountTenantID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountTenantID");
            }
        }
        private global::System.Byte[] _AccountTenantID;
        
        /// <summary>
        /// AccountCurrencyCode is separate from AccountBalanceCurrencyCode and
        /// AccountCCCurrencyCode, and nothing here keeps the three in step.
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
                ReportPropertyChanging("AccountCurrencyCode");
                _AccountCurrencyCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountCurrencyCode");
            }
        }
        private global::System.String _AccountCurrencyCode;
        
        /// <summary>
        /// Culture and TimeZone are kept as raw strings. The setters do not parse them into
        /// CultureInfo or TimeZoneInfo, so an unknown name is only noticed by code that parses it
        /// later.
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
                _Culture = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Culture");
            }
        }
        private global::System.String _Culture;
        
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
                _TimeZone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TimeZone");
            }
        }
        private global::System.String _TimeZone;
        
        /// <summary>
        /// The SQL user, schema and password are three optional strings that these accessors store
        /// and return unchanged.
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
                _SQLUserID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SQLUserID");
            }
        }
        private global::System.String _SQLUserID;
        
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
                _SQLSchema = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SQLSchema");
            }
        }
        private global::System.String _SQLSchema;
        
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
                _SQLPassword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SQLPassword");
            }
        }
        private global::System.String _SQLPassword;
        
        /// <summary>
        /// CreationDate is required, while ActivationDate below is nullable. Neither is filled in
        /// by this class, so the caller sets CreationDate on a new account; otherwise it keeps
        /// DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                ReportPropertyChanging("CreationDate");
                _CreationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreationDate");
            }
        }
        private global::System.DateTime _CreationDate;
        
        /// <summary>
        /// A null ActivationDate is a legal stored value, and an existing date can be cleared again
        /// by assigning null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ActivationDate
        {
            get
            {
                return _ActivationDate;
            }
            set
            {
                ReportPropertyChanging("ActivationDate");
                _ActivationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActivationDate");
            }
        }
        private Nullable<global::System.DateTime> _ActivationDate;
        
        /// <summary>
        /// Comments and Description are two separate optional free-text columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Comments
        {
            get
            {
                return _Comments;
            }
            set
            {
                ReportPropertyChanging("Comments");
                _Comments = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Comments");
            }
        }
        private global::System.String _Comments;
        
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
        
        /// <summary>
        /// Data1 to Data36 are general-purpose columns whose CLR types differ. Of the 36, 24 are
        /// optional strings, 6 (Data20 to Data25) are decimal?, 3 (Data7, Data26, Data27) are int?,
        /// and 3 (Data8, Data12, Data16) are bool?. Code that reads one must use the type declared
        /// on it, because no conversion happens in these properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data1
        {
            get
            {
                return _Data1;
            }
            set
            {
                ReportPropertyChanging("Data1");
                // Like the other nullable strings, null and an empty string remain two distinct
                // stored values.
                _Data1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data1");
            }
        }
        private global::System.String _Data1;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data2
        {
            get
            {
                return _Data2;
            }
            set
            {
                ReportPropertyChanging("Data2");
                _Data2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data2");
            }
        }
        private global::System.String _Data2;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data3
        {
            get
            {
                return _Data3;
            }
            set
            {
                ReportPropertyChanging("Data3");
                _Data3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data3");
            }
        }
        private global::System.String _Data3;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data4
        {
            get
            {
                return _Data4;
            }
            set
            {
                ReportPropertyChanging("Data4");
                _Data4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data4");
            }
        }
        private global::System.String _Data4;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data5
        {
            get
            {
                return _Data5;
            }
            set
            {
                ReportPropertyChanging("Data5");
                _Data5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data5");
            }
        }
        private global::System.String _Data5;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data6
        {
            get
            {
                return _Data6;
            }
            set
            {
                ReportPropertyChanging("Data6");
                _Data6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data6");
            }
        }
        private global::System.String _Data6;
        
        /// <summary>
        /// Data7 is the first extension column that is not a string. Null, not 0, marks an unset
        /// value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Data7
        {
            get
            {
                return _Data7;
            }
            set
            {
                ReportPropertyChanging("Data7");
                // For Nullable<int>, SetValidValue passes both null and numbers through untouched.
                _Data7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data7");
            }
        }
        private Nullable<global::System.Int32> _Data7;
        
        /// <summary>
        /// Data8 is a three-state flag: true, false, or null when no value is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Data8
        {
            get
            {
                return _Data8;
            }
            set
            {
                ReportPropertyChanging("Data8");
                _Data8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data8");
            }
        }
        private Nullable<global::System.Boolean> _Data8;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data9
        {
            get
            {
                return _Data9;
            }
            set
            {
                ReportPropertyChanging("Data9");
                _Data9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data9");
            }
        }
        private global::System.String _Data9;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data10
        {
            get
            {
                return _Data10;
            }
            set
            {
                ReportPropertyChanging("Data10");
                _Data10 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data10");
            }
        }
        private global::System.String _Data10;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data11
        {
            get
            {
                return _Data11;
            }
            set
            {
                ReportPropertyChanging("Data11");
                _Data11 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data11");
            }
        }
        private global::System.String _Data11;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Data12
        {
            get
            {
                return _Data12;
            }
            set
            {
                ReportPropertyChanging("Data12");
                _Data12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data12");
            }
        }
        private Nullable<global::System.Boolean> _Data12;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data13
        {
            get
            {
                return _Data13;
            }
            set
            {
                ReportPropertyChanging("Data13");
                _Data13 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data13");
            }
        }
        private global::System.String _Data13;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data14
        {
            get
            {
                return _Data14;
            }
            set
            {
                ReportPropertyChanging("Data14");
                _Data14 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data14");
            }
        }
        private global::System.String _Data14;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data15
        {
            get
            {
                return _Data15;
            }
            set
            {
                ReportPropertyChanging("Data15");
                _Data15 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data15");
            }
        }
        private global::System.String _Data15;
        
        /// <summary>
        /// As with Data8 and Data12, null here is not the same as false for code that tests
        /// HasValue before reading Value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Data16
        {
            get
            {
                return _Data16;
            }
            set
            {
                ReportPropertyChanging("Data16");
                _Data16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data16");
            }
        }
        private Nullable<global::System.Boolean> _Data16;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data17
        {
            get
            {
                return _Data17;
            }
            set
            {
                ReportPropertyChanging("Data17");
                _Data17 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data17");
            }
        }
        private global::System.String _Data17;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data18
        {
            get
            {
                return _Data18;
            }
            set
            {
                ReportPropertyChanging("Data18");
                _Data18 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data18");
            }
        }
        private global::System.String _Data18;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data19
        {
            get
            {
                return _Data19;
            }
            set
            {
                ReportPropertyChanging("Data19");
                _Data19 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data19");
            }
        }
        private global::System.String _Data19;
        
        /// <summary>
        /// Data20 to Data25 are nullable decimals. The entity keeps the full decimal it is given,
        /// with no scale or range check in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Data20
        {
            get
            {
                return _Data20;
            }
            set
            {
                ReportPropertyChanging("Data20");
                _Data20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data20");
            }
        }
        private Nullable<global::System.Decimal> _Data20;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Data21
        {
            get
            {
                return _Data21;
            }
            set
            {
                ReportPropertyChanging("Data21");
                _Data21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data21");
            }
        }
        private Nullable<global::System.Decimal> _Data21;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Data22
        {
            get
            {
                return _Data22;
            }
            set
            {
                ReportPropertyChanging("Data22");
                _Data22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data22");
            }
        }
        private Nullable<global::System.Decimal> _Data22;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Data23
        {
            get
            {
                return _Data23;
            }
            set
            {
                ReportPropertyChanging("Data23");
                _Data23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data23");
            }
        }
        private Nullable<global::System.Decimal> _Data23;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Data24
        {
            get
            {
                return _Data24;
            }
            set
            {
                ReportPropertyChanging("Data24");
                _Data24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data24");
            }
        }
        private Nullable<global::System.Decimal> _Data24;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Data25
        {
            get
            {
                return _Data25;
            }
            set
            {
                ReportPropertyChanging("Data25");
                _Data25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data25");
            }
        }
        private Nullable<global::System.Decimal> _Data25;
        
        /// <summary>
        /// UrlReferrer is an optional string stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UrlReferrer
        {
            get
            {
                return _UrlReferrer;
            }
            set
            {
                ReportPropertyChanging("UrlReferrer");
                _UrlReferrer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UrlReferrer");
            }
        }
        private global::System.String _UrlReferrer;
        
        /// <summary>
        /// ConnectionGuid is nullable, unlike AccountGuid and RecordID. Null means no Guid, and
        /// Guid.Empty is a distinct non-null value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ConnectionGuid
        {
            get
            {
                return _ConnectionGuid;
            }
            set
            {
                ReportPropertyChanging("ConnectionGuid");
                _ConnectionGuid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ConnectionGuid");
            }
        }
        private Nullable<global::System.Guid> _ConnectionGuid;
        
        /// <summary>
        /// TenantID is a required byte array. Its getter returns a copy, like the other byte-array
        /// properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] TenantID
        {
            get
            {
                return StructuralObject.GetValidValue(_TenantID);
            }
            set
            {
                ReportPropertyChanging("TenantID");
                // Assigning null throws a ConstraintException here, since false marks the column
                // as not nullable. An empty array is not null and is accepted.
                _TenantID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TenantID");
            }
        }
        /// <summary>
        /// The field likewise starts as null, so reading TenantID on a new object returns null
        /// despite the required flag.
        /// </summary>
        private global::System.Byte[] _TenantID;
        
        /// <summary>
        /// RecordID is a required Guid, separate from the AccountID key. The setter does not
        /// generate one, so a new object holds Guid.Empty until a caller assigns Guid.NewGuid() or
        /// another value.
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
                ReportPropertyChanging("RecordID");
                // Writing a new RecordID does not touch AccountID; the two identifiers are
                // independent of each other.
                _RecordID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordID");
            }
        }
        private global::System.Guid _RecordID;
        
        /// <summary>
        /// RecordTimeStamp is a required byte array handled like TenantID: a copy comes out on get,
        /// and null is rejected on set.
        /// </summary>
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
                _RecordTimeStamp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecordTimeStamp");
            }
        }
        private global::System.Byte[] _RecordTimeStamp;
        
        /// <summary>
        /// RecordDate is a required DateTime. The setter does no automatic stamping.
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
                ReportPropertyChanging("RecordDate");
                _RecordDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordDate");
            }
        }
        private global::System.DateTime _RecordDate;
        
        /// <summary>
        /// HasExtensions is a required bool, false on a new object. Setting it does not create or
        /// load any related rows.
        /// </summary>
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
        
        /// <summary>
        /// The account address is split over four optional strings (city, country code, postal code
        /// and street). Each can be null on its own, and none is checked against the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountAddressCity
        {
            get
            {
                return _AccountAddressCity;
            }
            set
            {
                ReportPropertyChanging("AccountAddressCity");
                _AccountAddressCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountAddressCity");
            }
        }
        private global::System.String _AccountAddressCity;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountAddressCountryCode
        {
            get
            {
                return _AccountAddressCountryCode;
            }
            set
            {
                ReportPropertyChanging("AccountAddressCountryCode");
                _AccountAddressCountryCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountAddressCountryCode");
            }
        }
        private global::System.String _AccountAddressCountryCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountAddressPostalCode
        {
            get
            {
                return _AccountAddressPostalCode;
            }
            set
            {
                ReportPropertyChanging("AccountAddressPostalCode");
                _AccountAddressPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountAddressPostalCode");
            }
        }
        private global::System.String _AccountAddressPostalCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountAddressStreet
        {
            get
            {
                return _AccountAddressStreet;
            }
            set
            {
                ReportPropertyChanging("AccountAddressStreet");
                _AccountAddressStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountAddressStreet");
            }
        }
        private global::System.String _AccountAddressStreet;
        
        /// <summary>
        /// AccountAlertInfo and AccountStatusInfo are optional free-text strings. This class does
        /// not tie AccountStatusInfo to AccountStatusID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountAlertInfo
        {
            get
            {
                return _AccountAlertInfo;
            }
            set
            {
                ReportPropertyChanging("AccountAlertInfo");
                _AccountAlertInfo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountAlertInfo");
            }
        }
        private global::System.String _AccountAlertInfo;
        
        /// <summary>
        /// AccountCCAmount is a nullable decimal with its own currency code in
        /// AccountCCCurrencyCode. Null leaves the amount unset, which is different from zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AccountCCAmount
        {
            get
            {
                return _AccountCCAmount;
            }
            set
            {
                ReportPropertyChanging("AccountCCAmount");
                _AccountCCAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountCCAmount");
            }
        }
        private Nullable<global::System.Decimal> _AccountCCAmount;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountCCCurrencyCode
        {
            get
            {
                return _AccountCCCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("AccountCCCurrencyCode");
                _AccountCCCurrencyCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountCCCurrencyCode");
            }
        }
        private global::System.String _AccountCCCurrencyCode;
        
        /// <summary>
        /// The card month, year, name, number and validation code are held as optional byte arrays,
        /// not strings. This class neither encodes nor decodes them: it only stores the bytes it is
        /// given and hands out copies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] AccountCCExpirationDateMonthEncrypt
        {
            get
            {
                // Because each read returns a new copy, comparing two reads with == gives false
                // even when the bytes match, so compare the contents instead.
                return StructuralObject.GetValidValue(_AccountCCExpirationDateMonthEncrypt);
            }
            set
            {
                ReportPropertyChanging("AccountCCExpirationDateMonthEncrypt");
                _AccountCCExpirationDateMonthEncrypt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountCCExpirationDateMonthEncrypt");
            }
        }
        private global::System.Byte[] _AccountCCExpirationDateMonthEncrypt;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] AccountCCExpirationDateYearEncrypt
        {
            get
            {
                return StructuralObject.GetValidValue(_AccountCCExpirationDateYearEncrypt);
            }
            set
            {
                ReportPropertyChanging("AccountCCExpirationDateYearEncrypt");
                _AccountCCExpirationDateYearEncrypt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountCCExpirationDateYearEncrypt");
            }
        }
        private global::System.Byte[] _AccountCCExpirationDateYearEncrypt;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] AccountCCNameEncrypt
        {
            get
            {
                return StructuralObject.GetValidValue(_AccountCCNameEncrypt);
            }
            set
            {
                ReportPropertyChanging("AccountCCNameEncrypt");
                _AccountCCNameEncrypt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountCCNameEncrypt");
            }
        }
        private global::System.Byte[] _AccountCCNameEncrypt;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] AccountCCNumberEncrypt
        {
            get
            {
                // Each read of AccountCCNumberEncrypt allocates a new array, so code that needs
                // the value repeatedly can read it once into a local.
                return StructuralObject.GetValidValue(_AccountCCNumberEncrypt);
            }
            set
            {
                ReportPropertyChanging("AccountCCNumberEncrypt");
                // The setter accepts null, which clears the stored bytes, because true marks the
                // column as nullable.
                _AccountCCNumberEncrypt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountCCNumberEncrypt");
            }
        }
        private global::System.Byte[] _AccountCCNumberEncrypt;
        
        /// <summary>
        /// AccountCCType is the only card field kept as a plain string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountCCType
        {
            get
            {
                return _AccountCCType;
            }
            set
            {
                ReportPropertyChanging("AccountCCType");
                _AccountCCType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountCCType");
            }
        }
        private global::System.String _AccountCCType;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] AccountCCValidationCodeEncrypt
        {
            get
            {
                return StructuralObject.GetValidValue(_AccountCCValidationCodeEncrypt);
            }
            set
            {
                ReportPropertyChanging("AccountCCValidationCodeEncrypt");
                _AccountCCValidationCodeEncrypt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountCCValidationCodeEncrypt");
            }
        }
        private global::System.Byte[] _AccountCCValidationCodeEncrypt;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountStatusInfo
        {
            get
            {
                return _AccountStatusInfo;
            }
            set
            {
                ReportPropertyChanging("AccountStatusInfo");
                _AccountStatusInfo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountStatusInfo");
            }
        }
        private global::System.String _AccountStatusInfo;
        
        /// <summary>
        /// AdWordsConversionTrackerID is a nullable 64-bit id, stored beside
        /// AdWordsConversionTrackerSnippet. Setting one does not update the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AdWordsConversionTrackerID
        {
            get
            {
                return _AdWordsConversionTrackerID;
            }
            set
            {
                ReportPropertyChanging("AdWordsConversionTrackerID");
                _AdWordsConversionTrackerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdWordsConversionTrackerID");
            }
        }
        private Nullable<global::System.Int64> _AdWordsConversionTrackerID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdWordsConversionTrackerSnippet
        {
            get
            {
                return _AdWordsConversionTrackerSnippet;
            }
            set
            {
                ReportPropertyChanging("AdWordsConversionTrackerSnippet");
                // The snippet is kept as a single string and stored unchanged. No markup or script
                // processing is done here.
                _AdWordsConversionTrackerSnippet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdWordsConversionTrackerSnippet");
            }
        }
        private global::System.String _AdWordsConversionTrackerSnippet;
        
        /// <summary>
        /// AdWordsCurrencyCode and AdWordsCustomerID are optional strings; the customer id is kept
        /// as a string, not a number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdWordsCurrencyCode
        {
            get
            {
                return _AdWordsCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("AdWordsCurrencyCode");
                _AdWordsCurrencyCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdWordsCurrencyCode");
            }
        }
        private global::System.String _AdWordsCurrencyCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdWordsCustomerID
        {
            get
            {
                return _AdWordsCustomerID;
            }
            set
            {
                ReportPropertyChanging("AdWordsCustomerID");
                _AdWordsCustomerID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdWordsCustomerID");
            }
        }
        private global::System.String _AdWordsCustomerID;
        
        /// <summary>
        /// AdWordsMaxBudget is a nullable Int64, while AdWordsMaxCPC is a nullable decimal, so the
        /// two limits are stored in different numeric types.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AdWordsMaxBudget
        {
            get
            {
                return _AdWordsMaxBudget;
            }
            set
            {
                ReportPropertyChanging("AdWordsMaxBudget");
                _AdWordsMaxBudget = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdWordsMaxBudget");
            }
        }
        private Nullable<global::System.Int64> _AdWordsMaxBudget;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AdWordsMaxCPC
        {
            get
            {
                return _AdWordsMaxCPC;
            }
            set
            {
                ReportPropertyChanging("AdWordsMaxCPC");
                // A max CPC such as 0.75 is stored as 0.75 and is not converted to or from the
                // Int64 form of AdWordsMaxBudget.
                _AdWordsMaxCPC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdWordsMaxCPC");
            }
        }
        private Nullable<global::System.Decimal> _AdWordsMaxCPC;
        
        /// <summary>
        /// AdWordsUsage is a nullable int, and the setter applies no bounds.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AdWordsUsage
        {
            get
            {
                return _AdWordsUsage;
            }
            set
            {
                ReportPropertyChanging("AdWordsUsage");
                _AdWordsUsage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdWordsUsage");
            }
        }
        private Nullable<global::System.Int32> _AdWordsUsage;
        
        /// <summary>
        /// Data26 and Data27 are nullable ints placed after the AdWords columns, and Data28 to
        /// Data36 that follow are optional strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Data26
        {
            get
            {
                return _Data26;
            }
            set
            {
                ReportPropertyChanging("Data26");
                _Data26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data26");
            }
        }
        private Nullable<global::System.Int32> _Data26;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Data27
        {
            get
            {
                return _Data27;
            }
            set
            {
                ReportPropertyChanging("Data27");
                _Data27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data27");
            }
        }
        private Nullable<global::System.Int32> _Data27;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data28
        {
            get
            {
                return _Data28;
            }
            set
            {
                ReportPropertyChanging("Data28");
                _Data28 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data28");
            }
        }
        private global::System.String _Data28;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data29
        {
            get
            {
                return _Data29;
            }
            set
            {
                ReportPropertyChanging("Data29");
                _Data29 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data29");
            }
        }
        private global::System.String _Data29;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data30
        {
            get
            {
                return _Data30;
            }
            set
            {
                ReportPropertyChanging("Data30");
                _Data30 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data30");
            }
        }
        private global::System.String _Data30;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data31
        {
            get
            {
                return _Data31;
            }
            set
            {
                ReportPropertyChanging("Data31");
                _Data31 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data31");
            }
        }
        private global::System.String _Data31;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data32
        {
            get
            {
                return _Data32;
            }
            set
            {
                ReportPropertyChanging("Data32");
                _Data32 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data32");
            }
        }
        private global::System.String _Data32;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data33
        {
            get
            {
                return _Data33;
            }
            set
            {
                ReportPropertyChanging("Data33");
                _Data33 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data33");
            }
        }
        private global::System.String _Data33;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data34
        {
            get
            {
                return _Data34;
            }
            set
            {
                ReportPropertyChanging("Data34");
                _Data34 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data34");
            }
        }
        private global::System.String _Data34;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data35
        {
            get
            {
                return _Data35;
            }
            set
            {
                ReportPropertyChanging("Data35");
                _Data35 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data35");
            }
        }
        private global::System.String _Data35;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Data36
        {
            get
            {
                return _Data36;
            }
            set
            {
                ReportPropertyChanging("Data36");
                _Data36 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Data36");
            }
        }
        private global::System.String _Data36;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Applications related through the tSys_ASP_Accounts_tSys_Applications association, with
        /// this account on the single end. [XmlIgnore] and [SoapIgnore] keep the collection out of
        /// XML and SOAP formatting, while [DataMember] keeps it in the data contract.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_ASP_Accounts_tSys_Applications", "tSys_Applications")]
        public EntityCollection<tSys_Applications> tSys_Applications
        {
            get
            {
                // The getter returns the collection that the RelationshipManager keeps for this
                // association. It holds only rows already loaded or attached, so an empty
                // collection does not prove that no applications exist until Load() has been
                // called or the query included them. Adding an application relates it to this
                // account for the next SaveChanges, and removing one drops only the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Applications>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Applications", "tSys_Applications");
            }
            set
            {
                // Assigning null is ignored and leaves the current collection in place. A non-null
                // collection is passed to InitializeRelatedCollection, which attaches it to this
                // account for the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Applications>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Applications", "tSys_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// A single application reached through a second, different association,
        /// tSys_Applications_tSys_ASP_Accounts. It is resolved separately from the collection above
        /// and need not be one of its items.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Applications_tSys_ASP_Accounts", "tSys_Applications")]
        public tSys_Applications tSys_Applications1
        {
            get
            {
                // Value is null both when no application is related and when the reference has not
                // been loaded, and the two cases look the same here. Call Load() on
                // tSys_Applications1Reference first when the difference matters.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_ASP_Accounts", "tSys_Applications").Value;
            }
            // Setting Value relates this account to another application, or removes the relation
            // when the value is null. The change goes out with the context's next SaveChanges.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_ASP_Accounts", "tSys_Applications").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference behind tSys_Applications1, for Load(), IsLoaded and
        /// EntityKey. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Applications> tSys_Applications1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_ASP_Accounts", "tSys_Applications");
            }
            set
            {
                // Null is ignored here as well, and a non-null reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Applications>("SylaVan.Web.DomainServices.tSys_Applications_tSys_ASP_Accounts", "tSys_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// A single user related through tSys_Users_tSys_ASP_Accounts. As with tSys_Applications1,
        /// Value is null both when no user is related and when the reference is not loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_Users_tSys_ASP_Accounts", "tSys_Users")]
        public tSys_Users tSys_Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan.Web.DomainServices.tSys_Users_tSys_ASP_Accounts", "tSys_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan.Web.DomainServices.tSys_Users_tSys_ASP_Accounts", "tSys_Users").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference behind tSys_Users, used for loading the user or reading its key.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tSys_Users> tSys_UsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tSys_Users>("SylaVan.Web.DomainServices.tSys_Users_tSys_ASP_Accounts", "tSys_Users");
            }
            set
            {
                // Assigning null leaves the existing reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tSys_Users>("SylaVan.Web.DomainServices.tSys_Users_tSys_ASP_Accounts", "tSys_Users", value);
                }
            }
        }
    
        /// <summary>
        /// Users related through tSys_ASP_Accounts_tSys_Users, a different association from the one
        /// behind tSys_Users. A user can therefore appear in this collection without being the
        /// single tSys_Users reference, and the other way round.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SylaVan.Web.DomainServices", "tSys_ASP_Accounts_tSys_Users", "tSys_Users")]
        public EntityCollection<tSys_Users> tSys_Users1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tSys_Users>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Users", "tSys_Users");
            }
            set
            {
                // A non-null collection is attached to this account's end of
                // tSys_ASP_Accounts_tSys_Users, and null changes nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tSys_Users>("SylaVan.Web.DomainServices.tSys_ASP_Accounts_tSys_Users", "tSys_Users", value);
                }
            }
        }
        #endregion
    }
}
