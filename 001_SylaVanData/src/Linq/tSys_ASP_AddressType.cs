/*
 * Maps one row of the dbo.tSys_ASP_AddressTypes table to an object for LINQ to SQL and tells
 * listeners about every change to it. Each column property raises PropertyChanging, stores the new
 * value and then raises PropertyChanged, and only does so when the value actually differs. The
 * EntitySet of addresses is wired at construction to two callbacks, so adding or removing an
 * address also sets or clears that address's reference back to this type.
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
	[Table(Name="dbo.tSys_ASP_AddressTypes")]
	public class tSys_ASP_AddressType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// listeners are told that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AddressTypeID;
		
		private string _Code;
		
		private bool _IsActive;
		
		private string _Description;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_ASP_Address> _tSys_ASP_Addresses;

        public tSys_ASP_AddressType()
		{
			// The attach and detach callbacks are bound here, before any address can be added, so
			// every later Add or Remove on the set goes through them.
			this._tSys_ASP_Addresses = new EntitySet<tSys_ASP_Address>(new Action<tSys_ASP_Address>(this.attach_tSys_ASP_Addresses), new Action<tSys_ASP_Address>(this.detach_tSys_ASP_Addresses));
		}
		
		/// <summary>
		/// The key is an identity column, so the database assigns it and AutoSync.OnInsert copies
		/// the new value back into this property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int AddressTypeID
		{
			get
			{
				return this._AddressTypeID;
			}
			set
			{
				// An assignment of an equal value returns without raising either event, so no
				// change is recorded for it.
				if ((this._AddressTypeID != value))
				{
					this.SendPropertyChanging();
					this._AddressTypeID = value;
					this.SendPropertyChanged("AddressTypeID");
				}
			}
		}
		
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
		/// This rowversion is the only column marked IsVersion, and the database rewrites it on
		/// every write; AutoSync.Always reloads it after each insert and update.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_AddressType_tSys_ASP_Address", Storage="_tSys_ASP_Addresses", ThisKey="AddressTypeID", OtherKey="AddressTypeID")]
		public EntitySet<tSys_ASP_Address> tSys_ASP_Addresses
		{
			get
			{
				return this._tSys_ASP_Addresses;
			}
			set
			{
				// Assign loads the given items into the existing set rather than replacing the
				// set, so the attach and detach callbacks bound in the constructor keep running.
				this._tSys_ASP_Addresses.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is overwritten, so that a listener such as a tracking DataContext
		/// can note the entity while it still holds its old values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one carries the property's name, and it is raised only
		/// after the field holds the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when an address joins the set; pointing the address at this type keeps both sides
		/// of the relationship in step.
		/// </summary>
		private void attach_tSys_ASP_Addresses(tSys_ASP_Address entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_AddressType = this;
		}
		
		/// <summary>
		/// Called when an address leaves the set; its reference to this type is cleared so it no
		/// longer points at a parent that has dropped it.
		/// </summary>
		private void detach_tSys_ASP_Addresses(tSys_ASP_Address entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_AddressType = null;
		}
	}
}
#pragma warning restore 1591
