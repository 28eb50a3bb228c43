/*
 * Maps one row of dbo.tSys_ASP_Customers to a LINQ to SQL entity that a DataContext can track.
 * Each scalar property stores its column in a private field, and its setter does nothing unless
 * the value differs. When it does differ, the setter raises PropertyChanging before the write and
 * PropertyChanged after it, so change tracking sees every edit. Three foreign-key references
 * (customer state, customer type, country) keep their scalar key column in step with the
 * referenced entity and move this customer between the parents' collections. Four child
 * collections route adds and removes through attach and detach handlers that set or clear the
 * child's back reference to this customer.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Every column is mapped with UpdateCheck.Never and RecordTimeStamp is marked IsVersion, so
	/// concurrency checks on update rely on the rowversion column alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Customers")]
	public class tSys_ASP_Customer : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		#region Private Fields

		/// <summary>
		/// One shared, reused instance with an empty property name, so PropertyChanging listeners
		/// learn only that this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _CustomerID;

		private int _ProviderID;

		private string _Company;

		private string _FirstName;

		private string _LastName;

		private int _CustomerStatusID;

		private int _CustomerTypeID;

		private System.Nullable<System.DateTime> _BirthDate;

		private System.DateTime _CreationDate;

		private string _CountryCode;

		private string _City;

		private bool _ReceiveNewsLetter;

		private string _Comments;

		private System.Data.Linq.Binary _TenantID;

		private System.Guid _RecordID;

		private System.Data.Linq.Binary _RecordTimeStamp;

		private System.DateTime _RecordDate;

		private bool _HasExtensions;

		/// <summary>
		/// Filled in the constructor with attach and detach callbacks; the association attributes
		/// below bind these sets to children by CustomerID.
		/// </summary>
		private EntitySet<tSys_ASP_Account> _tSys_ASP_Accounts;

		private EntitySet<tSys_ASP_CustomerAddress> _tSys_ASP_CustomerAddresses;

		private EntitySet<tSys_ASP_CustomerContact> _tSys_ASP_CustomerContacts;

		private EntitySet<tSys_ASP_CustomerService> _tSys_ASP_CustomerServices;

		/// <summary>
		/// Left at default, so HasLoadedOrAssignedValue stays false until the reference is loaded
		/// or assigned; the key setters and reference setters below branch on that flag.
		/// </summary>
		private EntityRef<tSys_ASP_CustomerState> _tSys_ASP_CustomerState;

		private EntityRef<tSys_ASP_CustomerType> _tSys_ASP_CustomerType;

		private EntityRef<tSys_Country> _tSys_Country;

		#endregion

		/// <summary>
		/// Each EntitySet gets its attach and detach handler here, before any child can be added.
		/// Without the handlers, adding a child to a collection would not point that child back at
		/// this customer.
		/// </summary>
		public tSys_ASP_Customer()
		{
			this._tSys_ASP_Accounts = new EntitySet<tSys_ASP_Account>(new Action<tSys_ASP_Account>(this.attach_tSys_ASP_Accounts), new Action<tSys_ASP_Account>(this.detach_tSys_ASP_Accounts));
			this._tSys_ASP_CustomerAddresses = new EntitySet<tSys_ASP_CustomerAddress>(new Action<tSys_ASP_CustomerAddress>(this.attach_tSys_ASP_CustomerAddresses), new Action<tSys_ASP_CustomerAddress>(this.detach_tSys_ASP_CustomerAddresses));
			this._tSys_ASP_CustomerContacts = new EntitySet<tSys_ASP_CustomerContact>(new Action<tSys_ASP_CustomerContact>(this.attach_tSys_ASP_CustomerContacts), new Action<tSys_ASP_CustomerContact>(this.detach_tSys_ASP_CustomerContacts));
			this._tSys_ASP_CustomerServices = new EntitySet<tSys_ASP_CustomerService>(new Action<tSys_ASP_CustomerService>(this.attach_tSys_ASP_CustomerServices), new Action<tSys_ASP_CustomerService>(this.detach_tSys_ASP_CustomerServices));
			this._tSys_ASP_CustomerState = default(EntityRef<tSys_ASP_CustomerState>);
			this._tSys_ASP_CustomerType = default(EntityRef<tSys_ASP_CustomerType>);
			this._tSys_Country = default(EntityRef<tSys_Country>);
		}
		/// <summary>
		/// Identity column generated by the database; AutoSync.OnInsert reads the new value back
		/// after insert, so a new object holds 0 until SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				// Assigning the current value raises no events, so the entity is not marked
				// changed.
				if ((this._CustomerID != value))
				{
					// Fires before the field is written so a tracker listening to PropertyChanging
					// sees the object while it still holds the old value.
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProviderID
		{
			get
			{
				return this._ProviderID;
			}
			set
			{
				if ((this._ProviderID != value))
				{
					this.SendPropertyChanging();
					this._ProviderID = value;
					this.SendPropertyChanged("ProviderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Company
		{
			get
			{
				return this._Company;
			}
			set
			{
				if ((this._Company != value))
				{
					this.SendPropertyChanging();
					this._Company = value;
					this.SendPropertyChanged("Company");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				if ((this._FirstName != value))
				{
					this.SendPropertyChanging();
					this._FirstName = value;
					this.SendPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CustomerStatusID
		{
			get
			{
				return this._CustomerStatusID;
			}
			set
			{
				if ((this._CustomerStatusID != value))
				{
					// Once the state reference is loaded or assigned, a different raw key would
					// disagree with it, so the setter throws; change the key through
					// tSys_ASP_CustomerState instead. Setting the same value passes, because the
					// check sits inside the inequality test.
					if (this._tSys_ASP_CustomerState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerStatusID = value;
					this.SendPropertyChanged("CustomerStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CustomerTypeID
		{
			get
			{
				return this._CustomerTypeID;
			}
			set
			{
				if ((this._CustomerTypeID != value))
				{
					// Same guard as CustomerStatusID, tied to the tSys_ASP_CustomerType reference.
					if (this._tSys_ASP_CustomerType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerTypeID = value;
					this.SendPropertyChanged("CustomerTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> BirthDate
		{
			get
			{
				return this._BirthDate;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises
				// nothing, while null against any date counts as a change.
				if ((this._BirthDate != value))
				{
					this.SendPropertyChanging();
					this._BirthDate = value;
					this.SendPropertyChanged("BirthDate");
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
		
		/// <summary>
		/// Three-character key matched against tSys_Country.CountryCode by the association below.
		/// </summary>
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
					// Blocks a direct key change while the country reference is loaded or
					// assigned, as the other key setters do.
					if (this._tSys_Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CountryCode = value;
					this.SendPropertyChanged("CountryCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiveNewsLetter", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ReceiveNewsLetter
		{
			get
			{
				return this._ReceiveNewsLetter;
			}
			set
			{
				if ((this._ReceiveNewsLetter != value))
				{
					this.SendPropertyChanging();
					this._ReceiveNewsLetter = value;
					this.SendPropertyChanged("ReceiveNewsLetter");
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
		/// Generated by the database and refreshed after every insert and update (AutoSync.Always);
		/// as the version column, it is what update conflicts are detected against.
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
		
		/// <summary>
		/// Assign replaces the set's contents; items leaving or entering the set pass through
		/// detach_tSys_ASP_Accounts and attach_tSys_ASP_Accounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Customer_tSys_ASP_Account", Storage="_tSys_ASP_Accounts", ThisKey="CustomerID", OtherKey="CustomerID")]
		public EntitySet<tSys_ASP_Account> tSys_ASP_Accounts
		{
			get
			{
				return this._tSys_ASP_Accounts;
			}
			set
			{
				this._tSys_ASP_Accounts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Customer_tSys_ASP_CustomerAddress", Storage="_tSys_ASP_CustomerAddresses", ThisKey="CustomerID", OtherKey="CustomerID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Customer_tSys_ASP_CustomerContact", Storage="_tSys_ASP_CustomerContacts", ThisKey="CustomerID", OtherKey="CustomerID")]
		public EntitySet<tSys_ASP_CustomerContact> tSys_ASP_CustomerContacts
		{
			get
			{
				return this._tSys_ASP_CustomerContacts;
			}
			set
			{
				this._tSys_ASP_CustomerContacts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Customer_tSys_ASP_CustomerService", Storage="_tSys_ASP_CustomerServices", ThisKey="CustomerID", OtherKey="CustomerID")]
		public EntitySet<tSys_ASP_CustomerService> tSys_ASP_CustomerServices
		{
			get
			{
				return this._tSys_ASP_CustomerServices;
			}
			set
			{
				this._tSys_ASP_CustomerServices.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the state association: the scalar CustomerStatusID follows whatever
		/// entity is held here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_CustomerState_tSys_ASP_Customer", Storage="_tSys_ASP_CustomerState", ThisKey="CustomerStatusID", OtherKey="CustomerStatusID", IsForeignKey=true)]
		public tSys_ASP_CustomerState tSys_ASP_CustomerState
		{
			get
			{
				return this._tSys_ASP_CustomerState.Entity;
			}
			set
			{
				tSys_ASP_CustomerState previousValue = this._tSys_ASP_CustomerState.Entity;
				// The body also runs when the values match but nothing was ever assigned. For
				// example, setting null on a new customer still marks the reference assigned, sets
				// CustomerStatusID to 0 and raises events.
				if (((previousValue != value) 
							|| (this._tSys_ASP_CustomerState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a call back into this setter
						// with null during Remove finds previousValue already null and the
						// reference assigned, and does nothing.
						this._tSys_ASP_CustomerState.Entity = null;
						previousValue.tSys_ASP_Customers.Remove(this);
					}
					this._tSys_ASP_CustomerState.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Customers.Add(this);
						// Writes the field directly, bypassing the CustomerStatusID setter, which
						// would throw now that the reference is assigned. For example, assigning a
						// state whose CustomerStatusID is 3 leaves _CustomerStatusID at 3, with no
						// CustomerStatusID change event.
						this._CustomerStatusID = value.CustomerStatusID;
					}
					else
					{
						// With no referenced state, the key falls back to 0.
						this._CustomerStatusID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_CustomerState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_CustomerType_tSys_ASP_Customer", Storage="_tSys_ASP_CustomerType", ThisKey="CustomerTypeID", OtherKey="CustomerTypeID", IsForeignKey=true)]
		public tSys_ASP_CustomerType tSys_ASP_CustomerType
		{
			get
			{
				return this._tSys_ASP_CustomerType.Entity;
			}
			set
			{
				tSys_ASP_CustomerType previousValue = this._tSys_ASP_CustomerType.Entity;
				// Same rule as the state setter: it acts on a different entity, or on the first
				// assignment even if that assignment is null.
				if (((previousValue != value) 
							|| (this._tSys_ASP_CustomerType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old type's collection, for the same
						// re-entry reason as the state setter.
						this._tSys_ASP_CustomerType.Entity = null;
						previousValue.tSys_ASP_Customers.Remove(this);
					}
					this._tSys_ASP_CustomerType.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Customers.Add(this);
						// Key copied from the new type straight into the field, skipping the
						// guarded CustomerTypeID setter.
						this._CustomerTypeID = value.CustomerTypeID;
					}
					else
					{
						this._CustomerTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_CustomerType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Country_tSys_ASP_Customer", Storage="_tSys_Country", ThisKey="CountryCode", OtherKey="CountryCode", IsForeignKey=true)]
		public tSys_Country tSys_Country
		{
			get
			{
				return this._tSys_Country.Entity;
			}
			set
			{
				tSys_Country previousValue = this._tSys_Country.Entity;
				// Same entry condition as the other reference setters.
				if (((previousValue != value) 
							|| (this._tSys_Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Country.Entity = null;
						previousValue.tSys_ASP_Customers.Remove(this);
					}
					this._tSys_Country.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Customers.Add(this);
						// The country code is taken from the referenced country, so the two cannot
						// disagree.
						this._CountryCode = value.CountryCode;
					}
					else
					{
						// With no country, the code becomes null, the default for string.
						this._CountryCode = default(string);
					}
					this.SendPropertyChanged("tSys_Country");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Reuses the shared empty-name arguments. Virtual, so a derived class can change or extend
		/// the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call, carrying the property name the setter passed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Called when an account joins tSys_ASP_Accounts. It raises PropertyChanging on this
		/// customer, then points the account's tSys_ASP_Customer at this instance.
		/// </summary>
		private void attach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Customer = this;
		}
		
		/// <summary>
		/// Called when an account leaves the set; it clears the account's reference to this
		/// customer.
		/// </summary>
		private void detach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Customer = null;
		}
		
		/// <summary>
		/// Attach handler for addresses; same two steps as for accounts.
		/// </summary>
		private void attach_tSys_ASP_CustomerAddresses(tSys_ASP_CustomerAddress entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Customer = this;
		}
		
		/// <summary>
		/// Detach handler for addresses; it nulls the address's customer reference.
		/// </summary>
		private void detach_tSys_ASP_CustomerAddresses(tSys_ASP_CustomerAddress entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Customer = null;
		}
		
		/// <summary>
		/// Attach handler for contacts; it links the contact back to this customer.
		/// </summary>
		private void attach_tSys_ASP_CustomerContacts(tSys_ASP_CustomerContact entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Customer = this;
		}
		
		/// <summary>
		/// Detach handler for contacts; it clears the contact's customer reference.
		/// </summary>
		private void detach_tSys_ASP_CustomerContacts(tSys_ASP_CustomerContact entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Customer = null;
		}
		
		/// <summary>
		/// Attach handler for services; it links the service back to this customer.
		/// </summary>
		private void attach_tSys_ASP_CustomerServices(tSys_ASP_CustomerService entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Customer = this;
		}
		
		/// <summary>
		/// Detach handler for services; it clears the service's customer reference.
		/// </summary>
		private void detach_tSys_ASP_CustomerServices(tSys_ASP_CustomerService entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Customer = null;
		}
	}
}
