#pragma warning disable 1591

namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_AccountStates")]
	public class tSys_ASP_AccountState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccountStatusID;
		
		private string _Code;
		
		private bool _IsActive;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;

		private bool _HasExtensions;

		private EntitySet<tSys_ASP_Account> _tSys_ASP_Accounts;

		#pragma warning disable 0067
    	public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
		
		#pragma warning disable 0067
    	public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067
		
		public tSys_ASP_AccountState()
		{
			this._tSys_ASP_Accounts = new EntitySet<tSys_ASP_Account>(new Action<tSys_ASP_Account>(this.attach_tSys_ASP_Accounts), new Action<tSys_ASP_Account>(this.detach_tSys_ASP_Accounts));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountStatusID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int AccountStatusID
		{
			get
			{
				return this._AccountStatusID;
			}
			set
			{
				if ((this._AccountStatusID != value))
				{
					this.SendPropertyChanging();
					this._AccountStatusID = value;
					this.SendPropertyChanged("AccountStatusID");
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
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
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
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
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
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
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
					this.SendPropertyChanging();
					this._RecordDate = value;
					this.SendPropertyChanged("RecordDate");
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
					this.SendPropertyChanging();
					this._HasExtensions = value;
					this.SendPropertyChanged("HasExtensions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_AccountState_tSys_ASP_Account", Storage="_tSys_ASP_Accounts", ThisKey="AccountStatusID", OtherKey="AccountStatusID")]
		public EntitySet<tSys_ASP_Account> tSys_ASP_Accounts
		{
			get
			{
				return this._tSys_ASP_Accounts;
			}
			set
			{
				this._tSys_ASP_Accounts.Assign(value);
			}
		}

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
		
		private void attach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_AccountState = this;
		}
		
		private void detach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_AccountState = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_AccountTypes")]
	public class tSys_ASP_AccountType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccountTypeID;
		
		private string _Code;
		
		private string _DefaultDomainName;

		private int _DefaultApplicationsQuota;

		private int _DefaultContextsQuota;

		private int _DefaultUsersQuota;
		
		private string _MKey1;
		
		private string _MKey2;
		
		private string _MKey3;
		
		private string _MKey4;

		private string _DefaultEmail;
		
		private string _DefaultCustomHtmlHeader;
		
		private string _DefaultCustomHtmlFooter;
		
		private string _SignUpRedirectTemplate;

		private bool _IsActive;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;

		private bool _HasExtensions;

		private EntitySet<tSys_ASP_Account> _tSys_ASP_Accounts;

		#pragma warning disable 0067
    	public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
		
		#pragma warning disable 0067
    	public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067
		
		public tSys_ASP_AccountType()
		{
			this._tSys_ASP_Accounts = new EntitySet<tSys_ASP_Account>(new Action<tSys_ASP_Account>(this.attach_tSys_ASP_Accounts), new Action<tSys_ASP_Account>(this.detach_tSys_ASP_Accounts));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int AccountTypeID
		{
			get
			{
				return this._AccountTypeID;
			}
			set
			{
				if ((this._AccountTypeID != value))
				{
					this.SendPropertyChanging();
					this._AccountTypeID = value;
					this.SendPropertyChanged("AccountTypeID");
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
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultDomainName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DefaultDomainName
		{
			get
			{
				return this._DefaultDomainName;
			}
			set
			{
				if ((this._DefaultDomainName != value))
				{
					this.SendPropertyChanging();
					this._DefaultDomainName = value;
					this.SendPropertyChanged("DefaultDomainName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultApplicationsQuota", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DefaultApplicationsQuota
		{
			get
			{
				return this._DefaultApplicationsQuota;
			}
			set
			{
				if ((this._DefaultApplicationsQuota != value))
				{
					this.SendPropertyChanging();
					this._DefaultApplicationsQuota = value;
					this.SendPropertyChanged("DefaultApplicationsQuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultContextsQuota", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DefaultContextsQuota
		{
			get
			{
				return this._DefaultContextsQuota;
			}
			set
			{
				if ((this._DefaultContextsQuota != value))
				{
					this.SendPropertyChanging();
					this._DefaultContextsQuota = value;
					this.SendPropertyChanged("DefaultContextsQuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultUsersQuota", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DefaultUsersQuota
		{
			get
			{
				return this._DefaultUsersQuota;
			}
			set
			{
				if ((this._DefaultUsersQuota != value))
				{
					this.SendPropertyChanging();
					this._DefaultUsersQuota = value;
					this.SendPropertyChanged("DefaultUsersQuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MKey1", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MKey1
		{
			get
			{
				return this._MKey1;
			}
			set
			{
				if ((this._MKey1 != value))
				{
					this.SendPropertyChanging();
					this._MKey1 = value;
					this.SendPropertyChanged("MKey1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MKey2", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MKey2
		{
			get
			{
				return this._MKey2;
			}
			set
			{
				if ((this._MKey2 != value))
				{
					this.SendPropertyChanging();
					this._MKey2 = value;
					this.SendPropertyChanged("MKey2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MKey3", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MKey3
		{
			get
			{
				return this._MKey3;
			}
			set
			{
				if ((this._MKey3 != value))
				{
					this.SendPropertyChanging();
					this._MKey3 = value;
					this.SendPropertyChanged("MKey3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MKey4", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MKey4
		{
			get
			{
				return this._MKey4;
			}
			set
			{
				if ((this._MKey4 != value))
				{
					this.SendPropertyChanging();
					this._MKey4 = value;
					this.SendPropertyChanged("MKey4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultEmail", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DefaultEmail
		{
			get
			{
				return this._DefaultEmail;
			}
			set
			{
				if ((this._DefaultEmail != value))
				{
					this.SendPropertyChanging();
					this._DefaultEmail = value;
					this.SendPropertyChanged("DefaultEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCustomHtmlHeader", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string DefaultCustomHtmlHeader
		{
			get
			{
				return this._DefaultCustomHtmlHeader;
			}
			set
			{
				if ((this._DefaultCustomHtmlHeader != value))
				{
					this.SendPropertyChanging();
					this._DefaultCustomHtmlHeader = value;
					this.SendPropertyChanged("DefaultCustomHtmlHeader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCustomHtmlFooter", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string DefaultCustomHtmlFooter
		{
			get
			{
				return this._DefaultCustomHtmlFooter;
			}
			set
			{
				if ((this._DefaultCustomHtmlFooter != value))
				{
					this.SendPropertyChanging();
					this._DefaultCustomHtmlFooter = value;
					this.SendPropertyChanged("DefaultCustomHtmlFooter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignUpRedirectTemplate", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string SignUpRedirectTemplate
		{
			get
			{
				return this._SignUpRedirectTemplate;
			}
			set
			{
				if ((this._SignUpRedirectTemplate != value))
				{
					this.SendPropertyChanging();
					this._SignUpRedirectTemplate = value;
					this.SendPropertyChanged("SignUpRedirectTemplate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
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
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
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
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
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
					this.SendPropertyChanging();
					this._RecordDate = value;
					this.SendPropertyChanged("RecordDate");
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
					this.SendPropertyChanging();
					this._HasExtensions = value;
					this.SendPropertyChanged("HasExtensions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_AccountType_tSys_ASP_Account", Storage="_tSys_ASP_Accounts", ThisKey="AccountTypeID", OtherKey="AccountTypeID")]
		public EntitySet<tSys_ASP_Account> tSys_ASP_Accounts
		{
			get
			{
				return this._tSys_ASP_Accounts;
			}
			set
			{
				this._tSys_ASP_Accounts.Assign(value);
			}
		}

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
		
		private void attach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_AccountType = this;
		}
		
		private void detach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_AccountType = null;
		}
	}
}
#pragma warning restore 1591
