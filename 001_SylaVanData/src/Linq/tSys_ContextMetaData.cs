/*
 * Maps one row of the dbo.tSys_ContextMetaData table to an object that LINQ to SQL can load, track
 * and save, keyed by FieldGuid. Every scalar setter runs the same sequence: return if the value is
 * unchanged, call the partial Changing hook, raise PropertyChanging, store the field, raise
 * PropertyChanged, then call the partial Changed hook. Raising PropertyChanging before the write
 * lets the DataContext's change tracker record the original values before they change. The three
 * foreign-key reference setters keep the referenced parent's collection and the matching ID field
 * in step. The child EntitySet's attach and detach callbacks set or clear each child's
 * back-reference to this row.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ContextMetaData")]
	public partial class tSys_ContextMetaData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is used for every PropertyChanging
		/// raise, so listeners are not told which property is about to change and no arguments
		/// object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key; the tSys_ContextData association also matches child rows on this same
		/// FieldGuid value.
		/// </summary>
		private System.Guid _FieldGuid;
		
		/// <summary>
		/// Foreign-key value for tSys_Context; the tSys_Context setter writes this field directly,
		/// without going through the ContextID setter or raising events for ContextID.
		/// </summary>
		private int _ContextID;
		
		private System.Nullable<int> _UserID;
		
		private System.Nullable<int> _ApplicationID;
		
		private string _FieldGroupID;
		
		private string _ConfigXml;
		
		private System.DateTime _CreationDate;
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.DateTime _LastModifiedDate;
		
		private System.Nullable<int> _LastModifiedByUserID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Row version produced by the database; IsVersion on its mapping makes it the concurrency
		/// token when updates are checked.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Child rows whose FieldGuid equals this row's FieldGuid, created in the constructor with
		/// the attach and detach callbacks below.
		/// </summary>
		private EntitySet<tSys_ContextData> _tSys_ContextDatas;
		
		private EntityRef<tSys_Context> _tSys_Context;
		
		private EntityRef<tSys_User> _tSys_User;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: if no other part of the class implements one, calls to it are removed at
		/// compile time and cost nothing.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OntSys_ContextDatasChanging(ChangeAction action, tSys_ContextData item);
		partial void OnFieldGuidChanging(System.Guid value);
		partial void OnFieldGuidChanged();
		partial void OnContextIDChanging(int value);
		partial void OnContextIDChanged();
		partial void OnUserIDChanging(System.Nullable<int> value);
		partial void OnUserIDChanged();
		partial void OnApplicationIDChanging(System.Nullable<int> value);
		partial void OnApplicationIDChanged();
		partial void OnFieldGroupIDChanging(string value);
		partial void OnFieldGroupIDChanged();
		partial void OnConfigXmlChanging(string value);
		partial void OnConfigXmlChanged();
		partial void OnCreationDateChanging(System.DateTime value);
		partial void OnCreationDateChanged();
		partial void OnCreatedByUserIDChanging(System.Nullable<int> value);
		partial void OnCreatedByUserIDChanged();
		partial void OnLastModifiedDateChanging(System.DateTime value);
		partial void OnLastModifiedDateChanged();
		partial void OnLastModifiedByUserIDChanging(System.Nullable<int> value);
		partial void OnLastModifiedByUserIDChanged();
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
		
		public tSys_ContextMetaData()
		{
			// The callbacks are bound here, so every later Add, Remove or Assign on the child set
			// runs attach_tSys_ContextDatas or detach_tSys_ContextDatas for the affected item.
			this._tSys_ContextDatas = new EntitySet<tSys_ContextData>(new Action<tSys_ContextData>(this.attach_tSys_ContextDatas), new Action<tSys_ContextData>(this.detach_tSys_ContextDatas));
			this._tSys_Context = default(EntityRef<tSys_Context>);
			this._tSys_User = default(EntityRef<tSys_User>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
			// Runs after all association fields are initialised, so an implementation of OnCreated
			// can safely touch them.
			OnCreated();
		}
		
		/// <summary>
		/// UpdateCheck.Never is set on every column. Because RecordTimeStamp is marked IsVersion,
		/// update conflicts are detected through that row version and not by comparing the other
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldGuid", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid FieldGuid
		{
			get
			{
				return this._FieldGuid;
			}
			set
			{
				// Assigning the current value returns here, so no events fire and the entity is
				// not marked as changed.
				if ((this._FieldGuid != value))
				{
					this.OnFieldGuidChanging(value);
					this.SendPropertyChanging();
					this._FieldGuid = value;
					this.SendPropertyChanged("FieldGuid");
					this.OnFieldGuidChanged();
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
					// Once the tSys_Context reference has been loaded or assigned, even as null,
					// the ID can only change by assigning the reference itself. For example, after
					// reading tSys_Context on a loaded row, setting ContextID to any different
					// number throws.
					if (this._tSys_Context.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContextIDChanging(value);
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
					this.OnContextIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				// Nullable comparison: null versus 3 counts as a change, while null versus null
				// does not, so clearing an already empty UserID raises nothing.
				if ((this._UserID != value))
				{
					// The same rule as ContextID: once tSys_User has been loaded or assigned,
					// UserID can only change through that reference.
					if (this._tSys_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserIDChanging(value);
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ApplicationID
		{
			get
			{
				return this._ApplicationID;
			}
			set
			{
				if ((this._ApplicationID != value))
				{
					// The same rule as ContextID: once tSys_Application has been loaded or
					// assigned, ApplicationID can only change through that reference.
					if (this._tSys_Application.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnApplicationIDChanging(value);
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
					this.OnApplicationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldGroupID", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string FieldGroupID
		{
			get
			{
				return this._FieldGroupID;
			}
			set
			{
				// String inequality compares the text itself, so assigning an equal string held in
				// a different instance is treated as no change.
				if ((this._FieldGroupID != value))
				{
					this.OnFieldGroupIDChanging(value);
					this.SendPropertyChanging();
					this._FieldGroupID = value;
					this.SendPropertyChanged("FieldGroupID");
					this.OnFieldGroupIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigXml", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string ConfigXml
		{
			get
			{
				return this._ConfigXml;
			}
			set
			{
				if ((this._ConfigXml != value))
				{
					this.OnConfigXmlChanging(value);
					this.SendPropertyChanging();
					this._ConfigXml = value;
					this.SendPropertyChanged("ConfigXml");
					this.OnConfigXmlChanged();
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
					this.OnCreationDateChanging(value);
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
					this.OnCreationDateChanged();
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
					this.OnCreatedByUserIDChanging(value);
					this.SendPropertyChanging();
					this._CreatedByUserID = value;
					this.SendPropertyChanged("CreatedByUserID");
					this.OnCreatedByUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifiedDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime LastModifiedDate
		{
			get
			{
				return this._LastModifiedDate;
			}
			set
			{
				if ((this._LastModifiedDate != value))
				{
					this.OnLastModifiedDateChanging(value);
					this.SendPropertyChanging();
					this._LastModifiedDate = value;
					this.SendPropertyChanged("LastModifiedDate");
					this.OnLastModifiedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifiedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LastModifiedByUserID
		{
			get
			{
				return this._LastModifiedByUserID;
			}
			set
			{
				if ((this._LastModifiedByUserID != value))
				{
					this.OnLastModifiedByUserIDChanging(value);
					this.SendPropertyChanging();
					this._LastModifiedByUserID = value;
					this.SendPropertyChanged("LastModifiedByUserID");
					this.OnLastModifiedByUserIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means this value must be present when the row is
		/// inserted or updated.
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
				// Uses Binary's own inequality operator to decide whether the new value counts as
				// a change.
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
		/// AutoSync.Always makes LINQ to SQL read this value back from the database after each
		/// insert and update. The setter is mainly used for that write-back and for loading rows.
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
		
		/// <summary>
		/// The association is keyed on FieldGuid on both sides, so children are the
		/// tSys_ContextData rows that share this row's FieldGuid.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ContextMetaData_tSys_ContextData", Storage="_tSys_ContextDatas", ThisKey="FieldGuid", OtherKey="FieldGuid")]
		public EntitySet<tSys_ContextData> tSys_ContextDatas
		{
			get
			{
				return this._tSys_ContextDatas;
			}
			set
			{
				// Assign replaces the set's contents with the given items. This runs the detach
				// callback for each item removed and the attach callback for each item added.
				this._tSys_ContextDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Context_tSys_ContextMetaData", Storage="_tSys_Context", ThisKey="ContextID", OtherKey="ContextID", IsForeignKey=true)]
		public tSys_Context tSys_Context
		{
			get
			{
				return this._tSys_Context.Entity;
			}
			set
			{
				tSys_Context previousValue = this._tSys_Context.Entity;
				// The second test lets the body run on the first assignment even when the value
				// equals the current one, for example null to null. The reference is then marked
				// as assigned and ContextID is reset.
				if (((previousValue != value) 
							|| (this._tSys_Context.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before calling Remove stops a loop. Remove runs the
						// parent's detach callback, which assigns null back to this property. By
						// then previousValue and value are both null and the reference is marked
						// as assigned, so that nested call does nothing.
						this._tSys_Context.Entity = null;
						previousValue.tSys_ContextMetaDatas.Remove(this);
					}
					this._tSys_Context.Entity = value;
					if ((value != null))
					{
						// Add runs the parent's attach callback, which assigns this property
						// again. Entity already equals value, so the guard above ends that nested
						// call.
						value.tSys_ContextMetaDatas.Add(this);
						// Writes the field directly, because the ContextID setter would throw now
						// that the reference has an assigned value.
						this._ContextID = value.ContextID;
					}
					else
					{
						// A null parent resets ContextID to 0, because the column is NOT NULL and
						// cannot hold null.
						this._ContextID = default(int);
					}
					this.SendPropertyChanged("tSys_Context");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_ContextMetaData", Storage="_tSys_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User
		{
			get
			{
				return this._tSys_User.Entity;
			}
			set
			{
				// The same sequence as the tSys_Context setter: detach from the old user's
				// collection, attach to the new one, then copy or clear UserID.
				tSys_User previousValue = this._tSys_User.Entity;
				if (((previousValue != value) 
							|| (this._tSys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_User.Entity = null;
						previousValue.tSys_ContextMetaDatas.Remove(this);
					}
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						value.tSys_ContextMetaDatas.Add(this);
						this._UserID = value.UserID;
					}
					else
					{
						// Unlike ContextID, UserID is nullable, so a null user leaves it null and
						// not 0.
						this._UserID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ContextMetaData", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				// The same sequence as the tSys_Context setter, applied to tSys_Application and
				// ApplicationID.
				tSys_Application previousValue = this._tSys_Application.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						previousValue.tSys_ContextMetaDatas.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_ContextMetaDatas.Add(this);
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// ApplicationID is nullable, so clearing the reference leaves it null.
						this._ApplicationID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can change how the shared empty-name notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The handler is read from the event field twice; this relies on no handler being
				// removed between the null test and the call.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new arguments object carrying the property name is created for each raise,
				// unlike the shared instance used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a tSys_ContextData is added to the child set. It raises this row's
		/// PropertyChanging and then points the child's back-reference at this row.
		/// </summary>
		private void attach_tSys_ContextDatas(tSys_ContextData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ContextMetaData = this;
		}
		
		private void detach_tSys_ContextDatas(tSys_ContextData entity)
		{
			// Runs when a child leaves the set. It clears the child's back-reference so the two
			// sides of the relationship stay consistent.
			this.SendPropertyChanging();
			entity.tSys_ContextMetaData = null;
		}
	}
}
