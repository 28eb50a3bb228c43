/*
 * Maps one order-type lookup row for LINQ to SQL and holds the orders whose TypeID matches its
 * OrderTypeID. Every column setter announces the change with PropertyChanging before writing and
 * confirms it with PropertyChanged after, so a DataContext can record the original values. The
 * tSys_ASP_OM_Orders set calls back on each add and remove to set or clear the order's
 * tSys_ASP_OM_OrderType, keeping both sides of the link in step. Update conflicts are checked
 * through the RecordTimeStamp version column alone.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SylaVan.Data.Linq
{
	/// <summary>
	/// One row of dbo.tSys_ASP_OM_OrderTypes. Kinds of order. Orders point at it through their TypeID
	/// column.
	/// </summary>
	[Table(Name="dbo.tSys_ASP_OM_OrderTypes")]
	public class tSys_ASP_OM_OrderType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance shared by all notifications, so PropertyChanging never names
		/// the member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OrderTypeID;
		
		private string _Code;
		
		private bool _IsActive;
		
		private string _Description;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_ASP_OM_Order> _tSys_ASP_OM_Orders;
		
		public tSys_ASP_OM_OrderType()
		{
			// Callbacks can only be handed to EntitySet at construction, so they are attached here
			// before any order is added.
			this._tSys_ASP_OM_Orders = new EntitySet<tSys_ASP_OM_Order>(new Action<tSys_ASP_OM_Order>(this.attach_tSys_ASP_OM_Orders), new Action<tSys_ASP_OM_Order>(this.detach_tSys_ASP_OM_Orders));
		}
		
		/// <summary>
		/// Generated by the database on insert and copied back through AutoSync.OnInsert. A new
		/// type holds 0 before SubmitChanges unless it was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int OrderTypeID
		{
			get
			{
				return this._OrderTypeID;
			}
			set
			{
				// No events when the value is unchanged. On a change, PropertyChanging precedes
				// the write so the old value can still be captured.
				if ((this._OrderTypeID != value))
				{
					this.SendPropertyChanging();
					this._OrderTypeID = value;
					this.SendPropertyChanged("OrderTypeID");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL treats Code as required through CanBeNull=false, but the setter accepts any
		/// string, null included.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Binary's != compares byte contents, so an equal copy of the current value raises
				// no events.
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
		/// The database assigns a new version on every insert and update, and AutoSync.Always reads
		/// it back. IsVersion makes updates and deletes compare the loaded value, raising
		/// ChangeConflictException if it no longer matches.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public Binary RecordTimeStamp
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
		/// Orders hold this row's OrderTypeID in their differently named TypeID column. This is the
		/// parent side, with no IsForeignKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_OM_OrderType_tSys_ASP_OM_Order", Storage="_tSys_ASP_OM_Orders", ThisKey="OrderTypeID", OtherKey="TypeID")]
		public EntitySet<tSys_ASP_OM_Order> tSys_ASP_OM_Orders
		{
			get
			{
				return this._tSys_ASP_OM_Orders;
			}
			set
			{
				// Assign changes the existing set's contents, so each order added or removed still
				// passes through the attach and detach callbacks.
				this._tSys_ASP_OM_Orders.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs after an order joins the set. This type raises PropertyChanging, then the order's
		/// reference is pointed back at it.
		/// </summary>
		private void attach_tSys_ASP_OM_Orders(tSys_ASP_OM_Order entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_OM_OrderType = this;
		}
		
		/// <summary>
		/// Runs after an order leaves the set, clearing the order's reference to this type.
		/// </summary>
		private void detach_tSys_ASP_OM_Orders(tSys_ASP_OM_Order entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_OM_OrderType = null;
		}
	}
}
#pragma warning restore 1591
