/*
 * Maps one row of dbo.tSys_ServiceGroupItems, a row that references both a service group and an
 * application, to an object LINQ to SQL can load, track and write back. Column setters raise
 * PropertyChanging before and PropertyChanged after a real change. Each of the two foreign keys,
 * ServiceGroupID and ApplicationID, is paired with an entity reference. Assigning the entity
 * rewrites the key and moves this item between the related objects' tSys_ServiceGroupItems
 * collections, and setting the key directly throws once its reference is loaded or assigned. Only
 * the RecordTimeStamp row version is used to detect conflicting updates.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ServiceGroupItems")]
	public class tSys_ServiceGroupItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance with an empty name is reused for every PropertyChanging call,
		/// so no allocation is made and listeners are not told which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ServiceGroupItemID;
		
		private int _ServiceGroupID;
		
		private int _ApplicationID;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Each reference guards only its own key: loading the service group locks ServiceGroupID
		/// but leaves ApplicationID settable until the application is loaded or assigned.
		/// </summary>
		private EntityRef<tSys_ServiceGroup> _tSys_ServiceGroup;
		
		private EntityRef<tSys_Application> _tSys_Application;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Required for Code Generation")]
		public tSys_ServiceGroupItem()
		{
			this._tSys_ServiceGroup = default(EntityRef<tSys_ServiceGroup>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
		/// after submit; a new item reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceGroupItemID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ServiceGroupItemID
		{
			get
			{
				return this._ServiceGroupItemID;
			}
			set
			{
				if ((this._ServiceGroupItemID != value))
				{
					this.SendPropertyChanging();
					this._ServiceGroupItemID = value;
					this.SendPropertyChanged("ServiceGroupItemID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceGroupID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceGroupID
		{
			get
			{
				return this._ServiceGroupID;
			}
			set
			{
				if ((this._ServiceGroupID != value))
				{
					// Once the service group reference is loaded or assigned, the key belongs to
					// the tSys_ServiceGroup setter. Example: with group 3 attached, ServiceGroupID
					// = 5 throws and ServiceGroupID = 3 does nothing.
					if (this._tSys_ServiceGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceGroupID = value;
					this.SendPropertyChanged("ServiceGroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ApplicationID
		{
			get
			{
				return this._ApplicationID;
			}
			set
			{
				if ((this._ApplicationID != value))
				{
					// The same rule applies against the application reference, independently of
					// the service group.
					if (this._tSys_Application.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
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
				// Binary compares contents here, so equal bytes in a new instance count as no
				// change.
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
		/// This server-generated rowversion is refreshed after every insert and update, and it is
		/// the value compared on updates and deletes, since every other column uses
		/// UpdateCheck.Never.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ServiceGroup_tSys_ServiceGroupItem", Storage="_tSys_ServiceGroup", ThisKey="ServiceGroupID", OtherKey="ServiceGroupID", IsForeignKey=true)]
		public tSys_ServiceGroup tSys_ServiceGroup
		{
			get
			{
				return this._tSys_ServiceGroup.Entity;
			}
			set
			{
				tSys_ServiceGroup previousValue = this._tSys_ServiceGroup.Entity;
				// The block also runs on a reference that was never loaded or assigned, so
				// assigning null to a new item still marks it assigned and locks ServiceGroupID.
				if (((previousValue != value) 
							|| (this._tSys_ServiceGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means any callback from the old
						// group's collection finds null and stops at the guard instead of
						// recursing.
						this._tSys_ServiceGroup.Entity = null;
						previousValue.tSys_ServiceGroupItems.Remove(this);
					}
					this._tSys_ServiceGroup.Entity = value;
					if ((value != null))
					{
						value.tSys_ServiceGroupItems.Add(this);
						// The key is written to the field, bypassing the ServiceGroupID setter
						// that would now throw; assigning null sets it to 0.
						this._ServiceGroupID = value.ServiceGroupID;
					}
					else
					{
						this._ServiceGroupID = default(int);
					}
					this.SendPropertyChanged("tSys_ServiceGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ServiceGroupItem", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						// The application keeps its own collection, also named
						// tSys_ServiceGroupItems; this item leaves the old application's
						// collection here, apart from its service group membership.
						previousValue.tSys_ServiceGroupItems.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_ServiceGroupItems.Add(this);
						// Example: assigning an application whose ApplicationID is 12 sets
						// _ApplicationID to 12 without raising an ApplicationID event.
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						this._ApplicationID = default(int);
					}
					this.SendPropertyChanged("tSys_Application");
				}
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
				// Only the tSys_ServiceGroup and tSys_Application names are reported for
				// association changes, not the key each one rewrites.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
