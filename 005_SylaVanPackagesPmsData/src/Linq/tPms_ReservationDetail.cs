/*
 * Holds one row of dbo.tPms_ReservationDetails as a LINQ to SQL entity, using the same mechanics
 * as the reservation entity. The data context fills the Storage-bound fields directly, and each
 * setter fires PropertyChanging, stores the value and fires PropertyChanged only when the value
 * differs. Each row points to its reservation through a plain ReservationID column with no
 * association mapped, so loading or inserting both kinds of rows together is left to the caller.
 * Every column is UpdateCheck.Never, which leaves the RecordTimeStamp rowversion as the only
 * concurrency check, and that value is read back after each submit.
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
	/// Entity for one row of dbo.tPms_ReservationDetails: one night of one room of a booking (a day
	/// plan), with its occupancy, price and discount.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_ReservationDetails")]
	public class tPms_ReservationDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The data context reaches these backing fields through the Storage names in the column
		/// attributes, so a renamed field needs its Storage string changed to match.
		/// </summary>
		private int _ReservationDetailID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _ReservationID;
		
		private int _RoomIndex;
		
		private System.Nullable<int> _RoomID;
		
		private System.Nullable<int> _RoomTypeID;
		
		private System.Nullable<int> _RoomRateID;
		
		private System.DateTime _StayDate;
		
		private int _DayOfWeek;
		
		private int _NumberOfAdults;
		
		private int _NumberOfChildsA;
		
		private int _NumberOfChildsB;
		
		private decimal _DayAmount;
		
		private decimal _DiscountAmount;
		
		private string _DiscountCode;
		
		private System.Nullable<int> _DiscountID;
		
		private string _CurrencyCode;
		
		private System.DateTime _CreationDate;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// All fields start at their defaults. StayDate, CreationDate and RecordDate sit at
		/// DateTime.MinValue and TenantID is null, so these must be set before insert.
		/// ReservationID starts at 0 and must be set for the row to point at a reservation.
		/// </summary>
		public tPms_ReservationDetail()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationDetailID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ReservationDetailID
		{
			get
			{
				return this._ReservationDetailID;
			}
			set
			{
				// This is the same guard as in every setter: an equal value fires nothing, so the
				// row is not seen as changed.
				if ((this._ReservationDetailID != value))
				{
					// Firing before the store lets the tracker copy the original value first.
					// Reversing these two lines would hide the change from SubmitChanges.
					this.SendPropertyChanging();
					this._ReservationDetailID = value;
					this.SendPropertyChanged("ReservationDetailID");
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
		
		/// <summary>
		/// No association is mapped, so LINQ to SQL does not copy a new reservation's identity into
		/// this column. When both rows are new, the reservation must be submitted first and its
		/// generated ReservationID assigned here before this row is submitted; otherwise this row
		/// goes in with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ReservationID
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
		
		/// <summary>
		/// A plain int that nothing here checks. The entity does not stop two rows of one
		/// reservation from sharing the same RoomIndex and StayDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomIndex", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int RoomIndex
		{
			get
			{
				return this._RoomIndex;
			}
			set
			{
				if ((this._RoomIndex != value))
				{
					this.SendPropertyChanging();
					this._RoomIndex = value;
					this.SendPropertyChanged("RoomIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RoomID
		{
			get
			{
				return this._RoomID;
			}
			set
			{
				// Lifted comparison: null to null fires nothing, while null to a value, or a value
				// back to null, fires both events.
				if ((this._RoomID != value))
				{
					this.SendPropertyChanging();
					this._RoomID = value;
					this.SendPropertyChanged("RoomID");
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
		
		/// <summary>
		/// A SQL datetime starts at 1753-01-01 and rounds times to steps of about 3.33 ms. An unset
		/// DateTime.MinValue therefore fails the insert, and a time part may read back slightly
		/// changed; a stay date with no time part is unaffected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StayDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime StayDate
		{
			get
			{
				return this._StayDate;
			}
			set
			{
				if ((this._StayDate != value))
				{
					this.SendPropertyChanging();
					this._StayDate = value;
					this.SendPropertyChanged("StayDate");
				}
			}
		}
		
		/// <summary>
		/// Stored as an int and not derived from StayDate, so the caller must keep the two
		/// consistent. Inside this class the simple name DayOfWeek binds to this int property, so
		/// the System.DayOfWeek enum has to be written fully qualified here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DayOfWeek
		{
			get
			{
				return this._DayOfWeek;
			}
			set
			{
				if ((this._DayOfWeek != value))
				{
					this.SendPropertyChanging();
					this._DayOfWeek = value;
					this.SendPropertyChanged("DayOfWeek");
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
		
		/// <summary>
		/// This class names the field NumberOfChildsA, while the reservation entity uses
		/// NumberOfTypeAChildren. Queries against each table must use the name from that table's
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfChildsA", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfChildsA
		{
			get
			{
				return this._NumberOfChildsA;
			}
			set
			{
				if ((this._NumberOfChildsA != value))
				{
					this.SendPropertyChanging();
					this._NumberOfChildsA = value;
					this.SendPropertyChanged("NumberOfChildsA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfChildsB", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfChildsB
		{
			get
			{
				return this._NumberOfChildsB;
			}
			set
			{
				if ((this._NumberOfChildsB != value))
				{
					this.SendPropertyChanging();
					this._NumberOfChildsB = value;
					this.SendPropertyChanged("NumberOfChildsB");
				}
			}
		}
		
		/// <summary>
		/// The Decimal(18,2) column keeps two decimal places, and replacing 10.00m with 10.0m fires
		/// nothing. Nothing here adds the day amounts up into the reservation's totals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal DayAmount
		{
			get
			{
				return this._DayAmount;
			}
			set
			{
				if ((this._DayAmount != value))
				{
					this.SendPropertyChanging();
					this._DayAmount = value;
					this.SendPropertyChanged("DayAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal DiscountAmount
		{
			get
			{
				return this._DiscountAmount;
			}
			set
			{
				if ((this._DiscountAmount != value))
				{
					this.SendPropertyChanging();
					this._DiscountAmount = value;
					this.SendPropertyChanged("DiscountAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DiscountCode
		{
			get
			{
				return this._DiscountCode;
			}
			set
			{
				if ((this._DiscountCode != value))
				{
					this.SendPropertyChanging();
					this._DiscountCode = value;
					this.SendPropertyChanged("DiscountCode");
				}
			}
		}
		
		/// <summary>
		/// DiscountID and DiscountCode are separate columns that the entity does not keep in step,
		/// so either one may be set without the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DiscountID
		{
			get
			{
				return this._DiscountID;
			}
			set
			{
				if ((this._DiscountID != value))
				{
					this.SendPropertyChanging();
					this._DiscountID = value;
					this.SendPropertyChanged("DiscountID");
				}
			}
		}
		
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
		/// The database does not generate this value in this mapping, so whatever is assigned is
		/// what the insert writes.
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
		/// The column is NOT NULL and mapped with CanBeNull=false, so this must be assigned before
		/// insert. Binary compares contents, so equal bytes in a new instance fire nothing.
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
		/// The rowversion goes into the WHERE clause of each UPDATE and DELETE. If the row was
		/// changed elsewhere since it was read, nothing matches and SubmitChanges throws
		/// ChangeConflictException. The value is left out of writes and reloaded after every insert
		/// and update.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// An override that skips this base call keeps the tracker from copying original values, so
		/// later changes go unseen.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds a new args object carrying the property name. It is raised after the
		/// store, so handlers read the new value.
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
