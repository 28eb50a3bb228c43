using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace SylaVan.Web.DomainServices
{
    /// <summary>
    /// The 'tSys_WorkAreaViewAuths' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SylaVan.Web.DomainServices")]
    public sealed class tSys_WorkAreaViewAuths : Entity
    {
        /// <summary>
        /// Backing field for the <see cref="ApplicationID"/> property.
        /// </summary>
        private System.Nullable<int> _applicationID;

        /// <summary>
        /// Backing field for the <see cref="AuthType"/> property.
        /// </summary>
        private string _authType;

        /// <summary>
        /// Backing field for the <see cref="HasExtensions"/> property.
        /// </summary>
        private bool _hasExtensions;

        /// <summary>
        /// Backing field for the <see cref="RecordDate"/> property.
        /// </summary>
        private DateTime _recordDate;

        /// <summary>
        /// Backing field for the <see cref="RecordID"/> property.
        /// </summary>
        private Guid _recordID;

        /// <summary>
        /// Backing field for the <see cref="RecordTimeStamp"/> property.
        /// </summary>
        private byte[] _recordTimeStamp;

        /// <summary>
        /// Backing field for the <see cref="RoleID"/> property.
        /// </summary>
        private int _roleID;

        /// <summary>
        /// Backing field for the <see cref="TenantID"/> property.
        /// </summary>
        private byte[] _tenantID;

        /// <summary>
        /// Backing field for the <see cref="tSys_Applications"/> property.
        /// </summary>
        private EntityRef<tSys_Applications> _tSys_Applications;

        /// <summary>
        /// Backing field for the <see cref="tSys_AuthorizationTypes"/> property.
        /// </summary>
        private EntityRef<tSys_AuthorizationTypes> _tSys_AuthorizationTypes;

        /// <summary>
        /// Backing field for the <see cref="tSys_Roles"/> property.
        /// </summary>
        private EntityRef<tSys_Roles> _tSys_Roles;

        /// <summary>
        /// Backing field for the <see cref="tSys_WorkAreaViews"/> property.
        /// </summary>
        private EntityRef<tSys_WorkAreaViews> _tSys_WorkAreaViews;

        /// <summary>
        /// Backing field for the <see cref="WorkAreaViewAuthID"/> property.
        /// </summary>
        private int _workAreaViewAuthID;

        /// <summary>
        /// Backing field for the <see cref="WorkAreaViewID"/> property.
        /// </summary>
        private int _workAreaViewID;

        /// <summary>
        /// Initializes a new instance of the <see cref="tSys_WorkAreaViewAuths"/> class.
        /// </summary>
        public tSys_WorkAreaViewAuths()
        {
        }

        /// <summary>
        /// Gets or sets the 'ApplicationID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ApplicationID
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
        [RoundtripOriginal()]
        [StringLength(20)]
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
        public DateTime RecordDate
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
        public Guid RecordID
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
        [Required()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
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
        /// Gets or sets the 'tSys_Applications' value
        /// from the 'tSys_Applications_tSys_WorkAreaViewAuths' relationship.
        /// </summary>
        [Association("tSys_Applications_tSys_WorkAreaViewAuths", "ApplicationID", "ApplicationID", IsForeignKey=true)]
        [XmlIgnore()]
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
                if ((this.tSys_Applications != value))
                {
                    this.ValidateProperty("tSys_Applications", value);
                    tSys_Applications previousValue = this.tSys_Applications;
                    if ((previousValue != null))
                    {
                        this._tSys_Applications.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.ApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        this.ApplicationID = default(System.Nullable<int>);
                    }
                    this._tSys_Applications.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Applications");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'tSys_AuthorizationTypes' value
        /// from the 'tSys_AuthorizationTypes_tSys_WorkAreaViewAuths' relationship.
        /// </summary>
        [Association("tSys_AuthorizationTypes_tSys_WorkAreaViewAuths", "AuthType", "AuthType", IsForeignKey=true)]
        [XmlIgnore()]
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
                if ((this.tSys_AuthorizationTypes != value))
                {
                    this.ValidateProperty("tSys_AuthorizationTypes", value);
                    tSys_AuthorizationTypes previousValue = this.tSys_AuthorizationTypes;
                    if ((previousValue != null))
                    {
                        this._tSys_AuthorizationTypes.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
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
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_AuthorizationTypes");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'tSys_Roles' value
        /// from the 'tSys_Roles_tSys_WorkAreaViewAuths' relationship.
        /// </summary>
        [Association("tSys_Roles_tSys_WorkAreaViewAuths", "RoleID", "RoleID", IsForeignKey=true)]
        [XmlIgnore()]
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
                if ((this.tSys_Roles != value))
                {
                    this.ValidateProperty("tSys_Roles", value);
                    tSys_Roles previousValue = this.tSys_Roles;
                    if ((previousValue != null))
                    {
                        this._tSys_Roles.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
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
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_Roles");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'tSys_WorkAreaViews' value
        /// from the 'tSys_WorkAreaViews_tSys_WorkAreaViewAuths' relationship.
        /// </summary>
        [Association("tSys_WorkAreaViews_tSys_WorkAreaViewAuths", "WorkAreaViewID", "WorkAreaViewID", IsForeignKey=true)]
        [XmlIgnore()]
        public tSys_WorkAreaViews tSys_WorkAreaViews
        {
            get
            {
                if ((this._tSys_WorkAreaViews == null))
                {
                    this._tSys_WorkAreaViews = new EntityRef<tSys_WorkAreaViews>(this, "tSys_WorkAreaViews", this.FiltertSys_WorkAreaViews);
                }
                return this._tSys_WorkAreaViews.Entity;
            }

            set
            {
                if ((this.tSys_WorkAreaViews != value))
                {
                    this.ValidateProperty("tSys_WorkAreaViews", value);
                    tSys_WorkAreaViews previousValue = this.tSys_WorkAreaViews;
                    if ((previousValue != null))
                    {
                        this._tSys_WorkAreaViews.Entity = null;
                        previousValue.tSys_WorkAreaViewAuths.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.WorkAreaViewID = value.WorkAreaViewID;
                    }
                    else
                    {
                        this.WorkAreaViewID = default(int);
                    }
                    this._tSys_WorkAreaViews.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_WorkAreaViewAuths.Add(this);
                    }
                    this.RaisePropertyChanged("tSys_WorkAreaViews");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'WorkAreaViewAuthID' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int WorkAreaViewAuthID
        {
            get
            {
                return this._workAreaViewAuthID;
            }

            set
            {
                if ((this._workAreaViewAuthID != value))
                {
                    this.ValidateProperty("WorkAreaViewAuthID", value);
                    this._workAreaViewAuthID = value;
                    this.RaisePropertyChanged("WorkAreaViewAuthID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'WorkAreaViewID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int WorkAreaViewID
        {
            get
            {
                return this._workAreaViewID;
            }

            set
            {
                if ((this._workAreaViewID != value))
                {
                    this.RaiseDataMemberChanging("WorkAreaViewID");
                    this.ValidateProperty("WorkAreaViewID", value);
                    this._workAreaViewID = value;
                    this.RaiseDataMemberChanged("WorkAreaViewID");
                }
            }
        }

        private bool FiltertSys_Applications(tSys_Applications entity)
        {
            return (entity.ApplicationID == this.ApplicationID);
        }

        private bool FiltertSys_AuthorizationTypes(tSys_AuthorizationTypes entity)
        {
            return (entity.AuthType == this.AuthType);
        }

        private bool FiltertSys_Roles(tSys_Roles entity)
        {
            return (entity.RoleID == this.RoleID);
        }

        private bool FiltertSys_WorkAreaViews(tSys_WorkAreaViews entity)
        {
            return (entity.WorkAreaViewID == this.WorkAreaViewID);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._workAreaViewAuthID;
        }
    }
}
