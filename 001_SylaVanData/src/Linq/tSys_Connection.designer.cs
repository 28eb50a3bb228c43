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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Connections")]
	public partial class tSys_Connection : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ConnectionID;
		
		private int _ServiceID;
		
		private int _FromUserID;
		
		private System.Nullable<int> _ToUserID;
		
		private System.Guid _ConnectionGuid;
		
		private string _Email;
		
		private string _FirstName;
		
		private string _LastName;
		
		private bool _IsOneWay;
		
		private int _ConnectionTypeID;
		
		private int _ConnectionStatusID;
		
		private System.Nullable<System.DateTime> _StatusDate1;
		
		private System.Nullable<System.DateTime> _StatusDate2;
		
		private System.Nullable<System.DateTime> _StatusDate3;
		
		private System.Nullable<System.DateTime> _StatusDate4;
		
		private System.Nullable<System.DateTime> _StatusDate5;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntityRef<tSys_ConnectionState> _tSys_ConnectionState;
		
		private EntityRef<tSys_ConnectionType> _tSys_ConnectionType;
		
		private EntityRef<tSys_Service> _tSys_Service;
		
		private EntityRef<tSys_User> _tSys_User;
		
		private EntityRef<tSys_User> _tSys_User1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnConnectionIDChanging(int value);
    partial void OnConnectionIDChanged();
    partial void OnServiceIDChanging(int value);
    partial void OnServiceIDChanged();
    partial void OnFromUserIDChanging(int value);
    partial void OnFromUserIDChanged();
    partial void OnToUserIDChanging(System.Nullable<int> value);
    partial void OnToUserIDChanged();
    partial void OnConnectionGuidChanging(System.Guid value);
    partial void OnConnectionGuidChanged();
    partial void OnEmailChanging(string value);
    partial void OnEmailChanged();
    partial void OnFirstNameChanging(string value);
    partial void OnFirstNameChanged();
    partial void OnLastNameChanging(string value);
    partial void OnLastNameChanged();
    partial void OnIsOneWayChanging(bool value);
    partial void OnIsOneWayChanged();
    partial void OnConnectionTypeIDChanging(int value);
    partial void OnConnectionTypeIDChanged();
    partial void OnConnectionStatusIDChanging(int value);
    partial void OnConnectionStatusIDChanged();
    partial void OnStatusDate1Changing(System.Nullable<System.DateTime> value);
    partial void OnStatusDate1Changed();
    partial void OnStatusDate2Changing(System.Nullable<System.DateTime> value);
    partial void OnStatusDate2Changed();
    partial void OnStatusDate3Changing(System.Nullable<System.DateTime> value);
    partial void OnStatusDate3Changed();
    partial void OnStatusDate4Changing(System.Nullable<System.DateTime> value);
    partial void OnStatusDate4Changed();
    partial void OnStatusDate5Changing(System.Nullable<System.DateTime> value);
    partial void OnStatusDate5Changed();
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

    public tSys_Connection()
		{
			this._tSys_ConnectionState = default(EntityRef<tSys_ConnectionState>);
			this._tSys_ConnectionType = default(EntityRef<tSys_ConnectionType>);
			this._tSys_Service = default(EntityRef<tSys_Service>);
			this._tSys_User = default(EntityRef<tSys_User>);
			this._tSys_User1 = default(EntityRef<tSys_User>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ConnectionID
		{
			get
			{
				return this._ConnectionID;
			}
			set
			{
				if ((this._ConnectionID != value))
				{
					this.OnConnectionIDChanging(value);
					this.SendPropertyChanging();
					this._ConnectionID = value;
					this.SendPropertyChanged("ConnectionID");
					this.OnConnectionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceID
		{
			get
			{
				return this._ServiceID;
			}
			set
			{
				if ((this._ServiceID != value))
				{
					if (this._tSys_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnServiceIDChanging(value);
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
					this.OnServiceIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromUserID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int FromUserID
		{
			get
			{
				return this._FromUserID;
			}
			set
			{
				if ((this._FromUserID != value))
				{
					if (this._tSys_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFromUserIDChanging(value);
					this.SendPropertyChanging();
					this._FromUserID = value;
					this.SendPropertyChanged("FromUserID");
					this.OnFromUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ToUserID
		{
			get
			{
				return this._ToUserID;
			}
			set
			{
				if ((this._ToUserID != value))
				{
					if (this._tSys_User1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnToUserIDChanging(value);
					this.SendPropertyChanging();
					this._ToUserID = value;
					this.SendPropertyChanged("ToUserID");
					this.OnToUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid ConnectionGuid
		{
			get
			{
				return this._ConnectionGuid;
			}
			set
			{
				if ((this._ConnectionGuid != value))
				{
					this.OnConnectionGuidChanging(value);
					this.SendPropertyChanging();
					this._ConnectionGuid = value;
					this.SendPropertyChanged("ConnectionGuid");
					this.OnConnectionGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				if ((this._FirstName != value))
				{
					this.OnFirstNameChanging(value);
					this.SendPropertyChanging();
					this._FirstName = value;
					this.SendPropertyChanged("FirstName");
					this.OnFirstNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
					this.OnLastNameChanging(value);
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
					this.OnLastNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOneWay", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsOneWay
		{
			get
			{
				return this._IsOneWay;
			}
			set
			{
				if ((this._IsOneWay != value))
				{
					this.OnIsOneWayChanging(value);
					this.SendPropertyChanging();
					this._IsOneWay = value;
					this.SendPropertyChanged("IsOneWay");
					this.OnIsOneWayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ConnectionTypeID
		{
			get
			{
				return this._ConnectionTypeID;
			}
			set
			{
				if ((this._ConnectionTypeID != value))
				{
					if (this._tSys_ConnectionType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnConnectionTypeIDChanging(value);
					this.SendPropertyChanging();
					this._ConnectionTypeID = value;
					this.SendPropertyChanged("ConnectionTypeID");
					this.OnConnectionTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ConnectionStatusID
		{
			get
			{
				return this._ConnectionStatusID;
			}
			set
			{
				if ((this._ConnectionStatusID != value))
				{
					if (this._tSys_ConnectionState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnConnectionStatusIDChanging(value);
					this.SendPropertyChanging();
					this._ConnectionStatusID = value;
					this.SendPropertyChanged("ConnectionStatusID");
					this.OnConnectionStatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDate1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StatusDate1
		{
			get
			{
				return this._StatusDate1;
			}
			set
			{
				if ((this._StatusDate1 != value))
				{
					this.OnStatusDate1Changing(value);
					this.SendPropertyChanging();
					this._StatusDate1 = value;
					this.SendPropertyChanged("StatusDate1");
					this.OnStatusDate1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDate2", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StatusDate2
		{
			get
			{
				return this._StatusDate2;
			}
			set
			{
				if ((this._StatusDate2 != value))
				{
					this.OnStatusDate2Changing(value);
					this.SendPropertyChanging();
					this._StatusDate2 = value;
					this.SendPropertyChanged("StatusDate2");
					this.OnStatusDate2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDate3", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StatusDate3
		{
			get
			{
				return this._StatusDate3;
			}
			set
			{
				if ((this._StatusDate3 != value))
				{
					this.OnStatusDate3Changing(value);
					this.SendPropertyChanging();
					this._StatusDate3 = value;
					this.SendPropertyChanged("StatusDate3");
					this.OnStatusDate3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDate4", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StatusDate4
		{
			get
			{
				return this._StatusDate4;
			}
			set
			{
				if ((this._StatusDate4 != value))
				{
					this.OnStatusDate4Changing(value);
					this.SendPropertyChanging();
					this._StatusDate4 = value;
					this.SendPropertyChanged("StatusDate4");
					this.OnStatusDate4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDate5", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StatusDate5
		{
			get
			{
				return this._StatusDate5;
			}
			set
			{
				if ((this._StatusDate5 != value))
				{
					this.OnStatusDate5Changing(value);
					this.SendPropertyChanging();
					this._StatusDate5 = value;
					this.SendPropertyChanged("StatusDate5");
					this.OnStatusDate5Changed();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ConnectionState_tSys_Connection", Storage="_tSys_ConnectionState", ThisKey="ConnectionStatusID", OtherKey="ConnectionStatusID", IsForeignKey=true)]
		public tSys_ConnectionState tSys_ConnectionState
		{
			get
			{
				return this._tSys_ConnectionState.Entity;
			}
			set
			{
				tSys_ConnectionState previousValue = this._tSys_ConnectionState.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ConnectionState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ConnectionState.Entity = null;
						previousValue.tSys_Connections.Remove(this);
					}
					this._tSys_ConnectionState.Entity = value;
					if ((value != null))
					{
						value.tSys_Connections.Add(this);
						this._ConnectionStatusID = value.ConnectionStatusID;
					}
					else
					{
						this._ConnectionStatusID = default(int);
					}
					this.SendPropertyChanged("tSys_ConnectionState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ConnectionType_tSys_Connection", Storage="_tSys_ConnectionType", ThisKey="ConnectionTypeID", OtherKey="ConnectionTypeID", IsForeignKey=true)]
		public tSys_ConnectionType tSys_ConnectionType
		{
			get
			{
				return this._tSys_ConnectionType.Entity;
			}
			set
			{
				tSys_ConnectionType previousValue = this._tSys_ConnectionType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ConnectionType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ConnectionType.Entity = null;
						previousValue.tSys_Connections.Remove(this);
					}
					this._tSys_ConnectionType.Entity = value;
					if ((value != null))
					{
						value.tSys_Connections.Add(this);
						this._ConnectionTypeID = value.ConnectionTypeID;
					}
					else
					{
						this._ConnectionTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ConnectionType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Service_tSys_Connection", Storage="_tSys_Service", ThisKey="ServiceID", OtherKey="ServiceID", IsForeignKey=true)]
		public tSys_Service tSys_Service
		{
			get
			{
				return this._tSys_Service.Entity;
			}
			set
			{
				tSys_Service previousValue = this._tSys_Service.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Service.Entity = null;
						previousValue.tSys_Connections.Remove(this);
					}
					this._tSys_Service.Entity = value;
					if ((value != null))
					{
						value.tSys_Connections.Add(this);
						this._ServiceID = value.ServiceID;
					}
					else
					{
						this._ServiceID = default(int);
					}
					this.SendPropertyChanged("tSys_Service");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_Connection", Storage="_tSys_User", ThisKey="FromUserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User
		{
			get
			{
				return this._tSys_User.Entity;
			}
			set
			{
				tSys_User previousValue = this._tSys_User.Entity;
				if (((previousValue != value) 
							|| (this._tSys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_User.Entity = null;
						previousValue.tSys_Connections.Remove(this);
					}
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						value.tSys_Connections.Add(this);
						this._FromUserID = value.UserID;
					}
					else
					{
						this._FromUserID = default(int);
					}
					this.SendPropertyChanged("tSys_User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_Connection1", Storage="_tSys_User1", ThisKey="ToUserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User1
		{
			get
			{
				return this._tSys_User1.Entity;
			}
			set
			{
				tSys_User previousValue = this._tSys_User1.Entity;
				if (((previousValue != value) 
							|| (this._tSys_User1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_User1.Entity = null;
						previousValue.tSys_Connections1.Remove(this);
					}
					this._tSys_User1.Entity = value;
					if ((value != null))
					{
						value.tSys_Connections1.Add(this);
						this._ToUserID = value.UserID;
					}
					else
					{
						this._ToUserID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_User1");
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
}
#pragma warning restore 1591
