using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// The class must keep this namespace and name, because Entity Framework matches it to the
    /// entity type in the model by them. IsReference makes the data contract serializer write each
    /// instance once and refer back to it, so shared or circular references serialize without
    /// duplicates.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="SylaVan.Web.DomainServices", Name="vwSys_ApplicationModules")]
    public class vwSys_ApplicationModules : EntityObject
    {
        /// <summary>
        /// Create a new vwSys_ApplicationModules object.
        /// </summary>
        /// <param name="applicationID">Initial value of the ApplicationID property.</param>
        /// <param name="moduleID">Initial value of the ModuleID property.</param>
        /// <param name="moduleOrder">Initial value of the ModuleOrder property.</param>
        public static vwSys_ApplicationModules CreatevwSys_ApplicationModules(int applicationID, int moduleID, int moduleOrder)
        {
            // Only the three non-nullable key values are required, and every other property starts
            // as null, including ShowSignUp and ShowRecoverPassword. For example,
            // CreatevwSys_ApplicationModules(3, 7, 1) yields a record keyed by application 3,
            // module 7 and order 1, with no name, paths or comments yet.
            return new vwSys_ApplicationModules() { 
                ApplicationID = applicationID, 
                ModuleID = moduleID, 
                ModuleOrder = moduleOrder
            };
        }
        /// <summary>
        /// Primitive property 'ApplicationID'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ApplicationID
        {
            get
            {
                return this._ApplicationID;
            }
            set
            {
                // ApplicationID, ModuleID and ModuleOrder together form the entity key, and only
                // these three setters compare before reporting. Assigning the value a key already
                // holds raises no change notification, so the tracker never sees a key edit it
                // would reject.
                if (this._ApplicationID != value)
                {
                    // ReportPropertyChanging must run before the field is written so the change
                    // tracker can still read the old value as the original. Moved after the
                    // assignment, it would record the new value as both original and current.
                    this.ReportPropertyChanging("ApplicationID");
                    this._ApplicationID = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged comes last, once the field holds the new value, so
                    // listeners and the tracker see the finished state.
                    this.ReportPropertyChanged("ApplicationID");
                }
            }
        }
        /// <summary>
        /// Backing fields should change only through the properties. A direct write skips change
        /// reporting, so the tracker does not see the edit.
        /// </summary>
        private int _ApplicationID;
    
        /// <summary>
        /// Primitive property 'PackageID'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> PackageID
        {
            get
            {
                return this._PackageID;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the value already held still
                // raises both notifications and marks PackageID as modified for the next save.
                this.ReportPropertyChanging("PackageID");
                this._PackageID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PackageID");
            }
        }
        private Nullable<int> _PackageID;
    
        /// <summary>
        /// Primitive property 'ModuleID'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ModuleID
        {
            get
            {
                return this._ModuleID;
            }
            set
            {
                if (this._ModuleID != value)
                {
                    this.ReportPropertyChanging("ModuleID");
                    this._ModuleID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ModuleID");
                }
            }
        }
        private int _ModuleID;
    
        /// <summary>
        /// Primitive property 'ModuleOrder'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ModuleOrder
        {
            get
            {
                return this._ModuleOrder;
            }
            set
            {
                // Because ModuleOrder is part of the key, one module can appear more than once for
                // the same application as long as each entry has a different order.
                if (this._ModuleOrder != value)
                {
                    this.ReportPropertyChanging("ModuleOrder");
                    this._ModuleOrder = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ModuleOrder");
                }
            }
        }
        private int _ModuleOrder;
    
        /// <summary>
        /// Primitive property 'ModuleName'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ModuleName
        {
            get
            {
                return this._ModuleName;
            }
            set
            {
                this.ReportPropertyChanging("ModuleName");
                // The second argument allows null, so a null name is stored as null. With false,
                // SetValidValue would throw a ConstraintException on null.
                this._ModuleName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ModuleName");
            }
        }
        private string _ModuleName;
    
        /// <summary>
        /// Primitive property 'ModuleWorkAreaTemplateID'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ModuleWorkAreaTemplateID
        {
            get
            {
                return this._ModuleWorkAreaTemplateID;
            }
            set
            {
                this.ReportPropertyChanging("ModuleWorkAreaTemplateID");
                this._ModuleWorkAreaTemplateID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModuleWorkAreaTemplateID");
            }
        }
        private Nullable<int> _ModuleWorkAreaTemplateID;
    
        /// <summary>
        /// Primitive property 'ShortDescription'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ShortDescription
        {
            get
            {
                return this._ShortDescription;
            }
            set
            {
                this.ReportPropertyChanging("ShortDescription");
                this._ShortDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ShortDescription");
            }
        }
        private string _ShortDescription;
    
        /// <summary>
        /// Primitive property 'Description'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    
        /// <summary>
        /// Primitive property 'ImagePath'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ImagePath
        {
            get
            {
                return this._ImagePath;
            }
            set
            {
                this.ReportPropertyChanging("ImagePath");
                this._ImagePath = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ImagePath");
            }
        }
        private string _ImagePath;
    
        /// <summary>
        /// Primitive property 'ShowSignUp'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> ShowSignUp
        {
            get
            {
                return this._ShowSignUp;
            }
            set
            {
                this.ReportPropertyChanging("ShowSignUp");
                // Null is kept as null and is not turned into false, so readers must decide what
                // an unset flag means. The same holds for ShowRecoverPassword.
                this._ShowSignUp = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowSignUp");
            }
        }
        private Nullable<bool> _ShowSignUp;
    
        /// <summary>
        /// Primitive property 'SignUpPath'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SignUpPath
        {
            get
            {
                return this._SignUpPath;
            }
            set
            {
                this.ReportPropertyChanging("SignUpPath");
                // Nothing in this class ties the sign-up path or names to ShowSignUp. Setting the
                // flag to false leaves them as they are, and the same holds for the recovery
                // fields and ShowRecoverPassword.
                this._SignUpPath = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SignUpPath");
            }
        }
        private string _SignUpPath;
    
        /// <summary>
        /// Primitive property 'SignUpModuleName'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SignUpModuleName
        {
            get
            {
                return this._SignUpModuleName;
            }
            set
            {
                this.ReportPropertyChanging("SignUpModuleName");
                this._SignUpModuleName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SignUpModuleName");
            }
        }
        private string _SignUpModuleName;
    
        /// <summary>
        /// Primitive property 'SignUpWorkAreaName'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SignUpWorkAreaName
        {
            get
            {
                return this._SignUpWorkAreaName;
            }
            set
            {
                this.ReportPropertyChanging("SignUpWorkAreaName");
                this._SignUpWorkAreaName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SignUpWorkAreaName");
            }
        }
        private string _SignUpWorkAreaName;
    
        /// <summary>
        /// Primitive property 'ShowRecoverPassword'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> ShowRecoverPassword
        {
            get
            {
                return this._ShowRecoverPassword;
            }
            set
            {
                this.ReportPropertyChanging("ShowRecoverPassword");
                this._ShowRecoverPassword = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowRecoverPassword");
            }
        }
        private Nullable<bool> _ShowRecoverPassword;
    
        /// <summary>
        /// Primitive property 'RecoverPasswordPath'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string RecoverPasswordPath
        {
            get
            {
                return this._RecoverPasswordPath;
            }
            set
            {
                this.ReportPropertyChanging("RecoverPasswordPath");
                this._RecoverPasswordPath = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecoverPasswordPath");
            }
        }
        private string _RecoverPasswordPath;
    
        /// <summary>
        /// Primitive property 'RecoverPasswordModuleName'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string RecoverPasswordModuleName
        {
            get
            {
                return this._RecoverPasswordModuleName;
            }
            set
            {
                this.ReportPropertyChanging("RecoverPasswordModuleName");
                this._RecoverPasswordModuleName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecoverPasswordModuleName");
            }
        }
        private string _RecoverPasswordModuleName;
    
        /// <summary>
        /// Primitive property 'RecoverPasswordWorkAreaName'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string RecoverPasswordWorkAreaName
        {
            get
            {
                return this._RecoverPasswordWorkAreaName;
            }
            set
            {
                this.ReportPropertyChanging("RecoverPasswordWorkAreaName");
                this._RecoverPasswordWorkAreaName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecoverPasswordWorkAreaName");
            }
        }
        private string _RecoverPasswordWorkAreaName;
    
        /// <summary>
        /// Primitive property 'Comments'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Comments
        {
            get
            {
                return this._Comments;
            }
            set
            {
                this.ReportPropertyChanging("Comments");
                this._Comments = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Comments");
            }
        }
        private string _Comments;
    
        /// <summary>
        /// Primitive property 'ModuleGuid'. Setting this value,
        /// or the value of any primitive property that is part of the entity's identity will
        /// ultimately cause an exception when 'SaveChanges' is called.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.Guid> ModuleGuid
        {
            get
            {
                return this._ModuleGuid;
            }
            set
            {
                this.ReportPropertyChanging("ModuleGuid");
                // ModuleGuid is not part of the key and may be null. Records are told apart only
                // by the three key fields, never by this value.
                this._ModuleGuid = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ModuleGuid");
            }
        }
        private Nullable<System.Guid> _ModuleGuid;
    }
}
