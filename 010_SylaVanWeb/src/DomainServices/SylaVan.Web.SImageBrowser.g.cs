#pragma warning disable 1591

namespace SylaVan.Web.DomainServices
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'tSys_Views' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_Views : Entity
    {
        #region Fields
        private string _description;
        private bool _hasExtensions;
        private bool _isActive;
        private bool _isAdmin;
        private bool _isSystem;
        private string _name;
        private int _packageID;
        private string _path;
        private System.DateTime _recordDate;
        private System.Guid _recordID;
        private byte[] _recordTimeStamp;
        private global::System.Nullable<int> _settingsTemplateID;
        private byte[] _tenantID;
        private EntityCollection<tSys_WorkAreaViews> _tSys_WorkAreaViews;
        private System.Guid _viewGuid;
        private int _viewID;
        #endregion
        
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_Views"/> class.
        /// </summary>
        public tSys_Views()
        {
        }
        #endregion
        
        
        #region Properties
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMember()]
        public bool HasExtensions
        {
            get
            {
                return this._hasExtensions;
            }
            set
            {
                if ((this._hasExtensions != value))
                {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsAdmin' value.
        /// </summary>
        [DataMember()]
        public bool IsAdmin
        {
            get
            {
                return this._isAdmin;
            }
            set
            {
                if ((this._isAdmin != value))
                {
                    this.RaiseDataMemberChanging("IsAdmin");
                    this.ValidateProperty("IsAdmin", value);
                    this._isAdmin = value;
                    this.RaiseDataMemberChanged("IsAdmin");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsSystem' value.
        /// </summary>
        [DataMember()]
        public bool IsSystem
        {
            get
            {
                return this._isSystem;
            }
            set
            {
                if ((this._isSystem != value))
                {
                    this.RaiseDataMemberChanging("IsSystem");
                    this.ValidateProperty("IsSystem", value);
                    this._isSystem = value;
                    this.RaiseDataMemberChanged("IsSystem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PackageID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int PackageID
        {
            get
            {
                return this._packageID;
            }
            set
            {
                if ((this._packageID != value))
                {
                    this.RaiseDataMemberChanging("PackageID");
                    this.ValidateProperty("PackageID", value);
                    this._packageID = value;
                    this.RaiseDataMemberChanged("PackageID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Path' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        public string Path
        {
            get
            {
                return this._path;
            }
            set
            {
                if ((this._path != value))
                {
                    this.RaiseDataMemberChanging("Path");
                    this.ValidateProperty("Path", value);
                    this._path = value;
                    this.RaiseDataMemberChanged("Path");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime RecordDate
        {
            get
            {
                return this._recordDate;
            }
            set
            {
                if ((this._recordDate != value))
                {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        public System.Guid RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                if ((this._recordID != value))
                {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [Required()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return this._recordTimeStamp;
            }
            set
            {
                if ((this._recordTimeStamp != value))
                {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SettingsTemplateID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> SettingsTemplateID
        {
            get
            {
                return this._settingsTemplateID;
            }
            set
            {
                if ((this._settingsTemplateID != value))
                {
                    this.RaiseDataMemberChanging("SettingsTemplateID");
                    this.ValidateProperty("SettingsTemplateID", value);
                    this._settingsTemplateID = value;
                    this.RaiseDataMemberChanged("SettingsTemplateID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] TenantID
        {
            get
            {
                return this._tenantID;
            }
            set
            {
                if ((this._tenantID != value))
                {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ViewGuid' value.
        /// </summary>
        [DataMember()]
        public System.Guid ViewGuid
        {
            get
            {
                return this._viewGuid;
            }
            set
            {
                if ((this._viewGuid != value))
                {
                    this.RaiseDataMemberChanging("ViewGuid");
                    this.ValidateProperty("ViewGuid", value);
                    this._viewGuid = value;
                    this.RaiseDataMemberChanged("ViewGuid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ViewID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewID
        {
            get
            {
                return this._viewID;
            }
            set
            {
                if ((this._viewID != value))
                {
                    this.ValidateProperty("ViewID", value);
                    this._viewID = value;
                    this.RaisePropertyChanged("ViewID");
                }
            }
        }
        #endregion

        
        #region Attached Collections
        
        
        /// <summary>
        /// Makes this entity the parent of a '<see cref="tSys_WorkAreaViews"/>' item added to its collection.
        /// </summary>
        /// <param name="entity">The item added to the collection.</param>
        private void AttachtSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            entity.tSys_Views = this;
        }
        
        /// <summary>
        /// Clears the parent of a '<see cref="tSys_WorkAreaViews"/>' item removed from this entity's collection.
        /// </summary>
        /// <param name="entity">The item removed from the collection.</param>
        private void DetachtSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            entity.tSys_Views = null;
        }
        
        /// <summary>
        /// Finds whether a '<see cref="tSys_WorkAreaViews"/>' item belongs to this entity.
        /// </summary>
        /// <param name="entity">The item to consider.</param>
        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            return (entity.ViewID == this.ViewID);
        }
        #endregion
        
        #region Object Overrides
        /// <summary>
        /// Returns a value that uniquely represents the identity of this entity.
        /// </summary>
        /// <returns>
        /// A <see cref="System.Object"/> that represents the identify of
        /// the current entity.</returns>
        public override object GetIdentity()
        {
            return this._viewID;
        }
        #endregion
    }
    
    /// <summary>
    /// The 'tSys_ViewTemplates' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_ViewTemplates : Entity
    {
        #region Fields
        private string _description;
        private bool _hasExtensions;
        private bool _isActive;
        private System.DateTime _recordDate;
        private System.Guid _recordID;
        private byte[] _recordTimeStamp;
        private int _templateID;
        private string _templateName;
        private byte[] _tenantID;
        private EntityCollection<tSys_WorkAreaViews> _tSys_WorkAreaViews;
        #endregion
        
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_ViewTemplates"/> class.
        /// </summary>
        public tSys_ViewTemplates()
        {
        }
        #endregion
        
        
        #region Properties
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMember()]
        public bool HasExtensions
        {
            get
            {
                return this._hasExtensions;
            }
            set
            {
                if ((this._hasExtensions != value))
                {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime RecordDate
        {
            get
            {
                return this._recordDate;
            }
            set
            {
                if ((this._recordDate != value))
                {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        public System.Guid RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                if ((this._recordID != value))
                {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [Required()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return this._recordTimeStamp;
            }
            set
            {
                if ((this._recordTimeStamp != value))
                {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemplateID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int TemplateID
        {
            get
            {
                return this._templateID;
            }
            set
            {
                if ((this._templateID != value))
                {
                    this.ValidateProperty("TemplateID", value);
                    this._templateID = value;
                    this.RaisePropertyChanged("TemplateID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemplateName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(100)]
        public string TemplateName
        {
            get
            {
                return this._templateName;
            }
            set
            {
                if ((this._templateName != value))
                {
                    this.RaiseDataMemberChanging("TemplateName");
                    this.ValidateProperty("TemplateName", value);
                    this._templateName = value;
                    this.RaiseDataMemberChanged("TemplateName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] TenantID
        {
            get
            {
                return this._tenantID;
            }
            set
            {
                if ((this._tenantID != value))
                {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        #endregion

        
        #region Attached Collections
        
        
        /// <summary>
        /// Makes this entity the template of a '<see cref="tSys_WorkAreaViews"/>' item added to its collection.
        /// </summary>
        /// <param name="entity">The item added to the collection.</param>
        private void AttachtSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            entity.tSys_ViewTemplates = this;
        }
        
        /// <summary>
        /// Clears the template of a '<see cref="tSys_WorkAreaViews"/>' item removed from this entity's collection.
        /// </summary>
        /// <param name="entity">The item removed from the collection.</param>
        private void DetachtSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            entity.tSys_ViewTemplates = null;
        }
        
        /// <summary>
        /// Finds whether a '<see cref="tSys_WorkAreaViews"/>' item belongs to this entity.
        /// </summary>
        /// <param name="entity">The item to consider.</param>
        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            return (entity.ViewTemplateID == this.TemplateID);
        }
        #endregion
        
        #region Object Overrides
        /// <summary>
        /// Returns a value that uniquely represents the identity of this entity.
        /// </summary>
        /// <returns>
        /// A <see cref="System.Object"/> that represents the identify of
        /// the current entity.</returns>
        public override object GetIdentity()
        {
            return this._templateID;
        }
        #endregion
    }
    
    /// <summary>
    /// The 'tSys_WorkAreaAuths' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_WorkAreaAuths : Entity
    {
        #region Fields
        private global::System.Nullable<int> _applicationID;
        private string _authType;
        private bool _hasExtensions;
        private System.DateTime _recordDate;
        private System.Guid _recordID;
        private byte[] _recordTimeStamp;
        private int _roleID;
        private byte[] _tenantID;
        private EntityRef<tSys_Applications> _tSys_Applications;
        private EntityRef<tSys_AuthorizationTypes> _tSys_AuthorizationTypes;
        private EntityRef<tSys_Roles> _tSys_Roles;
        private EntityRef<tSys_WorkAreas> _tSys_WorkAreas;
        private int _workAreaAuthID;
        private int _workAreaID;
        #endregion
        
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_WorkAreaAuths"/> class.
        /// </summary>
        public tSys_WorkAreaAuths()
        {
        }
        #endregion
        
        
        #region Properties
        /// <summary>
        /// Gets or sets the 'ApplicationID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> ApplicationID
        {
            get
            {
                return this._applicationID;
            }
            set
            {
                if ((this._applicationID != value))
                {
                    this.RaiseDataMemberChanging("ApplicationID");
                    this.ValidateProperty("ApplicationID", value);
                    this._applicationID = value;
                    this.RaiseDataMemberChanged("ApplicationID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AuthType' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(20)]
        [RoundtripOriginal()]
        public string AuthType
        {
            get
            {
                return this._authType;
            }
            set
            {
                if ((this._authType != value))
                {
                    this.RaiseDataMemberChanging("AuthType");
                    this.ValidateProperty("AuthType", value);
                    this._authType = value;
                    this.RaiseDataMemberChanged("AuthType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HasExtensions' value.
        /// </summary>
        [DataMember()]
        public bool HasExtensions
        {
            get
            {
                return this._hasExtensions;
            }
            set
            {
                if ((this._hasExtensions != value))
                {
                    this.RaiseDataMemberChanging("HasExtensions");
                    this.ValidateProperty("HasExtensions", value);
                    this._hasExtensions = value;
                    this.RaiseDataMemberChanged("HasExtensions");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordDate' value.
        /// </summary>
        [DataMember()]
        public System.DateTime RecordDate
        {
            get
            {
                return this._recordDate;
            }
            set
            {
                if ((this._recordDate != value))
                {
                    this.RaiseDataMemberChanging("RecordDate");
                    this.ValidateProperty("RecordDate", value);
                    this._recordDate = value;
                    this.RaiseDataMemberChanged("RecordDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        public System.Guid RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                if ((this._recordID != value))
                {
                    this.RaiseDataMemberChanging("RecordID");
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaiseDataMemberChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordTimeStamp' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [Required()]
        public byte[] RecordTimeStamp
        {
            get
            {
                return this._recordTimeStamp;
            }
            set
            {
                if ((this._recordTimeStamp != value))
                {
                    this.RaiseDataMemberChanging("RecordTimeStamp");
                    this.ValidateProperty("RecordTimeStamp", value);
                    this._recordTimeStamp = value;
                    this.RaiseDataMemberChanged("RecordTimeStamp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RoleID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int RoleID
        {
            get
            {
                return this._roleID;
            }
            set
            {
                if ((this._roleID != value))
                {
                    this.RaiseDataMemberChanging("RoleID");
                    this.ValidateProperty("RoleID", value);
                    this._roleID = value;
                    this.RaiseDataMemberChanged("RoleID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TenantID' value.
        /// </summary>
        [DataMember()]
        [Required()]
        public byte[] TenantID
        {
            get
            {
                return this._tenantID;
            }
            set
            {
                if ((this._tenantID != value))
                {
                    this.RaiseDataMemberChanging("TenantID");
                    this.ValidateProperty("TenantID", value);
                    this._tenantID = value;
                    this.RaiseDataMemberChanged("TenantID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaAuthID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int WorkAreaAuthID
        {
            get
            {
                return this._workAreaAuthID;
            }
            set
            {
                if ((this._workAreaAuthID != value))
                {
                    this.ValidateProperty("WorkAreaAuthID", value);
                    this._workAreaAuthID = value;
                    this.RaisePropertyChanged("WorkAreaAuthID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkAreaID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int WorkAreaID
        {
            get
            {
                return this._workAreaID;
            }
            set
            {
                if ((this._workAreaID != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaID");
                    this.ValidateProperty("WorkAreaID", value);
                    this._workAreaID = value;
                    this.RaiseDataMemberChanged("WorkAreaID");
                }
            }
        }
        #endregion

        
        #region Attached Entities
        
        
        /// <summary>
        /// Gets or sets the 'tSys_Applications' parent entity.
        /// </summary>
        [XmlIgnore()]
        [Association("tSys_Applications_tSys_WorkAreaAuths", "ApplicationID", "ApplicationID", IsForeignKey=true)]
        public tSys_Applications tSys_Applications
        {
            get
            {
                if ((this._tSys_Applications == null))
                {
                    this._tSys_Applications = new EntityRef<tSys_Applications>(this, "tSys_Applications", this.FiltertSys_Applications);
                }
                return this._tSys_Applications.Entity;
            }
            set
            {
                tSys_Applications previousValue = this.tSys_Applications;
                if (((object)(previousValue) != (object)(value)))
                {
                    this.ValidateProperty("tSys_Applications", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.ApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        this.ApplicationID = default(global::System.Nullable<int>);
                    }
                    this._tSys_Applications.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_AuthorizationTypes' parent entity.
        /// </summary>
        [XmlIgnore()]
        [Association("tSys_AuthorizationTypes_tSys_WorkAreaAuths", "AuthType", "AuthType", IsForeignKey=true)]
        public tSys_AuthorizationTypes tSys_AuthorizationTypes
        {
            get
            {
                if ((this._tSys_AuthorizationTypes == null))
                {
                    this._tSys_AuthorizationTypes = new EntityRef<tSys_AuthorizationTypes>(this, "tSys_AuthorizationTypes", this.FiltertSys_AuthorizationTypes);
                }
                return this._tSys_AuthorizationTypes.Entity;
            }
            set
            {
                tSys_AuthorizationTypes previousValue = this.tSys_AuthorizationTypes;
                if (((object)(previousValue) != (object)(value)))
                {
                    this.ValidateProperty("tSys_AuthorizationTypes", value);
                    if ((previousValue != null))
                    {
                        this._tSys_AuthorizationTypes.Entity = null;
                        previousValue.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.AuthType = value.AuthType;
                    }
                    else
                    {
                        this.AuthType = null;
                    }
                    this._tSys_AuthorizationTypes.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_AuthorizationTypes");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_Roles' parent entity.
        /// </summary>
        [XmlIgnore()]
        [Association("tSys_Roles_tSys_WorkAreaAuths", "RoleID", "RoleID", IsForeignKey=true)]
        public tSys_Roles tSys_Roles
        {
            get
            {
                if ((this._tSys_Roles == null))
                {
                    this._tSys_Roles = new EntityRef<tSys_Roles>(this, "tSys_Roles", this.FiltertSys_Roles);
                }
                return this._tSys_Roles.Entity;
            }
            set
            {
                tSys_Roles previousValue = this.tSys_Roles;
                if (((object)(previousValue) != (object)(value)))
                {
                    this.ValidateProperty("tSys_Roles", value);
                    if ((previousValue != null))
                    {
                        this._tSys_Roles.Entity = null;
                        previousValue.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.RoleID = value.RoleID;
                    }
                    else
                    {
                        this.RoleID = default(int);
                    }
                    this._tSys_Roles.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Roles");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tSys_WorkAreas' parent entity.
        /// </summary>
        [XmlIgnore()]
        [Association("tSys_WorkAreas_tSys_WorkAreaAuths", "WorkAreaID", "WorkAreaID", IsForeignKey=true)]
        public tSys_WorkAreas tSys_WorkAreas
        {
            get
            {
                if ((this._tSys_WorkAreas == null))
                {
                    this._tSys_WorkAreas = new EntityRef<tSys_WorkAreas>(this, "tSys_WorkAreas", this.FiltertSys_WorkAreas);
                }
                return this._tSys_WorkAreas.Entity;
            }
            set
            {
                tSys_WorkAreas previousValue = this.tSys_WorkAreas;
                if (((object)(previousValue) != (object)(value)))
                {
                    this.ValidateProperty("tSys_WorkAreas", value);
                    if ((previousValue != null))
                    {
                        this._tSys_WorkAreas.Entity = null;
                        previousValue.tSys_WorkAreaAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.WorkAreaID = value.WorkAreaID;
                    }
                    else
                    {
                        this.WorkAreaID = default(int);
                    }
                    this._tSys_WorkAreas.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreaAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_WorkAreas");
                }
            }
        }
        #endregion
        
        #region Private Methods
        
        
        /// <summary>
        /// Finds whether the given '<see cref="tSys_Applications"/>' item is the parent of this entity.
        /// </summary>
        /// <param name="entity">The item to consider.</param>
        /// <returns>True if the item is the parent, otherwise false.</returns>
        private bool FiltertSys_Applications(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.ApplicationID);
        }
        
        /// <summary>
        /// Finds whether the given '<see cref="tSys_AuthorizationTypes"/>' item is the parent of this entity.
        /// </summary>
        /// <param name="entity">The item to consider.</param>
        /// <returns>True if the item is the parent, otherwise false.</returns>
        private bool FiltertSys_AuthorizationTypes(tSys_AuthorizationTypes entity)
        {
            return (entity.AuthType == this.AuthType);
        }
        
        /// <summary>
        /// Finds whether the given '<see cref="tSys_Roles"/>' item is the parent of this entity.
        /// </summary>
        /// <param name="entity">The item to consider.</param>
        /// <returns>True if the item is the parent, otherwise false.</returns>
        private bool FiltertSys_Roles(tSys_Roles entity)
        {
            return (entity.RoleID == this.RoleID);
        }
        
        /// <summary>
        /// Finds whether the given '<see cref="tSys_WorkAreas"/>' item is the parent of this entity.
        /// </summary>
        /// <param name="entity">The item to consider.</param>
        /// <returns>True if the item is the parent, otherwise false.</returns>
        private bool FiltertSys_WorkAreas(tSys_WorkAreas entity)
        {
            return (entity.WorkAreaID == this.WorkAreaID);
        }
        #endregion
        
        #region Object Overrides
        /// <summary>
        /// Returns a value that uniquely represents the identity of this entity.
        /// </summary>
        /// <returns>
        /// A <see cref="System.Object"/> that represents the identify of
        /// the current entity.</returns>
        public override object GetIdentity()
        {
            return this._workAreaAuthID;
        }
        #endregion
    }
}

#pragma warning restore 1591
