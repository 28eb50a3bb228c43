/*
 * Maps each row of dbo.tSys_ASP_ProviderContacts to a LINQ to SQL entity that joins one provider
 * to one contact through nullable integer keys. Each row also carries tenant, record-id, date,
 * extensions-flag and rowversion columns. Scalar setters skip unchanged values, and otherwise call
 * the Changing hook, raise PropertyChanging, store the value, raise PropertyChanged and call the
 * Changed hook. The tSys_ASP_Contact and tSys_ASP_Provider setters move this row between the
 * linked entities' tSys_ASP_ProviderContacts collections and copy the linked key into ContactID or
 * ProviderID.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_ProviderContacts")]
	public partial class tSys_ASP_ProviderContact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _ProviderContactID;
		
		private System.Nullable<int> _ProviderID;
		
		private System.Nullable<int> _ContactID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;

		private System.Data.Linq.Binary _RecordTimeStamp;

		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the linked contact. Once it has a loaded or assigned value, ContactID can no
		/// longer be set directly.
		/// </summary>
		private EntityRef<tSys_ASP_Contact> _tSys_ASP_Contact;

		private EntityRef<tSys_ASP_Provider> _tSys_ASP_Provider;

		public tSys_ASP_ProviderContact()
		{
			this._tSys_ASP_Contact = default(EntityRef<tSys_ASP_Contact>);
			this._tSys_ASP_Provider = default(EntityRef<tSys_ASP_Provider>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity and primary key. It is filled in from the database only after an
		/// insert (AutoSync.OnInsert).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderContactID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ProviderContactID
		{
			get
			{
				return this._ProviderContactID;
			}
			set
			{
				if ((this._ProviderContactID != value))
				{
					this.OnProviderContactIDChanging(value);
					this.SendPropertyChanging();
					this._ProviderContactID = value;
					this.SendPropertyChanged("ProviderContactID");
					this.OnProviderContactIDChanged();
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
					// A ProviderID that differs from the current one is refused with
					// ForeignKeyReferenceAlreadyHasValueException when the provider reference is
					// already loaded or assigned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ContactID
		{
			get
			{
				return this._ContactID;
			}
			set
			{
				if ((this._ContactID != value))
				{
					// The same guard applies to the contact key: once a contact is linked, change
					// it through tSys_ASP_Contact.
					if (this._tSys_ASP_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactIDChanging(value);
					this.SendPropertyChanging();
					this._ContactID = value;
					this.SendPropertyChanged("ContactID");
					this.OnContactIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 85 bytes, required. CanBeNull=false rejects null at the mapping level.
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
        /// Database-generated row version that is refreshed after every insert and update
        /// (AutoSync.Always). Client-side assignments are overwritten.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Contact_tSys_ASP_ProviderContact", Storage="_tSys_ASP_Contact", ThisKey="ContactID", OtherKey="ContactID", IsForeignKey=true)]
		public tSys_ASP_Contact tSys_ASP_Contact
		{
			get
			{
				return this._tSys_ASP_Contact.Entity;
			}
			set
			{
				tSys_ASP_Contact previousValue = this._tSys_ASP_Contact.Entity;
				// The update runs when the contact differs, or when the reference has never been
				// loaded or assigned, so even a first assignment of null marks it as assigned.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled first, so that a call back into this setter from
						// the collection removal finds nothing left to change.
						this._tSys_ASP_Contact.Entity = null;
						previousValue.tSys_ASP_ProviderContacts.Remove(this);
					}
					this._tSys_ASP_Contact.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_ProviderContacts.Add(this);
						// The key field is set without going through ContactID, whose setter would
						// throw at this point. A contact with ContactID 12 sets _ContactID to 12.
						this._ContactID = value.ContactID;
					}
					else
					{
						// Detaching the contact also resets ContactID to null.
						this._ContactID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Contact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_ProviderContact", Storage="_tSys_ASP_Provider", ThisKey="ProviderID", OtherKey="ProviderID", IsForeignKey=true)]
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
						previousValue.tSys_ASP_ProviderContacts.Remove(this);
					}
					this._tSys_ASP_Provider.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_ProviderContacts.Add(this);
						// The provider's key is copied straight into the field, bypassing the
						// guarded ProviderID setter and raising no ProviderID events.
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
		/// Shared args with an empty name, reused for every PropertyChanging event this class
		/// raises.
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
				// Each PropertyChanged event gets its own args that name the property or
				// association that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Optional hooks for other parts of the partial class. Unimplemented ones and their calls
		/// are removed at compile time.
		/// </summary>
		partial void OnCreated();

		partial void OnProviderContactIDChanging(int value);
		partial void OnProviderContactIDChanged();

		partial void OnProviderIDChanging(System.Nullable<int> value);
		partial void OnProviderIDChanged();

		partial void OnContactIDChanging(System.Nullable<int> value);
		partial void OnContactIDChanged();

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
