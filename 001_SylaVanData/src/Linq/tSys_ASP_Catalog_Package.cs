/*
 * Maps a catalog package row to a LINQ to SQL entity that belongs to one provider and one catalog
 * state. It also owns the package-service rows that tie it to services. ProviderID and StatusID
 * each mirror a reference property: the reference setters keep the key fields in step, and the key
 * setters throw once their reference has a value. Adding to or removing from
 * tSys_ASP_Catalog_PackageServices calls back into this class, so each package-service row points
 * at this package or stops doing so. Every setter brackets its write with PropertyChanging and
 * PropertyChanged so a DataContext can track the edit.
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
	/// One row of dbo.tSys_ASP_Catalog_Packages. One package of services that a provider sells
	/// (services joined through tSys_ASP_Catalog_PackageServices).
	/// </summary>
	[Table(Name="dbo.tSys_ASP_Catalog_Packages")]
	public class tSys_ASP_Catalog_Package : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, property-less argument for all PropertyChanging events raised by this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PackageID;
		
		private int _ProviderID;
		
		private string _Name;
		
		private string _Description;
		
		private int _StatusID;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Parent state link, kept in step with _StatusID by the tSys_ASP_Catalog_State setter.
		/// </summary>
		private EntityRef<tSys_ASP_Catalog_State> _tSys_ASP_Catalog_State;
		
		/// <summary>
		/// Owning provider link, kept in step with _ProviderID by the tSys_ASP_Provider setter.
		/// </summary>
		private EntityRef<tSys_ASP_Provider> _tSys_ASP_Provider;
		
		/// <summary>
		/// Package-service rows whose PackageID equals this package's key.
		/// </summary>
		private EntitySet<tSys_ASP_Catalog_PackageService> _tSys_ASP_Catalog_PackageServices;
		
		public tSys_ASP_Catalog_Package()
		{
			// The set is created with its callbacks before anything can be added to it. Because of
			// this, the first Add already updates the child's reference.
			this._tSys_ASP_Catalog_PackageServices = new EntitySet<tSys_ASP_Catalog_PackageService>(new Action<tSys_ASP_Catalog_PackageService>(this.attach_tSys_ASP_Catalog_PackageServices), new Action<tSys_ASP_Catalog_PackageService>(this.detach_tSys_ASP_Catalog_PackageServices));
			// Both references start unloaded and unassigned, which is what lets the key setters
			// change ProviderID and StatusID freely on a new object.
			this._tSys_ASP_Catalog_State = default(EntityRef<tSys_ASP_Catalog_State>);
			this._tSys_ASP_Provider = default(EntityRef<tSys_ASP_Provider>);
		}
		
		/// <summary>
		/// IDENTITY key. It is zero until the insert, when AutoSync.OnInsert reads the database
		/// value back; package services link to it through PackageID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PackageID
		{
			get
			{
				return this._PackageID;
			}
			set
			{
				if ((this._PackageID != value))
				{
					this.SendPropertyChanging();
					this._PackageID = value;
					this.SendPropertyChanged("PackageID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the provider. It can be set directly only while no provider reference has
		/// been loaded or assigned.
		/// </summary>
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
					// After the provider reference holds a value, a direct key change would
					// contradict it, so this setter throws. Assign tSys_ASP_Provider instead.
					if (this._tSys_ASP_Provider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProviderID = value;
					this.SendPropertyChanged("ProviderID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StatusID
		{
			get
			{
				return this._StatusID;
			}
			set
			{
				if ((this._StatusID != value))
				{
					// The same guard applies to the state key: once the state reference has a
					// value, change the state through tSys_ASP_Catalog_State.
					if (this._tSys_ASP_Catalog_State.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StatusID = value;
					this.SendPropertyChanged("StatusID");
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
		/// Rowversion stamp read back after every insert and update. A mismatch when saving means
		/// another writer changed the row, and SubmitChanges raises a conflict.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_State_tSys_ASP_Catalog_Package", Storage="_tSys_ASP_Catalog_State", ThisKey="StatusID", OtherKey="StatusID", IsForeignKey=true)]
		public tSys_ASP_Catalog_State tSys_ASP_Catalog_State
		{
			get
			{
				return this._tSys_ASP_Catalog_State.Entity;
			}
			set
			{
				tSys_ASP_Catalog_State previousValue = this._tSys_ASP_Catalog_State.Entity;
				// The setter proceeds on a different state, or on an unassigned reference even
				// when the value is the same. In the latter case, the reference is marked as
				// assigned.
				if (((previousValue != value) 
						|| (this._tSys_ASP_Catalog_State.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old state's packages. Anything that sets
						// this property during the Remove then finds no previous value to detach.
						this._tSys_ASP_Catalog_State.Entity = null;
						previousValue.tSys_ASP_Catalog_Packages.Remove(this);
					}
					// Stored before being added to the new state's packages. A re-entrant set from
					// that collection's attach step finds this value already present and stops.
					this._tSys_ASP_Catalog_State.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Catalog_Packages.Add(this);
						// Copied into the field rather than through StatusID, whose setter would
						// now throw. A state with StatusID 2 gives StatusID 2.
						this._StatusID = value.StatusID;
					}
					else
					{
						// Clearing the state resets the key to 0.
						this._StatusID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Catalog_State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Catalog_Package", Storage="_tSys_ASP_Provider", ThisKey="ProviderID", OtherKey="ProviderID", IsForeignKey=true)]
		public tSys_ASP_Provider tSys_ASP_Provider
		{
			get
			{
				return this._tSys_ASP_Provider.Entity;
			}
			set
			{
				tSys_ASP_Provider previousValue = this._tSys_ASP_Provider.Entity;
				// Same rule as for the state: act on a new provider or on a never-assigned
				// reference.
				if (((previousValue != value) 
						|| (this._tSys_ASP_Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is dropped first so the old provider's Remove cannot trigger a
						// second detach of this package.
						this._tSys_ASP_Provider.Entity = null;
						previousValue.tSys_ASP_Catalog_Packages.Remove(this);
					}
					// Set before joining the provider's packages, so a callback that assigns this
					// provider again finds nothing to change.
					this._tSys_ASP_Provider.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Catalog_Packages.Add(this);
						// The key field tracks the provider; a provider with ProviderID 7 makes
						// ProviderID 7.
						this._ProviderID = value.ProviderID;
					}
					else
					{
						// With no provider, ProviderID becomes 0.
						this._ProviderID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Provider");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Package_tSys_ASP_Catalog_PackageService", Storage="_tSys_ASP_Catalog_PackageServices", ThisKey="PackageID", OtherKey="PackageID")]
		public EntitySet<tSys_ASP_Catalog_PackageService> tSys_ASP_Catalog_PackageServices
		{
			get
			{
				return this._tSys_ASP_Catalog_PackageServices;
			}
			set
			{
				// Assign refills the existing set, so the attach and detach callbacks run for the
				// rows it adds and removes.
				this._tSys_ASP_Catalog_PackageServices.Assign(value);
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
		
		private void attach_tSys_ASP_Catalog_PackageServices(tSys_ASP_Catalog_PackageService entity)
		{
			// Run when a package-service row is added. It marks this package as changing, then
			// sets the row's reference to this package so the row's end of the link matches.
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_Package = this;
		}
		
		private void detach_tSys_ASP_Catalog_PackageServices(tSys_ASP_Catalog_PackageService entity)
		{
			this.SendPropertyChanging();
			// Run when a package-service row is removed; it drops the row's reference to this
			// package.
			entity.tSys_ASP_Catalog_Package = null;
		}
	}
}
#pragma warning restore 1591
