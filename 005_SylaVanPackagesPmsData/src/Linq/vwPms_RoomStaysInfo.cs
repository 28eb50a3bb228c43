/*
 * Maps rows of the view dbo.vwPms_RoomStaysInfo onto vwPms_RoomStaysInfo objects, whose class name
 * matches the view name. The class carries a smaller set of stay columns than vwPms_RoomStay, plus
 * a nullable NumberOfPersons that vwPms_RoomStay does not have. While materializing query results,
 * the DataContext writes the private fields through the Storage names. Each property binds to its
 * same-named column, and setters store only differing values with no change event.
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
	/// Row of the view dbo.vwPms_RoomStaysInfo (singular view name): a short summary of each room
	/// stay for lists and the room plan. No member is marked IsPrimaryKey, so the context does not
	/// track these rows: treat them as read-only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_RoomStaysInfo")]
	public class vwPms_RoomStaysInfo
	{
		
		/// <summary>
		/// RoomStayID, RoomID and RoomStayStatusID are Int NOT NULL, as in vwPms_RoomStay, so
		/// values can be matched between the two classes without null handling.
		/// </summary>
		private int _RoomStayID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _RoomID;
		
		private string _RoomNumber;
		
		private System.DateTime _DateIn;
		
		private System.DateTime _DateOut;
		
		private int _NumberOfNights;
		
		/// <summary>
		/// NumberOfPersons is nullable, unlike the NOT NULL counts of vwPms_RoomStay. LINQ Sum over
		/// nullable ints skips nulls, so summing 2, null and 3 gives 5, while GetValueOrDefault()
		/// turns a single null into 0.
		/// </summary>
		private System.Nullable<int> _NumberOfPersons;
		
		/// <summary>
		/// RoomStayStatusID is always filled on a materialized row, but the RoomStayStatus text
		/// beside it comes from a nullable column and can be null.
		/// </summary>
		private int _RoomStayStatusID;
		
		private string _RoomStayStatus;
		
		private System.Nullable<int> _EntityID;
		
		/// <summary>
		/// The NVarChar(401) width matches EntityFullName in vwPms_RoomStay, which is wide enough
		/// for two 200-character names joined by one character.
		/// </summary>
		private string _EntityFullName;
		
		private string _AgentCode;
		
		/// <summary>
		/// AccountID is nullable, so a stay without an account reads null here. Reading .Value on
		/// that null throws InvalidOperationException.
		/// </summary>
		private System.Nullable<int> _AccountID;
		
		/// <summary>
		/// TotalAmount is Decimal(18,2) NOT NULL, so it carries at most two decimals, and a new
		/// instance reads 0 until a query fills it.
		/// </summary>
		private decimal _TotalAmount;
		
		/// <summary>
		/// CurrencyCode holds at most three characters and may be null, leaving TotalAmount without
		/// a currency on that row.
		/// </summary>
		private string _CurrencyCode;
		
		/// <summary>
		/// TenantID is up to 85 bytes. CanBeNull=false tells the mapping the column is
		/// non-nullable, but the setter does not reject null.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.DateTime _RecordDate;
		
		public vwPms_RoomStaysInfo()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfPersons", DbType="Int")]
		public System.Nullable<int> NumberOfPersons
		{
			get
			{
				return this._NumberOfPersons;
			}
			set
			{
				// Lifted nullable !=: assigning 4 over null stores 4, and null over null leaves
				// the field unchanged.
				if ((this._NumberOfPersons != value))
				{
					this._NumberOfPersons = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Decimal(18,2) NOT NULL")]
		public decimal TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				// Decimal != compares by value, so assigning 120.0 over 120.00 stores nothing.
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
				// RecordDate is the last column; here too, the setter skips values equal in ticks,
				// whatever their DateTimeKind.
				if ((this._RecordDate != value))
				{
					this._RecordDate = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
