/*
 * Maps one country row for LINQ to SQL and holds three one-to-many EntitySets, one for each kind
 * of row that carries this country's code. The constructor builds each set with attach and detach
 * callbacks. Each callback raises a changing event on the country, then sets or clears the child's
 * tSys_Country reference so that both ends agree. The column on the child side differs from set to
 * set, as the association attributes show. Scalar setters compare first and raise PropertyChanging
 * and PropertyChanged only on a real change.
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
	/// One row of dbo.tSys_Countries. One country, keyed by its code (up to three characters).
	/// Customers, application extensions and users point at it by code.
	/// </summary>
	[Table(Name="dbo.tSys_Countries")]
	public class tSys_Country : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every changing notification reuses this instance, which carries an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CountryCode;
		
		private string _Name;
		
		private bool _IsActive;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_ASP_Customer> _tSys_ASP_Customers;
		
		private EntitySet<tSys_ApplicationExtension> _tSys_ApplicationExtensions;
		
		private EntitySet<tSys_User> _tSys_Users;
		
		public tSys_Country()
		{
			// All three sets must be built here, because the getters return the fields with no
			// null check.
			this._tSys_ASP_Customers = new EntitySet<tSys_ASP_Customer>(new Action<tSys_ASP_Customer>(this.attach_tSys_ASP_Customers), new Action<tSys_ASP_Customer>(this.detach_tSys_ASP_Customers));
			this._tSys_ApplicationExtensions = new EntitySet<tSys_ApplicationExtension>(new Action<tSys_ApplicationExtension>(this.attach_tSys_ApplicationExtensions), new Action<tSys_ApplicationExtension>(this.detach_tSys_ApplicationExtensions));
			this._tSys_Users = new EntitySet<tSys_User>(new Action<tSys_User>(this.attach_tSys_Users), new Action<tSys_User>(this.detach_tSys_Users));
		}
		
		/// <summary>
		/// The caller supplies this primary key; unlike the identity keys elsewhere, nothing
		/// generates it. A new country therefore needs its code set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCode", DbType="NVarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string CountryCode
		{
			get
			{
				return this._CountryCode;
			}
			set
			{
				// String != compares text ordinally, so an equal code held in another string
				// instance raises no events, while a change of letter case counts as a change.
				if ((this._CountryCode != value))
				{
					this.SendPropertyChanging();
					this._CountryCode = value;
					this.SendPropertyChanged("CountryCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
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
		/// This is a rowversion that the database maintains and that is reloaded after every
		/// submit. It is the only column compared for concurrency when the row is updated or
		/// deleted.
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
		/// Customers join on a column that is also named CountryCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Country_tSys_ASP_Customer", Storage="_tSys_ASP_Customers", ThisKey="CountryCode", OtherKey="CountryCode")]
		public EntitySet<tSys_ASP_Customer> tSys_ASP_Customers
		{
			get
			{
				return this._tSys_ASP_Customers;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the field,
				// so the attach and detach callbacks stay wired.
				this._tSys_ASP_Customers.Assign(value);
			}
		}
		
		/// <summary>
		/// Application extensions join on their ApplicationCountryCode column, not on a column
		/// named CountryCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Country_tSys_ApplicationExtension", Storage="_tSys_ApplicationExtensions", ThisKey="CountryCode", OtherKey="ApplicationCountryCode")]
		public EntitySet<tSys_ApplicationExtension> tSys_ApplicationExtensions
		{
			get
			{
				return this._tSys_ApplicationExtensions;
			}
			set
			{
				this._tSys_ApplicationExtensions.Assign(value);
			}
		}
		
		/// <summary>
		/// This set holds the users whose AddressCountryCode equals this country's code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Country_tSys_User", Storage="_tSys_Users", ThisKey="CountryCode", OtherKey="AddressCountryCode")]
		public EntitySet<tSys_User> tSys_Users
		{
			get
			{
				return this._tSys_Users;
			}
			set
			{
				this._tSys_Users.Assign(value);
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
		/// The EntitySet calls this when a customer is added. It raises the changing event on this
		/// country, then sets the customer's reference to it.
		/// </summary>
		private void attach_tSys_ASP_Customers(tSys_ASP_Customer entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Country = this;
		}
		
		/// <summary>
		/// This runs on removal and sets the customer's reference to null.
		/// </summary>
		private void detach_tSys_ASP_Customers(tSys_ASP_Customer entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Country = null;
		}
		
		/// <summary>
		/// Application extensions use the same pair of callbacks; the child's reference is likewise
		/// named tSys_Country.
		/// </summary>
		private void attach_tSys_ApplicationExtensions(tSys_ApplicationExtension entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Country = this;
		}
		
		private void detach_tSys_ApplicationExtensions(tSys_ApplicationExtension entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Country = null;
		}
		
		/// <summary>
		/// Users use the same pair of callbacks.
		/// </summary>
		private void attach_tSys_Users(tSys_User entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Country = this;
		}
		
		private void detach_tSys_Users(tSys_User entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Country = null;
		}
	}
}
#pragma warning restore 1591
