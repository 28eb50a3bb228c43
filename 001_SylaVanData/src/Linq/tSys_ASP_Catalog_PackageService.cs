/*
 * Maps rows of dbo.tSys_ASP_Catalog_PackageServices to objects for LINQ to SQL, each row linking
 * one package to one service. Every column setter does nothing when the new value equals the
 * stored one. Otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged,
 * so a tracking DataContext sees the edit. The two association properties keep both ends in step:
 * they detach this row from the old parent's collection, attach it to the new one and copy the
 * parent's key into the foreign key field. Once the matching reference is loaded or assigned, a
 * foreign key int can no longer be changed directly.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Catalog_PackageServices")]
	public class tSys_ASP_Catalog_PackageService : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so that event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PackageServiceID;
		
		private int _PackageID;
		
		private int _ServiceID;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the related package, either loaded from the database or assigned in code; the
		/// setters read HasLoadedOrAssignedValue from it to decide what is allowed.
		/// </summary>
		private EntityRef<tSys_ASP_Catalog_Package> _tSys_ASP_Catalog_Package;
		
		private EntityRef<tSys_ASP_Catalog_Service> _tSys_ASP_Catalog_Service;
		
		public tSys_ASP_Catalog_PackageService()
		{
			// A default EntityRef has nothing loaded or assigned, so on a new instance PackageID
			// and ServiceID can still be set directly.
			this._tSys_ASP_Catalog_Package = default(EntityRef<tSys_ASP_Catalog_Package>);
			this._tSys_ASP_Catalog_Service = default(EntityRef<tSys_ASP_Catalog_Service>);
		}
		
		/// <summary>
		/// Identity primary key filled in by the database and read back after insert;
		/// UpdateCheck.Never keeps it out of conflict checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageServiceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PackageServiceID
		{
			get
			{
				return this._PackageServiceID;
			}
			set
			{
				if ((this._PackageServiceID != value))
				{
					this.SendPropertyChanging();
					this._PackageServiceID = value;
					this.SendPropertyChanged("PackageServiceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// When a package reference is already present, changing the raw key would
					// contradict it, so the setter throws; change the row's package through the
					// tSys_ASP_Catalog_Package property instead.
					if (this._tSys_ASP_Catalog_Package.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PackageID = value;
					this.SendPropertyChanged("PackageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceID
		{
			get
			{
				return this._ServiceID;
			}
			set
			{
				if ((this._ServiceID != value))
				{
					// Same guard as PackageID, tied to the service reference.
					if (this._tSys_ASP_Catalog_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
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
		/// Rowversion column marked IsVersion, so it serves as the concurrency token on updates
		/// while every other column opts out with UpdateCheck.Never; AutoSync.Always reloads it
		/// after each insert and update.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Package_tSys_ASP_Catalog_PackageService", Storage="_tSys_ASP_Catalog_Package", ThisKey="PackageID", OtherKey="PackageID", IsForeignKey=true)]
		public tSys_ASP_Catalog_Package tSys_ASP_Catalog_Package
		{
			get
			{
				return this._tSys_ASP_Catalog_Package.Entity;
			}
			set
			{
				tSys_ASP_Catalog_Package previousValue = this._tSys_ASP_Catalog_Package.Entity;
				// The second test lets the body run even when the same value is assigned to a
				// reference that was never loaded. For example, assigning null on a new instance
				// still marks the reference assigned and sets PackageID to 0.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Catalog_Package.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal. If that removal calls back
						// into this setter, previousValue is then null and the removal does not
						// repeat.
						this._tSys_ASP_Catalog_Package.Entity = null;
						previousValue.tSys_ASP_Catalog_PackageServices.Remove(this);
					}
					this._tSys_ASP_Catalog_Package.Entity = value;
					if ((value != null))
					{
						// The new parent gets this row in its collection, and the parent's
						// PackageID is written straight to the field. The PackageID setter would
						// throw here because the reference is now assigned.
						value.tSys_ASP_Catalog_PackageServices.Add(this);
						this._PackageID = value.PackageID;
					}
					else
					{
						// A null package leaves the foreign key at 0.
						this._PackageID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Catalog_Package");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Service_tSys_ASP_Catalog_PackageService", Storage="_tSys_ASP_Catalog_Service", ThisKey="ServiceID", OtherKey="ServiceID", IsForeignKey=true)]
		public tSys_ASP_Catalog_Service tSys_ASP_Catalog_Service
		{
			get
			{
				return this._tSys_ASP_Catalog_Service.Entity;
			}
			set
			{
				tSys_ASP_Catalog_Service previousValue = this._tSys_ASP_Catalog_Service.Entity;
				// Same detach, attach and key-copy steps as the package association, applied to
				// the service and ServiceID.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Catalog_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Catalog_Service.Entity = null;
						previousValue.tSys_ASP_Catalog_PackageServices.Remove(this);
					}
					this._tSys_ASP_Catalog_Service.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Catalog_PackageServices.Add(this);
						this._ServiceID = value.ServiceID;
					}
					else
					{
						this._ServiceID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Catalog_Service");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Subclasses may override this hook, and it runs before the field changes; the shared args
		/// carry no property name.
		/// </summary>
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
				// Unlike the changing event, this allocates new args each time so that listeners
				// learn which property changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
