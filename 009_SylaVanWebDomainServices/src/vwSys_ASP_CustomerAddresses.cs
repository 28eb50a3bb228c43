/*
 * Represents one customer address row as an Entity Framework entity: customer and provider ids,
 * address status and type, location text and a creation timestamp. The factory requires the seven
 * non-nullable members, which are also the seven members marked as entity key. Identity therefore
 * depends on customer, status, type, city, country code, creation time and provider together,
 * while AddressID is nullable and outside the key. Every setter runs hook, change report,
 * validation, store, change report and hook, in that order. Key members skip this sequence when
 * the new value equals the old one, while nullable members run it on every assignment.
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
    [EdmEntityType(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_ASP_CustomerAddresses")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class vwSys_ASP_CustomerAddresses : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new vwSys_ASP_CustomerAddresses object.
        /// </summary>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="addressStatusID">Initial value of the AddressStatusID property.</param>
        /// <param name="addressTypeID">Initial value of the AddressTypeID property.</param>
        /// <param name="city">Initial value of the City property.</param>
        /// <param name="countryCode">Initial value of the CountryCode property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        public static vwSys_ASP_CustomerAddresses CreatevwSys_ASP_CustomerAddresses(global::System.Int32 customerID, global::System.Int32 addressStatusID, global::System.Int32 addressTypeID, global::System.String city, global::System.String countryCode, global::System.DateTime creationDate, global::System.Int32 providerID)
        {
            // Only key members are set, each through its setter, so AddressID, Address, Street,
            // State, ZipCode and Comments remain null on a new object. A null city or countryCode
            // throws from SetValidValue during construction.
            vwSys_ASP_CustomerAddresses vwSys_ASP_CustomerAddresses = new vwSys_ASP_CustomerAddresses();
            vwSys_ASP_CustomerAddresses.CustomerID = customerID;
            vwSys_ASP_CustomerAddresses.AddressStatusID = addressStatusID;
            vwSys_ASP_CustomerAddresses.AddressTypeID = addressTypeID;
            vwSys_ASP_CustomerAddresses.City = city;
            vwSys_ASP_CustomerAddresses.CountryCode = countryCode;
            vwSys_ASP_CustomerAddresses.CreationDate = creationDate;
            vwSys_ASP_CustomerAddresses.ProviderID = providerID;
            return vwSys_ASP_CustomerAddresses;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Key member with no nullable form. The default 0 cannot be told apart from an explicit 0,
        /// and assigning 0 to a fresh object raises no notification.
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
                // Unchanged values exit here without hooks or reports. The change tracker refuses
                // edits to a key member of an object it already follows under an entity key, so a
                // different customer id needs a new object rather than an edit.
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
        /// Nullable int outside the key: a row can carry no address id (null) and still be a
        /// distinct entity, because identity comes only from the key members.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> AddressID
        {
            get
            {
                return _AddressID;
            }
            set
            {
                // No equality guard: setting null over null, or 7 over 7, still raises both
                // reports and calls both hooks.
                OnAddressIDChanging(value);
                ReportPropertyChanging("AddressID");
                // The Nullable overload returns the value unchanged, null included.
                _AddressID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AddressID");
                OnAddressIDChanged();
            }
        }
        private Nullable<int> _AddressID;
        partial void OnAddressIDChanging(Nullable<int> value);
        partial void OnAddressIDChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int AddressStatusID
        {
            get
            {
                return _AddressStatusID;
            }
            set
            {
                // Integer comparison. AddressStatusID is a key member, so the same key-edit rule
                // as for CustomerID applies.
                if (_AddressStatusID != value)
                {
                    OnAddressStatusIDChanging(value);
                    ReportPropertyChanging("AddressStatusID");
                    _AddressStatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AddressStatusID");
                    OnAddressStatusIDChanged();
                }
            }
        }
        private int _AddressStatusID;
        partial void OnAddressStatusIDChanging(int value);
        partial void OnAddressStatusIDChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int AddressTypeID
        {
            get
            {
                return _AddressTypeID;
            }
            set
            {
                // AddressTypeID is a key member like the status id; this class does no range check
                // on it, so any int passes.
                if (_AddressTypeID != value)
                {
                    OnAddressTypeIDChanging(value);
                    ReportPropertyChanging("AddressTypeID");
                    _AddressTypeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AddressTypeID");
                    OnAddressTypeIDChanged();
                }
            }
        }
        private int _AddressTypeID;
        partial void OnAddressTypeIDChanging(int value);
        partial void OnAddressTypeIDChanged();
        
        /// <summary>
        /// Address and Street are separate nullable text columns. The factory does not require
        /// either one, and the setters check nothing beyond allowing null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private string _Address;
        partial void OnAddressChanging(string value);
        partial void OnAddressChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Street
        {
            get
            {
                return _Street;
            }
            set
            {
                OnStreetChanging(value);
                ReportPropertyChanging("Street");
                _Street = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Street");
                OnStreetChanged();
            }
        }
        private string _Street;
        partial void OnStreetChanging(string value);
        partial void OnStreetChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                // City is a key string compared ordinally and case-sensitively, so changing
                // "Paris" to "PARIS" passes the guard and runs the full sequence.
                if (_City != value)
                {
                    OnCityChanging(value);
                    ReportPropertyChanging("City");
                    // Passing false means non-nullable: a null city throws after the Changing hook
                    // and ReportPropertyChanging have already run, and the stored city stays as it
                    // was.
                    _City = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("City");
                    OnCityChanged();
                }
            }
        }
        private string _City;
        partial void OnCityChanging(string value);
        partial void OnCityChanged();
        
        /// <summary>
        /// State and ZipCode are nullable and outside the key. ZipCode is kept as text, so a value
        /// such as 01234 keeps its leading zero.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                OnStateChanging(value);
                ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private string _State;
        partial void OnStateChanging(string value);
        partial void OnStateChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                OnZipCodeChanging(value);
                ReportPropertyChanging("ZipCode");
                _ZipCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ZipCode");
                OnZipCodeChanged();
            }
        }
        private string _ZipCode;
        partial void OnZipCodeChanging(string value);
        partial void OnZipCodeChanged();
        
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
                if (_CountryCode != value)
                {
                    OnCountryCodeChanging(value);
                    ReportPropertyChanging("CountryCode");
                    // Only null is rejected for CountryCode; this class does no length or format
                    // check.
                    _CountryCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CountryCode");
                    OnCountryCodeChanged();
                }
            }
        }
        private string _CountryCode;
        partial void OnCountryCodeChanging(string value);
        partial void OnCountryCodeChanged();
        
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
                // DateTime != compares tick counts and ignores Kind. Assigning an equal tick count
                // marked Utc over one marked Local counts as no change, so the old Kind is kept.
                if (_CreationDate != value)
                {
                    OnCreationDateChanging(value);
                    ReportPropertyChanging("CreationDate");
                    // The DateTime overload returns the value as given.
                    _CreationDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreationDate");
                    OnCreationDateChanged();
                }
            }
        }
        private global::System.DateTime _CreationDate;
        partial void OnCreationDateChanging(global::System.DateTime value);
        partial void OnCreationDateChanged();
        
        /// <summary>
        /// Free text that is nullable and not a key; the factory leaves it null.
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
        public int ProviderID
        {
            get
            {
                return _ProviderID;
            }
            set
            {
                // Last key member, set by the factory's final assignment; the early exit and
                // key-edit rule match CustomerID.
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
        #endregion
    
    }
}
