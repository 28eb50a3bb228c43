#pragma warning disable 1591

namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of dbo.tPms_PricingPlanDetails. Because it implements INotifyPropertyChanging, a
	/// DataContext can wait until the first PropertyChanging event to record original values,
	/// instead of copying every loaded row up front.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_PricingPlanDetails")]
	public class tPms_PricingPlanDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event. Handlers therefore learn that some column is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. Its value comes from the database on insert, so a
		/// new instance holds 0 until SubmitChanges runs.
		/// </summary>
		private int _PricingPlanDetailID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _AgentID;
		
		/// <summary>
		/// Nullable backing fields match the three nullable Int columns. Unlike the NOT NULL ints,
		/// which default to 0, these start as null.
		/// </summary>
		private System.Nullable<int> _PricingPlanID;
		
		private System.Nullable<int> _RoomTypeID;
		
		private System.Nullable<int> _RoomRateID;
		
		private int _TypeID;
		
		private int _StatusID;
		
		private System.DateTime _Date;
		
		private decimal _Amount1;
		
		private decimal _Amount2;
		
		private decimal _Amount3;
		
		private decimal _Amount4;
		
		private decimal _Amount5;
		
		private decimal _Amount6;
		
		private decimal _Amount7;
		
		private decimal _Amount8;
		
		private decimal _Amount9;
		
		private decimal _Amount10;
		
		private string _Desc1;
		
		private string _Desc2;
		
		private string _Desc3;
		
		private string _Desc4;
		
		private string _Desc5;
		
		private string _Desc6;
		
		private string _Desc7;
		
		private string _Desc8;
		
		private string _Desc9;
		
		private string _Desc10;
		
		private string _CurrencyCode;
		
		/// <summary>
		/// Binary fields stay null after construction. TenantID is declared CanBeNull=false, so it
		/// must be assigned before a new row is inserted.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Leaves every field at its default value: ints at 0, decimals at 0, HasExtensions false,
		/// RecordID Guid.Empty, strings and Binary values null. Date and RecordDate start at
		/// DateTime.MinValue, which is earlier than the SQL Server datetime range (it begins in
		/// 1753), so callers must set both before inserting.
		/// </summary>
		public tPms_PricingPlanDetail()
		{
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the value assigned before an insert is not
		/// written. After SubmitChanges inserts the row, the IDENTITY value is read back into
		/// _PricingPlanDetailID. UpdateCheck.Never keeps this column out of the concurrency check
		/// in UPDATE and DELETE statements.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingPlanDetailID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PricingPlanDetailID
		{
			get
			{
				return this._PricingPlanDetailID;
			}
			set
			{
				// Equality guard: assigning the current value raises no events, so the row is not
				// marked as changed.
				if ((this._PricingPlanDetailID != value))
				{
					// PropertyChanging must fire before the field changes, so the tracker can
					// capture the old state. PropertyChanged fires only after the new value is
					// stored.
					this.SendPropertyChanging();
					this._PricingPlanDetailID = value;
					this.SendPropertyChanged("PricingPlanDetailID");
				}
			}
		}
		
		/// <summary>
		/// Every column here uses UpdateCheck.Never. Optimistic concurrency therefore depends only
		/// on the RecordTimeStamp version column.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PropertyID
		{
			get
			{
				return this._PropertyID;
			}
			set
			{
				if ((this._PropertyID != value))
				{
					this.SendPropertyChanging();
					this._PropertyID = value;
					this.SendPropertyChanged("PropertyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AgentID
		{
			get
			{
				return this._AgentID;
			}
			set
			{
				if ((this._AgentID != value))
				{
					this.SendPropertyChanging();
					this._AgentID = value;
					this.SendPropertyChanged("AgentID");
				}
			}
		}
		
		/// <summary>
		/// The != on Nullable&lt;int&gt; is lifted. Going from null to 5 raises the events; going
		/// from null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingPlanID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PricingPlanID
		{
			get
			{
				return this._PricingPlanID;
			}
			set
			{
				if ((this._PricingPlanID != value))
				{
					this.SendPropertyChanging();
					this._PricingPlanID = value;
					this.SendPropertyChanged("PricingPlanID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RoomTypeID
		{
			get
			{
				return this._RoomTypeID;
			}
			set
			{
				if ((this._RoomTypeID != value))
				{
					this.SendPropertyChanging();
					this._RoomTypeID = value;
					this.SendPropertyChanged("RoomTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RoomRateID
		{
			get
			{
				return this._RoomRateID;
			}
			set
			{
				if ((this._RoomRateID != value))
				{
					this.SendPropertyChanging();
					this._RoomRateID = value;
					this.SendPropertyChanged("RoomRateID");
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
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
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
					this.SendPropertyChanging();
					this._StatusID = value;
					this.SendPropertyChanged("StatusID");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares only ticks, not Kind. Replacing a Local value with a Utc
		/// value that has the same ticks is not detected as a change.
		/// </summary>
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
		
		/// <summary>
		/// Decimal equality ignores scale, so assigning 1.00m over 1.0m raises no events. The
		/// column keeps two decimal places, at most 18 digits in total.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount1", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount1
		{
			get
			{
				return this._Amount1;
			}
			set
			{
				if ((this._Amount1 != value))
				{
					this.SendPropertyChanging();
					this._Amount1 = value;
					this.SendPropertyChanged("Amount1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount2", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount2
		{
			get
			{
				return this._Amount2;
			}
			set
			{
				if ((this._Amount2 != value))
				{
					this.SendPropertyChanging();
					this._Amount2 = value;
					this.SendPropertyChanged("Amount2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount3", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount3
		{
			get
			{
				return this._Amount3;
			}
			set
			{
				if ((this._Amount3 != value))
				{
					this.SendPropertyChanging();
					this._Amount3 = value;
					this.SendPropertyChanged("Amount3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount4", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount4
		{
			get
			{
				return this._Amount4;
			}
			set
			{
				if ((this._Amount4 != value))
				{
					this.SendPropertyChanging();
					this._Amount4 = value;
					this.SendPropertyChanged("Amount4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount5", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount5
		{
			get
			{
				return this._Amount5;
			}
			set
			{
				if ((this._Amount5 != value))
				{
					this.SendPropertyChanging();
					this._Amount5 = value;
					this.SendPropertyChanged("Amount5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount6", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount6
		{
			get
			{
				return this._Amount6;
			}
			set
			{
				if ((this._Amount6 != value))
				{
					this.SendPropertyChanging();
					this._Amount6 = value;
					this.SendPropertyChanged("Amount6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount7", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount7
		{
			get
			{
				return this._Amount7;
			}
			set
			{
				if ((this._Amount7 != value))
				{
					this.SendPropertyChanging();
					this._Amount7 = value;
					this.SendPropertyChanged("Amount7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount8", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount8
		{
			get
			{
				return this._Amount8;
			}
			set
			{
				if ((this._Amount8 != value))
				{
					this.SendPropertyChanging();
					this._Amount8 = value;
					this.SendPropertyChanged("Amount8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount9", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount9
		{
			get
			{
				return this._Amount9;
			}
			set
			{
				if ((this._Amount9 != value))
				{
					this.SendPropertyChanging();
					this._Amount9 = value;
					this.SendPropertyChanged("Amount9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount10", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount10
		{
			get
			{
				return this._Amount10;
			}
			set
			{
				if ((this._Amount10 != value))
				{
					this.SendPropertyChanging();
					this._Amount10 = value;
					this.SendPropertyChanged("Amount10");
				}
			}
		}
		
		/// <summary>
		/// String != compares contents, not references. Assigning an equal string from another
		/// instance raises no events. All ten Desc columns accept null and up to 100 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc1", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc1
		{
			get
			{
				return this._Desc1;
			}
			set
			{
				if ((this._Desc1 != value))
				{
					this.SendPropertyChanging();
					this._Desc1 = value;
					this.SendPropertyChanged("Desc1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc2", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc2
		{
			get
			{
				return this._Desc2;
			}
			set
			{
				if ((this._Desc2 != value))
				{
					this.SendPropertyChanging();
					this._Desc2 = value;
					this.SendPropertyChanged("Desc2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc3", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc3
		{
			get
			{
				return this._Desc3;
			}
			set
			{
				if ((this._Desc3 != value))
				{
					this.SendPropertyChanging();
					this._Desc3 = value;
					this.SendPropertyChanged("Desc3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc4", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc4
		{
			get
			{
				return this._Desc4;
			}
			set
			{
				if ((this._Desc4 != value))
				{
					this.SendPropertyChanging();
					this._Desc4 = value;
					this.SendPropertyChanged("Desc4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc5", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc5
		{
			get
			{
				return this._Desc5;
			}
			set
			{
				if ((this._Desc5 != value))
				{
					this.SendPropertyChanging();
					this._Desc5 = value;
					this.SendPropertyChanged("Desc5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc6", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc6
		{
			get
			{
				return this._Desc6;
			}
			set
			{
				if ((this._Desc6 != value))
				{
					this.SendPropertyChanging();
					this._Desc6 = value;
					this.SendPropertyChanged("Desc6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc7", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc7
		{
			get
			{
				return this._Desc7;
			}
			set
			{
				if ((this._Desc7 != value))
				{
					this.SendPropertyChanging();
					this._Desc7 = value;
					this.SendPropertyChanged("Desc7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc8", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc8
		{
			get
			{
				return this._Desc8;
			}
			set
			{
				if ((this._Desc8 != value))
				{
					this.SendPropertyChanging();
					this._Desc8 = value;
					this.SendPropertyChanged("Desc8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc9", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc9
		{
			get
			{
				return this._Desc9;
			}
			set
			{
				if ((this._Desc9 != value))
				{
					this.SendPropertyChanging();
					this._Desc9 = value;
					this.SendPropertyChanged("Desc9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc10", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Desc10
		{
			get
			{
				return this._Desc10;
			}
			set
			{
				if ((this._Desc10 != value))
				{
					this.SendPropertyChanging();
					this._Desc10 = value;
					this.SendPropertyChanged("Desc10");
				}
			}
		}
		
		/// <summary>
		/// Three-character nullable column. The setter does not check the length or case of the
		/// code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Tenant identifier stored as up to 85 bytes. Binary compares by content, so assigning a
		/// new Binary with the same bytes raises no events.
		/// </summary>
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
		
		/// <summary>
		/// Not generated by the database. A caller that never sets it inserts Guid.Empty.
		/// </summary>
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
		
		/// <summary>
		/// rowversion column marked IsVersion: LINQ to SQL compares it in the WHERE clause of
		/// updates and deletes to detect concurrent edits. AutoSync.Always reads the new value back
		/// after every insert and update. The public setter exists so materialization and that
		/// refresh can store the value.
		/// </summary>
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
		
		/// <summary>
		/// Raised with the shared empty-name arguments before any column value changes. The
		/// DataContext subscribes here for change tracking.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a column value changes, carrying that column's property name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before storing a new value. Any override must keep raising the
		/// event, or the DataContext may not see the change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call, so each notification names the property that
		/// changed, for example "Amount3".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Read model for the dbo.vwPms_EntityAddresses view. No column is marked IsPrimaryKey, so LINQ
	/// to SQL can query instances but cannot insert, update or delete them through the DataContext.
	/// The class implements no notification interfaces.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_EntityAddresses")]
	public class vwPms_EntityAddress
	{
		
		/// <summary>
		/// Backing fields mirror the view's columns one to one. Text and display fields such as
		/// AddressStatus and AddressType sit next to the integer IDs they pair with.
		/// </summary>
		private int _EntityAddressID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private string _Address;
		
		private string _AddressStreet;
		
		private string _AddressCity;
		
		private string _AddressState;
		
		private string _AddressZip;
		
		private string _CountryCode;
		
		private string _AddressCountry;
		
		private int _AddressStatusID;
		
		private string _AddressStatus;
		
		private int _AddressTypeID;
		
		private string _AddressType;
		
		private int _EntityID;
		
		private string _Description;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		private System.Data.Linq.Binary _TenantID;
		
		/// <summary>
		/// All fields start at their defaults. Instances are normally created by query
		/// materialization, which then sets each column.
		/// </summary>
		public vwPms_EntityAddress()
		{
		}

		/// <summary>
		/// Plain NOT NULL int mapping with default update checking. Since the class has no key,
		/// that setting does not come into play.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityAddressID", DbType="Int NOT NULL")]
		public int EntityAddressID
		{
			get
			{
				return this._EntityAddressID;
			}
			set
			{
				if ((this._EntityAddressID != value))
				{
					// The guard here only skips a redundant store. No events are raised and
					// nothing is tracked.
					this._EntityAddressID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int NOT NULL")]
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
					this._ContextID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int NOT NULL")]
		public int PropertyID
		{
			get
			{
				return this._PropertyID;
			}
			set
			{
				if ((this._PropertyID != value))
				{
					this._PropertyID = value;
				}
			}
		}
		
		/// <summary>
		/// Address allows 1000 characters, while the street, city and state parts allow 200 each.
		/// The full text is a separate column from its parts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(1000)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this._Address = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressStreet", DbType="NVarChar(200)")]
		public string AddressStreet
		{
			get
			{
				return this._AddressStreet;
			}
			set
			{
				if ((this._AddressStreet != value))
				{
					this._AddressStreet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressCity", DbType="NVarChar(200)")]
		public string AddressCity
		{
			get
			{
				return this._AddressCity;
			}
			set
			{
				if ((this._AddressCity != value))
				{
					this._AddressCity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressState", DbType="NVarChar(200)")]
		public string AddressState
		{
			get
			{
				return this._AddressState;
			}
			set
			{
				if ((this._AddressState != value))
				{
					this._AddressState = value;
				}
			}
		}
		
		/// <summary>
		/// Postal code kept as text up to 50 characters, so leading zeros and letters survive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressZip", DbType="NVarChar(50)")]
		public string AddressZip
		{
			get
			{
				return this._AddressZip;
			}
			set
			{
				if ((this._AddressZip != value))
				{
					this._AddressZip = value;
				}
			}
		}
		
		/// <summary>
		/// Three-character code, stored separately from the AddressCountry display name that
		/// follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCode", DbType="NVarChar(3)")]
		public string CountryCode
		{
			get
			{
				return this._CountryCode;
			}
			set
			{
				if ((this._CountryCode != value))
				{
					this._CountryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressCountry", DbType="NVarChar(100)")]
		public string AddressCountry
		{
			get
			{
				return this._AddressCountry;
			}
			set
			{
				if ((this._AddressCountry != value))
				{
					this._AddressCountry = value;
				}
			}
		}
		
		/// <summary>
		/// Integer status paired with the AddressStatus text below. The class does not check that
		/// the two agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressStatusID", DbType="Int NOT NULL")]
		public int AddressStatusID
		{
			get
			{
				return this._AddressStatusID;
			}
			set
			{
				if ((this._AddressStatusID != value))
				{
					this._AddressStatusID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressStatus", DbType="NVarChar(20)")]
		public string AddressStatus
		{
			get
			{
				return this._AddressStatus;
			}
			set
			{
				if ((this._AddressStatus != value))
				{
					this._AddressStatus = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressTypeID", DbType="Int NOT NULL")]
		public int AddressTypeID
		{
			get
			{
				return this._AddressTypeID;
			}
			set
			{
				if ((this._AddressTypeID != value))
				{
					this._AddressTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressType", DbType="NVarChar(20)")]
		public string AddressType
		{
			get
			{
				return this._AddressType;
			}
			set
			{
				if ((this._AddressType != value))
				{
					this._AddressType = value;
				}
			}
		}
		
		/// <summary>
		/// Identifies the entity that owns this address row. The ID is a plain int, with no
		/// association mapped to another class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int NOT NULL")]
		public int EntityID
		{
			get
			{
				return this._EntityID;
			}
			set
			{
				if ((this._EntityID != value))
				{
					this._EntityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)")]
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
					this._Description = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable because the view's DateTime column accepts null. Unlike the table class's Date,
		/// it starts as null, not DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this._CreationDate = value;
				}
			}
		}
		
		/// <summary>
		/// This class maps tenant binary data the same way as the table class, with CanBeNull=false
		/// and UpdateCheck.Never. It is the only column in this class with explicit null and
		/// update-check settings.
		/// </summary>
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
					this._TenantID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
