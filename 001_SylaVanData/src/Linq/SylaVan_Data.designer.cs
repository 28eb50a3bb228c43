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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ConnectionTypes")]
	public class tSys_ConnectionType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _ConnectionTypeID;
		
		private string _Code;
		
		private bool _IsActive;
		
		private string _Description;

        private Binary _TenantID;

        private System.Guid _RecordID;

        private System.Data.Linq.Binary _RecordTimeStamp;

        private System.DateTime _RecordDate;

        private bool _HasExtensions;

		private EntitySet<tSys_Connection> _tSys_Connections;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public tSys_ConnectionType()
		{
			this._tSys_Connections = new EntitySet<tSys_Connection>(new Action<tSys_Connection>(this.attach_tSys_Connections), new Action<tSys_Connection>(this.detach_tSys_Connections));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
					this._ConnectionTypeID = value;
                    this.SendPropertyChanged("ConnectionTypeID");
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
        public Binary TenantID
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ConnectionType_tSys_Connection", Storage="_tSys_Connections", ThisKey="ConnectionTypeID", OtherKey="ConnectionTypeID")]
		public EntitySet<tSys_Connection> tSys_Connections
		{
			get
			{
				return this._tSys_Connections;
			}
			set
			{
				this._tSys_Connections.Assign(value);
			}
		}
		    
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
                PropertyChanging( this, emptyChangingEventArgs );
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
		private void attach_tSys_Connections(tSys_Connection entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ConnectionType = this;
		}
		
		private void detach_tSys_Connections(tSys_Connection entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ConnectionType = null;
		}
	}
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ContextData")]
    public class tSys_ContextData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private int _ContextDataID;
        
        private int _ContextID;
        
        private System.Guid _FieldGuid;
        
        private string _DataID;
        
        private System.Nullable<int> _ApplicationID;
        
        private System.Nullable<int> _UserID;
        
        private string _Data;

        private Binary _TenantID;

        private System.Guid _RecordID;

        private System.Data.Linq.Binary _RecordTimeStamp;

        private System.DateTime _RecordDate;

        private bool _HasExtensions;

        private EntityRef<tSys_ContextMetaData> _tSys_ContextMetaData;
        
        private EntityRef<tSys_Context> _tSys_Context;
        
        private EntityRef<tSys_User> _tSys_User;
        
        private EntityRef<tSys_Application> _tSys_Application;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public tSys_ContextData()
        {
            this._tSys_ContextMetaData = default(EntityRef<tSys_ContextMetaData>);
            this._tSys_Context = default(EntityRef<tSys_Context>);
            this._tSys_User = default(EntityRef<tSys_User>);
            this._tSys_Application = default(EntityRef<tSys_Application>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextDataID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int ContextDataID
        {
            get
            {
                return this._ContextDataID;
            }
            set
            {
                if ((this._ContextDataID != value))
                {
                    this.SendPropertyChanging();
                    this._ContextDataID = value;
                    this.SendPropertyChanged("ContextDataID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ContextID
        {
            get
            {
                return this._ContextID;
            }
            set
            {
                if ((this._ContextID != value))
                {
                    if (this._tSys_Context.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ContextID = value;
                    this.SendPropertyChanged("ContextID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.Guid FieldGuid
        {
            get
            {
                return this._FieldGuid;
            }
            set
            {
                if ((this._FieldGuid != value))
                {
                    if (this._tSys_ContextMetaData.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._FieldGuid = value;
                    this.SendPropertyChanged("FieldGuid");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataID", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string DataID
        {
            get
            {
                return this._DataID;
            }
            set
            {
                if ((this._DataID != value))
                {
                    this.SendPropertyChanging();
                    this._DataID = value;
                    this.SendPropertyChanged("DataID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ApplicationID
        {
            get
            {
                return this._ApplicationID;
            }
            set
            {
                if ((this._ApplicationID != value))
                {
                    if (this._tSys_Application.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ApplicationID = value;
                    this.SendPropertyChanged("ApplicationID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                if ((this._UserID != value))
                {
                    if (this._tSys_User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserID = value;
                    this.SendPropertyChanged("UserID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
        public string Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                if ((this._Data != value))
                {
                    this.SendPropertyChanging();
                    this._Data = value;
                    this.SendPropertyChanged("Data");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public Binary TenantID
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ContextMetaData_tSys_ContextData", Storage="_tSys_ContextMetaData", ThisKey="FieldGuid", OtherKey="FieldGuid", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public tSys_ContextMetaData tSys_ContextMetaData
        {
            get
            {
                return this._tSys_ContextMetaData.Entity;
            }
            set
            {
                tSys_ContextMetaData previousValue = this._tSys_ContextMetaData.Entity;
                if (((previousValue != value) 
                            || (this._tSys_ContextMetaData.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._tSys_ContextMetaData.Entity = null;
                        previousValue.tSys_ContextDatas.Remove(this);
                    }
                    this._tSys_ContextMetaData.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_ContextDatas.Add(this);
                        this._FieldGuid = value.FieldGuid;
                    }
                    else
                    {
                        this._FieldGuid = default(System.Guid);
                    }
                    this.SendPropertyChanged("tSys_ContextMetaData");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Context_tSys_ContextData", Storage="_tSys_Context", ThisKey="ContextID", OtherKey="ContextID", IsForeignKey=true)]
        public tSys_Context tSys_Context
        {
            get
            {
                return this._tSys_Context.Entity;
            }
            set
            {
                tSys_Context previousValue = this._tSys_Context.Entity;
                if (((previousValue != value) 
                            || (this._tSys_Context.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._tSys_Context.Entity = null;
                        previousValue.tSys_ContextDatas.Remove(this);
                    }
                    this._tSys_Context.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_ContextDatas.Add(this);
                        this._ContextID = value.ContextID;
                    }
                    else
                    {
                        this._ContextID = default(int);
                    }
                    this.SendPropertyChanged("tSys_Context");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_ContextData", Storage="_tSys_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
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
                        previousValue.tSys_ContextDatas.Remove(this);
                    }
                    this._tSys_User.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_ContextDatas.Add(this);
                        this._UserID = value.UserID;
                    }
                    else
                    {
                        this._UserID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("tSys_User");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ContextData", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
        public tSys_Application tSys_Application
        {
            get
            {
                return this._tSys_Application.Entity;
            }
            set
            {
                tSys_Application previousValue = this._tSys_Application.Entity;
                if (((previousValue != value) 
                            || (this._tSys_Application.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._tSys_Application.Entity = null;
                        previousValue.tSys_ContextDatas.Remove(this);
                    }
                    this._tSys_Application.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_ContextDatas.Add(this);
                        this._ApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        this._ApplicationID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("tSys_Application");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging (this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged (this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
