/*
 * Maps one row of dbo.tPms_EntityEvents to a LINQ to SQL entity whose column properties all follow
 * one pattern: the setter compares the new value with the stored one and, only if it differs,
 * raises PropertyChanging, stores the value and raises PropertyChanged with the property's name.
 * Those notifications are how a DataContext learns which objects it has to write back. Two foreign
 * keys, ContextID and PropertyID, each pair with an EntityRef parent reference. Assigning a parent
 * copies its key into the matching field and moves this event between the parents'
 * tPms_EntityEvents collections. Once a parent is loaded or assigned, setting its raw key throws,
 * so from then on a maintainer must change the parent through the association property.
 */
namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table attribute binds the class to dbo.tPms_EntityEvents, and the two notification
	/// interfaces let the DataContext hear of an edit just before and after it happens.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_EntityEvents")]
	public class tPms_EntityEvent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This one shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so a handler of that event cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _EntityEventID;
		private int _ContextID;
		private int _PropertyID;
		private System.Nullable<int> _EntityEventCID;
		private System.Nullable<int> _EntityID;
		private System.DateTime _EventDate;
		private int _EntityEventTypeID;
		private System.Nullable<int> _EntityEventStatusID;
		private string _EventRefLink;
		private string _Target;
		private string _Subject;
		private string _Data;
		private string _Description;
		private System.Nullable<System.DateTime> _CreationDate;
		private System.Nullable<int> _CreatedByUserID;
		private System.Nullable<int> _LastChangedByUserID;
		private System.Nullable<System.DateTime> _LastChangedDate;
		/// <summary>
		/// TenantID is held as a LINQ Binary, mapped to a NOT NULL VarBinary(85) column.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		private System.Guid _RecordID;
		private System.Data.Linq.Binary _RecordTimeStamp;
		private System.DateTime _RecordDate;
		private bool _HasExtensions;
		/// <summary>
		/// Each EntityRef holds a parent that is either loaded by the DataContext or assigned in
		/// code, and its HasLoadedOrAssignedValue flag is what the key setters check.
		/// </summary>
		private EntityRef<tPms_Property> _tPms_Property;
		private EntityRef<tPms_Sys_Context> _tPms_Sys_Context;
		
		public tPms_EntityEvent()
		{
			// An empty EntityRef has nothing loaded or assigned, so ContextID and PropertyID may
			// be set freely on a new object until a parent is attached.
			this._tPms_Property = default(EntityRef<tPms_Property>);
			this._tPms_Sys_Context = default(EntityRef<tPms_Sys_Context>);
		}
		
		/// <summary>
		/// The database generates the identity key on insert, and AutoSync.OnInsert copies it back
		/// into the field after the insert is submitted. UpdateCheck.Never here and on every other
		/// column keeps them out of conflict checks, which rest on the RecordTimeStamp version
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityEventID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int EntityEventID
		{
			get
			{
				return this._EntityEventID;
			}
			set
			{
				// Assigning the value already held raises no events, so the DataContext records no
				// change.
				if ((this._EntityEventID != value))
				{
					this.SendPropertyChanging();
					this._EntityEventID = value;
					this.SendPropertyChanged("EntityEventID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ContextID
		{
			get
			{
				return this._ContextID;
			}
			set
			{
				if ((this._ContextID != value))
				{
					// With a parent already present, a new raw key would disagree with the
					// referenced tPms_Sys_Context, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException and the key must be changed by
					// assigning tPms_Sys_Context instead.
					if (this._tPms_Sys_Context.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PropertyID
		{
			get
			{
				return this._PropertyID;
			}
			set
			{
				if ((this._PropertyID != value))
				{
					// The same guard as ContextID, tied to the tPms_Property reference: once that
					// parent is loaded or assigned, PropertyID can only change through the
					// association.
					if (this._tPms_Property.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PropertyID = value;
					this.SendPropertyChanged("PropertyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityEventCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityEventCID
		{
			get
			{
				return this._EntityEventCID;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against 5 counts as a change, while
				// null against null does not and raises nothing.
				if ((this._EntityEventCID != value))
				{
					this.SendPropertyChanging();
					this._EntityEventCID = value;
					this.SendPropertyChanged("EntityEventCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityID
		{
			get
			{
				return this._EntityID;
			}
			set
			{
				if ((this._EntityID != value))
				{
					this.SendPropertyChanging();
					this._EntityID = value;
					this.SendPropertyChanged("EntityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime EventDate
		{
			get
			{
				return this._EventDate;
			}
			set
			{
				if ((this._EventDate != value))
				{
					this.SendPropertyChanging();
					this._EventDate = value;
					this.SendPropertyChanged("EventDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityEventTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int EntityEventTypeID
		{
			get
			{
				return this._EntityEventTypeID;
			}
			set
			{
				if ((this._EntityEventTypeID != value))
				{
					this.SendPropertyChanging();
					this._EntityEventTypeID = value;
					this.SendPropertyChanged("EntityEventTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityEventStatusID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityEventStatusID
		{
			get
			{
				return this._EntityEventStatusID;
			}
			set
			{
				if ((this._EntityEventStatusID != value))
				{
					this.SendPropertyChanging();
					this._EntityEventStatusID = value;
					this.SendPropertyChanged("EntityEventStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventRefLink", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string EventRefLink
		{
			get
			{
				return this._EventRefLink;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but distinct string
				// raises no events.
				if ((this._EventRefLink != value))
				{
					this.SendPropertyChanging();
					this._EventRefLink = value;
					this.SendPropertyChanged("EventRefLink");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Target", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Target
		{
			get
			{
				return this._Target;
			}
			set
			{
				if ((this._Target != value))
				{
					this.SendPropertyChanging();
					this._Target = value;
					this.SendPropertyChanged("Target");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreationDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreatedByUserID
		{
			get
			{
				return this._CreatedByUserID;
			}
			set
			{
				if ((this._CreatedByUserID != value))
				{
					this.SendPropertyChanging();
					this._CreatedByUserID = value;
					this.SendPropertyChanged("CreatedByUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LastChangedByUserID
		{
			get
			{
				return this._LastChangedByUserID;
			}
			set
			{
				if ((this._LastChangedByUserID != value))
				{
					this.SendPropertyChanging();
					this._LastChangedByUserID = value;
					this.SendPropertyChanged("LastChangedByUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastChangedDate
		{
			get
			{
				return this._LastChangedDate;
			}
			set
			{
				if ((this._LastChangedDate != value))
				{
					this.SendPropertyChanging();
					this._LastChangedDate = value;
					this.SendPropertyChanged("LastChangedDate");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as not accepting null.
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
		/// RecordTimeStamp is a rowversion produced by the database. AutoSync.Always reloads it
		/// after every insert and update, and IsVersion makes it the value LINQ to SQL compares to
		/// detect a conflicting update or delete.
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
		/// ThisKey and OtherKey join this row's PropertyID to the parent's PropertyID, and
		/// IsForeignKey marks this class as the child side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Property_tPms_EntityEvent", Storage="_tPms_Property", ThisKey="PropertyID", OtherKey="PropertyID", IsForeignKey=true)]
		public tPms_Property tPms_Property
		{
			get
			{
				return this._tPms_Property.Entity;
			}
			set
			{
				tPms_Property previousValue = this._tPms_Property.Entity;
				// The second condition lets an assignment run even when it looks unchanged, as
				// long as nothing has been loaded or assigned yet. For example, assigning null to
				// a fresh object still runs the body and resets PropertyID to 0.
				if (((previousValue != value) 
							|| (this._tPms_Property.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent is detached first: the reference is cleared, then this event
					// is removed from that parent's tPms_EntityEvents, before the new parent is
					// stored and added to.
					if ((previousValue != null))
					{
						this._tPms_Property.Entity = null;
						previousValue.tPms_EntityEvents.Remove(this);
					}
					this._tPms_Property.Entity = value;
					if ((value != null))
					{
						value.tPms_EntityEvents.Add(this);
						// The key is written straight into the field rather than through
						// PropertyID, whose guard would throw now that the reference has a value,
						// so no PropertyID change event is raised for it.
						this._PropertyID = value.PropertyID;
					}
					else
					{
						// Clearing the parent sets the key to 0. The column is NOT NULL, so a row
						// saved in this state would carry 0 as its PropertyID.
						this._PropertyID = default(int);
					}
					this.SendPropertyChanged("tPms_Property");
				}
			}
		}
		
		/// <summary>
		/// The association for the context mirrors tPms_Property, joining ContextID to the parent's
		/// ContextID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Sys_Context_tPms_EntityEvent", Storage="_tPms_Sys_Context", ThisKey="ContextID", OtherKey="ContextID", IsForeignKey=true)]
		public tPms_Sys_Context tPms_Sys_Context
		{
			get
			{
				return this._tPms_Sys_Context.Entity;
			}
			set
			{
				tPms_Sys_Context previousValue = this._tPms_Sys_Context.Entity;
				// Just as for tPms_Property, an unloaded, unassigned reference forces the body to
				// run, so a first assignment of null resets ContextID to 0.
				if (((previousValue != value) 
							|| (this._tPms_Sys_Context.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tPms_Sys_Context.Entity = null;
						previousValue.tPms_EntityEvents.Remove(this);
					}
					this._tPms_Sys_Context.Entity = value;
					if ((value != null))
					{
						value.tPms_EntityEvents.Add(this);
						// The parent's ContextID is written straight into the field, bypassing the
						// ContextID setter and its foreign-key guard.
						this._ContextID = value.ContextID;
					}
					else
					{
						this._ContextID = default(int);
					}
					this.SendPropertyChanged("tPms_Sys_Context");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how edits are announced. Nothing is raised when no
		/// handler is attached, and every call passes the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries each name. For the two associations this is the association
		/// name, "tPms_Property" or "tPms_Sys_Context", and never the key column they update.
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
