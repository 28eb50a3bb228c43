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
	/// One row of dbo.tSys_ASP_Addresses. One postal address. Customers, providers and sponsors link to
	/// it through their address tables, and billing accounts through BillingAddressID.
	/// </summary>
	[Table(Name="dbo.tSys_ASP_Addresses")]
	public class tSys_ASP_Address : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every SendPropertyChanging call, so changing notifications carry an empty
		/// property name and no arguments object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AddressID;
		
		private int _AddressTypeID;
		
		private int _AddressStatusID;
		
		private string _Address;
		
		private string _Street;
		
		private string _City;
		
		private string _State;
		
		private string _ZipCode;
		
		private string _CountryCode;
		
		private System.DateTime _CreationDate;
		
		private string _Comments;
		
		/// <summary>
		/// Binary wraps the byte array of the VarBinary(85) tenant column; RecordTimeStamp uses the
		/// same type for its rowversion.
		/// </summary>
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the address type once it is loaded or assigned; until then
		/// HasLoadedOrAssignedValue is false, which both the AddressTypeID setter and the
		/// association setter test.
		/// </summary>
		private EntityRef<tSys_ASP_AddressType> _tSys_ASP_AddressType;
		
		private EntitySet<tSys_ASP_Billing_Account> _tSys_ASP_Billing_Accounts;
		
		private EntitySet<tSys_ASP_CustomerAddress> _tSys_ASP_CustomerAddresses;
		
		private EntitySet<tSys_ASP_ProviderAddress> _tSys_ASP_ProviderAddresses;
		
		private EntitySet<tSys_ASP_SponsorAddress> _tSys_ASP_SponsorAddresses;
		
		/// <summary>
		/// Each EntitySet gets two callbacks: attach runs when an entity is added to the set and
		/// detach when one is removed, so the child's tSys_ASP_Address follows set membership. The
		/// EntityRef starts empty, with nothing loaded or assigned.
		/// </summary>
		public tSys_ASP_Address()
		{
			this._tSys_ASP_Billing_Accounts = new EntitySet<tSys_ASP_Billing_Account>(new Action<tSys_ASP_Billing_Account>(this.attach_tSys_ASP_Billing_Accounts), new Action<tSys_ASP_Billing_Account>(this.detach_tSys_ASP_Billing_Accounts));
			this._tSys_ASP_CustomerAddresses = new EntitySet<tSys_ASP_CustomerAddress>(new Action<tSys_ASP_CustomerAddress>(this.attach_tSys_ASP_CustomerAddresses), new Action<tSys_ASP_CustomerAddress>(this.detach_tSys_ASP_CustomerAddresses));
			this._tSys_ASP_ProviderAddresses = new EntitySet<tSys_ASP_ProviderAddress>(new Action<tSys_ASP_ProviderAddress>(this.attach_tSys_ASP_ProviderAddresses), new Action<tSys_ASP_ProviderAddress>(this.detach_tSys_ASP_ProviderAddresses));
			this._tSys_ASP_SponsorAddresses = new EntitySet<tSys_ASP_SponsorAddress>(new Action<tSys_ASP_SponsorAddress>(this.attach_tSys_ASP_SponsorAddresses), new Action<tSys_ASP_SponsorAddress>(this.detach_tSys_ASP_SponsorAddresses));
			this._tSys_ASP_AddressType = default(EntityRef<tSys_ASP_AddressType>);
		}
		
		/// <summary>
		/// This is the identity primary key: IsDbGenerated leaves the value to the database on
		/// insert, and AutoSync.OnInsert copies it back into this property after SubmitChanges.
		/// UpdateCheck.Never, here and on every column, keeps the columns out of the concurrency
		/// check, which rests on the rowversion column instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int AddressID
		{
			get
			{
				return this._AddressID;
			}
			set
			{
				// Only a differing value raises events, so assigning the current value leaves the
				// entity unmarked; every column setter has the same guard.
				if ((this._AddressID != value))
				{
					this.SendPropertyChanging();
					this._AddressID = value;
					this.SendPropertyChanged("AddressID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AddressTypeID
		{
			get
			{
				return this._AddressTypeID;
			}
			set
			{
				if ((this._AddressTypeID != value))
				{
					// While the type reference is loaded or assigned, changing the raw key would
					// let it disagree with the entity, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. Change the type through
					// tSys_ASP_AddressType instead, which writes the key itself. With nothing
					// loaded, the key can be set directly.
					if (this._tSys_ASP_AddressType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AddressTypeID = value;
					this.SendPropertyChanged("AddressTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AddressStatusID
		{
			get
			{
				return this._AddressStatusID;
			}
			set
			{
				if ((this._AddressStatusID != value))
				{
					this.SendPropertyChanging();
					this._AddressStatusID = value;
					this.SendPropertyChanged("AddressStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Street
		{
			get
			{
				return this._Street;
			}
			set
			{
				if ((this._Street != value))
				{
					this.SendPropertyChanging();
					this._Street = value;
					this.SendPropertyChanged("Street");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks City as required, matching its NOT NULL column; CountryCode and
		/// TenantID carry the same flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZipCode", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string ZipCode
		{
			get
			{
				return this._ZipCode;
			}
			set
			{
				if ((this._ZipCode != value))
				{
					this.SendPropertyChanging();
					this._ZipCode = value;
					this.SendPropertyChanged("ZipCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCode", DbType="NVarChar(3) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CountryCode
		{
			get
			{
				return this._CountryCode;
			}
			set
			{
				if ((this._CountryCode != value))
				{
					this.SendPropertyChanging();
					this._CountryCode = value;
					this.SendPropertyChanged("CountryCode");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
		/// This rowversion column is marked IsVersion, so LINQ to SQL compares it on update and
		/// delete to detect a row changed by another writer. AutoSync.Always reloads it after both
		/// insert and update, and IsDbGenerated keeps the client value out of the written columns.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_AddressType_tSys_ASP_Address", Storage="_tSys_ASP_AddressType", ThisKey="AddressTypeID", OtherKey="AddressTypeID", IsForeignKey=true)]
		public tSys_ASP_AddressType tSys_ASP_AddressType
		{
			get
			{
				return this._tSys_ASP_AddressType.Entity;
			}
			set
			{
				tSys_ASP_AddressType previousValue = this._tSys_ASP_AddressType.Entity;
				// The setter proceeds when the value differs, or when nothing has been loaded or
				// assigned yet. So even a first assignment of null is recorded as assigned, and
				// after that the AddressTypeID setter throws on any key change.
				if (((previousValue != value) 
						|| (this._tSys_ASP_AddressType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old type's collection.
						// If that removal calls back into this setter with null, the setter finds
						// the entity already null and assigned and does nothing, so the two sides
						// do not loop.
						this._tSys_ASP_AddressType.Entity = null;
						previousValue.tSys_ASP_Addresses.Remove(this);
					}
					this._tSys_ASP_AddressType.Entity = value;
					if ((value != null))
					{
						// Adding this address to the new type's collection and copying its
						// AddressTypeID keep both sides and the raw key in agreement with the
						// assigned entity.
						value.tSys_ASP_Addresses.Add(this);
						this._AddressTypeID = value.AddressTypeID;
					}
					else
					{
						// With no type, the key falls back to 0, the int default.
						this._AddressTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_AddressType");
				}
			}
		}
		
		/// <summary>
		/// Holds the billing accounts whose BillingAddressID equals this AddressID; it is the only
		/// set keyed on a differently named column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Address_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Billing_Accounts", ThisKey="AddressID", OtherKey="BillingAddressID")]
		public EntitySet<tSys_ASP_Billing_Account> tSys_ASP_Billing_Accounts
		{
			get
			{
				return this._tSys_ASP_Billing_Accounts;
			}
			set
			{
				// Assign replaces the set's contents with the given entities, running the detach
				// callback for each one removed and the attach callback for each one added.
				this._tSys_ASP_Billing_Accounts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Address_tSys_ASP_CustomerAddress", Storage="_tSys_ASP_CustomerAddresses", ThisKey="AddressID", OtherKey="AddressID")]
		public EntitySet<tSys_ASP_CustomerAddress> tSys_ASP_CustomerAddresses
		{
			get
			{
				return this._tSys_ASP_CustomerAddresses;
			}
			set
			{
				this._tSys_ASP_CustomerAddresses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Address_tSys_ASP_ProviderAddress", Storage="_tSys_ASP_ProviderAddresses", ThisKey="AddressID", OtherKey="AddressID")]
		public EntitySet<tSys_ASP_ProviderAddress> tSys_ASP_ProviderAddresses
		{
			get
			{
				return this._tSys_ASP_ProviderAddresses;
			}
			set
			{
				this._tSys_ASP_ProviderAddresses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Address_tSys_ASP_SponsorAddress", Storage="_tSys_ASP_SponsorAddresses", ThisKey="AddressID", OtherKey="AddressID")]
		public EntitySet<tSys_ASP_SponsorAddress> tSys_ASP_SponsorAddresses
		{
			get
			{
				return this._tSys_ASP_SponsorAddresses;
			}
			set
			{
				this._tSys_ASP_SponsorAddresses.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before a field changes, so a tracking DataContext can record the original state;
		/// with no handler attached it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is set, carrying the changed property's name; the association
		/// setter passes the association property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an account is added to tSys_ASP_Billing_Accounts: it raises changing on this
		/// address and points the account's tSys_ASP_Address here.
		/// </summary>
		private void attach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Address = this;
		}
		
		private void detach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			// Runs when an account is removed from the set and clears the account's reference to
			// this address.
			this.SendPropertyChanging();
			entity.tSys_ASP_Address = null;
		}
		
		/// <summary>
		/// The customer, provider and sponsor callbacks below follow the same attach and detach
		/// pattern for their own sets.
		/// </summary>
		private void attach_tSys_ASP_CustomerAddresses(tSys_ASP_CustomerAddress entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Address = this;
		}
		
		private void detach_tSys_ASP_CustomerAddresses(tSys_ASP_CustomerAddress entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Address = null;
		}
		
		private void attach_tSys_ASP_ProviderAddresses(tSys_ASP_ProviderAddress entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Address = this;
		}
		
		private void detach_tSys_ASP_ProviderAddresses(tSys_ASP_ProviderAddress entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Address = null;
		}
		
		private void attach_tSys_ASP_SponsorAddresses(tSys_ASP_SponsorAddress entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Address = this;
		}
		
		private void detach_tSys_ASP_SponsorAddresses(tSys_ASP_SponsorAddress entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Address = null;
		}
	}
}
#pragma warning restore 1591
