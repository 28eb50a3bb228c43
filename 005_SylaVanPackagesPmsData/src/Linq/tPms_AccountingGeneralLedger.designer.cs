namespace SylaVan.Packages.Pms.Data.Linq {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
		
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_AccountingGeneralLedger")]
	public class tPms_AccountingGeneralLedger : INotifyPropertyChanging, INotifyPropertyChanged
	{
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GeneralLedgerID;
		
		private int _ContextID;
		
		private System.Nullable<int> _PropertyID;
		
		private System.DateTime _Date;
		
		private string _LedgerMajorAccountCode;
		
		private string _LedgerAccountCode;
		
		private string _LedgerCostCenterCode;
		
		private int _EntryOrder;
		
		private decimal _Amount;
		
		private bool _DebitCredit;
		
		private string _ReconciliationCode;
		
		private string _CurrencyCode;
		
		private string _Description;
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntityRef<tPms_AccountingChartOfAccount> _tPms_AccountingChartOfAccount;
		
		private EntityRef<tPms_AccountingChartOfAccount> _tPms_AccountingChartOfAccount1;
		
		private EntityRef<tPms_Property> _tPms_Property;
		
		private EntityRef<tPms_Sys_Context> _tPms_Sys_Context;
		
		public tPms_AccountingGeneralLedger()
		{
			this._tPms_AccountingChartOfAccount = default(EntityRef<tPms_AccountingChartOfAccount>);
			this._tPms_AccountingChartOfAccount1 = default(EntityRef<tPms_AccountingChartOfAccount>);
			this._tPms_Property = default(EntityRef<tPms_Property>);
			this._tPms_Sys_Context = default(EntityRef<tPms_Sys_Context>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralLedgerID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int GeneralLedgerID
		{
			get
			{
				return this._GeneralLedgerID;
			}
			set
			{
				if ((this._GeneralLedgerID != value))
				{
					this.SendPropertyChanging();
					this._GeneralLedgerID = value;
					this.SendPropertyChanged("GeneralLedgerID");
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
					if (this._tPms_Sys_Context.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PropertyID
		{
			get
			{
				return this._PropertyID;
			}
			set
			{
				if ((this._PropertyID != value))
				{
					if (this._tPms_Property.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PropertyID = value;
					this.SendPropertyChanged("PropertyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerMajorAccountCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LedgerMajorAccountCode
		{
			get
			{
				return this._LedgerMajorAccountCode;
			}
			set
			{
				if ((this._LedgerMajorAccountCode != value))
				{
					if (this._tPms_AccountingChartOfAccount1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LedgerMajorAccountCode = value;
					this.SendPropertyChanged("LedgerMajorAccountCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerAccountCode", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string LedgerAccountCode
		{
			get
			{
				return this._LedgerAccountCode;
			}
			set
			{
				if ((this._LedgerAccountCode != value))
				{
					if (this._tPms_AccountingChartOfAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LedgerAccountCode = value;
					this.SendPropertyChanged("LedgerAccountCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerCostCenterCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LedgerCostCenterCode
		{
			get
			{
				return this._LedgerCostCenterCode;
			}
			set
			{
				if ((this._LedgerCostCenterCode != value))
				{
					this.SendPropertyChanging();
					this._LedgerCostCenterCode = value;
					this.SendPropertyChanged("LedgerCostCenterCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryOrder", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int EntryOrder
		{
			get
			{
				return this._EntryOrder;
			}
			set
			{
				if ((this._EntryOrder != value))
				{
					this.SendPropertyChanging();
					this._EntryOrder = value;
					this.SendPropertyChanged("EntryOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitCredit", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DebitCredit
		{
			get
			{
				return this._DebitCredit;
			}
			set
			{
				if ((this._DebitCredit != value))
				{
					this.SendPropertyChanging();
					this._DebitCredit = value;
					this.SendPropertyChanged("DebitCredit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string ReconciliationCode
		{
			get
			{
				return this._ReconciliationCode;
			}
			set
			{
				if ((this._ReconciliationCode != value))
				{
					this.SendPropertyChanging();
					this._ReconciliationCode = value;
					this.SendPropertyChanged("ReconciliationCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreatedByUserID
		{
			get
			{
				return this._CreatedByUserID;
			}
			set
			{
				if ((this._CreatedByUserID != value))
				{
					this.SendPropertyChanging();
					this._CreatedByUserID = value;
					this.SendPropertyChanged("CreatedByUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LastChangedByUserID
		{
			get
			{
				return this._LastChangedByUserID;
			}
			set
			{
				if ((this._LastChangedByUserID != value))
				{
					this.SendPropertyChanging();
					this._LastChangedByUserID = value;
					this.SendPropertyChanged("LastChangedByUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastChangedDate
		{
			get
			{
				return this._LastChangedDate;
			}
			set
			{
				if ((this._LastChangedDate != value))
				{
					this.SendPropertyChanging();
					this._LastChangedDate = value;
					this.SendPropertyChanged("LastChangedDate");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_AccountingChartOfAccount_tPms_AccountingGeneralLedger", Storage="_tPms_AccountingChartOfAccount", ThisKey="LedgerAccountCode", OtherKey="LedgerAccountCode", IsForeignKey=true)]
		public tPms_AccountingChartOfAccount tPms_AccountingChartOfAccount
		{
			get
			{
				return this._tPms_AccountingChartOfAccount.Entity;
			}
			set
			{
				tPms_AccountingChartOfAccount previousValue = this._tPms_AccountingChartOfAccount.Entity;
				if (((previousValue != value) 
							|| (this._tPms_AccountingChartOfAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tPms_AccountingChartOfAccount.Entity = null;
						previousValue.tPms_AccountingGeneralLedgers.Remove(this);
					}
					this._tPms_AccountingChartOfAccount.Entity = value;
					if ((value != null))
					{
						value.tPms_AccountingGeneralLedgers.Add(this);
						this._LedgerAccountCode = value.LedgerAccountCode;
					}
					else
					{
						this._LedgerAccountCode = default(string);
					}
					this.SendPropertyChanged("tPms_AccountingChartOfAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_AccountingChartOfAccount_tPms_AccountingGeneralLedger1", Storage="_tPms_AccountingChartOfAccount1", ThisKey="LedgerMajorAccountCode", OtherKey="LedgerAccountCode", IsForeignKey=true)]
		public tPms_AccountingChartOfAccount tPms_AccountingChartOfAccount1
		{
			get
			{
				return this._tPms_AccountingChartOfAccount1.Entity;
			}
			set
			{
				tPms_AccountingChartOfAccount previousValue = this._tPms_AccountingChartOfAccount1.Entity;
				if (((previousValue != value) 
							|| (this._tPms_AccountingChartOfAccount1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tPms_AccountingChartOfAccount1.Entity = null;
						previousValue.tPms_AccountingGeneralLedgers1.Remove(this);
					}
					this._tPms_AccountingChartOfAccount1.Entity = value;
					if ((value != null))
					{
						value.tPms_AccountingGeneralLedgers1.Add(this);
						this._LedgerMajorAccountCode = value.LedgerAccountCode;
					}
					else
					{
						this._LedgerMajorAccountCode = default(string);
					}
					this.SendPropertyChanged("tPms_AccountingChartOfAccount1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Property_tPms_AccountingGeneralLedger", Storage="_tPms_Property", ThisKey="PropertyID", OtherKey="PropertyID", IsForeignKey=true)]
		public tPms_Property tPms_Property
		{
			get
			{
				return this._tPms_Property.Entity;
			}
			set
			{
				tPms_Property previousValue = this._tPms_Property.Entity;
				if (((previousValue != value) 
							|| (this._tPms_Property.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tPms_Property.Entity = null;
						previousValue.tPms_AccountingGeneralLedgers.Remove(this);
					}
					this._tPms_Property.Entity = value;
					if ((value != null))
					{
						value.tPms_AccountingGeneralLedgers.Add(this);
						this._PropertyID = value.PropertyID;
					}
					else
					{
						this._PropertyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tPms_Property");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Sys_Context_tPms_AccountingGeneralLedger", Storage="_tPms_Sys_Context", ThisKey="ContextID", OtherKey="ContextID", IsForeignKey=true)]
		public tPms_Sys_Context tPms_Sys_Context
		{
			get
			{
				return this._tPms_Sys_Context.Entity;
			}
			set
			{
				tPms_Sys_Context previousValue = this._tPms_Sys_Context.Entity;
				if (((previousValue != value) 
							|| (this._tPms_Sys_Context.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tPms_Sys_Context.Entity = null;
						previousValue.tPms_AccountingGeneralLedgers.Remove(this);
					}
					this._tPms_Sys_Context.Entity = value;
					if ((value != null))
					{
						value.tPms_AccountingGeneralLedgers.Add(this);
						this._ContextID = value.ContextID;
					}
					else
					{
						this._ContextID = default(int);
					}
					this.SendPropertyChanged("tPms_Sys_Context");
				}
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
	}
}
#pragma warning restore 1591
