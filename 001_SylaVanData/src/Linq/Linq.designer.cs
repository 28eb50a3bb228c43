using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace SylaVan.Data.Linq
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Catalog_States")]
	public partial class tSys_ASP_Catalog_State : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StatusID;
		
		private string _Code;
		
		private System.Nullable<bool> _IsActive;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_ASP_Catalog_Component> _tSys_ASP_Catalog_Components;
		
		private EntitySet<tSys_ASP_Catalog_Package> _tSys_ASP_Catalog_Packages;
		
		private EntitySet<tSys_ASP_Catalog_Parameter> _tSys_ASP_Catalog_Parameters;
		
		private EntitySet<tSys_ASP_Catalog_Service> _tSys_ASP_Catalog_Services;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnStatusIDChanging(int value);
    partial void OnStatusIDChanged();
    partial void OnCodeChanging(string value);
    partial void OnCodeChanged();
    partial void OnIsActiveChanging(System.Nullable<bool> value);
    partial void OnIsActiveChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnTenantIDChanging(System.Data.Linq.Binary value);
    partial void OnTenantIDChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnRecordTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnRecordTimeStampChanged();
    partial void OnRecordDateChanging(System.DateTime value);
    partial void OnRecordDateChanged();
    partial void OnHasExtensionsChanging(bool value);
    partial void OnHasExtensionsChanged();
    #endregion
		
		public tSys_ASP_Catalog_State()
		{
			this._tSys_ASP_Catalog_Components = new EntitySet<tSys_ASP_Catalog_Component>(new Action<tSys_ASP_Catalog_Component>(this.attach_tSys_ASP_Catalog_Components), new Action<tSys_ASP_Catalog_Component>(this.detach_tSys_ASP_Catalog_Components));
			this._tSys_ASP_Catalog_Packages = new EntitySet<tSys_ASP_Catalog_Package>(new Action<tSys_ASP_Catalog_Package>(this.attach_tSys_ASP_Catalog_Packages), new Action<tSys_ASP_Catalog_Package>(this.detach_tSys_ASP_Catalog_Packages));
			this._tSys_ASP_Catalog_Parameters = new EntitySet<tSys_ASP_Catalog_Parameter>(new Action<tSys_ASP_Catalog_Parameter>(this.attach_tSys_ASP_Catalog_Parameters), new Action<tSys_ASP_Catalog_Parameter>(this.detach_tSys_ASP_Catalog_Parameters));
			this._tSys_ASP_Catalog_Services = new EntitySet<tSys_ASP_Catalog_Service>(new Action<tSys_ASP_Catalog_Service>(this.attach_tSys_ASP_Catalog_Services), new Action<tSys_ASP_Catalog_Service>(this.detach_tSys_ASP_Catalog_Services));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int StatusID
		{
			get
			{
				return this._StatusID;
			}
			set
			{
				if ((this._StatusID != value))
				{
					this.OnStatusIDChanging(value);
                    this.SendPropertyChanging();
					this._StatusID = value;
                    this.SendPropertyChanged("StatusID");
					this.OnStatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
                    this.SendPropertyChanging();
					this._Code = value;
                    this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
					this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
                    this.SendPropertyChanging();
					this._Description = value;
                    this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				if ((this._TenantID != value))
				{
					this.OnTenantIDChanging(value);
                    this.SendPropertyChanging();
					this._TenantID = value;
                    this.SendPropertyChanged("TenantID");
					this.OnTenantIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.OnRecordIDChanging(value);
                    this.SendPropertyChanging();
					this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary RecordTimeStamp
		{
			get
			{
				return this._RecordTimeStamp;
			}
			set
			{
				if ((this._RecordTimeStamp != value))
				{
					this.OnRecordTimeStampChanging(value);
                    this.SendPropertyChanging();
					this._RecordTimeStamp = value;
                    this.SendPropertyChanged("RecordTimeStamp");
					this.OnRecordTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime RecordDate
		{
			get
			{
				return this._RecordDate;
			}
			set
			{
				if ((this._RecordDate != value))
				{
					this.OnRecordDateChanging(value);
                    this.SendPropertyChanging();
					this._RecordDate = value;
                    this.SendPropertyChanged("RecordDate");
					this.OnRecordDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasExtensions", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool HasExtensions
		{
			get
			{
				return this._HasExtensions;
			}
			set
			{
				if ((this._HasExtensions != value))
				{
					this.OnHasExtensionsChanging(value);
                    this.SendPropertyChanging();
					this._HasExtensions = value;
                    this.SendPropertyChanged("HasExtensions");
					this.OnHasExtensionsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_State_tSys_ASP_Catalog_Component", Storage="_tSys_ASP_Catalog_Components", ThisKey="StatusID", OtherKey="StatusID")]
		public EntitySet<tSys_ASP_Catalog_Component> tSys_ASP_Catalog_Components
		{
			get
			{
				return this._tSys_ASP_Catalog_Components;
			}
			set
			{
				this._tSys_ASP_Catalog_Components.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_State_tSys_ASP_Catalog_Package", Storage="_tSys_ASP_Catalog_Packages", ThisKey="StatusID", OtherKey="StatusID")]
		public EntitySet<tSys_ASP_Catalog_Package> tSys_ASP_Catalog_Packages
		{
			get
			{
				return this._tSys_ASP_Catalog_Packages;
			}
			set
			{
				this._tSys_ASP_Catalog_Packages.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_State_tSys_ASP_Catalog_Parameter", Storage="_tSys_ASP_Catalog_Parameters", ThisKey="StatusID", OtherKey="StatusID")]
		public EntitySet<tSys_ASP_Catalog_Parameter> tSys_ASP_Catalog_Parameters
		{
			get
			{
				return this._tSys_ASP_Catalog_Parameters;
			}
			set
			{
				this._tSys_ASP_Catalog_Parameters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_State_tSys_ASP_Catalog_Service", Storage="_tSys_ASP_Catalog_Services", ThisKey="StatusID", OtherKey="StatusID")]
		public EntitySet<tSys_ASP_Catalog_Service> tSys_ASP_Catalog_Services
		{
			get
			{
				return this._tSys_ASP_Catalog_Services;
			}
			set
			{
				this._tSys_ASP_Catalog_Services.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tSys_ASP_Catalog_Components(tSys_ASP_Catalog_Component entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_State = this;
		}
		
		private void detach_tSys_ASP_Catalog_Components(tSys_ASP_Catalog_Component entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_State = null;
		}
		
		private void attach_tSys_ASP_Catalog_Packages(tSys_ASP_Catalog_Package entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_State = this;
		}
		
		private void detach_tSys_ASP_Catalog_Packages(tSys_ASP_Catalog_Package entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_State = null;
		}
		
		private void attach_tSys_ASP_Catalog_Parameters(tSys_ASP_Catalog_Parameter entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_State = this;
		}
		
		private void detach_tSys_ASP_Catalog_Parameters(tSys_ASP_Catalog_Parameter entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_State = null;
		}
		
		private void attach_tSys_ASP_Catalog_Services(tSys_ASP_Catalog_Service entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_State = this;
		}
		
		private void detach_tSys_ASP_Catalog_Services(tSys_ASP_Catalog_Service entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_State = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Contacts")]
	public partial class tSys_ASP_Contact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ContactID;
		
		private int _TypeID;
		
		private string _Contact;
		
		private System.DateTime _CreationDate;
		
		private int _StatusID;
		
		private string _Comments;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_ASP_Billing_Account> _tSys_ASP_Billing_Accounts;
		
		private EntitySet<tSys_ASP_CustomerContact> _tSys_ASP_CustomerContacts;
		
		private EntitySet<tSys_ASP_ProviderContact> _tSys_ASP_ProviderContacts;
		
		private EntitySet<tSys_ASP_SponsorContact> _tSys_ASP_SponsorContacts;
		
		private EntityRef<tSys_ASP_ContactState> _tSys_ASP_ContactState;
		
		private EntityRef<tSys_ASP_ContactType> _tSys_ASP_ContactType;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnContactIDChanging(int value);
    partial void OnContactIDChanged();
    partial void OnTypeIDChanging(int value);
    partial void OnTypeIDChanged();
    partial void OnContactChanging(string value);
    partial void OnContactChanged();
    partial void OnCreationDateChanging(System.DateTime value);
    partial void OnCreationDateChanged();
    partial void OnStatusIDChanging(int value);
    partial void OnStatusIDChanged();
    partial void OnCommentsChanging(string value);
    partial void OnCommentsChanged();
    partial void OnTenantIDChanging(System.Data.Linq.Binary value);
    partial void OnTenantIDChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnRecordTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnRecordTimeStampChanged();
    partial void OnRecordDateChanging(System.DateTime value);
    partial void OnRecordDateChanged();
    partial void OnHasExtensionsChanging(bool value);
    partial void OnHasExtensionsChanged();
    #endregion
		
		public tSys_ASP_Contact()
		{
			this._tSys_ASP_Billing_Accounts = new EntitySet<tSys_ASP_Billing_Account>(new Action<tSys_ASP_Billing_Account>(this.attach_tSys_ASP_Billing_Accounts), new Action<tSys_ASP_Billing_Account>(this.detach_tSys_ASP_Billing_Accounts));
			this._tSys_ASP_CustomerContacts = new EntitySet<tSys_ASP_CustomerContact>(new Action<tSys_ASP_CustomerContact>(this.attach_tSys_ASP_CustomerContacts), new Action<tSys_ASP_CustomerContact>(this.detach_tSys_ASP_CustomerContacts));
			this._tSys_ASP_ProviderContacts = new EntitySet<tSys_ASP_ProviderContact>(new Action<tSys_ASP_ProviderContact>(this.attach_tSys_ASP_ProviderContacts), new Action<tSys_ASP_ProviderContact>(this.detach_tSys_ASP_ProviderContacts));
			this._tSys_ASP_SponsorContacts = new EntitySet<tSys_ASP_SponsorContact>(new Action<tSys_ASP_SponsorContact>(this.attach_tSys_ASP_SponsorContacts), new Action<tSys_ASP_SponsorContact>(this.detach_tSys_ASP_SponsorContacts));
			this._tSys_ASP_ContactState = default(EntityRef<tSys_ASP_ContactState>);
			this._tSys_ASP_ContactType = default(EntityRef<tSys_ASP_ContactType>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ContactID
		{
			get
			{
				return this._ContactID;
			}
			set
			{
				if ((this._ContactID != value))
				{
					this.OnContactIDChanging(value);
                    this.SendPropertyChanging();
					this._ContactID = value;
                    this.SendPropertyChanged("ContactID");
					this.OnContactIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					if (this._tSys_ASP_ContactType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeIDChanging(value);
                    this.SendPropertyChanging();
					this._TypeID = value;
                    this.SendPropertyChanged("TypeID");
					this.OnTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Contact
		{
			get
			{
				return this._Contact;
			}
			set
			{
				if ((this._Contact != value))
				{
					this.OnContactChanging(value);
                    this.SendPropertyChanging();
					this._Contact = value;
                    this.SendPropertyChanged("Contact");
					this.OnContactChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.OnCreationDateChanging(value);
                    this.SendPropertyChanging();
					this._CreationDate = value;
                    this.SendPropertyChanged("CreationDate");
					this.OnCreationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StatusID
		{
			get
			{
				return this._StatusID;
			}
			set
			{
				if ((this._StatusID != value))
				{
					if (this._tSys_ASP_ContactState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStatusIDChanging(value);
                    this.SendPropertyChanging();
					this._StatusID = value;
                    this.SendPropertyChanged("StatusID");
					this.OnStatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Comments
		{
			get
			{
				return this._Comments;
			}
			set
			{
				if ((this._Comments != value))
				{
					this.OnCommentsChanging(value);
                    this.SendPropertyChanging();
					this._Comments = value;
                    this.SendPropertyChanged("Comments");
					this.OnCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				if ((this._TenantID != value))
				{
					this.OnTenantIDChanging(value);
                    this.SendPropertyChanging();
					this._TenantID = value;
                    this.SendPropertyChanged("TenantID");
					this.OnTenantIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.OnRecordIDChanging(value);
                    this.SendPropertyChanging();
					this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary RecordTimeStamp
		{
			get
			{
				return this._RecordTimeStamp;
			}
			set
			{
				if ((this._RecordTimeStamp != value))
				{
					this.OnRecordTimeStampChanging(value);
                    this.SendPropertyChanging();
					this._RecordTimeStamp = value;
                    this.SendPropertyChanged("RecordTimeStamp");
					this.OnRecordTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime RecordDate
		{
			get
			{
				return this._RecordDate;
			}
			set
			{
				if ((this._RecordDate != value))
				{
					this.OnRecordDateChanging(value);
                    this.SendPropertyChanging();
					this._RecordDate = value;
                    this.SendPropertyChanged("RecordDate");
					this.OnRecordDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasExtensions", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool HasExtensions
		{
			get
			{
				return this._HasExtensions;
			}
			set
			{
				if ((this._HasExtensions != value))
				{
					this.OnHasExtensionsChanging(value);
                    this.SendPropertyChanging();
					this._HasExtensions = value;
                    this.SendPropertyChanged("HasExtensions");
					this.OnHasExtensionsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Contact_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Billing_Accounts", ThisKey="ContactID", OtherKey="BillingContactID")]
		public EntitySet<tSys_ASP_Billing_Account> tSys_ASP_Billing_Accounts
		{
			get
			{
				return this._tSys_ASP_Billing_Accounts;
			}
			set
			{
				this._tSys_ASP_Billing_Accounts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Contact_tSys_ASP_CustomerContact", Storage="_tSys_ASP_CustomerContacts", ThisKey="ContactID", OtherKey="ContactID")]
		public EntitySet<tSys_ASP_CustomerContact> tSys_ASP_CustomerContacts
		{
			get
			{
				return this._tSys_ASP_CustomerContacts;
			}
			set
			{
				this._tSys_ASP_CustomerContacts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Contact_tSys_ASP_ProviderContact", Storage="_tSys_ASP_ProviderContacts", ThisKey="ContactID", OtherKey="ContactID")]
		public EntitySet<tSys_ASP_ProviderContact> tSys_ASP_ProviderContacts
		{
			get
			{
				return this._tSys_ASP_ProviderContacts;
			}
			set
			{
				this._tSys_ASP_ProviderContacts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Contact_tSys_ASP_SponsorContact", Storage="_tSys_ASP_SponsorContacts", ThisKey="ContactID", OtherKey="ContactID")]
		public EntitySet<tSys_ASP_SponsorContact> tSys_ASP_SponsorContacts
		{
			get
			{
				return this._tSys_ASP_SponsorContacts;
			}
			set
			{
				this._tSys_ASP_SponsorContacts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_ContactState_tSys_ASP_Contact", Storage="_tSys_ASP_ContactState", ThisKey="StatusID", OtherKey="ContactStatusID", IsForeignKey=true)]
		public tSys_ASP_ContactState tSys_ASP_ContactState
		{
			get
			{
				return this._tSys_ASP_ContactState.Entity;
			}
			set
			{
				tSys_ASP_ContactState previousValue = this._tSys_ASP_ContactState.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_ContactState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_ContactState.Entity = null;
						previousValue.tSys_ASP_Contacts.Remove(this);
					}
					this._tSys_ASP_ContactState.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Contacts.Add(this);
						this._StatusID = value.ContactStatusID;
					}
					else
					{
						this._StatusID = default(int);
					}
                    this.SendPropertyChanged("tSys_ASP_ContactState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_ContactType_tSys_ASP_Contact", Storage="_tSys_ASP_ContactType", ThisKey="TypeID", OtherKey="ContactTypeID", IsForeignKey=true)]
		public tSys_ASP_ContactType tSys_ASP_ContactType
		{
			get
			{
				return this._tSys_ASP_ContactType.Entity;
			}
			set
			{
				tSys_ASP_ContactType previousValue = this._tSys_ASP_ContactType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_ContactType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_ContactType.Entity = null;
						previousValue.tSys_ASP_Contacts.Remove(this);
					}
					this._tSys_ASP_ContactType.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Contacts.Add(this);
						this._TypeID = value.ContactTypeID;
					}
					else
					{
						this._TypeID = default(int);
					}
                    this.SendPropertyChanged("tSys_ASP_ContactType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Contact = this;
		}
		
		private void detach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Contact = null;
		}
		
		private void attach_tSys_ASP_CustomerContacts(tSys_ASP_CustomerContact entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Contact = this;
		}
		
		private void detach_tSys_ASP_CustomerContacts(tSys_ASP_CustomerContact entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Contact = null;
		}
		
		private void attach_tSys_ASP_ProviderContacts(tSys_ASP_ProviderContact entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Contact = this;
		}
		
		private void detach_tSys_ASP_ProviderContacts(tSys_ASP_ProviderContact entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Contact = null;
		}
		
		private void attach_tSys_ASP_SponsorContacts(tSys_ASP_SponsorContact entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Contact = this;
		}
		
		private void detach_tSys_ASP_SponsorContacts(tSys_ASP_SponsorContact entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Contact = null;
		}
	}
}
#pragma warning restore 1591
