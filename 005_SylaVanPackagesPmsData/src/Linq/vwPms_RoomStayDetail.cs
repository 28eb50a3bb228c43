/*
 * Maps rows of the view dbo.vwPms_RoomStayDetails onto vwPms_RoomStayDetail objects, with a
 * singular class name for a plural view name. Each row carries its own StayDate and DayRate,
 * together with the DateIn and DateOut of the stay identified by RoomStayID. The DataContext fills
 * the private fields through their Storage names, and each property binds to the column of the
 * same name. Setters store only a differing value and raise no event.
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
	/// Row of the view dbo.vwPms_RoomStayDetails: each occupied night of a room
	/// (tPms_RoomStayDetails joined to its stay and room). A room is taken on a date when a row
	/// with that RoomID and StayDate exists. No member is marked IsPrimaryKey, so the context does
	/// not track these rows: treat them as read-only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_RoomStayDetails")]
	public class vwPms_RoomStayDetail
	{
		
		/// <summary>
		/// RoomStayDetailID identifies this row, while RoomStayID matches the RoomStayID columns of
		/// vwPms_RoomStay and vwPms_RoomStaysInfo by name and type. Several detail rows may carry
		/// the same RoomStayID.
		/// </summary>
		private int _RoomStayDetailID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _RoomStayID;
		
		private int _RoomID;
		
		private string _RoomNumber;
		
		/// <summary>
		/// StayDate is a full DateTime, not a date-only value. An equality test against a value
		/// with a different time of day fails, so compare .Date on both sides when the times may
		/// differ.
		/// </summary>
		private System.DateTime _StayDate;
		
		/// <summary>
		/// DayRate is per row and Decimal(18,2). Summing it over the rows that share a RoomStayID
		/// adds the nightly amounts: three rows at 80.00 give 240.00.
		/// </summary>
		private decimal _DayRate;
		
		private string _CurrencyCode;
		
		/// <summary>
		/// RoomStayStatusID is non-null here, while EntityID below is nullable, so a row can have a
		/// status without a linked entity.
		/// </summary>
		private int _RoomStayStatusID;
		
		private System.Nullable<int> _EntityID;
		
		private System.DateTime _DateIn;
		
		private System.DateTime _DateOut;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.DateTime _RecordDate;
		
		public vwPms_RoomStayDetail()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayDetailID", DbType="Int NOT NULL")]
		public int RoomStayDetailID
		{
			get
			{
				return this._RoomStayDetailID;
			}
			set
			{
				if ((this._RoomStayDetailID != value))
				{
					this._RoomStayDetailID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayID", DbType="Int NOT NULL")]
		public int RoomStayID
		{
			get
			{
				return this._RoomStayID;
			}
			set
			{
				if ((this._RoomStayID != value))
				{
					this._RoomStayID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomID", DbType="Int NOT NULL")]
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
					this._RoomID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomNumber", DbType="NVarChar(100)")]
		public string RoomNumber
		{
			get
			{
				return this._RoomNumber;
			}
			set
			{
				if ((this._RoomNumber != value))
				{
					this._RoomNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StayDate", DbType="DateTime NOT NULL")]
		public System.DateTime StayDate
		{
			get
			{
				return this._StayDate;
			}
			set
			{
				// DateTime != ignores Kind, so a Local value equal in ticks to the stored Utc
				// value is not stored.
				if ((this._StayDate != value))
				{
					this._StayDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayRate", DbType="Decimal(18,2) NOT NULL")]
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
					// Decimal comparison is by value, so 80.5 and 80.50 count as the same rate
					// here.
					this._DayRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3)")]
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
					// CurrencyCode allows at most three characters and may be null, and it is the
					// only currency marker for DayRate.
					this._CurrencyCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayStatusID", DbType="Int NOT NULL")]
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
					this._RoomStayStatusID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int")]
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
					this._EntityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateIn", DbType="DateTime NOT NULL")]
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
					this._DateIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOut", DbType="DateTime NOT NULL")]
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
					this._DateOut = value;
				}
			}
		}
		
		/// <summary>
		/// TenantID is up to 85 bytes and declared non-nullable to the mapping through
		/// CanBeNull=false. The setter does not check for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime NOT NULL")]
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
					this._RecordDate = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
