/*
 * Holds one row of the authorizations view as an Entity Framework entity: fourteen column
 * properties, each over a private field. Every setter wraps the field write in
 * ReportPropertyChanging and ReportPropertyChanged, so the object context's change tracker and any
 * PropertyChanged listeners see the change. Before the write, SetValidValue checks the value
 * against the column's nullability. The six columns flagged EntityKeyProperty form a composite
 * key, and their setters return early when the value is unchanged. The nullable columns report on
 * every assignment.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Maps the view dbo.vwSys_Authorizations: each authorization with the names of its user,
    /// application and role. Read only.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_Authorizations")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwSys_Authorizations : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// AuthorizationID is one of six key parts. The object context identifies an instance by
        /// all six together, so rows that agree on all of them resolve to the same tracked object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AuthorizationID
        {
            get
            {
                return _AuthorizationID;
            }
            set
            {
                // The equality guard makes assigning the current key value a no-op. Without it,
                // even an unchanged key would pass through ReportPropertyChanging, which rejects
                // key changes on an entity tracked as unchanged or modified.
                if (_AuthorizationID != value)
                {
                    ReportPropertyChanging("AuthorizationID");
                    // An Int32 has no null to reject, so SetValidValue hands the value back as it
                    // is.
                    _AuthorizationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AuthorizationID");
                }
            }
        }
        private global::System.Int32 _AuthorizationID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    // Changing is reported before the write and Changed after it, so the tracker
                    // can record the value as it was before; the pair must keep this order around
                    // the assignment.
                    ReportPropertyChanging("UserID");
                    _UserID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserID");
                }
            }
        }
        private global::System.Int32 _UserID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                // Nullable columns have no equality guard, so assigning the same text still raises
                // both notifications.
                ReportPropertyChanging("UserName");
                // Passing true lets SetValidValue accept null, so a row with no user name loads
                // with null here instead of failing.
                _UserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
        
        /// <summary>
        /// ApplicationID is a key part like AuthorizationID, UserID and RoleID. Changing it on a
        /// tracked instance gives that object a different identity, which the tracker refuses.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ApplicationID");
                    _ApplicationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ApplicationID");
                }
            }
        }
        private global::System.Int32 _ApplicationID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationCode
        {
            get
            {
                return _ApplicationCode;
            }
            set
            {
                // As with the user columns, the application text columns may be null and report
                // unconditionally.
                ReportPropertyChanging("ApplicationCode");
                _ApplicationCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicationCode");
            }
        }
        private global::System.String _ApplicationCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                ReportPropertyChanging("ApplicationName");
                _ApplicationName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicationName");
            }
        }
        private global::System.String _ApplicationName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationDescription
        {
            get
            {
                return _ApplicationDescription;
            }
            set
            {
                ReportPropertyChanging("ApplicationDescription");
                _ApplicationDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicationDescription");
            }
        }
        private global::System.String _ApplicationDescription;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                if (_RoleID != value)
                {
                    ReportPropertyChanging("RoleID");
                    _RoleID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleID");
                }
            }
        }
        private global::System.Int32 _RoleID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                // RoleName is a string key part. The guard uses the string == operator, which
                // compares text, so assigning an equal but separate string instance is also a
                // no-op.
                if (_RoleName != value)
                {
                    ReportPropertyChanging("RoleName");
                    // Passing false makes SetValidValue throw a ConstraintException on null, so
                    // this key column never holds null.
                    _RoleName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RoleName");
                }
            }
        }
        private global::System.String _RoleName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RoleDescription
        {
            get
            {
                return _RoleDescription;
            }
            set
            {
                // RoleDescription is in the key too. If a role's description changes in the
                // database, that role's rows load under a different entity key than before.
                if (_RoleDescription != value)
                {
                    ReportPropertyChanging("RoleDescription");
                    // As for RoleName, false means a null description is refused with a
                    // ConstraintException.
                    _RoleDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RoleDescription");
                }
            }
        }
        private global::System.String _RoleDescription;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RoleLocalID
        {
            get
            {
                return _RoleLocalID;
            }
            set
            {
                // RoleLocalID is outside the key and may be null, so it follows the unguarded
                // pattern of the other text columns.
                ReportPropertyChanging("RoleLocalID");
                _RoleLocalID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RoleLocalID");
            }
        }
        private global::System.String _RoleLocalID;
        #endregion
    }
}
