/*
 * Maps one row of the dbo.tSys_ASP_Billing_Accounts table to an object for LINQ to SQL, linking it
 * to five parent rows (account, address, bill type, payment type and contact) and to a set of
 * child bills. Each parent is held twice: as an integer key column and as an EntityRef. Once a
 * parent object has been set, its key column can no longer be set directly. The parent properties
 * keep the key, this object's ref and the parent's own collection in step, removing this account
 * from the old parent's list and adding it to the new one. Every change raises PropertyChanging
 * before the write and PropertyChanged after it.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Billing_Accounts")]
	public class tSys_ASP_Billing_Account : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BillingAccountID;
		
		private int _AccountID;
		
		private int _BillingAddressID;
		
		private int _BillingContactID;
		
		private int _DefaultBillTypeID;
		
		private int _DefaultPaymentTypeID;
		
		private System.DateTime _CreationDate;
		
		private string _Comments;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// The child bills; the constructor binds callbacks so that each bill added or removed gets
		/// its back reference set or cleared.
		/// </summary>
		private EntitySet<tSys_ASP_Billing_Bill> _tSys_ASP_Billing_Bills;
		
		/// <summary>
		/// Each EntityRef holds the parent object that matches one of the integer key columns
		/// below; the key and the ref must agree.
		/// </summary>
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		private EntityRef<tSys_ASP_Address> _tSys_ASP_Address;
		
		private EntityRef<tSys_ASP_Billing_BillType> _tSys_ASP_Billing_BillType;
		
		private EntityRef<tSys_ASP_Billing_PaymentType> _tSys_ASP_Billing_PaymentType;
		
		private EntityRef<tSys_ASP_Contact> _tSys_ASP_Contact;

        public tSys_ASP_Billing_Account()
		{
			// The bills set is created with its attach and detach callbacks before any bill can be
			// added to it.
			this._tSys_ASP_Billing_Bills = new EntitySet<tSys_ASP_Billing_Bill>(new Action<tSys_ASP_Billing_Bill>(this.attach_tSys_ASP_Billing_Bills), new Action<tSys_ASP_Billing_Bill>(this.detach_tSys_ASP_Billing_Bills));
			// A default EntityRef holds no entity and reports no loaded or assigned value, which
			// is what lets the key setters below run until a parent object is set.
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			this._tSys_ASP_Address = default(EntityRef<tSys_ASP_Address>);
			this._tSys_ASP_Billing_BillType = default(EntityRef<tSys_ASP_Billing_BillType>);
			this._tSys_ASP_Billing_PaymentType = default(EntityRef<tSys_ASP_Billing_PaymentType>);
			this._tSys_ASP_Contact = default(EntityRef<tSys_ASP_Contact>);
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert copies it back into the
		/// property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingAccountID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int BillingAccountID
		{
			get
			{
				return this._BillingAccountID;
			}
			set
			{
				if ((this._BillingAccountID != value))
				{
					this.SendPropertyChanging();
					this._BillingAccountID = value;
					this.SendPropertyChanged("BillingAccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					// Once the account ref has been loaded or assigned, changing the key alone
					// would leave it pointing at a different row than the ref, so the setter
					// throws; change the tSys_ASP_Account property instead. While the ref is still
					// empty the key can be set freely, for example to 7, and LINQ to SQL resolves
					// the parent from it.
					if (this._tSys_ASP_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingAddressID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int BillingAddressID
		{
			get
			{
				return this._BillingAddressID;
			}
			set
			{
				if ((this._BillingAddressID != value))
				{
					// The same rule applies here, guarded by the address ref that BillingAddressID
					// feeds.
					if (this._tSys_ASP_Address.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BillingAddressID = value;
					this.SendPropertyChanged("BillingAddressID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingContactID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int BillingContactID
		{
			get
			{
				return this._BillingContactID;
			}
			set
			{
				if ((this._BillingContactID != value))
				{
					// The same rule applies here, guarded by the contact ref.
					if (this._tSys_ASP_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BillingContactID = value;
					this.SendPropertyChanged("BillingContactID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultBillTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DefaultBillTypeID
		{
			get
			{
				return this._DefaultBillTypeID;
			}
			set
			{
				if ((this._DefaultBillTypeID != value))
				{
					// The same rule applies here, guarded by the bill type ref.
					if (this._tSys_ASP_Billing_BillType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DefaultBillTypeID = value;
					this.SendPropertyChanged("DefaultBillTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPaymentTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DefaultPaymentTypeID
		{
			get
			{
				return this._DefaultPaymentTypeID;
			}
			set
			{
				if ((this._DefaultPaymentTypeID != value))
				{
					// The same rule applies here, guarded by the payment type ref.
					if (this._tSys_ASP_Billing_PaymentType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DefaultPaymentTypeID = value;
					this.SendPropertyChanged("DefaultPaymentTypeID");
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
		/// Only this rowversion column is marked IsVersion, and the database rewrites it on every
		/// write; AutoSync.Always reloads it after each insert and update.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Account_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_Bills", ThisKey="BillingAccountID", OtherKey="BillingAccountID")]
		public EntitySet<tSys_ASP_Billing_Bill> tSys_ASP_Billing_Bills
		{
			get
			{
				return this._tSys_ASP_Billing_Bills;
			}
			set
			{
				// Assign loads the given bills into the existing set, so the attach and detach
				// callbacks from the constructor still fire.
				this._tSys_ASP_Billing_Bills.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key: AccountID here matches AccountID on the
		/// parent account.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Account", ThisKey="AccountID", OtherKey="AccountID", IsForeignKey=true)]
		public tSys_ASP_Account tSys_ASP_Account
		{
			get
			{
				return this._tSys_ASP_Account.Entity;
			}
			set
			{
				tSys_ASP_Account previousValue = this._tSys_ASP_Account.Entity;
				// The setter also runs when the value equals the current one but the ref has never
				// been loaded or assigned, so that assigning null to an untouched ref still marks
				// it as assigned.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The ref is cleared before Remove. If the old parent's collection calls
						// back into this setter with null, it then finds a null previous value and
						// an assigned ref, and returns without repeating the work.
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_ASP_Billing_Accounts.Remove(this);
					}
					// The ref is set before Add for the same reason: if the new parent's
					// collection calls back with this value, the setter sees no change and stops.
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Accounts.Add(this);
                        // The key is written to the field directly, because the AccountID setter
                        // would throw now that the ref is assigned. As a result, no AccountID
                        // change event is raised. Example: moving from account 7 to an account
                        // whose AccountID is 42 removes this object from account 7's list, adds it
                        // to the new account's list and leaves _AccountID at 42.
                        this._AccountID = value.AccountID;
					}
					else
					{
						// Clearing the parent resets the key to 0, which is also the value a fresh
						// object starts with.
						this._AccountID = default(int);
					}
					// Only the association's name is announced; the key field changed silently
					// alongside it.
					this.SendPropertyChanged("tSys_ASP_Account");
				}
			}
		}
		
		/// <summary>
		/// The key here is BillingAddressID, matched against AddressID on the address; the setter
		/// follows the same steps as the account property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Address_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Address", ThisKey="BillingAddressID", OtherKey="AddressID", IsForeignKey=true)]
		public tSys_ASP_Address tSys_ASP_Address
		{
			get
			{
				return this._tSys_ASP_Address.Entity;
			}
			set
			{
				tSys_ASP_Address previousValue = this._tSys_ASP_Address.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Address.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Address.Entity = null;
						previousValue.tSys_ASP_Billing_Accounts.Remove(this);
					}
					this._tSys_ASP_Address.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Accounts.Add(this);
						this._BillingAddressID = value.AddressID;
					}
					else
					{
						this._BillingAddressID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Address");
				}
			}
		}
		
		/// <summary>
		/// The key here is DefaultBillTypeID, matched against BillTypeID on the bill type; the
		/// setter follows the same steps.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_BillType_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Billing_BillType", ThisKey="DefaultBillTypeID", OtherKey="BillTypeID", IsForeignKey=true)]
		public tSys_ASP_Billing_BillType tSys_ASP_Billing_BillType
		{
			get
			{
				return this._tSys_ASP_Billing_BillType.Entity;
			}
			set
			{
				tSys_ASP_Billing_BillType previousValue = this._tSys_ASP_Billing_BillType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_BillType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Billing_BillType.Entity = null;
						previousValue.tSys_ASP_Billing_Accounts.Remove(this);
					}
					this._tSys_ASP_Billing_BillType.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Accounts.Add(this);
						this._DefaultBillTypeID = value.BillTypeID;
					}
					else
					{
						this._DefaultBillTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Billing_BillType");
				}
			}
		}
		
		/// <summary>
		/// The key here is DefaultPaymentTypeID, matched against PaymentTypeID on the payment type;
		/// the setter follows the same steps.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_PaymentType_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Billing_PaymentType", ThisKey="DefaultPaymentTypeID", OtherKey="PaymentTypeID", IsForeignKey=true)]
		public tSys_ASP_Billing_PaymentType tSys_ASP_Billing_PaymentType
		{
			get
			{
				return this._tSys_ASP_Billing_PaymentType.Entity;
			}
			set
			{
				tSys_ASP_Billing_PaymentType previousValue = this._tSys_ASP_Billing_PaymentType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_PaymentType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Billing_PaymentType.Entity = null;
						previousValue.tSys_ASP_Billing_Accounts.Remove(this);
					}
					this._tSys_ASP_Billing_PaymentType.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Accounts.Add(this);
						this._DefaultPaymentTypeID = value.PaymentTypeID;
					}
					else
					{
						this._DefaultPaymentTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Billing_PaymentType");
				}
			}
		}
		
		/// <summary>
		/// The key here is BillingContactID, matched against ContactID on the contact; the setter
		/// follows the same steps.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Contact_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Contact", ThisKey="BillingContactID", OtherKey="ContactID", IsForeignKey=true)]
		public tSys_ASP_Contact tSys_ASP_Contact
		{
			get
			{
				return this._tSys_ASP_Contact.Entity;
			}
			set
			{
				tSys_ASP_Contact previousValue = this._tSys_ASP_Contact.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Contact.Entity = null;
						previousValue.tSys_ASP_Billing_Accounts.Remove(this);
					}
					this._tSys_ASP_Contact.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Accounts.Add(this);
						this._BillingContactID = value.ContactID;
					}
					else
					{
						this._BillingContactID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Contact");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field or ref is overwritten, including by the bill callbacks below, so
		/// a listener still sees the old state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carrying the property name is built for each call, and it is raised
		/// only after the new value is in place.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a bill joins the set; pointing the bill at this account keeps both sides of
		/// the relationship in agreement.
		/// </summary>
		private void attach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Account = this;
		}
		
		/// <summary>
		/// Called when a bill leaves the set; its account reference is cleared so it no longer
		/// points at this account.
		/// </summary>
		private void detach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Account = null;
		}
	}
}
#pragma warning restore 1591
