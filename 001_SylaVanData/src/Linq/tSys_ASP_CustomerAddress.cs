/*
 * A LINQ to SQL entity for one row of dbo.tSys_ASP_CustomerAddresses, which links a customer to an
 * address. Each column setter does nothing when the value is unchanged. Otherwise it calls a
 * partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and
 * calls the Changed hook, so a DataContext tracking the object sees the edit. The two association
 * properties keep the foreign-key fields and the other side's tSys_ASP_CustomerAddresses
 * collection in step. The plain key setters refuse a change once the matching reference has been
 * loaded or assigned.
 */
#pragma warning disable 1591

namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_CustomerAddresses")]
	public partial class tSys_ASP_CustomerAddress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name goes out with every PropertyChanging
		/// event, so that event never says which property is about to change; only PropertyChanged
		/// carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustomerAddressID;
		
		private System.Nullable<int> _CustomerID;
		
		private System.Nullable<int> _AddressID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntityRef<tSys_ASP_Address> _tSys_ASP_Address;
		
		private EntityRef<tSys_ASP_Customer> _tSys_ASP_Customer;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial method declarations; if no other part of the partial class gives one a
		/// body, every call to it does nothing.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCustomerAddressIDChanging(int value);
		partial void OnCustomerAddressIDChanged();
		partial void OnCustomerIDChanging(System.Nullable<int> value);
		partial void OnCustomerIDChanged();
		partial void OnAddressIDChanging(System.Nullable<int> value);
		partial void OnAddressIDChanged();
		partial void OnTenantIDChanging(System.Data.Linq.Binary value);
		partial void OnTenantIDChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnRecordTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnRecordTimeStampChanged();
		partial void OnRecordDateChanging(System.DateTime value);
		partial void OnRecordDateChanged();
		partial void OnHasExtensionsChanging(bool value);
		partial void OnHasExtensionsChanged();
		#endregion
		
		/// <summary>
		/// Both references start as default EntityRef values with nothing loaded or assigned, which
		/// keeps the CustomerID and AddressID setters usable until an association is set; OnCreated
		/// runs last.
		/// </summary>
		public tSys_ASP_CustomerAddress()
		{
			this._tSys_ASP_Address = default(EntityRef<tSys_ASP_Address>);
			this._tSys_ASP_Customer = default(EntityRef<tSys_ASP_Customer>);
			OnCreated();
		}
		
		/// <summary>
		/// The database identity fills this key; AutoSync.OnInsert reads the generated value back
		/// after an insert, so a new object holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerAddressID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CustomerAddressID
		{
			get
			{
				return this._CustomerAddressID;
			}
			set
			{
				if ((this._CustomerAddressID != value))
				{
					this.OnCustomerAddressIDChanging(value);
					this.SendPropertyChanging();
					this._CustomerAddressID = value;
					this.SendPropertyChanged("CustomerAddressID");
					this.OnCustomerAddressIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				if ((this._CustomerID != value))
				{
					// Once the customer reference has been loaded or assigned, the setter throws
					// ForeignKeyReferenceAlreadyHasValueException instead of letting the key drift
					// from the referenced entity; change the tSys_ASP_Customer property instead.
					if (this._tSys_ASP_Customer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCustomerIDChanging(value);
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
					this.OnCustomerIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AddressID
		{
			get
			{
				return this._AddressID;
			}
			set
			{
				if ((this._AddressID != value))
				{
					// The same guard as CustomerID: after the address reference holds a value, the
					// key can only change through tSys_ASP_Address.
					if (this._tSys_ASP_Address.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAddressIDChanging(value);
					this.SendPropertyChanging();
					this._AddressID = value;
					this.SendPropertyChanged("AddressID");
					this.OnAddressIDChanged();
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
					this.OnTenantIDChanging(value);
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
					this.OnTenantIDChanged();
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The database generates this row version. IsVersion makes it the concurrency value for
		/// updates and deletes, and AutoSync.Always reads it back after each insert and update;
		/// every column here uses UpdateCheck.Never.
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
					this.OnRecordTimeStampChanging(value);
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
					this.OnRecordTimeStampChanged();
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
					this.OnRecordDateChanging(value);
					this.SendPropertyChanging();
					this._RecordDate = value;
					this.SendPropertyChanged("RecordDate");
					this.OnRecordDateChanged();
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
					this.OnHasExtensionsChanging(value);
					this.SendPropertyChanging();
					this._HasExtensions = value;
					this.SendPropertyChanged("HasExtensions");
					this.OnHasExtensionsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Address_tSys_ASP_CustomerAddress", Storage="_tSys_ASP_Address", ThisKey="AddressID", OtherKey="AddressID", IsForeignKey=true)]
		public tSys_ASP_Address tSys_ASP_Address
		{
			get
			{
				return this._tSys_ASP_Address.Entity;
			}
			set
			{
				tSys_ASP_Address previousValue = this._tSys_ASP_Address.Entity;
				// The body also runs when the value is unchanged but the reference was never
				// loaded or assigned, so assigning null to an untouched reference still marks it
				// assigned and clears AddressID.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Address.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Address.Entity = null;
						previousValue.tSys_ASP_CustomerAddresses.Remove(this);
					}
					this._tSys_ASP_Address.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_CustomerAddresses.Add(this);
						// The private field is written directly, skipping the AddressID setter,
						// which would throw now that the reference holds a value; no AddressID
						// change event is raised. For example, assigning an address whose
						// AddressID is 7 sets _AddressID to 7, and assigning null sets it to null.
						this._AddressID = value.AddressID;
					}
					else
					{
						this._AddressID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Customer_tSys_ASP_CustomerAddress", Storage="_tSys_ASP_Customer", ThisKey="CustomerID", OtherKey="CustomerID", IsForeignKey=true)]
		public tSys_ASP_Customer tSys_ASP_Customer
		{
			get
			{
				return this._tSys_ASP_Customer.Entity;
			}
			set
			{
				tSys_ASP_Customer previousValue = this._tSys_ASP_Customer.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Customer.Entity = null;
						previousValue.tSys_ASP_CustomerAddresses.Remove(this);
					}
					this._tSys_ASP_Customer.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_CustomerAddresses.Add(this);
						// As with the address, the key is copied into the field, not through the
						// CustomerID setter, so no CustomerID notification fires. Assigning null
						// clears the key.
						this._CustomerID = value.CustomerID;
					}
					else
					{
						this._CustomerID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Customer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs before each field write so a listener can record the original state; it does
		/// nothing when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the given name. The association setters pass the
		/// association's name, not the key's, even though they also change the key field.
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
