/*
 * Models one customer contact row as an Entity Framework entity: customer, contact type, status,
 * provider, creation time, and an optional contact text and id. The five non-nullable members are
 * both the five key members and the five factory parameters. The factory therefore returns an
 * object whose identity is fully set while ContactID, Contact and Comments stay null. Key setters
 * return early when the value is unchanged, while nullable setters always notify, and every setter
 * surrounds the field write with a partial hook and a change report on each side.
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
    [EdmEntityType(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_ASP_CustomerContacts")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class vwSys_ASP_CustomerContacts : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new vwSys_ASP_CustomerContacts object.
        /// </summary>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="typeID">Initial value of the TypeID property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="statusID">Initial value of the StatusID property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        public static vwSys_ASP_CustomerContacts CreatevwSys_ASP_CustomerContacts(global::System.Int32 customerID, global::System.Int32 typeID, global::System.DateTime creationDate, global::System.Int32 statusID, global::System.Int32 providerID)
        {
            // Assigning through the setters keeps validation and notification uniform. An argument
            // of 0, or default(DateTime) for creationDate, matches the field default and skips
            // that setter body.
            vwSys_ASP_CustomerContacts vwSys_ASP_CustomerContacts = new vwSys_ASP_CustomerContacts();
            vwSys_ASP_CustomerContacts.CustomerID = customerID;
            vwSys_ASP_CustomerContacts.TypeID = typeID;
            vwSys_ASP_CustomerContacts.CreationDate = creationDate;
            vwSys_ASP_CustomerContacts.StatusID = statusID;
            vwSys_ASP_CustomerContacts.ProviderID = providerID;
            return vwSys_ASP_CustomerContacts;
        }
        #endregion
        #region Primitive Properties
        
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
                // Early exit when the value is equal. As a key member, CustomerID cannot be
                // changed once the change tracker follows the object under its entity key.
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
        /// ContactID is nullable and not part of the key, so objects that differ only in ContactID
        /// share one entity key.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ContactID
        {
            get
            {
                return _ContactID;
            }
            set
            {
                // No guard: re-assigning null or the same id still runs both hooks and both change
                // reports.
                OnContactIDChanging(value);
                ReportPropertyChanging("ContactID");
                _ContactID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactID");
                OnContactIDChanged();
            }
        }
        private Nullable<int> _ContactID;
        partial void OnContactIDChanging(Nullable<int> value);
        partial void OnContactIDChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                if (_TypeID != value)
                {
                    OnTypeIDChanging(value);
                    ReportPropertyChanging("TypeID");
                    _TypeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TypeID");
                    OnTypeIDChanged();
                }
            }
        }
        private int _TypeID;
        partial void OnTypeIDChanging(int value);
        partial void OnTypeIDChanged();
        
        /// <summary>
        /// Free-form, nullable contact text; the setter stores null as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Contact
        {
            get
            {
                return _Contact;
            }
            set
            {
                OnContactChanging(value);
                ReportPropertyChanging("Contact");
                _Contact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Contact");
                OnContactChanged();
            }
        }
        private string _Contact;
        partial void OnContactChanging(string value);
        partial void OnContactChanged();
        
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
                // DateTime equality ignores Kind, so a value with equal ticks but a different Kind
                // is not stored and causes no notification.
                if (_CreationDate != value)
                {
                    OnCreationDateChanging(value);
                    ReportPropertyChanging("CreationDate");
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
        /// StatusID, like TypeID, is a plain int key member with no range check here; any int is
        /// accepted, negative values included.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                if (_StatusID != value)
                {
                    OnStatusIDChanging(value);
                    ReportPropertyChanging("StatusID");
                    _StatusID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusID");
                    OnStatusIDChanged();
                }
            }
        }
        private int _StatusID;
        partial void OnStatusIDChanging(int value);
        partial void OnStatusIDChanged();
        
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
                // Passing true allows null, so clearing the comments is accepted and still
                // reported as a change.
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
                // Final key member, with the same early-exit and key-edit rules as CustomerID.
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
