/*
 * Holds one customer row as an Entity Framework entity, pairing ids with their text labels
 * (provider, status, type) alongside names, country, newsletter flag, birth date and creation
 * time. Twelve members are non-nullable, and they are exactly the twelve factory parameters and
 * the twelve members marked as entity key. Identity therefore covers the labels and names as well
 * as the ids. Company, BirthDate, Country and Comments are optional and start as null. Each setter
 * calls a Changing hook, reports, validates, stores, reports again and calls a Changed hook; key
 * setters skip this when the value is unchanged, and optional setters never skip it.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_ASP_Customers")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class vwSys_ASP_Customers : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new vwSys_ASP_Customers object.
        /// </summary>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="provider">Initial value of the Provider property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="customerStatusID">Initial value of the CustomerStatusID property.</param>
        /// <param name="customerStatus">Initial value of the CustomerStatus property.</param>
        /// <param name="customerTypeID">Initial value of the CustomerTypeID property.</param>
        /// <param name="customerType">Initial value of the CustomerType property.</param>
        /// <param name="countryCode">Initial value of the CountryCode property.</param>
        /// <param name="receiveNewsLetter">Initial value of the ReceiveNewsLetter property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        public static vwSys_ASP_Customers CreatevwSys_ASP_Customers(global::System.Int32 customerID, global::System.Int32 providerID, global::System.String provider, global::System.String firstName, global::System.String lastName, global::System.Int32 customerStatusID, global::System.String customerStatus, global::System.Int32 customerTypeID, global::System.String customerType, global::System.String countryCode, global::System.Boolean receiveNewsLetter, global::System.DateTime creationDate)
        {
            // The factory writes through each public setter in parameter order. If provider,
            // firstName, lastName, customerStatus, customerType or countryCode is null,
            // SetValidValue throws partway through and no object is returned.
            vwSys_ASP_Customers vwSys_ASP_Customers = new vwSys_ASP_Customers();
            vwSys_ASP_Customers.CustomerID = customerID;
            vwSys_ASP_Customers.ProviderID = providerID;
            vwSys_ASP_Customers.Provider = provider;
            vwSys_ASP_Customers.FirstName = firstName;
            vwSys_ASP_Customers.LastName = lastName;
            vwSys_ASP_Customers.CustomerStatusID = customerStatusID;
            vwSys_ASP_Customers.CustomerStatus = customerStatus;
            vwSys_ASP_Customers.CustomerTypeID = customerTypeID;
            vwSys_ASP_Customers.CustomerType = customerType;
            vwSys_ASP_Customers.CountryCode = countryCode;
            vwSys_ASP_Customers.ReceiveNewsLetter = receiveNewsLetter;
            vwSys_ASP_Customers.CreationDate = creationDate;
            return vwSys_ASP_Customers;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Key member. Because the key spans all twelve required members, editing a label such as
        /// CustomerStatus is just as much a key change as editing CustomerID.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                // Skips everything when the value is unchanged. Since a tracked object refuses key
                // edits, this guard is also what lets a caller re-assign the current value without
                // an exception.
                if (_CustomerID != value)
                {
                    OnCustomerIDChanging(value);
                    ReportPropertyChanging("CustomerID");
                    _CustomerID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CustomerID");
                    OnCustomerIDChanged();
                }
            }
        }
        private int _CustomerID;
        partial void OnCustomerIDChanging(int value);
        partial void OnCustomerIDChanged();
        
        /// <summary>
        /// ProviderID and the Provider text are separate key members; this class does not check
        /// that they match each other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ProviderID
        {
            get
            {
                return _ProviderID;
            }
            set
            {
                if (_ProviderID != value)
                {
                    OnProviderIDChanging(value);
                    ReportPropertyChanging("ProviderID");
                    _ProviderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProviderID");
                    OnProviderIDChanged();
                }
            }
        }
        private int _ProviderID;
        partial void OnProviderIDChanging(int value);
        partial void OnProviderIDChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Provider
        {
            get
            {
                return _Provider;
            }
            set
            {
                if (_Provider != value)
                {
                    OnProviderChanging(value);
                    ReportPropertyChanging("Provider");
                    // Passing false makes null invalid: a null provider name throws after the
                    // Changing hook and report have run, and the old value stays.
                    _Provider = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Provider");
                    OnProviderChanged();
                }
            }
        }
        private string _Provider;
        partial void OnProviderChanging(string value);
        partial void OnProviderChanged();
        
        /// <summary>
        /// Optional text outside the key. Its setter has no guard, so every assignment notifies,
        /// even one that repeats the current value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Company
        {
            get
            {
                return _Company;
            }
            set
            {
                OnCompanyChanging(value);
                ReportPropertyChanging("Company");
                _Company = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Company");
                OnCompanyChanged();
            }
        }
        private string _Company;
        partial void OnCompanyChanging(string value);
        partial void OnCompanyChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                // Ordinal, case-sensitive comparison: changing "abc" to "Abc" passes the guard and
                // fires the full sequence.
                if (_FirstName != value)
                {
                    OnFirstNameChanging(value);
                    ReportPropertyChanging("FirstName");
                    // Null is rejected here just as for the provider name, so a first name cannot
                    // be cleared, only replaced.
                    _FirstName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FirstName");
                    OnFirstNameChanged();
                }
            }
        }
        private string _FirstName;
        partial void OnFirstNameChanging(string value);
        partial void OnFirstNameChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                if (_LastName != value)
                {
                    OnLastNameChanging(value);
                    ReportPropertyChanging("LastName");
                    _LastName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LastName");
                    OnLastNameChanged();
                }
            }
        }
        private string _LastName;
        partial void OnLastNameChanging(string value);
        partial void OnLastNameChanged();
        
        /// <summary>
        /// Status is carried both as an id and as text. Both are key members with independent
        /// setters, so updating one leaves the other as it was.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int CustomerStatusID
        {
            get
            {
                return _CustomerStatusID;
            }
            set
            {
                if (_CustomerStatusID != value)
                {
                    OnCustomerStatusIDChanging(value);
                    ReportPropertyChanging("CustomerStatusID");
                    _CustomerStatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CustomerStatusID");
                    OnCustomerStatusIDChanged();
                }
            }
        }
        private int _CustomerStatusID;
        partial void OnCustomerStatusIDChanging(int value);
        partial void OnCustomerStatusIDChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CustomerStatus
        {
            get
            {
                return _CustomerStatus;
            }
            set
            {
                if (_CustomerStatus != value)
                {
                    OnCustomerStatusChanging(value);
                    ReportPropertyChanging("CustomerStatus");
                    _CustomerStatus = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CustomerStatus");
                    OnCustomerStatusChanged();
                }
            }
        }
        private string _CustomerStatus;
        partial void OnCustomerStatusChanging(string value);
        partial void OnCustomerStatusChanged();
        
        /// <summary>
        /// The type follows the same pairing as status: an int id here and a separate non-nullable
        /// text label below.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int CustomerTypeID
        {
            get
            {
                return _CustomerTypeID;
            }
            set
            {
                if (_CustomerTypeID != value)
                {
                    OnCustomerTypeIDChanging(value);
                    ReportPropertyChanging("CustomerTypeID");
                    _CustomerTypeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CustomerTypeID");
                    OnCustomerTypeIDChanged();
                }
            }
        }
        private int _CustomerTypeID;
        partial void OnCustomerTypeIDChanging(int value);
        partial void OnCustomerTypeIDChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CustomerType
        {
            get
            {
                return _CustomerType;
            }
            set
            {
                if (_CustomerType != value)
                {
                    OnCustomerTypeChanging(value);
                    ReportPropertyChanging("CustomerType");
                    _CustomerType = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CustomerType");
                    OnCustomerTypeChanged();
                }
            }
        }
        private string _CustomerType;
        partial void OnCustomerTypeChanging(string value);
        partial void OnCustomerTypeChanged();
        
        /// <summary>
        /// Nullable DateTime outside the key. Null means no birth date, and the Nullable overload
        /// of SetValidValue passes it through.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> BirthDate
        {
            get
            {
                return _BirthDate;
            }
            set
            {
                OnBirthDateChanging(value);
                ReportPropertyChanging("BirthDate");
                _BirthDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BirthDate");
                OnBirthDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _BirthDate;
        partial void OnBirthDateChanging(Nullable<global::System.DateTime> value);
        partial void OnBirthDateChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                // Only null is rejected for CountryCode; the Country name is a separate, nullable
                // member.
                if (_CountryCode != value)
                {
                    OnCountryCodeChanging(value);
                    ReportPropertyChanging("CountryCode");
                    _CountryCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CountryCode");
                    OnCountryCodeChanged();
                }
            }
        }
        private string _CountryCode;
        partial void OnCountryCodeChanging(string value);
        partial void OnCountryCodeChanged();
        
        /// <summary>
        /// The factory does not set Country even though it sets CountryCode, so a new object has a
        /// code but a null country name.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Country
        {
            get
            {
                return _Country;
            }
            set
            {
                OnCountryChanging(value);
                ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Country");
                OnCountryChanged();
            }
        }
        private string _Country;
        partial void OnCountryChanging(string value);
        partial void OnCountryChanged();
        
        /// <summary>
        /// Bool key member. The field starts false, so passing false to the factory raises no
        /// notification, while passing true runs the full setter sequence once.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool ReceiveNewsLetter
        {
            get
            {
                return _ReceiveNewsLetter;
            }
            set
            {
                if (_ReceiveNewsLetter != value)
                {
                    OnReceiveNewsLetterChanging(value);
                    ReportPropertyChanging("ReceiveNewsLetter");
                    _ReceiveNewsLetter = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReceiveNewsLetter");
                    OnReceiveNewsLetterChanged();
                }
            }
        }
        private bool _ReceiveNewsLetter;
        partial void OnReceiveNewsLetterChanging(bool value);
        partial void OnReceiveNewsLetterChanged();
        
        /// <summary>
        /// Free text, nullable and outside the key; any assignment, null included, is stored and
        /// reported.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Comments
        {
            get
            {
                return _Comments;
            }
            set
            {
                OnCommentsChanging(value);
                ReportPropertyChanging("Comments");
                _Comments = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Comments");
                OnCommentsChanged();
            }
        }
        private string _Comments;
        partial void OnCommentsChanging(string value);
        partial void OnCommentsChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                // DateTime comparison uses ticks and ignores Kind. Re-assigning an equal tick
                // count with another Kind leaves the stored Kind unchanged.
                if (_CreationDate != value)
                {
                    // The hook gets the new value while the field still holds the old one, so a
                    // partial implementation can compare the two.
                    OnCreationDateChanging(value);
                    ReportPropertyChanging("CreationDate");
                    _CreationDate = StructuralObject.SetValidValue(value);
                    // Reported only after the field holds the new value, so listeners that read
                    // CreationDate see the update.
                    ReportPropertyChanged("CreationDate");
                    OnCreationDateChanged();
                }
            }
        }
        private global::System.DateTime _CreationDate;
        partial void OnCreationDateChanging(global::System.DateTime value);
        partial void OnCreationDateChanged();
        #endregion
    
    }
}
