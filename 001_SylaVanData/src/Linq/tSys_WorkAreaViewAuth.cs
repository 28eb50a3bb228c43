/*
 * Maps one row of dbo.tSys_WorkAreaViewAuths for LINQ to SQL. The row links a work area view to a
 * role and an authorization type, and optionally to an application. Each link is held twice: as a
 * key field (WorkAreaViewID, RoleID, AuthType, ApplicationID) and as an EntityRef to the parent
 * object. Setting a parent object copies its key and moves this row between the parents'
 * tSys_WorkAreaViewAuths collections. A key may be set directly only while its matching reference
 * is neither loaded nor assigned.
 */
namespace SylaVan.Data.Linq {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_WorkAreaViewAuths")]
	public class tSys_WorkAreaViewAuth : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _WorkAreaViewAuthID;
		
		private int _WorkAreaViewID;
		
		private System.Nullable<int> _ApplicationID;
		
		private int _RoleID;
		
		private string _AuthType;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntityRef<tSys_Role> _tSys_Role;
		
		private EntityRef<tSys_AuthorizationType> _tSys_AuthorizationType;
		
		private EntityRef<tSys_WorkAreaView> _tSys_WorkAreaView;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
		public tSys_WorkAreaViewAuth()
		{
			// Each EntityRef starts at its default, which is unloaded and unassigned, so the key
			// setters accept values until a parent is loaded or assigned.
			this._tSys_Role = default(EntityRef<tSys_Role>);
			this._tSys_AuthorizationType = default(EntityRef<tSys_AuthorizationType>);
			this._tSys_WorkAreaView = default(EntityRef<tSys_WorkAreaView>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}
		
		/// <summary>
		/// The server produces the identity value on insert, and AutoSync.OnInsert copies it back
		/// into this field afterwards, so a new row reads 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaViewAuthID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int WorkAreaViewAuthID
		{
			get
			{
				return this._WorkAreaViewAuthID;
			}
			set
			{
				if ((this._WorkAreaViewAuthID != value))
				{
					this.SendPropertyChanging();
					this._WorkAreaViewAuthID = value;
					this.SendPropertyChanged("WorkAreaViewAuthID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaViewID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int WorkAreaViewID
		{
			get
			{
				return this._WorkAreaViewID;
			}
			set
			{
				if ((this._WorkAreaViewID != value))
				{
					// Once the view reference is loaded or assigned, the key may change only
					// through that reference, so the key and the object cannot disagree. Example:
					// with a loaded view whose WorkAreaViewID is 7, setting 7 again does nothing
					// and setting 9 throws. Assigning a view with ID 9 to tSys_WorkAreaView
					// updates both.
					if (this._tSys_WorkAreaView.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkAreaViewID = value;
					this.SendPropertyChanged("WorkAreaViewID");
				}
			}
		}
		
		/// <summary>
		/// This is the only nullable link. Null means the row is tied to no application, and it is
		/// also the value the tSys_Application setter writes when it is given null.
		/// </summary>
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
					// Comparing Nullable<int> treats two nulls as equal, so writing null over null
					// never reaches this guard.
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
					if (this._tSys_Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RoleID = value;
					this.SendPropertyChanged("RoleID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthType", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string AuthType
		{
			get
			{
				return this._AuthType;
			}
			set
			{
				if ((this._AuthType != value))
				{
					// AuthType is a string key, so the comparison is by value: the same text held
					// in a different string instance counts as no change and does not trip the
					// guard.
					if (this._tSys_AuthorizationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AuthType = value;
					this.SendPropertyChanged("AuthType");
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
		/// The server generates this version column, and it is reread after every insert and
		/// update. Conflict detection compares it, which is why the other columns use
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Role_tSys_WorkAreaViewAuth", Storage="_tSys_Role", ThisKey="RoleID", OtherKey="RoleID", IsForeignKey=true)]
		public tSys_Role tSys_Role
		{
			get
			{
				return this._tSys_Role.Entity;
			}
			set
			{
				tSys_Role previousValue = this._tSys_Role.Entity;
				// The second condition lets the first assignment through even when it writes null
				// over null. That marks the reference as assigned. For example, assigning null on
				// a fresh row sets RoleID to 0, and any later direct change to RoleID then throws.
				if (((previousValue != value) 
							|| (this._tSys_Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old role's collection drops this
						// row. If that removal calls back into this setter with null, the setter
						// sees null on both sides and does nothing.
						this._tSys_Role.Entity = null;
						previousValue.tSys_WorkAreaViewAuths.Remove(this);
					}
					this._tSys_Role.Entity = value;
					if ((value != null))
					{
						// The row joins the new role's collection before its RoleID is copied. The
						// key is written to the field directly, because the RoleID setter would
						// throw now that the reference is assigned; no RoleID change event is
						// raised.
						value.tSys_WorkAreaViewAuths.Add(this);
						this._RoleID = value.RoleID;
					}
					else
					{
						// With no role, the key becomes 0.
						this._RoleID = default(int);
					}
					this.SendPropertyChanged("tSys_Role");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_AuthorizationType_tSys_WorkAreaViewAuth", Storage="_tSys_AuthorizationType", ThisKey="AuthType", OtherKey="AuthType", IsForeignKey=true)]
		public tSys_AuthorizationType tSys_AuthorizationType
		{
			get
			{
				return this._tSys_AuthorizationType.Entity;
			}
			set
			{
				tSys_AuthorizationType previousValue = this._tSys_AuthorizationType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_AuthorizationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_AuthorizationType.Entity = null;
						previousValue.tSys_WorkAreaViewAuths.Remove(this);
					}
					this._tSys_AuthorizationType.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaViewAuths.Add(this);
						// The string key is copied from the new parent, so after this setter runs
						// AuthType equals the assigned type's AuthType.
						this._AuthType = value.AuthType;
					}
					else
					{
						this._AuthType = default(string);
					}
					this.SendPropertyChanged("tSys_AuthorizationType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaView_tSys_WorkAreaViewAuth", Storage="_tSys_WorkAreaView", ThisKey="WorkAreaViewID", OtherKey="WorkAreaViewID", IsForeignKey=true)]
		public tSys_WorkAreaView tSys_WorkAreaView
		{
			get
			{
				return this._tSys_WorkAreaView.Entity;
			}
			set
			{
				tSys_WorkAreaView previousValue = this._tSys_WorkAreaView.Entity;
				if (((previousValue != value) 
							|| (this._tSys_WorkAreaView.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_WorkAreaView.Entity = null;
						previousValue.tSys_WorkAreaViewAuths.Remove(this);
					}
					this._tSys_WorkAreaView.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaViewAuths.Add(this);
						// This follows the same order as the role setter: release the old view,
						// join the new view, then copy its key. A row moved from view 7 to view 9
						// ends up with WorkAreaViewID 9.
						this._WorkAreaViewID = value.WorkAreaViewID;
					}
					else
					{
						this._WorkAreaViewID = default(int);
					}
					this.SendPropertyChanged("tSys_WorkAreaView");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkAreaViewAuth", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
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
						previousValue.tSys_WorkAreaViewAuths.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaViewAuths.Add(this);
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// Clearing the application writes null rather than 0, so the row reads as
						// tied to no application.
						this._ApplicationID = default(Nullable<int>);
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
				// One shared empty-name event argument tells listeners only that this entity is
				// about to change. That is enough for change tracking to take note of it before
				// the write.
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
	}
}
