/*
 * Maps each row of the rooms table onto a LINQ to SQL entity, with one private field per column
 * behind a public property. Each ColumnAttribute names its Storage field, so LINQ to SQL writes
 * those fields directly when it materializes query results, and loading raises no events.
 * Assignments from code go through setters that share one pattern: skip equal values, raise
 * PropertyChanging, store the field, then raise PropertyChanged with the property name. A
 * DataContext that tracks the object listens to PropertyChanging to copy the original values just
 * before the first edit, and SubmitChanges later turns the differences into an UPDATE.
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
	/// Entity for one row of dbo.tPms_Rooms: one room of a hotel, on a floor of a building, with
	/// its type, default rate and whether it may be booked online.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_Rooms")]
	public class tPms_Room : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Every field here is the Storage target named in its property's ColumnAttribute; renaming
		/// one without changing that attribute string leaves LINQ to SQL unable to bind the column.
		/// </summary>
		private int _RoomID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private System.Nullable<int> _BuildingID;
		
		private System.Nullable<int> _FloorID;
		
		private System.Nullable<int> _RoomTypeID;
		
		private System.Nullable<int> _RoomRateID;
		
		/// <summary>
		/// A plain int on a NOT NULL column: a new room that never sets it is inserted with status
		/// 0, because nothing in this class requires a value.
		/// </summary>
		private int _RoomStatusID;
		
		private string _RoomNumber;
		
		private System.Nullable<int> _RoomOrder;
		
		/// <summary>
		/// Starts false, so a new room is not offered for online booking until the property is set
		/// to true.
		/// </summary>
		private bool _IsAvailableForOnlineReservation;
		
		private string _Comments;
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		/// <summary>
		/// Nullable, so leaving it unset inserts NULL, unlike the non-nullable dates below, which
		/// cannot be left empty.
		/// </summary>
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private bool _IsActive;
		
		/// <summary>
		/// Non-nullable DateTime, as is _RecordDate. If never set it holds DateTime.MinValue, 1
		/// January of year 1, which lies before 1753, the earliest value a SQL DateTime column
		/// accepts. The insert therefore fails unless both dates are assigned first.
		/// </summary>
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		public tPms_Room()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RoomID
		{
			get
			{
				return this._RoomID;
			}
			set
			{
				// The key identifies the object inside the DataContext's identity cache, so assign
				// it only on objects that are not yet tracked; changing it on a tracked row makes
				// SubmitChanges throw.
				if ((this._RoomID != value))
				{
					this.SendPropertyChanging();
					this._RoomID = value;
					this.SendPropertyChanged("RoomID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never on this and every other column, together with the version column
		/// below, leaves the key and RecordTimeStamp as the only values an UPDATE's WHERE clause
		/// compares. Two edits to different columns of one room therefore still conflict.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BuildingID
		{
			get
			{
				return this._BuildingID;
			}
			set
			{
				// Lifted != on Nullable<int>: null against null counts as equal and raises
				// nothing, while null against 3 differs. Setting a first building and clearing one
				// back to null both raise the two events.
				if ((this._BuildingID != value))
				{
					this.SendPropertyChanging();
					this._BuildingID = value;
					this.SendPropertyChanged("BuildingID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FloorID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._FloorID = value;
					this.SendPropertyChanged("FloorID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RoomStatusID = value;
					this.SendPropertyChanged("RoomStatusID");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(100) NOT NULL, with CanBeNull=false. This class checks neither length nor null,
		/// so a 101-character or null room number fails only when SubmitChanges sends it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomNumber", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RoomNumber
		{
			get
			{
				return this._RoomNumber;
			}
			set
			{
				// String != compares by value, ordinally: "101" over "101" raises nothing, but
				// "101A" over "101a", or "" over null, counts as a change and marks the row as
				// modified.
				if ((this._RoomNumber != value))
				{
					this.SendPropertyChanging();
					this._RoomNumber = value;
					this.SendPropertyChanged("RoomNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomOrder", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RoomOrder
		{
			get
			{
				return this._RoomOrder;
			}
			set
			{
				if ((this._RoomOrder != value))
				{
					this.SendPropertyChanging();
					this._RoomOrder = value;
					this.SendPropertyChanged("RoomOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvailableForOnlineReservation", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IsAvailableForOnlineReservation = value;
					this.SendPropertyChanged("IsAvailableForOnlineReservation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
		/// Up to 85 bytes and NOT NULL; a new entity starts with null here, so it must be given a
		/// value before insert.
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
		/// As the version column, this rowversion is the concurrency token. The UPDATE matches it
		/// against the value read, and if another writer changed the row meanwhile, no row matches
		/// and SubmitChanges throws ChangeConflictException. AutoSync.Always reads the new value
		/// back after every insert and update, so a second edit compares against the current
		/// version rather than a stale one.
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
		/// Raised before the field is written, so a listener still reads the old value. With no
		/// subscriber, as before a DataContext attaches the object, the call does nothing. It is
		/// virtual, so a subclass can extend it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args carrying the property name on each call and fires after the store, so
		/// bound UI refreshes just that property and reads the new value.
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
