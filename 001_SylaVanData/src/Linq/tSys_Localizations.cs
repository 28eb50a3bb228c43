/*
 * Maps rows of the dbo.tSys_Localizations table, each holding a culture, a key and a value for one
 * module and optionally one application, to LINQ to SQL objects. Scalar setters follow the same
 * change sequence: OnXChanging hook, PropertyChanging event, field write, PropertyChanged event,
 * OnXChanged hook, and they skip all of it when the value is unchanged. The tSys_Module and
 * tSys_Application properties link this row to parent entities. They keep the parent's
 * tSys_Localizations collection and the ModuleID or ApplicationID key field in step with the
 * reference. Once a parent reference is loaded or assigned, the matching key setter throws, so
 * after that point the parent must be changed through the reference property.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Localizations")]
	public partial class tSys_Localization : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging event; its empty property name does not say which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LocalID;
		
		private int _ModuleID;
		
		private string _Culture;
		
		private string _Key;
		
		private string _Value;
		
		private int _Status;
		
		private int _Type;
		
		private System.Nullable<int> _ContextID;
		
		private System.Nullable<int> _ApplicationID;
		
		private System.Nullable<int> _UsageCount;
		
		private System.Nullable<System.DateTime> _UsageLastAccess;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holders for the parent entities; each records whether a value was loaded or assigned,
		/// which the key setters and the association setters both test.
		/// </summary>
		private EntityRef<tSys_Module> _tSys_Module;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks another part of this class may implement; OnCreated runs at the end of the
    /// constructor, and the others run around each field write.
    /// </summary>
    partial void OnCreated();
    partial void OnLocalIDChanging(int value);
    partial void OnLocalIDChanged();
    partial void OnModuleIDChanging(int value);
    partial void OnModuleIDChanged();
    partial void OnCultureChanging(string value);
    partial void OnCultureChanged();
    partial void OnKeyChanging(string value);
    partial void OnKeyChanged();
    partial void OnValueChanging(string value);
    partial void OnValueChanged();
    partial void OnStatusChanging(int value);
    partial void OnStatusChanged();
    partial void OnTypeChanging(int value);
    partial void OnTypeChanged();
    partial void OnContextIDChanging(System.Nullable<int> value);
    partial void OnContextIDChanged();
    partial void OnApplicationIDChanging(System.Nullable<int> value);
    partial void OnApplicationIDChanged();
    partial void OnUsageCountChanging(System.Nullable<int> value);
    partial void OnUsageCountChanged();
    partial void OnUsageLastAccessChanging(System.Nullable<System.DateTime> value);
    partial void OnUsageLastAccessChanged();
    partial void OnTenantIDChanging(Binary value);
    partial void OnTenantIDChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnRecordTimeStampChanging(Binary value);
    partial void OnRecordTimeStampChanged();
    partial void OnRecordDateChanging(System.DateTime value);
    partial void OnRecordDateChanged();
    partial void OnHasExtensionsChanging(bool value);
    partial void OnHasExtensionsChanged();
    #endregion
		/// <summary>
		/// Both references start in their default state with nothing loaded or assigned, so
		/// ModuleID and ApplicationID stay settable until a parent is attached.
		/// </summary>
		public tSys_Localization()
		{
			this._tSys_Module = default(EntityRef<tSys_Module>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key filled in by the database; AutoSync.OnInsert copies the generated
		/// number back into the field after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int LocalID
		{
			get
			{
				return this._LocalID;
			}
			set
			{
				// Returns early on an equal value, so the row is not marked changed and no events
				// fire.
				if ((this._LocalID != value))
				{
					this.OnLocalIDChanging(value);
					this.SendPropertyChanging();
					this._LocalID = value;
					this.SendPropertyChanged("LocalID");
					this.OnLocalIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				if ((this._ModuleID != value))
				{
					// Once the module reference holds an entity, a new key here would point at a
					// different row than the reference, so the setter throws instead; set
					// tSys_Module to move the row.
					if (this._tSys_Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnModuleIDChanging(value);
					this.SendPropertyChanging();
					this._ModuleID = value;
					this.SendPropertyChanged("ModuleID");
					this.OnModuleIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-null string of at most five characters in the database; the length is only enforced
		/// by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Culture", DbType="NVarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Culture
		{
			get
			{
				return this._Culture;
			}
			set
			{
				if ((this._Culture != value))
				{
					this.OnCultureChanging(value);
					this.SendPropertyChanging();
					this._Culture = value;
					this.SendPropertyChanged("Culture");
					this.OnCultureChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is written as [Key] with brackets because KEY is a reserved word in T-SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Key]", Storage="_Key", DbType="NVarChar(150) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Key
		{
			get
			{
				return this._Key;
			}
			set
			{
				if ((this._Key != value))
				{
					this.OnKeyChanging(value);
					this.SendPropertyChanging();
					this._Key = value;
					this.SendPropertyChanged("Key");
					this.OnKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// The only text column here that accepts null (CanBeNull is left at its default), with no
		/// length limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable int with no association in this class, so it can be set freely.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ContextID
		{
			get
			{
				return this._ContextID;
			}
			set
			{
				if ((this._ContextID != value))
				{
					this.OnContextIDChanging(value);
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
					this.OnContextIDChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable key, so a row may have no application; it is tied to the tSys_Application
		/// reference below.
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
					// Same guard as ModuleID: after the application reference is loaded or
					// assigned, the key must change through tSys_Application.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsageCount", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UsageCount
		{
			get
			{
				return this._UsageCount;
			}
			set
			{
				if ((this._UsageCount != value))
				{
					this.OnUsageCountChanging(value);
					this.SendPropertyChanging();
					this._UsageCount = value;
					this.SendPropertyChanged("UsageCount");
					this.OnUsageCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsageLastAccess", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UsageLastAccess
		{
			get
			{
				return this._UsageLastAccess;
			}
			set
			{
				if ((this._UsageLastAccess != value))
				{
					this.OnUsageLastAccessChanging(value);
					this.SendPropertyChanging();
					this._UsageLastAccess = value;
					this.SendPropertyChanged("UsageLastAccess");
					this.OnUsageLastAccessChanged();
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
		/// Server-maintained rowversion that acts as the only concurrency check, since every other
		/// column uses UpdateCheck.Never; AutoSync.Always reloads it after each insert and update.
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
		/// Links ModuleID here to ModuleID on tSys_Module; reading the property returns whatever
		/// the reference holds, which may load it on demand.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Module_tSys_Localization", Storage="_tSys_Module", ThisKey="ModuleID", OtherKey="ModuleID", IsForeignKey=true)]
		public tSys_Module tSys_Module
		{
			get
			{
				return this._tSys_Module.Entity;
			}
			set
			{
				tSys_Module previousValue = this._tSys_Module.Entity;
				// Also runs when the values match but nothing has been loaded or assigned yet, so
				// assigning null to an untouched reference still marks it as assigned.
				if (((previousValue != value) 
							|| (this._tSys_Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old parent first; the reference is cleared before Remove,
					// so during removal this row no longer reports that parent.
					if ((previousValue != null))
					{
						this._tSys_Module.Entity = null;
						previousValue.tSys_Localizations.Remove(this);
					}
					// Attaches to the new parent and adds this row to its tSys_Localizations
					// collection, keeping both sides of the link in step.
					this._tSys_Module.Entity = value;
					if ((value != null))
					{
						value.tSys_Localizations.Add(this);
						// Writes the field directly, not through ModuleID, whose guard would now
						// throw because the reference is assigned; for a module with ModuleID 7
						// the field becomes 7, and ModuleID raises no event of its own.
						this._ModuleID = value.ModuleID;
					}
					else
					{
						// Clearing the module sets the key to 0, since the column cannot hold
						// null.
						this._ModuleID = default(int);
					}
					this.SendPropertyChanged("tSys_Module");
				}
			}
		}
		
		/// <summary>
		/// Optional parent link: ApplicationID here matches ApplicationID on tSys_Application, and
		/// the setter follows the same detach, attach and key copy steps as tSys_Module.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Localization", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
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
						previousValue.tSys_Localizations.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_Localizations.Add(this);
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// Unlike ModuleID, the nullable key goes back to null when the application
						// is cleared, which the column allows.
						this._ApplicationID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires before any field or reference changes; it is skipped when no handler is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
                ((PropertyChangingEventHandler)(this.PropertyChanging))(this, emptyChangingEventArgs);
            }
		}
		
		/// <summary>
		/// Builds a fresh argument carrying the property name for each notification, including the
		/// names of the association properties.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
                ((PropertyChangedEventHandler)(this.PropertyChanged))(this, new PropertyChangedEventArgs(propertyName));
            }
		}
    }
}
