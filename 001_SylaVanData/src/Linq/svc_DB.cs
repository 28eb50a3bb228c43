/*
 * Maps two SQL Server tables onto LINQ to SQL entity classes that a DataContext can query, track
 * and write back. Every column setter skips equal values; for a real change it raises
 * PropertyChanging before writing the field and PropertyChanged after, so change tracking can see
 * the edit. Each integer foreign-key column is paired with an EntityRef. Assigning the reference
 * rewrites the key field, while setting the key directly throws once the reference is loaded or
 * assigned. Each one-to-many EntitySet runs attach and detach callbacks that point the child's
 * reference back at the parent, which keeps both ends of the association in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for dbo.tSys_ServiceGroups. A group owns its items through ServiceGroupID and points
	/// to the user who created it through CreatedByUserID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ServiceGroups")]
	public class tSys_ServiceGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise. The event therefore says only that the object is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ServiceGroupID;
		
		private string _Name;
		
		private string _Description;
		
		private int _CreatedByUserID;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Child items whose ServiceGroupID matches this group; the instance is created once in the
		/// constructor and keeps its callbacks.
		/// </summary>
		private EntitySet<tSys_ServiceGroupItem> _tSys_ServiceGroupItems;
		
		/// <summary>
		/// Holds the creating user. A default EntityRef has no entity and reports
		/// HasLoadedOrAssignedValue as false until the user is loaded or assigned.
		/// </summary>
		private EntityRef<tSys_User> _tSys_User;

		public tSys_ServiceGroup()
		{
			// Add and Remove on the set call these callbacks, so a collection edit also updates
			// the item's own reference to its group.
			this._tSys_ServiceGroupItems = new EntitySet<tSys_ServiceGroupItem>(new Action<tSys_ServiceGroupItem>(this.attach_tSys_ServiceGroupItems), new Action<tSys_ServiceGroupItem>(this.detach_tSys_ServiceGroupItems));
			// Starting unloaded lets CreatedByUserID be set directly on a new object until the
			// tSys_User reference is touched.
			this._tSys_User = default(EntityRef<tSys_User>);
		}

		/// <summary>
		/// Identity primary key filled in by the database. AutoSync.OnInsert copies the value back
		/// after insert, so a new, unsaved group reads 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceGroupID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ServiceGroupID
		{
			get
			{
				return this._ServiceGroupID;
			}
			set
			{
				// Equal values return here without raising events, so assigning the current value
				// does not mark the entity as changed.
				if ((this._ServiceGroupID != value))
				{
					this.SendPropertyChanging();
					this._ServiceGroupID = value;
					this.SendPropertyChanged("ServiceGroupID");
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
				// C# string != compares contents, so "abc" to "abc" raises nothing, while null to
				// "" counts as a change. The column is NOT NULL, so null fails only when changes
				// are submitted.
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
					// Once the user reference is loaded or assigned, the key and the object must
					// agree, so a direct key change is refused. For example, with user 5 loaded,
					// setting 7 throws, while setting 5 is stopped earlier by the equality check.
					// To change the creator, assign tSys_User instead.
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
		/// Row version column. IsVersion makes LINQ to SQL use only this value for optimistic
		/// concurrency on update and delete, which is why every other column says
		/// UpdateCheck.Never. AutoSync.Always reloads it after each insert and update.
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

		/// <summary>
		/// One-to-many side with no IsForeignKey; the key lives on the item rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ServiceGroup_tSys_ServiceGroupItem", Storage="_tSys_ServiceGroupItems", ThisKey="ServiceGroupID", OtherKey="ServiceGroupID")]
		public EntitySet<tSys_ServiceGroupItem> tSys_ServiceGroupItems
		{
			get
			{
				return this._tSys_ServiceGroupItems;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the field, so the
				// set built in the constructor and its callbacks stay in place.
				this._tSys_ServiceGroupItems.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_ServiceGroup", Storage="_tSys_User", ThisKey="CreatedByUserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User
		{
			get
			{
				return this._tSys_User.Entity;
			}
			set
			{
				// The old user is captured before the reference is cleared, so it can still be
				// removed from that user's collection.
				tSys_User previousValue = this._tSys_User.Entity;
				// The second test lets the first assignment run even when it equals the current
				// entity. For example, setting null on a fresh group still marks the reference as
				// assigned and writes 0 into CreatedByUserID.
				if (((previousValue != value) 
							|| (this._tSys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any call back into this
						// setter with null sees null == null on an assigned reference and returns
						// instead of recursing.
						this._tSys_User.Entity = null;
						previousValue.tSys_ServiceGroups.Remove(this);
					}
					// Assigning Entity also marks the reference as assigned. From then on, the
					// CreatedByUserID setter throws on any change.
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						// The reference already holds value when Add runs, so a call back that
						// assigns the same user falls through the equality check.
						value.tSys_ServiceGroups.Add(this);
						// The key field is written directly, bypassing the CreatedByUserID setter,
						// which would now throw. A user with UserID 12 gives CreatedByUserID 12;
						// null gives 0.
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

		/// <summary>
		/// Virtual so a subclass can change how notifications are raised. Every setter calls this
		/// before it writes any state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new args carrying the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when an item is added to tSys_ServiceGroupItems. It raises changing on this group,
		/// then points the item's reference at this group.
		/// </summary>
		private void attach_tSys_ServiceGroupItems(tSys_ServiceGroupItem entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ServiceGroup = this;
		}
		
		/// <summary>
		/// Runs when an item is removed from the set. It clears the item's reference to this group.
		/// </summary>
		private void detach_tSys_ServiceGroupItems(tSys_ServiceGroupItem entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ServiceGroup = null;
		}
	}
	
	/// <summary>
	/// Entity for dbo.tSys_Services. Four foreign-key references (state, type, user, application)
	/// each follow the same key-and-reference pairing as the group's creator, and connections hang
	/// off ServiceID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Services")]
	public class tSys_Service : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ServiceID;
		
		private int _UserID;
		
		private int _ApplicationID;
		
		private int _ServiceStatusID;
		
		private int _ServiceTypeID;
		
		/// <summary>
		/// Nullable column backed by Nullable&lt;int&gt;. Its setter compares with lifted !=, so
		/// null to null is equal and null to 3 is a change.
		/// </summary>
		private System.Nullable<int> _ServiceLevelClassification;
		
		private string _ServiceLevelComments;
		
		private System.Nullable<bool> _Recommend;
		
		private int _ServiceScore;
		
		private System.Nullable<System.DateTime> _LastUpdateDate;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Connections whose ServiceID matches this service.
		/// </summary>
		private EntitySet<tSys_Connection> _tSys_Connections;
		
		private EntityRef<tSys_ServiceState> _tSys_ServiceState;
		
		private EntityRef<tSys_ServiceType> _tSys_ServiceType;
		
		private EntityRef<tSys_User> _tSys_User;
		
		private EntityRef<tSys_Application> _tSys_Application;

		public tSys_Service()
		{
			// Only the connections set needs callbacks. The four references start unloaded, so
			// their key columns can be set directly on a new object.
			this._tSys_Connections = new EntitySet<tSys_Connection>(new Action<tSys_Connection>(this.attach_tSys_Connections), new Action<tSys_Connection>(this.detach_tSys_Connections));
			this._tSys_ServiceState = default(EntityRef<tSys_ServiceState>);
			this._tSys_ServiceType = default(EntityRef<tSys_ServiceType>);
			this._tSys_User = default(EntityRef<tSys_User>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}

		/// <summary>
		/// Identity key that AutoSync.OnInsert copies back after insert. It stays 0 until the row
		/// is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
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
					// Refused once tSys_User is loaded or assigned, so the key cannot drift from
					// the referenced user. Assign tSys_User to change it.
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
					// The same rule, tied to tSys_Application.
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

		/// <summary>
		/// Backs the tSys_ServiceState reference, whose OtherKey is also ServiceStatusID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceStatusID
		{
			get
			{
				return this._ServiceStatusID;
			}
			set
			{
				if ((this._ServiceStatusID != value))
				{
					// Refused once tSys_ServiceState is loaded or assigned.
					if (this._tSys_ServiceState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceStatusID = value;
					this.SendPropertyChanged("ServiceStatusID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceTypeID
		{
			get
			{
				return this._ServiceTypeID;
			}
			set
			{
				if ((this._ServiceTypeID != value))
				{
					// Refused once tSys_ServiceType is loaded or assigned.
					if (this._tSys_ServiceType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceTypeID = value;
					this.SendPropertyChanged("ServiceTypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceLevelClassification", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ServiceLevelClassification
		{
			get
			{
				return this._ServiceLevelClassification;
			}
			set
			{
				if ((this._ServiceLevelClassification != value))
				{
					this.SendPropertyChanging();
					this._ServiceLevelClassification = value;
					this.SendPropertyChanged("ServiceLevelClassification");
				}
			}
		}

		/// <summary>
		/// Nullable string, limited to 250 characters by the column type. Length is not checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceLevelComments", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string ServiceLevelComments
		{
			get
			{
				return this._ServiceLevelComments;
			}
			set
			{
				if ((this._ServiceLevelComments != value))
				{
					this.SendPropertyChanging();
					this._ServiceLevelComments = value;
					this.SendPropertyChanged("ServiceLevelComments");
				}
			}
		}

		/// <summary>
		/// Three-state flag: null, true or false. Lifted != treats a change from null to false as a
		/// real change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recommend", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Recommend
		{
			get
			{
				return this._Recommend;
			}
			set
			{
				if ((this._Recommend != value))
				{
					this.SendPropertyChanging();
					this._Recommend = value;
					this.SendPropertyChanged("Recommend");
				}
			}
		}

		/// <summary>
		/// Non-nullable score with no range check in this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceScore", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceScore
		{
			get
			{
				return this._ServiceScore;
			}
			set
			{
				if ((this._ServiceScore != value))
				{
					this.SendPropertyChanging();
					this._ServiceScore = value;
					this.SendPropertyChanged("ServiceScore");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastUpdateDate
		{
			get
			{
				return this._LastUpdateDate;
			}
			set
			{
				if ((this._LastUpdateDate != value))
				{
					this.SendPropertyChanging();
					this._LastUpdateDate = value;
					this.SendPropertyChanged("LastUpdateDate");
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
		/// Concurrency token as in the group entity. AutoSync.Always refreshes it after insert and
		/// update, so read it again after SubmitChanges.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Service_tSys_Connection", Storage="_tSys_Connections", ThisKey="ServiceID", OtherKey="ServiceID")]
		public EntitySet<tSys_Connection> tSys_Connections
		{
			get
			{
				return this._tSys_Connections;
			}
			set
			{
				// Replaces the contents of the existing set so its callbacks stay wired.
				this._tSys_Connections.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ServiceState_tSys_Service", Storage="_tSys_ServiceState", ThisKey="ServiceStatusID", OtherKey="ServiceStatusID", IsForeignKey=true)]
		public tSys_ServiceState tSys_ServiceState
		{
			get
			{
				return this._tSys_ServiceState.Entity;
			}
			set
			{
				tSys_ServiceState previousValue = this._tSys_ServiceState.Entity;
				// As with the group's creator, the first assignment runs even when equal, so
				// setting null on a fresh service writes 0 into ServiceStatusID and marks the
				// reference assigned.
				if (((previousValue != value) 
							|| (this._tSys_ServiceState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so a call back into this setter with null returns
						// at the guard.
						this._tSys_ServiceState.Entity = null;
						previousValue.tSys_Services.Remove(this);
					}
					this._tSys_ServiceState.Entity = value;
					if ((value != null))
					{
						value.tSys_Services.Add(this);
						// The key is copied from the state object, bypassing the ServiceStatusID
						// setter, which would now throw.
						this._ServiceStatusID = value.ServiceStatusID;
					}
					else
					{
						this._ServiceStatusID = default(int);
					}
					this.SendPropertyChanged("tSys_ServiceState");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ServiceType_tSys_Service", Storage="_tSys_ServiceType", ThisKey="ServiceTypeID", OtherKey="ServiceTypeID", IsForeignKey=true)]
		public tSys_ServiceType tSys_ServiceType
		{
			get
			{
				return this._tSys_ServiceType.Entity;
			}
			set
			{
				tSys_ServiceType previousValue = this._tSys_ServiceType.Entity;
				// Same steps as the state reference, keyed on ServiceTypeID.
				if (((previousValue != value) 
							|| (this._tSys_ServiceType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ServiceType.Entity = null;
						previousValue.tSys_Services.Remove(this);
					}
					this._tSys_ServiceType.Entity = value;
					if ((value != null))
					{
						value.tSys_Services.Add(this);
						// A type whose ServiceTypeID is 4 sets this service's ServiceTypeID to 4;
						// null sets 0.
						this._ServiceTypeID = value.ServiceTypeID;
					}
					else
					{
						this._ServiceTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ServiceType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_Service", Storage="_tSys_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User
		{
			get
			{
				return this._tSys_User.Entity;
			}
			set
			{
				tSys_User previousValue = this._tSys_User.Entity;
				// Same steps as the state reference, keyed on UserID.
				if (((previousValue != value) 
							|| (this._tSys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_User.Entity = null;
						previousValue.tSys_Services.Remove(this);
					}
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						value.tSys_Services.Add(this);
						// Written directly to the field because the UserID setter throws once this
						// reference is assigned.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Service", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				// Same steps as the state reference, keyed on ApplicationID.
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						previousValue.tSys_Services.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_Services.Add(this);
						// Copies the application's key; null leaves ApplicationID at 0.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a connection is added to tSys_Connections. It raises changing on this service,
		/// then points the connection at it.
		/// </summary>
		private void attach_tSys_Connections(tSys_Connection entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Service = this;
		}
		
		/// <summary>
		/// Runs when a connection is removed. It clears that connection's reference to this
		/// service.
		/// </summary>
		private void detach_tSys_Connections(tSys_Connection entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Service = null;
		}
	}
}
