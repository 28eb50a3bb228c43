/*
 * Maps a room-type row to a LINQ to SQL entity whose public properties each wrap a private field
 * named in the column's Storage setting. Every setter follows one pattern: it compares the new
 * value with the current one, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name. A DataContext that tracks the object, and any data
 * binding, learn of edits through these two events. Concurrency rests on the rowversion column
 * alone, because every other column is marked UpdateCheck.Never. The class checks no ranges, so
 * occupancy counts and string lengths reach the database exactly as they were set.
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
	/// Entity for one row of dbo.tPms_RoomTypes: a kind of room (single, double, suite...) with its
	/// occupancy limits and display settings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_RoomTypes")]
	public class tPms_RoomType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each field below is named in its property's Storage setting, so rows read from the
		/// database are written straight into these fields without running the setters or raising
		/// events.
		/// </summary>
		private int _RoomTypeID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private string _Code;
		
		private string _HeaderDescription;
		
		private string _HtmlDescription;
		
		private string _ImagePath;
		
		private System.Nullable<int> _RoomTypeOrder;
		
		private string _ForeColor;
		
		private string _BackColor;
		
		private System.Nullable<int> _StandardPersonsPerRoom;
		
		private System.Nullable<int> _MaxTotalPersonsPerRoom;
		
		private System.Nullable<int> _StandardAdultsPerRoom;
		
		private System.Nullable<int> _MaxAdultsPerRoom;
		
		private System.Nullable<int> _MinAdultsPerRoom;
		
		private System.Nullable<int> _MaxChildsPerRoom;
		
		private bool _IsActive;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		public tPms_RoomType()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RoomTypeID
		{
			get
			{
				return this._RoomTypeID;
			}
			set
			{
				// Equal values return early, so assigning a property its current value raises no
				// events and does not mark the row as changed.
				if ((this._RoomTypeID != value))
				{
					// PropertyChanging must come before the field write so that a listening change
					// tracker can copy the old values first; if it were raised after the write,
					// the copy would already hold the new value and the edit could go unseen at
					// SubmitChanges.
					this.SendPropertyChanging();
					this._RoomTypeID = value;
					// The string must match the property name exactly; a listener that looks the
					// member up by this name, such as a data binding, misses the change if the two
					// differ.
					this.SendPropertyChanged("RoomTypeID");
				}
			}
		}
		
		/// <summary>
		/// No association is mapped on ContextID in this class, so setting it only changes the
		/// stored number and loads nothing; a new object holds 0 until the caller sets it.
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
		
		/// <summary>
		/// The mapping marks this column NOT NULL, yet a new object holds null here until it is
		/// set, and the setter accepts null or strings longer than 20 characters; any rejection is
		/// left to the database at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeaderDescription", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string HeaderDescription
		{
			get
			{
				return this._HeaderDescription;
			}
			set
			{
				if ((this._HeaderDescription != value))
				{
					this.SendPropertyChanging();
					this._HeaderDescription = value;
					this.SendPropertyChanged("HeaderDescription");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no length limit in the mapping, unlike the 200-character
		/// HeaderDescription and Description columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HtmlDescription", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string HtmlDescription
		{
			get
			{
				return this._HtmlDescription;
			}
			set
			{
				if ((this._HtmlDescription != value))
				{
					this.SendPropertyChanging();
					this._HtmlDescription = value;
					this.SendPropertyChanged("HtmlDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagePath", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string ImagePath
		{
			get
			{
				return this._ImagePath;
			}
			set
			{
				if ((this._ImagePath != value))
				{
					this.SendPropertyChanging();
					this._ImagePath = value;
					this.SendPropertyChanged("ImagePath");
				}
			}
		}
		
		/// <summary>
		/// Nullable: null means no order is set, which is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeOrder", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RoomTypeOrder
		{
			get
			{
				return this._RoomTypeOrder;
			}
			set
			{
				// Lifted inequality treats null and a number as different and two nulls as equal:
				// going from null to 0 raises both events, while null to null raises none.
				if ((this._RoomTypeOrder != value))
				{
					this.SendPropertyChanging();
					this._RoomTypeOrder = value;
					this.SendPropertyChanged("RoomTypeOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeColor", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string ForeColor
		{
			get
			{
				return this._ForeColor;
			}
			set
			{
				if ((this._ForeColor != value))
				{
					this.SendPropertyChanging();
					this._ForeColor = value;
					this.SendPropertyChanged("ForeColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackColor", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string BackColor
		{
			get
			{
				return this._BackColor;
			}
			set
			{
				if ((this._BackColor != value))
				{
					this.SendPropertyChanging();
					this._BackColor = value;
					this.SendPropertyChanged("BackColor");
				}
			}
		}
		
		/// <summary>
		/// The occupancy limits from here on are independent nullable columns; nothing in this
		/// class relates them, so a standard count above the maximum, a minimum above the maximum,
		/// or a negative count is accepted and saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardPersonsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StandardPersonsPerRoom
		{
			get
			{
				return this._StandardPersonsPerRoom;
			}
			set
			{
				if ((this._StandardPersonsPerRoom != value))
				{
					this.SendPropertyChanging();
					this._StandardPersonsPerRoom = value;
					this.SendPropertyChanged("StandardPersonsPerRoom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxTotalPersonsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxTotalPersonsPerRoom
		{
			get
			{
				return this._MaxTotalPersonsPerRoom;
			}
			set
			{
				if ((this._MaxTotalPersonsPerRoom != value))
				{
					this.SendPropertyChanging();
					this._MaxTotalPersonsPerRoom = value;
					this.SendPropertyChanged("MaxTotalPersonsPerRoom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardAdultsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StandardAdultsPerRoom
		{
			get
			{
				return this._StandardAdultsPerRoom;
			}
			set
			{
				if ((this._StandardAdultsPerRoom != value))
				{
					this.SendPropertyChanging();
					this._StandardAdultsPerRoom = value;
					this.SendPropertyChanged("StandardAdultsPerRoom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAdultsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxAdultsPerRoom
		{
			get
			{
				return this._MaxAdultsPerRoom;
			}
			set
			{
				if ((this._MaxAdultsPerRoom != value))
				{
					this.SendPropertyChanging();
					this._MaxAdultsPerRoom = value;
					this.SendPropertyChanged("MaxAdultsPerRoom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAdultsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinAdultsPerRoom
		{
			get
			{
				return this._MinAdultsPerRoom;
			}
			set
			{
				if ((this._MinAdultsPerRoom != value))
				{
					this.SendPropertyChanging();
					this._MinAdultsPerRoom = value;
					this.SendPropertyChanged("MinAdultsPerRoom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxChildsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxChildsPerRoom
		{
			get
			{
				return this._MaxChildsPerRoom;
			}
			set
			{
				if ((this._MaxChildsPerRoom != value))
				{
					this.SendPropertyChanging();
					this._MaxChildsPerRoom = value;
					this.SendPropertyChanged("MaxChildsPerRoom");
				}
			}
		}
		
		/// <summary>
		/// A new object starts with IsActive false, so a row inserted without setting it is stored
		/// as inactive.
		/// </summary>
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
		
		/// <summary>
		/// A new object holds DateTime.MinValue, which is year 1 and earlier than the SQL Server
		/// datetime type accepts, so this must be set before insert.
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
				// DateTime inequality compares ticks only and ignores Kind, so replacing a Local
				// value with a Utc value that has the same ticks raises no events.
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
		/// The mapping says CanBeNull=false, but the field starts null on a new object, so it needs
		/// a value before the row is inserted.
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
		/// Not database-generated: whatever Guid the object holds at insert is the value stored, so
		/// the caller supplies it.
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
		/// IsVersion makes this column the row's only concurrency check: LINQ to SQL adds the
		/// loaded value to the WHERE clause of updates and deletes and throws
		/// ChangeConflictException if another writer changed the row. AutoSync.Always reads the new
		/// value back after each insert and update.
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
				// A value set here becomes the one the next update compares against, so setting it
				// by hand can make that update fail as a conflict; after a successful submit,
				// AutoSync overwrites it.
				if ((this._RecordTimeStamp != value))
				{
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
				}
			}
		}
		
		/// <summary>
		/// An ordinary column, not database-generated, so it is stored as the object holds it; like
		/// CreationDate, it needs a value within the datetime range before insert.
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
		/// A DataContext that tracks this object subscribes here, as can any binding; both events
		/// fire only from the property setters, through the two Send methods below.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// When there is no subscriber, as on a new object not yet attached, the setter simply
			// assigns the field.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously after the field has been written; if one throws, the
				// exception reaches the setter's caller with the new value already stored.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
