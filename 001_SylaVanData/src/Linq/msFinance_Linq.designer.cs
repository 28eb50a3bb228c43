#pragma warning disable 1591

namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_PackageDependencies")]
	public partial class tSys_PackageDependency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PackageDependencyID;
		
		private string _PackageName;
		
		private int _MajorVersion;
		
		private int _MinorVersion;
		
		private int _BuildNumber;
		
		private System.Nullable<System.Guid> _VersionGuid;
		
		private string _DependencyPackageName;
		
		private int _DependencyMajorVersion;
		
		private int _DependencyMinorVersion;
		
		private int _DependencyBuildNumber;
		
		private System.Nullable<System.Guid> _DependencyVersionGuid;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPackageDependencyIDChanging(int value);
    partial void OnPackageDependencyIDChanged();
    partial void OnPackageNameChanging(string value);
    partial void OnPackageNameChanged();
    partial void OnMajorVersionChanging(int value);
    partial void OnMajorVersionChanged();
    partial void OnMinorVersionChanging(int value);
    partial void OnMinorVersionChanged();
    partial void OnBuildNumberChanging(int value);
    partial void OnBuildNumberChanged();
    partial void OnVersionGuidChanging(System.Nullable<System.Guid> value);
    partial void OnVersionGuidChanged();
    partial void OnDependencyPackageNameChanging(string value);
    partial void OnDependencyPackageNameChanged();
    partial void OnDependencyMajorVersionChanging(int value);
    partial void OnDependencyMajorVersionChanged();
    partial void OnDependencyMinorVersionChanging(int value);
    partial void OnDependencyMinorVersionChanged();
    partial void OnDependencyBuildNumberChanging(int value);
    partial void OnDependencyBuildNumberChanged();
    partial void OnDependencyVersionGuidChanging(System.Nullable<System.Guid> value);
    partial void OnDependencyVersionGuidChanged();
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
		
		public tSys_PackageDependency()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageDependencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PackageDependencyID
		{
			get
			{
				return this._PackageDependencyID;
			}
			set
			{
				if ((this._PackageDependencyID != value))
				{
					this.OnPackageDependencyIDChanging(value);
					this.SendPropertyChanging();
					this._PackageDependencyID = value;
					this.SendPropertyChanged("PackageDependencyID");
					this.OnPackageDependencyIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string PackageName
		{
			get
			{
				return this._PackageName;
			}
			set
			{
				if ((this._PackageName != value))
				{
					this.OnPackageNameChanging(value);
					this.SendPropertyChanging();
					this._PackageName = value;
					this.SendPropertyChanged("PackageName");
					this.OnPackageNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorVersion", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int MajorVersion
		{
			get
			{
				return this._MajorVersion;
			}
			set
			{
				if ((this._MajorVersion != value))
				{
					this.OnMajorVersionChanging(value);
					this.SendPropertyChanging();
					this._MajorVersion = value;
					this.SendPropertyChanged("MajorVersion");
					this.OnMajorVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinorVersion", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int MinorVersion
		{
			get
			{
				return this._MinorVersion;
			}
			set
			{
				if ((this._MinorVersion != value))
				{
					this.OnMinorVersionChanging(value);
					this.SendPropertyChanging();
					this._MinorVersion = value;
					this.SendPropertyChanged("MinorVersion");
					this.OnMinorVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int BuildNumber
		{
			get
			{
				return this._BuildNumber;
			}
			set
			{
				if ((this._BuildNumber != value))
				{
					this.OnBuildNumberChanging(value);
					this.SendPropertyChanging();
					this._BuildNumber = value;
					this.SendPropertyChanged("BuildNumber");
					this.OnBuildNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionGuid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> VersionGuid
		{
			get
			{
				return this._VersionGuid;
			}
			set
			{
				if ((this._VersionGuid != value))
				{
					this.OnVersionGuidChanging(value);
					this.SendPropertyChanging();
					this._VersionGuid = value;
					this.SendPropertyChanged("VersionGuid");
					this.OnVersionGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DependencyPackageName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DependencyPackageName
		{
			get
			{
				return this._DependencyPackageName;
			}
			set
			{
				if ((this._DependencyPackageName != value))
				{
					this.OnDependencyPackageNameChanging(value);
					this.SendPropertyChanging();
					this._DependencyPackageName = value;
					this.SendPropertyChanged("DependencyPackageName");
					this.OnDependencyPackageNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DependencyMajorVersion", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DependencyMajorVersion
		{
			get
			{
				return this._DependencyMajorVersion;
			}
			set
			{
				if ((this._DependencyMajorVersion != value))
				{
					this.OnDependencyMajorVersionChanging(value);
					this.SendPropertyChanging();
					this._DependencyMajorVersion = value;
					this.SendPropertyChanged("DependencyMajorVersion");
					this.OnDependencyMajorVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DependencyMinorVersion", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DependencyMinorVersion
		{
			get
			{
				return this._DependencyMinorVersion;
			}
			set
			{
				if ((this._DependencyMinorVersion != value))
				{
					this.OnDependencyMinorVersionChanging(value);
					this.SendPropertyChanging();
					this._DependencyMinorVersion = value;
					this.SendPropertyChanged("DependencyMinorVersion");
					this.OnDependencyMinorVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DependencyBuildNumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DependencyBuildNumber
		{
			get
			{
				return this._DependencyBuildNumber;
			}
			set
			{
				if ((this._DependencyBuildNumber != value))
				{
					this.OnDependencyBuildNumberChanging(value);
					this.SendPropertyChanging();
					this._DependencyBuildNumber = value;
					this.SendPropertyChanged("DependencyBuildNumber");
					this.OnDependencyBuildNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DependencyVersionGuid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> DependencyVersionGuid
		{
			get
			{
				return this._DependencyVersionGuid;
			}
			set
			{
				if ((this._DependencyVersionGuid != value))
				{
					this.OnDependencyVersionGuidChanging(value);
					this.SendPropertyChanging();
					this._DependencyVersionGuid = value;
					this.SendPropertyChanged("DependencyVersionGuid");
					this.OnDependencyVersionGuidChanged();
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Packages")]
	public partial class tSys_Package : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PackageID;
		
		private System.Guid _PackageGuid;
		
		private System.Nullable<int> _AccountID;
		
		private string _Name;
		
		private bool _IsSystem;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private string _Comments;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_Module> _tSys_Modules;

		private EntitySet<tSys_PackageVersion> _tSys_PackageVersions;

		private EntitySet<tSys_View> _tSys_Views;
		
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPackageIDChanging(int value);
    partial void OnPackageIDChanged();
    partial void OnPackageGuidChanging(System.Guid value);
    partial void OnPackageGuidChanged();
    partial void OnAccountIDChanging(System.Nullable<int> value);
    partial void OnAccountIDChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnIsSystemChanging(bool value);
    partial void OnIsSystemChanged();
    partial void OnCreationDateChanging(System.DateTime value);
    partial void OnCreationDateChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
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
    partial void OntSys_ASP_AccountChanging(tSys_ASP_Account value);
    partial void OntSys_ASP_AccountChanged();
    #endregion

		public tSys_Package()
		{
			this._tSys_Modules = new EntitySet<tSys_Module>(new Action<tSys_Module>(this.attach_tSys_Modules), new Action<tSys_Module>(this.detach_tSys_Modules));
			this._tSys_PackageVersions = new EntitySet<tSys_PackageVersion>(new Action<tSys_PackageVersion>(this.attach_tSys_PackageVersions), new Action<tSys_PackageVersion>(this.detach_tSys_PackageVersions));
			this._tSys_Views = new EntitySet<tSys_View>(new Action<tSys_View>(this.attach_tSys_Views), new Action<tSys_View>(this.detach_tSys_Views));
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PackageID
		{
			get
			{
				return this._PackageID;
			}
			set
			{
				if ((this._PackageID != value))
				{
					this.OnPackageIDChanging(value);
					this.SendPropertyChanging();
					this._PackageID = value;
					this.SendPropertyChanged("PackageID");
					this.OnPackageIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid PackageGuid
		{
			get
			{
				return this._PackageGuid;
			}
			set
			{
				if ((this._PackageGuid != value))
				{
					this.OnPackageGuidChanging(value);
					this.SendPropertyChanging();
					this._PackageGuid = value;
					this.SendPropertyChanged("PackageGuid");
					this.OnPackageGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					if (this._tSys_ASP_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccountIDChanging(value);
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
					this.OnAccountIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSystem", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsSystem
		{
			get
			{
				return this._IsSystem;
			}
			set
			{
				if ((this._IsSystem != value))
				{
					this.OnIsSystemChanging(value);
					this.SendPropertyChanging();
					this._IsSystem = value;
					this.SendPropertyChanged("IsSystem");
					this.OnIsSystemChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Package_tSys_Module", Storage="_tSys_Modules", ThisKey="PackageID", OtherKey="PackageID")]
		public EntitySet<tSys_Module> tSys_Modules
		{
			get
			{
				return this._tSys_Modules;
			}
			set
			{
				this._tSys_Modules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Package_tSys_PackageVersion", Storage="_tSys_PackageVersions", ThisKey="PackageID", OtherKey="PackageID")]
		public EntitySet<tSys_PackageVersion> tSys_PackageVersions
		{
			get
			{
				return this._tSys_PackageVersions;
			}
			set
			{
				this._tSys_PackageVersions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Package_tSys_View", Storage="_tSys_Views", ThisKey="PackageID", OtherKey="PackageID")]
		public EntitySet<tSys_View> tSys_Views
		{
			get
			{
				return this._tSys_Views;
			}
			set
			{
				this._tSys_Views.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_Package", Storage="_tSys_ASP_Account", ThisKey="AccountID", OtherKey="AccountID", IsForeignKey=true)]
		public tSys_ASP_Account tSys_ASP_Account
		{
			get
			{
				return this._tSys_ASP_Account.Entity;
			}
			set
			{
				tSys_ASP_Account previousValue = this._tSys_ASP_Account.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.OntSys_ASP_AccountChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_Packages.Remove(this);
					}
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						value.tSys_Packages.Add(this);
						this._AccountID = value.AccountID;
					}
					else
					{
						this._AccountID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Account");
					this.OntSys_ASP_AccountChanged();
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
		
		private void attach_tSys_Modules(tSys_Module entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Package = this;
		}
		
		private void detach_tSys_Modules(tSys_Module entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Package = null;
		}
		
		private void attach_tSys_PackageVersions(tSys_PackageVersion entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Package = this;
		}
		
		private void detach_tSys_PackageVersions(tSys_PackageVersion entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Package = null;
		}
		
		private void attach_tSys_Views(tSys_View entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Package = this;
		}
		
		private void detach_tSys_Views(tSys_View entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Package = null;
		}
	}
}
#pragma warning restore 1591
