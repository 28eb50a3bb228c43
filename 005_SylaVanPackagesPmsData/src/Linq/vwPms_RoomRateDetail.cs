/*
 * Maps each row of a room view to a flat object that LINQ to SQL creates and fills from query
 * results. Each row carries the room's identity, location codes, type, status and rate. Each
 * property is backed by the private field named in its Storage setting, which the mapper writes
 * directly. Each setter stores a value only when it differs from the current one and sends no
 * change notification. Warning 1591 for undocumented public members is off for the class and
 * restored after the namespace.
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
	/// Row of the view dbo.vwPms_RoomRateDetails: each room with its building, floor, type, status
	/// and default rate (tPms_Rooms joined to its lookups). RoomRateID is null for a room without a
	/// rate. No member is marked IsPrimaryKey, so the context does not track these rows: treat them
	/// as read-only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_RoomRateDetails")]
	public class vwPms_RoomRateDetail
	{
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _RoomID;
		
		private string _RoomNumber;
		
		/// <summary>
		/// Building, floor, room type and rate each come as a nullable ID plus a text code or name.
		/// A null ID means the view returned no value for that column.
		/// </summary>
		private System.Nullable<int> _BuildingID;
		
		private string _BuildingCode;
		
		private System.Nullable<int> _FloorID;
		
		private string _FloorCode;
		
		private System.Nullable<int> _RoomTypeID;
		
		private string _RoomType;
		
		private int _RoomStatusID;
		
		private string _RoomStatus;
		
		private System.Nullable<int> _RoomRateID;
		
		private string _RoomRateCode;
		
		private string _RoomRate;
		
		private bool _IsAvailableForOnlineReservation;
		
		private bool _IsActive;
		
		private string _Comments;
		
		/// <summary>
		/// TenantID is a varbinary of at most 85 bytes and is marked NOT NULL in the mapping.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.DateTime _RecordDate;
		
		/// <summary>
		/// The parameterless constructor lets LINQ to SQL create one instance per result row. It
		/// leaves all fields at their defaults.
		/// </summary>
		public vwPms_RoomRateDetail()
		{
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
		
		/// <summary>
		/// CanBeNull=false marks RoomNumber as never null in the column. The setter does not stop
		/// code from assigning null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomNumber", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string RoomNumber
		{
			get
			{
				return this._RoomNumber;
			}
			set
			{
				// String comparison is ordinal and case-sensitive, so "101A" replaces "101a".
				if ((this._RoomNumber != value))
				{
					this._RoomNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingID", DbType="Int")]
		public System.Nullable<int> BuildingID
		{
			get
			{
				return this._BuildingID;
			}
			set
			{
				if ((this._BuildingID != value))
				{
					this._BuildingID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingCode", DbType="NVarChar(20)")]
		public string BuildingCode
		{
			get
			{
				return this._BuildingCode;
			}
			set
			{
				if ((this._BuildingCode != value))
				{
					this._BuildingCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FloorID", DbType="Int")]
		public System.Nullable<int> FloorID
		{
			get
			{
				return this._FloorID;
			}
			set
			{
				if ((this._FloorID != value))
				{
					this._FloorID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FloorCode", DbType="NVarChar(20)")]
		public string FloorCode
		{
			get
			{
				return this._FloorCode;
			}
			set
			{
				if ((this._FloorCode != value))
				{
					this._FloorCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeID", DbType="Int")]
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
					this._RoomTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// RoomType is the text column of at most 20 characters, separate from the nullable
		/// RoomTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomType", DbType="NVarChar(20)")]
		public string RoomType
		{
			get
			{
				return this._RoomType;
			}
			set
			{
				if ((this._RoomType != value))
				{
					this._RoomType = value;
				}
			}
		}
		
		/// <summary>
		/// RoomStatusID is NOT NULL while RoomStatus text may be null. Filters that must match
		/// every room should use the ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStatusID", DbType="Int NOT NULL")]
		public int RoomStatusID
		{
			get
			{
				return this._RoomStatusID;
			}
			set
			{
				if ((this._RoomStatusID != value))
				{
					this._RoomStatusID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStatus", DbType="NVarChar(100)")]
		public string RoomStatus
		{
			get
			{
				return this._RoomStatus;
			}
			set
			{
				if ((this._RoomStatus != value))
				{
					this._RoomStatus = value;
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
		
		/// <summary>
		/// RoomRate is text (NVarChar(250)), not an amount. Comparisons and ordering on it in a
		/// query follow string rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRate", DbType="NVarChar(250)")]
		public string RoomRate
		{
			get
			{
				return this._RoomRate;
			}
			set
			{
				if ((this._RoomRate != value))
				{
					this._RoomRate = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so both flags always read as true or false,
		/// never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvailableForOnlineReservation", DbType="Bit NOT NULL")]
		public bool IsAvailableForOnlineReservation
		{
			get
			{
				return this._IsAvailableForOnlineReservation;
			}
			set
			{
				if ((this._IsAvailableForOnlineReservation != value))
				{
					this._IsAvailableForOnlineReservation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
					this._IsActive = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(1000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Binary's != compares byte contents, so equal bytes in a new instance leave the
				// field unchanged.
				if ((this._TenantID != value))
				{
					this._TenantID = value;
				}
			}
		}
		
		/// <summary>
		/// RecordDate is a NOT NULL datetime. A DateTime.MinValue used against it in a query filter
		/// lies outside the SQL datetime range.
		/// </summary>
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
