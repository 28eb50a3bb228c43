/*
 * Holds one row of component-detail data as an Entity Framework entity: a service, one of its
 * components, and one parameter with its value and descriptions. The static factory fills every
 * non-nullable member, and those six members are exactly the ones marked as entity key. A row's
 * identity is therefore the whole combination of service, component and parameter columns. Each
 * setter runs a partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, the field store, ReportPropertyChanged and a partial Changed
 * hook. Key setters skip this sequence when the value is unchanged; nullable setters always run
 * it.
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
    [EdmEntityType(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_ASP_Catalog_ComponentDetails")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class vwSys_ASP_Catalog_ComponentDetails : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new vwSys_ASP_Catalog_ComponentDetails object.
        /// </summary>
        /// <param name="serviceID">Initial value of the ServiceID property.</param>
        /// <param name="serviceName">Initial value of the ServiceName property.</param>
        /// <param name="componentDetailID">Initial value of the ComponentDetailID property.</param>
        /// <param name="componentID">Initial value of the ComponentID property.</param>
        /// <param name="componentName">Initial value of the ComponentName property.</param>
        /// <param name="parameterID">Initial value of the ParameterID property.</param>
        public static vwSys_ASP_Catalog_ComponentDetails CreatevwSys_ASP_Catalog_ComponentDetails(global::System.Int32 serviceID, global::System.String serviceName, global::System.Int32 componentDetailID, global::System.Int32 componentID, global::System.String componentName, global::System.Int32 parameterID)
        {
            // Each value goes through the public setter rather than straight into a field, so
            // construction gets the same validation and notification as later edits. A null
            // serviceName or componentName throws during construction. An argument equal to the
            // field default, such as 0 for an int, skips its setter body because the guard sees no
            // change.
            vwSys_ASP_Catalog_ComponentDetails vwSys_ASP_Catalog_ComponentDetails = new vwSys_ASP_Catalog_ComponentDetails();
            vwSys_ASP_Catalog_ComponentDetails.ServiceID = serviceID;
            vwSys_ASP_Catalog_ComponentDetails.ServiceName = serviceName;
            vwSys_ASP_Catalog_ComponentDetails.ComponentDetailID = componentDetailID;
            vwSys_ASP_Catalog_ComponentDetails.ComponentID = componentID;
            vwSys_ASP_Catalog_ComponentDetails.ComponentName = componentName;
            vwSys_ASP_Catalog_ComponentDetails.ParameterID = parameterID;
            return vwSys_ASP_Catalog_ComponentDetails;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Part of the six-member composite key. The Edm attribute is what the framework reads to
        /// map this member to a non-nullable key column, and DataMember includes it in
        /// data-contract serialization.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ServiceID
        {
            get
            {
                return _ServiceID;
            }
            set
            {
                // Equality guard: assigning 5 when the field already holds 5 calls no hooks and
                // raises no notifications. Because this is a key member, the framework's change
                // tracker refuses to change it on an object it already tracks under an entity key.
                if (_ServiceID != value)
                {
                    // Partial hook that sees the incoming value while the field still holds the
                    // old one. Under C# partial-method rules, the call is omitted if no other part
                    // of the class implements it.
                    OnServiceIDChanging(value);
                    // Must come before the field write so the base class is told about the change
                    // while the old value is still in place. Moving it after the assignment would
                    // report the change only once the old value is already gone.
                    ReportPropertyChanging("ServiceID");
                    // For an int, this overload returns the value as given; it keeps every setter
                    // in the same shape as the string ones, where it enforces nullability.
                    _ServiceID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ServiceID");
                    OnServiceIDChanged();
                }
            }
        }
        private int _ServiceID;
        partial void OnServiceIDChanging(int value);
        partial void OnServiceIDChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ServiceName
        {
            get
            {
                return _ServiceName;
            }
            set
            {
                // String != compares by value, ordinally and case-sensitively, so changing "Web"
                // to "web" counts as a change and fires the full sequence.
                if (_ServiceName != value)
                {
                    OnServiceNameChanging(value);
                    ReportPropertyChanging("ServiceName");
                    // Passing false marks the member non-nullable, so a null value makes
                    // SetValidValue throw. The old name stays stored, even though the Changing
                    // hook and ReportPropertyChanging have already run by then.
                    _ServiceName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ServiceName");
                    OnServiceNameChanged();
                }
            }
        }
        private string _ServiceName;
        partial void OnServiceNameChanging(string value);
        partial void OnServiceNameChanged();
        
        /// <summary>
        /// Nullable, non-key column. The setter below has no equality guard, so even re-assigning
        /// the current text raises both notifications and calls both hooks.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ServiceDescription
        {
            get
            {
                return _ServiceDescription;
            }
            set
            {
                OnServiceDescriptionChanging(value);
                ReportPropertyChanging("ServiceDescription");
                // Passing true allows null, so SetValidValue accepts null here and the field
                // stores it.
                _ServiceDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceDescription");
                OnServiceDescriptionChanged();
            }
        }
        private string _ServiceDescription;
        partial void OnServiceDescriptionChanging(string value);
        partial void OnServiceDescriptionChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ComponentDetailID
        {
            get
            {
                return _ComponentDetailID;
            }
            set
            {
                if (_ComponentDetailID != value)
                {
                    OnComponentDetailIDChanging(value);
                    ReportPropertyChanging("ComponentDetailID");
                    _ComponentDetailID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ComponentDetailID");
                    OnComponentDetailIDChanged();
                }
            }
        }
        private int _ComponentDetailID;
        partial void OnComponentDetailIDChanging(int value);
        partial void OnComponentDetailIDChanged();
        
        /// <summary>
        /// Another key member. Two objects whose six key members are all equal share one entity
        /// key, so one context cannot track both of them side by side, even if their descriptions
        /// differ.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ComponentID
        {
            get
            {
                return _ComponentID;
            }
            set
            {
                if (_ComponentID != value)
                {
                    OnComponentIDChanging(value);
                    ReportPropertyChanging("ComponentID");
                    _ComponentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ComponentID");
                    OnComponentIDChanged();
                }
            }
        }
        private int _ComponentID;
        partial void OnComponentIDChanging(int value);
        partial void OnComponentIDChanged();
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ComponentName
        {
            get
            {
                return _ComponentName;
            }
            set
            {
                if (_ComponentName != value)
                {
                    OnComponentNameChanging(value);
                    ReportPropertyChanging("ComponentName");
                    // Same non-nullable rule as ServiceName: null throws here and the previous
                    // component name is kept.
                    _ComponentName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ComponentName");
                    OnComponentNameChanged();
                }
            }
        }
        private string _ComponentName;
        partial void OnComponentNameChanging(string value);
        partial void OnComponentNameChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ComponentDescription
        {
            get
            {
                return _ComponentDescription;
            }
            set
            {
                OnComponentDescriptionChanging(value);
                ReportPropertyChanging("ComponentDescription");
                _ComponentDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ComponentDescription");
                OnComponentDescriptionChanged();
            }
        }
        private string _ComponentDescription;
        partial void OnComponentDescriptionChanging(string value);
        partial void OnComponentDescriptionChanged();
        
        /// <summary>
        /// Last key member set by the factory. An object built with parameterID 0 keeps the default
        /// 0 without any notification, because the guard sees no change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ParameterID
        {
            get
            {
                return _ParameterID;
            }
            set
            {
                if (_ParameterID != value)
                {
                    OnParameterIDChanging(value);
                    ReportPropertyChanging("ParameterID");
                    _ParameterID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ParameterID");
                    OnParameterIDChanged();
                }
            }
        }
        private int _ParameterID;
        partial void OnParameterIDChanging(int value);
        partial void OnParameterIDChanged();
        
        /// <summary>
        /// ParameterName, ParameterDescription, ParameterValue and Comments all follow the nullable
        /// pattern: no guard, null accepted, and notification on every assignment.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ParameterName
        {
            get
            {
                return _ParameterName;
            }
            set
            {
                OnParameterNameChanging(value);
                ReportPropertyChanging("ParameterName");
                _ParameterName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ParameterName");
                OnParameterNameChanged();
            }
        }
        private string _ParameterName;
        partial void OnParameterNameChanging(string value);
        partial void OnParameterNameChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ParameterDescription
        {
            get
            {
                return _ParameterDescription;
            }
            set
            {
                OnParameterDescriptionChanging(value);
                ReportPropertyChanging("ParameterDescription");
                _ParameterDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ParameterDescription");
                OnParameterDescriptionChanged();
            }
        }
        private string _ParameterDescription;
        partial void OnParameterDescriptionChanging(string value);
        partial void OnParameterDescriptionChanged();
        
        /// <summary>
        /// The value is held as text; this class does no parsing or format check on it, and the
        /// factory does not set it, so it starts as null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ParameterValue
        {
            get
            {
                return _ParameterValue;
            }
            set
            {
                OnParameterValueChanging(value);
                ReportPropertyChanging("ParameterValue");
                // Null is allowed, so clearing a parameter's value is a normal assignment that
                // still runs both hooks and both reports.
                _ParameterValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ParameterValue");
                OnParameterValueChanged();
            }
        }
        private string _ParameterValue;
        partial void OnParameterValueChanging(string value);
        partial void OnParameterValueChanged();
        
        /// <summary>
        /// Nullable, non-key free text; the factory does not set it, so it stays null until
        /// assigned.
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
        #endregion
    
    }
}
