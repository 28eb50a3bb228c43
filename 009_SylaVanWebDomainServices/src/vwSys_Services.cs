/*
 * Defines an Entity Framework entity class whose instances carry one row of the vwSys_Services
 * entity type: service identifiers, status and type descriptions, application details and dates. A
 * static factory fills the twelve required members and leaves the rest unset. Each property keeps
 * its value in a private field, and each setter wraps the store between ReportPropertyChanging and
 * ReportPropertyChanged so an object context can track edits. The twelve required members together
 * form the entity key, and the five optional members are nullable data outside it. Key setters do
 * nothing when the new value equals the current one, while optional setters report a change on
 * every assignment.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    /// <summary>
    /// Serializable and DataContract let the entity pass through both binary and data-contract
    /// serialization. IsReference=true makes the data-contract serializer write each instance once
    /// and refer back to it, so shared references survive a round trip. The EdmEntityType attribute
    /// binds the class to the named type in the conceptual model, and the names must match for
    /// query results to be built as instances of this class.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SylaVan_Sys_3_0_25Model", Name="vwSys_Services")]
    public class vwSys_Services : System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Returns a new entity with all twelve non-nullable key members set from the arguments.
        /// The five nullable members, ServiceLevelClassification, ServiceLevelComments, Recommend,
        /// LastUpdateDate and ApplicationDescription, stay null.
        /// </summary>
        public static vwSys_Services CreatevwSys_Services(global::System.Int32 serviceID, global::System.Int32 userID, global::System.Int32 serviceStatusID, global::System.Int32 serviceTypeID, global::System.String serviceStatusDescription, global::System.String serviceTypeDescription, global::System.Int32 applicationID, global::System.String applicationCode, global::System.String applicationName, global::System.Int32 applicationTypeID, global::System.Int32 applicationStatusID, global::System.DateTime recordDate)
        {
            // The object initializer assigns through the public setters, so their equality guards
            // apply here too. Passing 0 for an int finds the field already 0, so no change is
            // reported. Passing null for a required string finds the field already null, so the
            // null check in SetValidValue is never reached and the field stays null.
            return new vwSys_Services()
            {
                ServiceID = serviceID,
                UserID = userID,
                ServiceStatusID = serviceStatusID,
                ServiceTypeID = serviceTypeID,
                ServiceStatusDescription = serviceStatusDescription,
                ServiceTypeDescription = serviceTypeDescription,
                ApplicationID = applicationID,
                ApplicationCode = applicationCode,
                ApplicationName = applicationName,
                ApplicationTypeID = applicationTypeID,
                ApplicationStatusID = applicationStatusID,
                RecordDate = recordDate
            };
        }

        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty=true puts this member in a composite key made of every non-nullable
        /// member, twelve in all. Two instances that agree on all twelve identify the same entity
        /// to the context.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ServiceID
        {
            get
            {
                return _ServiceID;
            }
            set
            {
                // This guard stops a repeat assignment of the current value from reaching
                // ReportPropertyChanging. The Entity Framework raises an error when a key member
                // of an attached entity is reported as changing, so only a real change of key
                // value takes that path.
                if (_ServiceID != value)
                {
                    // This runs before the field is written so the tracker sees the old value. The
                    // ReportPropertyChanged call after the store closes the pair, and both use the
                    // same property name string, which must match the property's name.
                    this.ReportPropertyChanging("ServiceID");
                    _ServiceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceID");
                    this.ReportPropertyChanged("ServiceID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until the factory, the setter or the context
        /// assigns it.
        /// </summary>
        private global::System.Int32 _ServiceID;
    
        /// <summary>
        /// This is the second key member, guarded the same way as ServiceID.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    this.ReportPropertyChanging("UserID");
                    _UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UserID");
                    this.ReportPropertyChanged("UserID");
                }
            }
        }
        private global::System.Int32 _UserID;
    
        /// <summary>
        /// This is a key int with the same guard, so repeated equal assignments are silent.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ServiceStatusID
        {
            get
            {
                return _ServiceStatusID;
            }
            set
            {
                if (_ServiceStatusID != value)
                {
                    this.ReportPropertyChanging("ServiceStatusID");
                    _ServiceStatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceStatusID");
                    this.ReportPropertyChanged("ServiceStatusID");
                }
            }
        }
        private global::System.Int32 _ServiceStatusID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ServiceTypeID
        {
            get
            {
                return _ServiceTypeID;
            }
            set
            {
                if (_ServiceTypeID != value)
                {
                    this.ReportPropertyChanging("ServiceTypeID");
                    _ServiceTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceTypeID");
                    this.ReportPropertyChanged("ServiceTypeID");
                }
            }
        }
        private global::System.Int32 _ServiceTypeID;
    
        /// <summary>
        /// Optional members like this one are outside the key and have no equality guard. Every
        /// assignment reports a change to the tracker, even one that stores the value already held.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ServiceLevelClassification
        {
            get
            {
                return _ServiceLevelClassification;
            }
            set
            {
                // Without a guard this always fires. For example, setting 3 when the value is
                // already 3 still raises both notifications.
                this.ReportPropertyChanging("ServiceLevelClassification");
                _ServiceLevelClassification = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceLevelClassification");
                this.ReportPropertyChanged("ServiceLevelClassification");
            }
        }
        private Nullable<global::System.Int32> _ServiceLevelClassification;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ServiceLevelComments
        {
            get
            {
                return _ServiceLevelComments;
            }
            set
            {
                this.ReportPropertyChanging("ServiceLevelComments");
                // The true argument tells SetValidValue that null is allowed, which matches
                // IsNullable=true on the attribute.
                _ServiceLevelComments = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ServiceLevelComments");
                this.ReportPropertyChanged("ServiceLevelComments");
            }
        }
        private global::System.String _ServiceLevelComments;
    
        /// <summary>
        /// A nullable Boolean has three states: true, false, or null when no value was given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> Recommend
        {
            get
            {
                return _Recommend;
            }
            set
            {
                this.ReportPropertyChanging("Recommend");
                _Recommend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Recommend");
                this.ReportPropertyChanged("Recommend");
            }
        }
        private Nullable<global::System.Boolean> _Recommend;
    
        /// <summary>
        /// Null means no update date was set. This value is separate from RecordDate, which is
        /// required and part of the key.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastUpdateDate
        {
            get
            {
                return _LastUpdateDate;
            }
            set
            {
                this.ReportPropertyChanging("LastUpdateDate");
                _LastUpdateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastUpdateDate");
                this.ReportPropertyChanged("LastUpdateDate");
            }
        }
        private Nullable<global::System.DateTime> _LastUpdateDate;
    
        /// <summary>
        /// This string is a key member. Because C# != on strings compares contents, assigning a
        /// different string instance with the same text is not treated as a change.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ServiceStatusDescription
        {
            get
            {
                return _ServiceStatusDescription;
            }
            set
            {
                if (_ServiceStatusDescription != value)
                {
                    this.ReportPropertyChanging("ServiceStatusDescription");
                    // Passing false makes SetValidValue throw when the value is null. Since the
                    // field starts as null and the guard skips equal values, the throw happens
                    // only when null is assigned after a string has been stored. For example, "A"
                    // followed by null throws, while null on a new instance does nothing.
                    _ServiceStatusDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ServiceStatusDescription");
                    this.ReportPropertyChanged("ServiceStatusDescription");
                }
            }
        }
        private global::System.String _ServiceStatusDescription;
    
        /// <summary>
        /// This is a required key string, guarded and null-checked like ServiceStatusDescription.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ServiceTypeDescription
        {
            get
            {
                return _ServiceTypeDescription;
            }
            set
            {
                if (_ServiceTypeDescription != value)
                {
                    this.ReportPropertyChanging("ServiceTypeDescription");
                    _ServiceTypeDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ServiceTypeDescription");
                    this.ReportPropertyChanged("ServiceTypeDescription");
                }
            }
        }
        private global::System.String _ServiceTypeDescription;
    
        /// <summary>
        /// This is a key int, so the guard keeps repeat assignments from raising notifications.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ApplicationID
        {
            get
            {
                return _ApplicationID;
            }
            set
            {
                if (_ApplicationID != value)
                {
                    this.ReportPropertyChanging("ApplicationID");
                    _ApplicationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationID");
                    this.ReportPropertyChanged("ApplicationID");
                }
            }
        }
        private global::System.Int32 _ApplicationID;
    
        /// <summary>
        /// This is a required key string. Like ApplicationName below, it rejects null once a value
        /// has been stored.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationCode
        {
            get
            {
                return _ApplicationCode;
            }
            set
            {
                if (_ApplicationCode != value)
                {
                    this.ReportPropertyChanging("ApplicationCode");
                    // False marks the string as non-nullable to SetValidValue.
                    _ApplicationCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ApplicationCode");
                    this.ReportPropertyChanged("ApplicationCode");
                }
            }
        }
        private global::System.String _ApplicationCode;
    
        /// <summary>
        /// This is a required key string with the same equality guard and null rule as
        /// ApplicationCode.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                if (_ApplicationName != value)
                {
                    this.ReportPropertyChanging("ApplicationName");
                    _ApplicationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ApplicationName");
                    this.ReportPropertyChanged("ApplicationName");
                }
            }
        }
        private global::System.String _ApplicationName;
    
        /// <summary>
        /// This is a key int with the same guard.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ReportPropertyChanging("ApplicationTypeID");
                    _ApplicationTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationTypeID");
                    this.ReportPropertyChanged("ApplicationTypeID");
                }
            }
        }
        private global::System.Int32 _ApplicationTypeID;
    
        /// <summary>
        /// This is a key int; it is the last of the int members set by the factory.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ApplicationStatusID
        {
            get
            {
                return _ApplicationStatusID;
            }
            set
            {
                if (_ApplicationStatusID != value)
                {
                    this.ReportPropertyChanging("ApplicationStatusID");
                    _ApplicationStatusID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplicationStatusID");
                    this.ReportPropertyChanged("ApplicationStatusID");
                }
            }
        }
        private global::System.Int32 _ApplicationStatusID;
    
        /// <summary>
        /// Besides ServiceLevelComments, this is the only optional string. It has no guard, so each
        /// assignment is reported.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationDescription
        {
            get
            {
                return _ApplicationDescription;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationDescription");
                // True lets null through, matching IsNullable=true.
                _ApplicationDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ApplicationDescription");
                this.ReportPropertyChanged("ApplicationDescription");
            }
        }
        private global::System.String _ApplicationDescription;
    
        /// <summary>
        /// RecordDate is the last of the twelve key members and the only required date. DateTime !=
        /// compares ticks and ignores Kind, so a UTC value and a Local value with the same ticks
        /// count as equal. Changing only the Kind is therefore skipped by the guard and not
        /// reported.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime RecordDate
        {
            get
            {
                return _RecordDate;
            }
            set
            {
                if (_RecordDate != value)
                {
                    this.ReportPropertyChanging("RecordDate");
                    _RecordDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordDate");
                    this.ReportPropertyChanged("RecordDate");
                }
            }
        }
        /// <summary>
        /// Backing field; it holds default(DateTime), which is DateTime.MinValue, until assigned.
        /// </summary>
        private global::System.DateTime _RecordDate;

        #endregion
    }
}
