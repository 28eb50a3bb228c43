/*
 * Holds one row of the work-area tree view as an Entity Framework entity: eleven column
 * properties, each over a private field. Every setter wraps its write in ReportPropertyChanging
 * and ReportPropertyChanged so the change tracker and PropertyChanged listeners see it, after
 * SetValidValue checks the value against the column's nullability. WorkAreaID, IsRoot and
 * WorkAreaName form the key, and their setters skip notification when the value is unchanged. The
 * other eight columns are nullable and report on every assignment.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Maps the view dbo.vwSys_WorkAreaViewsTree: every work area with each of its views (or one row
    /// with empty view columns when it has none), plus the account and context of its extension
    /// application. The key is every non-nullable column, as for the other views of the model.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_WorkAreaViewsTree")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwSys_WorkAreaViewsTree : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// The object context identifies an instance by WorkAreaID, IsRoot and WorkAreaName taken
        /// together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WorkAreaID
        {
            get
            {
                return _WorkAreaID;
            }
            set
            {
                // Returning early on an equal value lets the same key be assigned again without
                // reaching ReportPropertyChanging, which rejects key changes on a tracked entity.
                if (_WorkAreaID != value)
                {
                    ReportPropertyChanging("WorkAreaID");
                    _WorkAreaID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkAreaID");
                }
            }
        }
        private global::System.Int32 _WorkAreaID;
        
        /// <summary>
        /// ParentWorkAreaID is a Nullable&lt;int&gt;, so null is a valid value; SetValidValue
        /// passes it through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ParentWorkAreaID
        {
            get
            {
                return _ParentWorkAreaID;
            }
            set
            {
                // With no equality guard, assigning the same parent id still raises both
                // notifications.
                ReportPropertyChanging("ParentWorkAreaID");
                _ParentWorkAreaID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentWorkAreaID");
            }
        }
        private Nullable<global::System.Int32> _ParentWorkAreaID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsRoot
        {
            get
            {
                return _IsRoot;
            }
            set
            {
                // IsRoot is a Boolean key part. Its guard works like the one on WorkAreaID: the
                // current flag can be assigned again, but a real change on a tracked instance is
                // refused.
                if (_IsRoot != value)
                {
                    ReportPropertyChanging("IsRoot");
                    _IsRoot = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsRoot");
                }
            }
        }
        private global::System.Boolean _IsRoot;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String WorkAreaName
        {
            get
            {
                return _WorkAreaName;
            }
            set
            {
                // The string == operator compares text, so an equal name from another string
                // instance counts as unchanged.
                if (_WorkAreaName != value)
                {
                    ReportPropertyChanging("WorkAreaName");
                    // Passing false makes SetValidValue throw a ConstraintException on null, so a
                    // work area name is always present.
                    _WorkAreaName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("WorkAreaName");
                }
            }
        }
        private global::System.String _WorkAreaName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                // ModuleID, ExtensionApplicationID, AccountID and ContextID are nullable ints that
                // take null as a normal value; none of them is in the key.
                ReportPropertyChanging("ModuleID");
                _ModuleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModuleID");
            }
        }
        private Nullable<global::System.Int32> _ModuleID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ExtensionApplicationID
        {
            get
            {
                return _ExtensionApplicationID;
            }
            set
            {
                ReportPropertyChanging("ExtensionApplicationID");
                _ExtensionApplicationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtensionApplicationID");
            }
        }
        private Nullable<global::System.Int32> _ExtensionApplicationID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AccountID
        {
            get
            {
                return _AccountID;
            }
            set
            {
                // The account and context ids are held as plain numbers, with no navigation
                // property behind them.
                ReportPropertyChanging("AccountID");
                _AccountID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountID");
            }
        }
        private Nullable<global::System.Int32> _AccountID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ContextID
        {
            get
            {
                return _ContextID;
            }
            set
            {
                ReportPropertyChanging("ContextID");
                _ContextID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContextID");
            }
        }
        private Nullable<global::System.Int32> _ContextID;
        
        /// <summary>
        /// WorkAreaViewID, WorkAreaViewName and ViewDescription are all nullable, so a row whose
        /// view columns are empty loads with all three null instead of failing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WorkAreaViewID
        {
            get
            {
                return _WorkAreaViewID;
            }
            set
            {
                ReportPropertyChanging("WorkAreaViewID");
                _WorkAreaViewID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkAreaViewID");
            }
        }
        private Nullable<global::System.Int32> _WorkAreaViewID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WorkAreaViewName
        {
            get
            {
                return _WorkAreaViewName;
            }
            set
            {
                ReportPropertyChanging("WorkAreaViewName");
                // Passing true lets SetValidValue accept null for the view name.
                _WorkAreaViewName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkAreaViewName");
            }
        }
        private global::System.String _WorkAreaViewName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ViewDescription
        {
            get
            {
                return _ViewDescription;
            }
            set
            {
                // Like the other view columns, ViewDescription reports on every assignment, even
                // of the same text.
                ReportPropertyChanging("ViewDescription");
                _ViewDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ViewDescription");
            }
        }
        private global::System.String _ViewDescription;
        #endregion
    }
}
