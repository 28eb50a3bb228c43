/*
 * Maps each row of the dbo.tSys_ASP_ProviderAddresses table to a LINQ to SQL entity that links one
 * provider to one address through two nullable integer keys. It also maps a tenant binary, a
 * record GUID, a record date, an extensions flag and a database rowversion. Every scalar setter
 * follows the same order: the partial Changing hook, the PropertyChanging event, the field write,
 * the PropertyChanged event, then the partial Changed hook. The two association properties keep
 * each key field equal to the key of the linked entity and update the linked entity's
 * tSys_ASP_ProviderAddresses collection.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_ProviderAddresses")]
	public partial class tSys_ASP_ProviderAddress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _ProviderAddressID;
		
		private System.Nullable<int> _ProviderID;
		
		private System.Nullable<int> _AddressID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;

		private System.Data.Linq.Binary _RecordTimeStamp;

		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the linked address. While it has a loaded or assigned value, it owns the AddressID
		/// key, and the AddressID setter refuses direct changes.
		/// </summary>
		private EntityRef<tSys_ASP_Address> _tSys_ASP_Address;

		private EntityRef<tSys_ASP_Provider> _tSys_ASP_Provider;

		public tSys_ASP_ProviderAddress()
		{
			this._tSys_ASP_Address = default(EntityRef<tSys_ASP_Address>);
			this._tSys_ASP_Provider = default(EntityRef<tSys_ASP_Provider>);
			// Partial hook that runs after the reference fields are reset. If no other part of the
			// class implements it, the compiler removes the call.
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key generated by the database. AutoSync.OnInsert copies the new value
		/// back into this field after an insert, so it is only meaningful once the row has been
		/// saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderAddressID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ProviderAddressID
		{
			get
			{
				return this._ProviderAddressID;
			}
			set
			{
				// Assigning the value the field already holds raises no events and calls no hooks.
				if ((this._ProviderAddressID != value))
				{
					this.OnProviderAddressIDChanging(value);
					this.SendPropertyChanging();
					this._ProviderAddressID = value;
					this.SendPropertyChanged("ProviderAddressID");
					this.OnProviderAddressIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProviderID
		{
			get
			{
				return this._ProviderID;
			}
			set
			{
				if ((this._ProviderID != value))
				{
					// Throws once the provider reference has been loaded or set. Change the key
					// through tSys_ASP_Provider instead, so that the key and the linked entity
					// stay in step.
					if (this._tSys_ASP_Provider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProviderIDChanging(value);
					this.SendPropertyChanging();
					this._ProviderID = value;
					this.SendPropertyChanged("ProviderID");
					this.OnProviderIDChanged();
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
					// Same rule as ProviderID: after the address reference is loaded or assigned,
					// AddressID can only change through tSys_ASP_Address.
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
		
		/// <summary>
		/// Binary column of up to 85 bytes that must not be null. CanBeNull=false makes LINQ to SQL
		/// reject a null value here.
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
        /// Rowversion written by the database and marked as the version column. AutoSync.Always
        /// reloads it after every insert and update, so any value set here is replaced.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Address_tSys_ASP_ProviderAddress", Storage="_tSys_ASP_Address", ThisKey="AddressID", OtherKey="AddressID", IsForeignKey=true)]
		public tSys_ASP_Address tSys_ASP_Address
		{
			get
			{
				return this._tSys_ASP_Address.Entity;
			}
			set
			{
				tSys_ASP_Address previousValue = this._tSys_ASP_Address.Entity;
				// The second condition lets a first assignment go through even when the value
				// equals the current one (for example, null onto a never-loaded reference), so the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Address.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If that removal sets this
						// property back to null, the check above then sees no change and returns
						// instead of repeating the removal.
						this._tSys_ASP_Address.Entity = null;
						previousValue.tSys_ASP_ProviderAddresses.Remove(this);
					}
					this._tSys_ASP_Address.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_ProviderAddresses.Add(this);
						// Writes the field directly, because the AddressID setter would throw now
						// that the reference is assigned. No AddressID events are raised. For
						// example, an address whose AddressID is 7 leaves _AddressID at 7.
						this._AddressID = value.AddressID;
					}
					else
					{
						// Setting the reference to null clears the key as well, so the row no
						// longer points at any address.
						this._AddressID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_ProviderAddress", Storage="_tSys_ASP_Provider", ThisKey="ProviderID", OtherKey="ProviderID", IsForeignKey=true)]
		public tSys_ASP_Provider tSys_ASP_Provider
		{
			get
			{
				return this._tSys_ASP_Provider.Entity;
			}
			set
			{
				tSys_ASP_Provider previousValue = this._tSys_ASP_Provider.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Provider.Entity = null;
						previousValue.tSys_ASP_ProviderAddresses.Remove(this);
					}
					this._tSys_ASP_Provider.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_ProviderAddresses.Add(this);
						// Copies the provider's key into the field directly, for the same reason
						// as the address association. A provider whose ProviderID is 3 leaves
						// _ProviderID at 3.
						this._ProviderID = value.ProviderID;
					}
					else
					{
						this._ProviderID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Provider");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners are told
		/// that the object is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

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
				// A new args object is built on each call and carries the name of the property or
				// association that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Partial hooks. Any hook that no other part of the class implements is dropped, together
		/// with its calls.
		/// </summary>
		partial void OnCreated();

		partial void OnProviderAddressIDChanging(int value);
		partial void OnProviderAddressIDChanged();

		partial void OnProviderIDChanging(System.Nullable<int> value);
		partial void OnProviderIDChanged();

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
	}
}
#pragma warning restore 1591
