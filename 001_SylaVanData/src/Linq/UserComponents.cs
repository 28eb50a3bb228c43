/*
 * Defines LINQ to SQL entity classes for two tables: group-membership rows (tSys_UserGroupItem)
 * and user groups (tSys_UserGroup). Each column setter does nothing when the value is unchanged;
 * otherwise it raises PropertyChanging, writes the field, then raises PropertyChanged, which is
 * how a DataContext learns an entity is dirty. Foreign keys can be set either as raw int columns
 * or through association properties. The association setters copy the key and keep the other
 * side's collection in step. A group's EntitySet calls back into attach/detach, which set the
 * item's back-reference, so a change made on either side of the group–item link updates both.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Web;
using SylaVan.Helpers;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Xml.Linq;

namespace SylaVan.Data.Linq
{
	/// <summary>
	/// One row linking a group ID to a user ID. Each key can be set as an int, or through the
	/// tSys_UserGroup and tSys_User references, which also keep the related entity's collection in
	/// step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_UserGroupItems")]
	public class tSys_UserGroupItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so listeners are told that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UserGroupItemID;
		
		private int _UserGroupID;
		
		private int _UserID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// A default EntityRef reports HasLoadedOrAssignedValue as false until the association
		/// getter loads it or the setter assigns it. The key setters below depend on that flag.
		/// </summary>
		private EntityRef<tSys_UserGroup> _tSys_UserGroup;
		
		private EntityRef<tSys_User> _tSys_User;
		
		public tSys_UserGroupItem()
		{
			this._tSys_UserGroup = default(EntityRef<tSys_UserGroup>);
			this._tSys_User = default(EntityRef<tSys_User>);
		}
		
		/// <summary>
		/// The database generates this identity key. With AutoSync.OnInsert, whatever value was set
		/// before insert is replaced by the generated one after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroupItemID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int UserGroupItemID
		{
			get
			{
				return this._UserGroupItemID;
			}
			set
			{
				// The equality check means writing the same value raises no events, so the entity
				// is not marked as changed.
				if ((this._UserGroupItemID != value))
				{
					this.SendPropertyChanging();
					this._UserGroupItemID = value;
					this.SendPropertyChanged("UserGroupItemID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroupID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UserGroupID
		{
			get
			{
				return this._UserGroupID;
			}
			set
			{
				if ((this._UserGroupID != value))
				{
					// Once the group reference is loaded or assigned, changing the raw key would
					// leave it disagreeing with the referenced group, so the setter throws. In
					// that state, change the group through the tSys_UserGroup property instead.
					if (this._tSys_UserGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserGroupID = value;
					this.SendPropertyChanged("UserGroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					// Same guard as UserGroupID, tied to the tSys_User reference.
					if (this._tSys_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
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
		/// A rowversion column that the database generates; with AutoSync.Always it is re-read
		/// after both insert and update. As the IsVersion column, it is the value LINQ to SQL
		/// compares for optimistic concurrency, which fits every other column having
		/// UpdateCheck.Never.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_UserGroup_tSys_UserGroupItem", Storage="_tSys_UserGroup", ThisKey="UserGroupID", OtherKey="UserGroupID", IsForeignKey=true)]
		public tSys_UserGroup tSys_UserGroup
		{
			get
			{
				return this._tSys_UserGroup.Entity;
			}
			set
			{
				tSys_UserGroup previousValue = this._tSys_UserGroup.Entity;
				// The second condition lets the body run on a first assignment even when the value
				// matches, e.g. assigning null to a never-loaded reference, so the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._tSys_UserGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove because Remove runs the old group's
						// detach callback, which sets this property to null again. With Entity
						// already null and the reference marked assigned, that nested call matches
						// neither condition and returns at once instead of recursing.
						this._tSys_UserGroup.Entity = null;
						previousValue.tSys_UserGroupItems.Remove(this);
					}
					this._tSys_UserGroup.Entity = value;
					if ((value != null))
					{
						// Add runs the new group's attach callback, which assigns this same group
						// back to this property. Because Entity already holds it, that nested call
						// is a no-op. The key is then written straight to the field, since the
						// UserGroupID setter would throw now that the reference is assigned; a
						// group with UserGroupID 7 leaves _UserGroupID as 7.
						value.tSys_UserGroupItems.Add(this);
						this._UserGroupID = value.UserGroupID;
					}
					else
					{
						// Clearing the reference resets the key to 0.
						this._UserGroupID = default(int);
					}
					this.SendPropertyChanged("tSys_UserGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_UserGroupItem", Storage="_tSys_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User
		{
			get
			{
				return this._tSys_User.Entity;
			}
			set
			{
				tSys_User previousValue = this._tSys_User.Entity;
				if (((previousValue != value) 
							|| (this._tSys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_User.Entity = null;
						// Same unlink-then-relink order as the group association, here against the
						// user's tSys_UserGroupItems collection.
						previousValue.tSys_UserGroupItems.Remove(this);
					}
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						value.tSys_UserGroupItems.Add(this);
						// The user's UserID is copied into the field directly, for the same reason
						// as UserGroupID above.
						this._UserID = value.UserID;
					}
					else
					{
						this._UserID = default(int);
					}
					this.SendPropertyChanged("tSys_User");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written, so a listener still sees the old value when it
		/// handles the event.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built for each change, carrying the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// A group row. It owns the set of membership items pointing at its UserGroupID and references
	/// the creating user through CreatedByUserID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_UserGroups")]
	public class tSys_UserGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UserGroupID;
		
		private string _Name;
		
		private string _Description;
		
		private int _CreatedByUserID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_UserGroupItem> _tSys_UserGroupItems;
		
		private EntityRef<tSys_User> _tSys_User;
		
		public tSys_UserGroup()
		{
			// The EntitySet is given the two callbacks below, so adding an item to
			// tSys_UserGroupItems or removing one from it also updates that item's tSys_UserGroup
			// reference.
			this._tSys_UserGroupItems = new EntitySet<tSys_UserGroupItem>(new Action<tSys_UserGroupItem>(this.attach_tSys_UserGroupItems), new Action<tSys_UserGroupItem>(this.detach_tSys_UserGroupItems));
			this._tSys_User = default(EntityRef<tSys_User>);
		}
		
		/// <summary>
		/// This identity key is generated by the database and synced after insert, like
		/// UserGroupItemID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroupID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int UserGroupID
		{
			get
			{
				return this._UserGroupID;
			}
			set
			{
				if ((this._UserGroupID != value))
				{
					this.SendPropertyChanging();
					this._UserGroupID = value;
					this.SendPropertyChanged("UserGroupID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByUserID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CreatedByUserID
		{
			get
			{
				return this._CreatedByUserID;
			}
			set
			{
				if ((this._CreatedByUserID != value))
				{
					// This throws once the creator reference is loaded or assigned; change the
					// creator through tSys_User instead.
					if (this._tSys_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreatedByUserID = value;
					this.SendPropertyChanged("CreatedByUserID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_UserGroup_tSys_UserGroupItem", Storage="_tSys_UserGroupItems", ThisKey="UserGroupID", OtherKey="UserGroupID")]
		public EntitySet<tSys_UserGroupItem> tSys_UserGroupItems
		{
			get
			{
				return this._tSys_UserGroupItems;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object
				// itself, so the attach/detach callbacks wired in the constructor stay in place.
				this._tSys_UserGroupItems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_UserGroup", Storage="_tSys_User", ThisKey="CreatedByUserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User
		{
			get
			{
				return this._tSys_User.Entity;
			}
			set
			{
				tSys_User previousValue = this._tSys_User.Entity;
				// Same pattern as the item's associations: detach from the old user's
				// tSys_UserGroups, attach to the new one, then copy the key.
				if (((previousValue != value) 
							|| (this._tSys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_User.Entity = null;
						previousValue.tSys_UserGroups.Remove(this);
					}
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						value.tSys_UserGroups.Add(this);
						// The user's UserID becomes CreatedByUserID, and null resets it to 0.
						this._CreatedByUserID = value.UserID;
					}
					else
					{
						this._CreatedByUserID = default(int);
					}
					this.SendPropertyChanged("tSys_User");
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an item is added to this group's set. The group first raises its own
		/// PropertyChanging, then points the item at this group. The item's setter removes it from
		/// any previous group's set and copies this group's UserGroupID into it.
		/// </summary>
		private void attach_tSys_UserGroupItems(tSys_UserGroupItem entity)
		{
			this.SendPropertyChanging();
			entity.tSys_UserGroup = this;
		}
		
		/// <summary>
		/// Runs when an item is removed from the set. Setting its reference to null also resets the
		/// item's UserGroupID to 0.
		/// </summary>
		private void detach_tSys_UserGroupItems(tSys_UserGroupItem entity)
		{
			this.SendPropertyChanging();
			entity.tSys_UserGroup = null;
		}
	}
}
