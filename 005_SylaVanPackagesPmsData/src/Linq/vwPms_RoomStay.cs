/*
 * Exposes rows of the view dbo.vwPms_RoomStays as vwPms_RoomStay objects; the class name is
 * singular, while the TableAttribute holds the plural view name. Each property binds by its own
 * name to a column and is backed by a private field that the DataContext fills directly while
 * materializing a query. Link columns such as ReservationID, AccountID, EntityID and AgentID are
 * nullable ints, while the counts, amounts and stay dates are non-nullable value types. Text
 * columns joined in from other tables, such as RoomNumber, EntityFullName and RoomStayStatus,
 * allow NULL. Setters store only a differing value and raise no event.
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
	/// Row of the view dbo.vwPms_RoomStays: each room stay with its room number, guest name, rate
	/// code and status name. No member is marked IsPrimaryKey, so the context does not track these
	/// rows: treat them as read-only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_RoomStays")]
	public class vwPms_RoomStay
	{
		
		/// <summary>
		/// RoomStayID has the same name and type as the RoomStayID columns of vwPms_RoomStayDetail
		/// and vwPms_RoomStaysInfo, which makes it the common column across these three views.
		/// </summary>
		private int _RoomStayID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _RoomID;
		
		/// <summary>
		/// ReservationID through RoomRateID are nullable, so a stay without a linked reservation,
		/// account, entity, payer, agent or rate reads null. Reading .Value on such a null throws
		/// InvalidOperationException, so check HasValue or use GetValueOrDefault() first.
		/// </summary>
		private System.Nullable<int> _ReservationID;
		
		private System.Nullable<int> _AccountID;
		
		private System.Nullable<int> _EntityID;
		
		private System.Nullable<int> _AccountEntityID;
		
		private System.Nullable<int> _PayerEntityID;
		
		private System.Nullable<int> _AgentID;
		
		private System.Nullable<int> _RoomRateID;
		
		/// <summary>
		/// RoomStayStatusID is a non-null int, while the RoomStayStatus text comes from a nullable
		/// NVarChar(100) column, so the name can be null even when the ID is set.
		/// </summary>
		private int _RoomStayStatusID;
		
		/// <summary>
		/// DateIn and DateOut are DateTime NOT NULL. A new instance holds DateTime.MinValue, year
		/// 1, until a query fills it, and SQL Server datetime cannot store years before 1753.
		/// </summary>
		private System.DateTime _DateIn;
		
		private System.DateTime _DateOut;
		
		/// <summary>
		/// NumberOfNights and the four guest and bed counts are plain int columns. No setter
		/// rejects negative values or recomputes one count from the others.
		/// </summary>
		private int _NumberOfNights;
		
		private int _NumberOfAdults;
		
		private int _NumberOfTypeAChildren;
		
		private int _NumberOfTypeBChildren;
		
		private int _NumberOfExtraBeds;
		
		/// <summary>
		/// DayRate and TotalAmount come from Decimal(18,2) columns, so values read carry at most
		/// two decimal places, such as 89.95. They also have at most 16 digits before the point (18
		/// total minus 2 decimals).
		/// </summary>
		private decimal _DayRate;
		
		private decimal _TotalAmount;
		
		/// <summary>
		/// CurrencyCode holds at most three characters and may be null. DayRate and TotalAmount
		/// carry no currency of their own, so this code is the only field on the row that qualifies
		/// them.
		/// </summary>
		private string _CurrencyCode;
		
		private System.Nullable<int> _VoucherID;
		
		/// <summary>
		/// Comments is the widest text column here, at NVarChar(2000). Like every DbType length in
		/// this class, it is not enforced by the setter, so a longer string set in memory is kept
		/// as it is.
		/// </summary>
		private string _Comments;
		
		private string _RoomNumber;
		
		/// <summary>
		/// EntityName and EntityLastName are each NVarChar(200), and EntityFullName is
		/// NVarChar(401). That width fits both names plus one separating character: 200 + 1 + 200 =
		/// 401.
		/// </summary>
		private string _EntityName;
		
		private string _EntityLastName;
		
		private string _EntityFullName;
		
		/// <summary>
		/// RoomRateCode here allows NULL, unlike the NOT NULL RoomRateCode of
		/// vwPms_RoomRatesActive, so code moving a code from a stay row to a rate lookup must
		/// handle null.
		/// </summary>
		private string _RoomRateCode;
		
		private string _AgentCode;
		
		private string _RoomStayStatus;
		
		/// <summary>
		/// CreationDate and RecordDate are separate DateTime NOT NULL columns, and nothing in this
		/// class derives one from the other.
		/// </summary>
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		/// <summary>
		/// TenantID is up to 85 bytes and declared non-nullable through CanBeNull=false. It is the
		/// same column shape as TenantID in the other three views.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.DateTime _RecordDate;
		
		public vwPms_RoomStay()
		{
		}
		
		/// <summary>
		/// No Name is given in any ColumnAttribute here, so each property name must match the
		/// view's column name exactly. For example, renaming RoomStayID would bind it to a column
		/// that the view does not expose.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationID", DbType="Int")]
		public System.Nullable<int> ReservationID
		{
			get
			{
				return this._ReservationID;
			}
			set
			{
				// Nullable != here compares HasValue first: null over 7 counts as different and
				// stores null, while 7 over 7 and null over null store nothing.
				if ((this._ReservationID != value))
				{
					this._ReservationID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int")]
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
					this._AccountID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountEntityID", DbType="Int")]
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
					this._AccountEntityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEntityID", DbType="Int")]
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
					this._PayerEntityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentID", DbType="Int")]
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
					this._AgentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateID", DbType="Int")]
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
					this._RoomRateID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateIn", DbType="DateTime NOT NULL")]
		public System.DateTime DateIn
		{
			get
			{
				return this._DateIn;
			}
			set
			{
				// DateTime != compares ticks only, so assigning the same instant with a different
				// DateTimeKind counts as equal, and the old Kind stays on the field.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfNights", DbType="Int NOT NULL")]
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
					this._NumberOfNights = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfAdults", DbType="Int NOT NULL")]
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
					this._NumberOfAdults = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfTypeAChildren", DbType="Int NOT NULL")]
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
					this._NumberOfTypeAChildren = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfTypeBChildren", DbType="Int NOT NULL")]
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
					this._NumberOfTypeBChildren = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfExtraBeds", DbType="Int NOT NULL")]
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
					this._NumberOfExtraBeds = value;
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
				// Decimal != compares numeric value, so 80.0 and 80.00 are equal here, and the
				// stored scale stays whatever was assigned first.
				if ((this._DayRate != value))
				{
					this._DayRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Decimal(18,2) NOT NULL")]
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
					this._TotalAmount = value;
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
					this._CurrencyCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherID", DbType="Int")]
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
					this._VoucherID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(2000)")]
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
					this._Comments = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityName", DbType="NVarChar(200)")]
		public string EntityName
		{
			get
			{
				return this._EntityName;
			}
			set
			{
				if ((this._EntityName != value))
				{
					this._EntityName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityLastName", DbType="NVarChar(200)")]
		public string EntityLastName
		{
			get
			{
				return this._EntityLastName;
			}
			set
			{
				if ((this._EntityLastName != value))
				{
					this._EntityLastName = value;
				}
			}
		}
		
		/// <summary>
		/// Same 401-character width as in vwPms_RoomStaysInfo, so the full name can pass between
		/// the two classes without exceeding either column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityFullName", DbType="NVarChar(401)")]
		public string EntityFullName
		{
			get
			{
				return this._EntityFullName;
			}
			set
			{
				if ((this._EntityFullName != value))
				{
					this._EntityFullName = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable NVarChar(100): without CanBeNull=false, the mapping treats this string as
		/// nullable, unlike RoomRateCode in vwPms_RoomRatesActive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateCode", DbType="NVarChar(100)")]
		public string RoomRateCode
		{
			get
			{
				return this._RoomRateCode;
			}
			set
			{
				if ((this._RoomRateCode != value))
				{
					this._RoomRateCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCode", DbType="NVarChar(100)")]
		public string AgentCode
		{
			get
			{
				return this._AgentCode;
			}
			set
			{
				if ((this._AgentCode != value))
				{
					this._AgentCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayStatus", DbType="NVarChar(100)")]
		public string RoomStayStatus
		{
			get
			{
				return this._RoomStayStatus;
			}
			set
			{
				if ((this._RoomStayStatus != value))
				{
					this._RoomStayStatus = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL")]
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
					this._CreationDate = value;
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
		/// CanBeNull=false only describes the column to the mapping; the setter itself still
		/// accepts null.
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
				// RecordDate is the last mapped column; like every setter here, this one leaves
				// the field as it is when the value is unchanged.
				if ((this._RecordDate != value))
				{
					this._RecordDate = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
