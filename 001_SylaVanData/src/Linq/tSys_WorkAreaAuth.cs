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

	/// <summary>
	/// Columns name their backing fields through Storage, so LINQ to SQL reads and writes those
	/// fields directly and skips the setters and their events when loading rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_WorkAreaAuths")]
	public class tSys_WorkAreaAuth : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance, created once, is passed on every PropertyChanging raise, so
		/// listeners cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _WorkAreaAuthID;
		
		private int _WorkAreaID;
		
		private System.Nullable<int> _ApplicationID;
		
		private int _RoleID;
		
		private string _AuthType;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Each EntityRef holds a lazily resolved parent; its HasLoadedOrAssignedValue flag decides
		/// whether the matching key setter may still change the raw key.
		/// </summary>
		private EntityRef<tSys_Role> _tSys_Role;

		private EntityRef<tSys_AuthorizationType> _tSys_AuthorizationType;

		private EntityRef<tSys_WorkArea> _tSys_WorkArea;

		private EntityRef<tSys_Application> _tSys_Application;

		public tSys_WorkAreaAuth()
		{
			// Reset to the default, which holds no loaded or assigned entity, so each key setter
			// is free to change its key until a parent is attached.
			this._tSys_Role = default(EntityRef<tSys_Role>);
			this._tSys_AuthorizationType = default(EntityRef<tSys_AuthorizationType>);
			this._tSys_WorkArea = default(EntityRef<tSys_WorkArea>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}
		
		/// <summary>
		/// The database assigns the identity key and AutoSync.OnInsert reads it back after an
		/// insert; like every column here it has UpdateCheck.Never, so only the version column
		/// takes part in concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaAuthID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int WorkAreaAuthID
		{
			get
			{
				return this._WorkAreaAuthID;
			}
			set
			{
				// The equality test keeps a no-op assignment from raising events or marking the
				// entity changed.
				if ((this._WorkAreaAuthID != value))
				{
					this.SendPropertyChanging();
					this._WorkAreaAuthID = value;
					this.SendPropertyChanged("WorkAreaAuthID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int WorkAreaID
		{
			get
			{
				return this._WorkAreaID;
			}
			set
			{
				if ((this._WorkAreaID != value))
				{
					// Once a work area is loaded or assigned, the key follows that reference, so a
					// different raw key would disagree with it; change the work area through
					// tSys_WorkArea instead.
					if (this._tSys_WorkArea.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkAreaID = value;
					this.SendPropertyChanged("WorkAreaID");
				}
			}
		}
		
		/// <summary>
		/// Nullable key, so an entry need not belong to an application.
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
				// The lifted comparison treats two nulls as equal, so assigning null over null
				// raises nothing.
				if ((this._ApplicationID != value))
				{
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
					// Example: after tSys_Role is set to a role whose RoleID is 7, _RoleID is 7.
					// Assigning 7 again passes the equality test and does nothing, while assigning
					// 9 throws here.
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
		
		/// <summary>
		/// String key to the authorization type; != compares string contents, not references.
		/// </summary>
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
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// No association guards TenantID, so only the equality test precedes the events.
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
		/// rowversion column flagged IsVersion; AutoSync.Always refreshes it from the database
		/// after each insert or update, and LINQ to SQL uses it for optimistic concurrency in place
		/// of per-column checks.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Role_tSys_WorkAreaAuth", Storage="_tSys_Role", ThisKey="RoleID", OtherKey="RoleID", IsForeignKey=true)]
		public tSys_Role tSys_Role
		{
			get
			{
				return this._tSys_Role.Entity;
			}
			set
			{
				tSys_Role previousValue = this._tSys_Role.Entity;
				// The second test lets an assignment through when the reference was never loaded
				// or assigned, so even assigning the current value marks it assigned and syncs the
				// key.
				if (((previousValue != value) 
							|| (this._tSys_Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is detached before the new one is attached, so this entry
						// ends up in just one role's tSys_WorkAreaAuths collection.
						this._tSys_Role.Entity = null;
						previousValue.tSys_WorkAreaAuths.Remove(this);
					}
					this._tSys_Role.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaAuths.Add(this);
						// Writing the field directly bypasses the RoleID setter, which would throw
						// now that the reference holds a value.
						this._RoleID = value.RoleID;
					}
					else
					{
						// With no role the key falls back to 0, because RoleID is a non-nullable
						// int.
						this._RoleID = default(int);
					}
					this.SendPropertyChanged("tSys_Role");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_AuthorizationType_tSys_WorkAreaAuth", Storage="_tSys_AuthorizationType", ThisKey="AuthType", OtherKey="AuthType", IsForeignKey=true)]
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
						previousValue.tSys_WorkAreaAuths.Remove(this);
					}
					this._tSys_AuthorizationType.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaAuths.Add(this);
						// The authorization type's AuthType string becomes this entry's key.
						this._AuthType = value.AuthType;
					}
					else
					{
						// Clearing the reference leaves AuthType null even though the column is
						// NOT NULL, so a row in this state cannot be saved as is.
						this._AuthType = default(string);
					}
					this.SendPropertyChanged("tSys_AuthorizationType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkArea_tSys_WorkAreaAuth", Storage="_tSys_WorkArea", ThisKey="WorkAreaID", OtherKey="WorkAreaID", IsForeignKey=true)]
		public tSys_WorkArea tSys_WorkArea
		{
			get
			{
				return this._tSys_WorkArea.Entity;
			}
			set
			{
				tSys_WorkArea previousValue = this._tSys_WorkArea.Entity;
				if (((previousValue != value) 
							|| (this._tSys_WorkArea.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_WorkArea.Entity = null;
						previousValue.tSys_WorkAreaAuths.Remove(this);
					}
					this._tSys_WorkArea.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaAuths.Add(this);
						// Copying the parent's WorkAreaID keeps the key and the reference in step
						// without going through the guarded setter.
						this._WorkAreaID = value.WorkAreaID;
					}
					else
					{
						this._WorkAreaID = default(int);
					}
					this.SendPropertyChanged("tSys_WorkArea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkAreaAuth", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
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
						previousValue.tSys_WorkAreaAuths.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaAuths.Add(this);
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// The only association whose cleared key is null rather than a default
						// number, which matches the nullable ApplicationID column.
						this._ApplicationID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can change how the change notice is raised; the shared empty-name
		/// arguments are sent every time.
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
				// Unlike the changing notice, each changed notice gets new arguments carrying the
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
