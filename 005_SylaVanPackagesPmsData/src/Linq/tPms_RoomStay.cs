/*
 * Maps one dbo.tPms_RoomStays row for LINQ to SQL. The row holds ID columns for the room,
 * reservation, account, entities, agent, rate, status and voucher, plus the stay dates, guest
 * counts, nightly and total amounts, and audit columns. Every property follows the same steps:
 * compare with the field, raise PropertyChanging, store, then raise PropertyChanged with the
 * property name. The class keeps no rules between columns, so NumberOfNights, DayRate and
 * TotalAmount are stored exactly as set, and nothing ties them to DateIn and DateOut. The ID
 * columns are plain ints with no association mappings, so related rows are neither loaded nor
 * inserted along with this one.
 */
#pragma warning disable 1591

namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for one row of dbo.tPms_RoomStays: one stay of a guest in one room, from DateIn to
	/// DateOut, with its account, rate, occupancy and amounts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_RoomStays")]
	public class tPms_RoomStay : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RoomStayID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		/// <summary>
		/// RoomID is NOT NULL, while the reservation, account and agent links below are nullable. A
		/// stay therefore always names a room but may lack any of those other links.
		/// </summary>
		private int _RoomID;
		
		/// <summary>
		/// Null writes SQL NULL. The class neither loads nor checks the reservation this value
		/// points to.
		/// </summary>
		private System.Nullable<int> _ReservationID;
		
		private System.Nullable<int> _AccountID;
		
		private System.Nullable<int> _EntityID;
		
		private System.Nullable<int> _AccountEntityID;
		
		private System.Nullable<int> _PayerEntityID;
		
		private System.Nullable<int> _AgentID;
		
		/// <summary>
		/// Holds a tPms_RoomRate.RoomRateID. If that rate is inserted in the same batch, copy the
		/// value only after its insert has synced the identity back. Before that it reads 0.
		/// </summary>
		private System.Nullable<int> _RoomRateID;
		
		/// <summary>
		/// Plain int with default 0. This class assigns no meaning to the status values.
		/// </summary>
		private int _RoomStayStatusID;
		
		private System.DateTime _DateIn;
		
		private System.DateTime _DateOut;
		
		private int _NumberOfNights;
		
		private int _NumberOfAdults;
		
		/// <summary>
		/// The two child counts and the adult count are separate columns. The class neither sums
		/// them nor checks them against each other.
		/// </summary>
		private int _NumberOfTypeAChildren;
		
		private int _NumberOfTypeBChildren;
		
		private int _NumberOfExtraBeds;
		
		private decimal _DayRate;
		
		private decimal _TotalAmount;
		
		private string _CurrencyCode;
		
		private System.Nullable<int> _VoucherID;
		
		private string _Comments;
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Counts and amounts start at 0, and DateIn, DateOut, CreationDate and RecordDate start at
		/// DateTime.MinValue. Those dates must be set before insert, because SQL datetime begins in
		/// 1753.
		/// </summary>
		public tPms_RoomStay()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RoomStayID
		{
			get
			{
				return this._RoomStayID;
			}
			set
			{
				// tPms_RoomStayDetail rows point at this key through their own RoomStayID. With no
				// association mapping, a new stay's key exists only after its insert has synced
				// the value back.
				if ((this._RoomStayID != value))
				{
					// Raised before the write, so the tracker can snapshot the stay's original
					// values on the first change.
					this.SendPropertyChanging();
					this._RoomStayID = value;
					// Raised after the store, so a listener reading the property sees the new
					// value.
					this.SendPropertyChanged("RoomStayID");
				}
			}
		}
		
		/// <summary>
		/// Because the column is UpdateCheck.Never, its value does not take part in the concurrency
		/// check. Only RecordTimeStamp does.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int RoomID
		{
			get
			{
				return this._RoomID;
			}
			set
			{
				if ((this._RoomID != value))
				{
					this.SendPropertyChanging();
					this._RoomID = value;
					this.SendPropertyChanged("RoomID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReservationID
		{
			get
			{
				return this._ReservationID;
			}
			set
			{
				if ((this._ReservationID != value))
				{
					this.SendPropertyChanging();
					this._ReservationID = value;
					this.SendPropertyChanged("ReservationID");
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
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityID
		{
			get
			{
				return this._EntityID;
			}
			set
			{
				if ((this._EntityID != value))
				{
					this.SendPropertyChanging();
					this._EntityID = value;
					this.SendPropertyChanged("EntityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEntityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AccountEntityID
		{
			get
			{
				return this._AccountEntityID;
			}
			set
			{
				if ((this._AccountEntityID != value))
				{
					this.SendPropertyChanging();
					this._AccountEntityID = value;
					this.SendPropertyChanged("AccountEntityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEntityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PayerEntityID
		{
			get
			{
				return this._PayerEntityID;
			}
			set
			{
				if ((this._PayerEntityID != value))
				{
					this.SendPropertyChanging();
					this._PayerEntityID = value;
					this.SendPropertyChanged("PayerEntityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AgentID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int RoomStayStatusID
		{
			get
			{
				return this._RoomStayStatusID;
			}
			set
			{
				if ((this._RoomStayStatusID != value))
				{
					this.SendPropertyChanging();
					this._RoomStayStatusID = value;
					this.SendPropertyChanged("RoomStayStatusID");
				}
			}
		}
		
		/// <summary>
		/// Stores the full DateTime, including time of day. Nothing here checks that DateIn comes
		/// before DateOut.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateIn", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DateIn
		{
			get
			{
				return this._DateIn;
			}
			set
			{
				if ((this._DateIn != value))
				{
					this.SendPropertyChanging();
					this._DateIn = value;
					this.SendPropertyChanged("DateIn");
				}
			}
		}
		
		/// <summary>
		/// Changing DateOut leaves NumberOfNights and TotalAmount unchanged, since neither is
		/// recomputed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOut", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DateOut
		{
			get
			{
				return this._DateOut;
			}
			set
			{
				if ((this._DateOut != value))
				{
					this.SendPropertyChanging();
					this._DateOut = value;
					this.SendPropertyChanged("DateOut");
				}
			}
		}
		
		/// <summary>
		/// Stored as given. Nothing here derives it from DateIn and DateOut, or from the
		/// tPms_RoomStayDetail rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfNights", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfNights
		{
			get
			{
				return this._NumberOfNights;
			}
			set
			{
				if ((this._NumberOfNights != value))
				{
					this.SendPropertyChanging();
					this._NumberOfNights = value;
					this.SendPropertyChanged("NumberOfNights");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfAdults", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfAdults
		{
			get
			{
				return this._NumberOfAdults;
			}
			set
			{
				if ((this._NumberOfAdults != value))
				{
					this.SendPropertyChanging();
					this._NumberOfAdults = value;
					this.SendPropertyChanged("NumberOfAdults");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfTypeAChildren", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfTypeAChildren
		{
			get
			{
				return this._NumberOfTypeAChildren;
			}
			set
			{
				if ((this._NumberOfTypeAChildren != value))
				{
					this.SendPropertyChanging();
					this._NumberOfTypeAChildren = value;
					this.SendPropertyChanged("NumberOfTypeAChildren");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfTypeBChildren", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfTypeBChildren
		{
			get
			{
				return this._NumberOfTypeBChildren;
			}
			set
			{
				if ((this._NumberOfTypeBChildren != value))
				{
					this.SendPropertyChanging();
					this._NumberOfTypeBChildren = value;
					this.SendPropertyChanged("NumberOfTypeBChildren");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfExtraBeds", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfExtraBeds
		{
			get
			{
				return this._NumberOfExtraBeds;
			}
			set
			{
				if ((this._NumberOfExtraBeds != value))
				{
					this.SendPropertyChanging();
					this._NumberOfExtraBeds = value;
					this.SendPropertyChanged("NumberOfExtraBeds");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) allows at most 16 digits before the point. Decimal != compares numeric
		/// value, so changing 80.0m to 80.00m raises no events even though the scale differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayRate", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal DayRate
		{
			get
			{
				return this._DayRate;
			}
			set
			{
				if ((this._DayRate != value))
				{
					this.SendPropertyChanging();
					this._DayRate = value;
					this.SendPropertyChanged("DayRate");
				}
			}
		}
		
		/// <summary>
		/// Kept independent of DayRate and NumberOfNights. Setting either of those leaves
		/// TotalAmount as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				if ((this._TotalAmount != value))
				{
					this.SendPropertyChanging();
					this._TotalAmount = value;
					this.SendPropertyChanged("TotalAmount");
				}
			}
		}
		
		/// <summary>
		/// Nullable, with at most 3 characters. Nothing here checks that it matches the currency of
		/// the detail rows.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> VoucherID
		{
			get
			{
				return this._VoucherID;
			}
			set
			{
				if ((this._VoucherID != value))
				{
					this.SendPropertyChanging();
					this._VoucherID = value;
					this.SendPropertyChanged("VoucherID");
				}
			}
		}
		
		/// <summary>
		/// Holds at most 2000 characters. Null writes SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
				}
			}
		}
		
		/// <summary>
		/// The user ID columns are nullable plain ints. The class does not fill them and does not
		/// look the users up.
		/// </summary>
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
		
		/// <summary>
		/// Being nullable, this can stay null on a stay that was never changed. That avoids the
		/// pre-1753 failure an unset CreationDate meets.
		/// </summary>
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
		
		/// <summary>
		/// The INSERT fails if this is still DateTime.MinValue, because SQL datetime cannot go
		/// below 1753.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		/// <summary>
		/// Unlike tPms_RoomRate.Description, this column is nullable and limited to 200 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Compared by content through Binary's !=. The column is NOT NULL, so a stay must carry a
		/// value here before insert.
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
		/// Not generated by the database, so the caller sets it before the insert sends it.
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
		/// The version column for this table. If another write changes it after this stay was
		/// loaded, the next SubmitChanges on this object throws ChangeConflictException.
		/// AutoSync.Always then refreshes the value after each successful write.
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
		
		/// <summary>
		/// Must be set before insert for the same 1753 reason as CreationDate.
		/// </summary>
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
		/// The DataContext hooks this event to mark a loaded stay as modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name args, so subscribers learn only that a change is coming.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args per call, carrying the property name the setter passed in.
		/// </summary>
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
