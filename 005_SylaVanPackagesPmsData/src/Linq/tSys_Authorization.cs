/*
 * Maps a row of dbo.tSys_Authorizations, which ties a user, an application and a role id together
 * with tenant and record bookkeeping columns. Each column setter does nothing when the value is
 * unchanged; otherwise it calls its Changing hook, raises PropertyChanging, stores the field,
 * raises PropertyChanged and calls its Changed hook, and the LINQ to SQL change tracker relies on
 * these events. The two association properties keep both sides consistent by moving this row
 * between the parents' tSys_Authorizations collections and copying the parent's key into the
 * foreign-key field. The UserID and ApplicationID setters refuse changes once their association is
 * loaded or assigned, so an id and its reference cannot disagree.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Authorizations")]
	public partial class tSys_Authorization : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused for every PropertyChanging event
		/// so no new event args are allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AuthorizationID;
		
		private int _UserID;
		
		private int _ApplicationID;
		
		private int _RoleID;
		
		/// <summary>
		/// Variable-length binary of at most 85 bytes; compared by content in its setter.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.Nullable<System.Guid> _RecordID;
		
		/// <summary>
		/// Server-maintained row version, also used for concurrency checks.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.Nullable<System.DateTime> _RecordDate;
		
		private System.Nullable<bool> _HasExtensions;
		
		/// <summary>
		/// Holds the parent application; it counts as loaded or assigned only after it is read from
		/// the database or set through the association property.
		/// </summary>
		private EntityRef<tSys_Application> _tSys_Application;
		
		private EntityRef<tSys_User> _tSys_User;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks; those without a body elsewhere make their calls in the setters do
		/// nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnAuthorizationIDChanging(int value);
		partial void OnAuthorizationIDChanged();
		partial void OnUserIDChanging(int value);
		partial void OnUserIDChanged();
		partial void OnApplicationIDChanging(int value);
		partial void OnApplicationIDChanged();
		partial void OnRoleIDChanging(int value);
		partial void OnRoleIDChanged();
		partial void OnTenantIDChanging(System.Data.Linq.Binary value);
		partial void OnTenantIDChanged();
		partial void OnRecordIDChanging(System.Nullable<System.Guid> value);
		partial void OnRecordIDChanged();
		partial void OnRecordTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnRecordTimeStampChanged();
		partial void OnRecordDateChanging(System.Nullable<System.DateTime> value);
		partial void OnRecordDateChanged();
		partial void OnHasExtensionsChanging(System.Nullable<bool> value);
		partial void OnHasExtensionsChanged();
		#endregion
		
		public tSys_Authorization()
		{
			// Starts both references empty, so the UserID and ApplicationID setters may be used
			// until an association is loaded or assigned.
			this._tSys_Application = default(EntityRef<tSys_Application>);
			this._tSys_User = default(EntityRef<tSys_User>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key: it is left out of inserts, and AutoSync.OnInsert reads the generated value
		/// back into _AuthorizationID after SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorizationID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int AuthorizationID
		{
			get
			{
				return this._AuthorizationID;
			}
			set
			{
				// Skipping equal values keeps the tracker from marking the row changed when the
				// same id is assigned again.
				if ((this._AuthorizationID != value))
				{
					this.OnAuthorizationIDChanging(value);
					this.SendPropertyChanging();
					this._AuthorizationID = value;
					this.SendPropertyChanged("AuthorizationID");
					this.OnAuthorizationIDChanged();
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
					// Once the user reference is loaded or assigned, the id must change through
					// the tSys_User property; for example, after reading tSys_User, setting UserID
					// from 3 to 5 throws ForeignKeyReferenceAlreadyHasValueException.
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
		
		/// <summary>
		/// RoleID has no association on this class, so no reference check guards it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int RoleID
		{
			get
			{
				return this._RoleID;
			}
			set
			{
				if ((this._RoleID != value))
				{
					this.OnRoleIDChanging(value);
					this.SendPropertyChanging();
					this._RoleID = value;
					this.SendPropertyChanged("RoleID");
					this.OnRoleIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Binary's != compares byte contents, so a new Binary with the same bytes raises
				// no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> RecordID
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
		/// IsVersion makes updates and deletes compare this value with the database; a mismatch
		/// makes SubmitChanges report a change conflict. AutoSync.Always refreshes it after every
		/// insert and update, and with UpdateCheck.Never on the other columns this version alone
		/// decides conflicts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RecordDate
		{
			get
			{
				return this._RecordDate;
			}
			set
			{
				// Nullable comparison: null against a value counts as changed, null against null
				// does not.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasExtensions", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> HasExtensions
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Authorization", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				// Reading Entity may load the current parent first when deferred loading is on.
				tSys_Application previousValue = this._tSys_Application.Entity;
				// Also proceeds when nothing is loaded or assigned yet, so assigning null still
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old parent's collection
						// means a re-entrant call to this setter with null finds nothing to change
						// and returns.
						this._tSys_Application.Entity = null;
						previousValue.tSys_Authorizations.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_Authorizations.Add(this);
						// Writes the field directly: going through ApplicationID would throw
						// because the reference is now assigned. Assigning an application whose
						// ApplicationID is 7 sets _ApplicationID to 7, with no ApplicationID
						// change events.
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// Removing the parent resets the key to 0, not to a null value, since the
						// column is NOT NULL.
						this._ApplicationID = default(int);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_Authorization", Storage="_tSys_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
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
						previousValue.tSys_Authorizations.Remove(this);
					}
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						value.tSys_Authorizations.Add(this);
						// Same key copy as for the application; the UserID setter is bypassed for
						// the same reason.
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
		/// Raised before a value changes so the change tracker can record the original state; the
		/// shared empty-name args are passed each time.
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
				// Unlike the changing event, a new args object carries the changed property's
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
