/*
 * Maps each row of the view dbo.vwPms_RoomRatesActive onto a plain object whose properties bind to
 * columns of the same name. When a DataContext materializes a query, it fills the private fields
 * directly through the Storage names, so the setters do not run while rows load. The properties
 * only let code read or overwrite values in memory. Each setter stores a value only when it
 * differs from the current one, and it raises no change event.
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
	/// Row of the view dbo.vwPms_RoomRatesActive (singular view name): each active room rate with
	/// its room type. No member is marked IsPrimaryKey, so the context does not track these rows:
	/// treat them as read-only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_RoomRatesActive")]
	public class vwPms_RoomRatesActive
	{
		
		/// <summary>
		/// ContextID, PropertyID and RoomRateID come from Int NOT NULL columns, so they map to
		/// plain int. On an instance built with the parameterless constructor rather than by a
		/// query, they read as 0.
		/// </summary>
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _RoomRateID;
		
		private string _RoomRateCode;
		
		private string _RoomRate;
		
		/// <summary>
		/// RoomTypeID and RoomRateOrder map to nullable int because their columns allow NULL. The
		/// setters below use the lifted != for these: assigning null over 3 stores null, while
		/// assigning null over null stores nothing.
		/// </summary>
		private System.Nullable<int> _RoomTypeID;
		
		private string _RoomTypeCode;
		
		private string _VoucherDescription;
		
		private System.Nullable<int> _RoomRateOrder;
		
		/// <summary>
		/// TenantID holds up to 85 bytes. CanBeNull=false declares to the mapping that the column
		/// is not nullable, in step with its NOT NULL DbType.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.DateTime _RecordDate;
		
		public vwPms_RoomRatesActive()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateID", DbType="Int NOT NULL")]
		public int RoomRateID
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
		
		/// <summary>
		/// Storage names the private field that LINQ to SQL reads and writes directly, so renaming
		/// _RoomRateCode without editing this string breaks the mapping. No Name is given, so
		/// renaming the property changes the column it binds to. The NVarChar(100) length is not
		/// checked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateCode", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string RoomRateCode
		{
			get
			{
				return this._RoomRateCode;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance leaves the field unchanged.
				if ((this._RoomRateCode != value))
				{
					this._RoomRateCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRate", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeCode", DbType="NVarChar(20)")]
		public string RoomTypeCode
		{
			get
			{
				return this._RoomTypeCode;
			}
			set
			{
				if ((this._RoomTypeCode != value))
				{
					this._RoomTypeCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherDescription", DbType="NVarChar(500)")]
		public string VoucherDescription
		{
			get
			{
				return this._VoucherDescription;
			}
			set
			{
				if ((this._VoucherDescription != value))
				{
					this._VoucherDescription = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateOrder", DbType="Int")]
		public System.Nullable<int> RoomRateOrder
		{
			get
			{
				return this._RoomRateOrder;
			}
			set
			{
				if ((this._RoomRateOrder != value))
				{
					this._RoomRateOrder = value;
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
				if ((this._RecordDate != value))
				{
					this._RecordDate = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
