/*
 * Maps one row of the dbo.tSys_WorkAreas table to a LINQ to SQL entity. Its scalar properties hold
 * the columns, and its association properties link it to a module, a type, a template, an
 * extension application, a parent work area and child work areas, and to exclusion, authorization
 * and view rows. Every scalar setter ignores an equal value, raises PropertyChanging before the
 * write and PropertyChanged after it, which lets a DataContext track edits. Foreign-key ids and
 * their object references are kept in step: assigning a reference rewrites the id field, and
 * changing an id throws once its reference is loaded or assigned.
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

	/// <summary>
	/// Binds the class to dbo.tSys_WorkAreas; implementing both change-notification interfaces lets
	/// a DataContext follow edits through the events raised by the setters below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_WorkAreas")]
	public class tSys_WorkArea : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed on every changing notification, so raising
		/// PropertyChanging allocates nothing per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _WorkAreaID;
		
		private System.Guid _WorkAreaGuid;
		
		private System.Nullable<int> _ModuleID;
		
		private System.Nullable<int> _ExtensionApplicationID;
		
		private int _TypeID;
		
		private System.Nullable<int> _ParentWorkAreaID;
		
		private int _WorkAreaOrder;
		
		private bool _IsRoot;
		
		private bool _IsDefault;
		
		private string _Name;
		
		private string _TitleLocalizationKey;
		
		private System.Nullable<int> _TemplateID;
		
		private string _MenuImagePath;
		
		private string _MenuLocalizationKey;
		
		private string _MenuUrl;
		
		private string _MenuTarget;
		
		private bool _ShowMenu;
		
		private byte _MenuDepth;
		
		private string _DescriptionLocalizationKey;
		
		private bool _ShowMenuSystem;
		
		private bool _ShowSideBar;
		
		private bool _ShowBreadCrumbs;
		
		private bool _ShowTab;
		
		private string _DocID;
		
		private string _DocPath;
		
		/// <summary>
		/// Held as Binary because the column is VarBinary(85); the setter's != uses Binary's
		/// equality operators, which compare the wrapped bytes.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Filled by the database, not by callers; see the mapping on RecordTimeStamp.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_ApplicationExclusion> _tSys_ApplicationExclusions;
		
		private EntitySet<tSys_WorkAreaAuth> _tSys_WorkAreaAuths;
		
		/// <summary>
		/// Child work areas, those whose ParentWorkAreaID equals this WorkAreaID.
		/// </summary>
		private EntitySet<tSys_WorkArea> _tSys_WorkAreas;
		
		private EntitySet<tSys_WorkAreaView> _tSys_WorkAreaViews;
		
		private EntityRef<tSys_Module> _tSys_Module;
		
		/// <summary>
		/// Parent work area, the other end of the self-relation whose child side is _tSys_WorkAreas
		/// on the parent.
		/// </summary>
		private EntityRef<tSys_WorkArea> _tSys_WorkArea1;
		
		private EntityRef<tSys_WorkAreaTemplate> _tSys_WorkAreaTemplate;
		
		private EntityRef<tSys_WorkAreaType> _tSys_WorkAreaType;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
		/// <summary>
		/// Each EntitySet gets this entity's attach and detach handlers, so adding to or removing
		/// from a collection also sets or clears the item's back-reference. Each EntityRef starts
		/// at its default, neither loaded nor assigned, which is the state the foreign-key setters
		/// test before letting an id change.
		/// </summary>
		public tSys_WorkArea()
		{
			this._tSys_ApplicationExclusions = new EntitySet<tSys_ApplicationExclusion>(new Action<tSys_ApplicationExclusion>(this.attach_tSys_ApplicationExclusions), new Action<tSys_ApplicationExclusion>(this.detach_tSys_ApplicationExclusions));
			this._tSys_WorkAreaAuths = new EntitySet<tSys_WorkAreaAuth>(new Action<tSys_WorkAreaAuth>(this.attach_tSys_WorkAreaAuths), new Action<tSys_WorkAreaAuth>(this.detach_tSys_WorkAreaAuths));
			this._tSys_WorkAreas = new EntitySet<tSys_WorkArea>(new Action<tSys_WorkArea>(this.attach_tSys_WorkAreas), new Action<tSys_WorkArea>(this.detach_tSys_WorkAreas));
			this._tSys_WorkAreaViews = new EntitySet<tSys_WorkAreaView>(new Action<tSys_WorkAreaView>(this.attach_tSys_WorkAreaViews), new Action<tSys_WorkAreaView>(this.detach_tSys_WorkAreaViews));
			this._tSys_Module = default(EntityRef<tSys_Module>);
			this._tSys_WorkArea1 = default(EntityRef<tSys_WorkArea>);
			this._tSys_WorkAreaTemplate = default(EntityRef<tSys_WorkAreaTemplate>);
			this._tSys_WorkAreaType = default(EntityRef<tSys_WorkAreaType>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}
		
		/// <summary>
		/// Identity primary key: the database assigns it and AutoSync.OnInsert reads it back after
		/// the insert, so on a new entity it stays 0 until the row has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int WorkAreaID
		{
			get
			{
				return this._WorkAreaID;
			}
			set
			{
				// Assigning the current value raises no events and leaves the entity unmarked.
				if ((this._WorkAreaID != value))
				{
					// Changing fires before the write so listeners can still read the old value;
					// Changed fires after it with the property's name.
					this.SendPropertyChanging();
					this._WorkAreaID = value;
					this.SendPropertyChanged("WorkAreaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid WorkAreaGuid
		{
			get
			{
				return this._WorkAreaGuid;
			}
			set
			{
				if ((this._WorkAreaGuid != value))
				{
					this.SendPropertyChanging();
					this._WorkAreaGuid = value;
					this.SendPropertyChanged("WorkAreaGuid");
				}
			}
		}
		
		/// <summary>
		/// Nullable key to tSys_Module; null means the work area belongs to no module.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				// Lifted comparison: null against null counts as equal, null against 5 as
				// different, so only a real change reaches the guard below.
				if ((this._ModuleID != value))
				{
					// Once tSys_Module has been loaded or assigned, the id may change only through
					// that reference. For example, after tSys_Module was set, changing ModuleID
					// from 3 to 4 throws, while setting 3 again does nothing because the
					// inequality test fails first.
					if (this._tSys_Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ModuleID = value;
					this.SendPropertyChanged("ModuleID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtensionApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExtensionApplicationID
		{
			get
			{
				return this._ExtensionApplicationID;
			}
			set
			{
				if ((this._ExtensionApplicationID != value))
				{
					// Same guard as ModuleID, tied to the tSys_Application reference.
					if (this._tSys_Application.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ExtensionApplicationID = value;
					this.SendPropertyChanged("ExtensionApplicationID");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable key to tSys_WorkAreaType; once that reference is set, change the type
		/// through it instead of through this id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					if (this._tSys_WorkAreaType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
				}
			}
		}
		
		/// <summary>
		/// Id of the parent work area, null for one with no parent; guarded by the tSys_WorkArea1
		/// reference like the other ids.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentWorkAreaID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ParentWorkAreaID
		{
			get
			{
				return this._ParentWorkAreaID;
			}
			set
			{
				if ((this._ParentWorkAreaID != value))
				{
					if (this._tSys_WorkArea1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentWorkAreaID = value;
					this.SendPropertyChanged("ParentWorkAreaID");
				}
			}
		}
		
		/// <summary>
		/// Plain integer with no relation attached; no check on range or duplicates among siblings
		/// is made here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaOrder", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int WorkAreaOrder
		{
			get
			{
				return this._WorkAreaOrder;
			}
			set
			{
				if ((this._WorkAreaOrder != value))
				{
					this.SendPropertyChanging();
					this._WorkAreaOrder = value;
					this.SendPropertyChanged("WorkAreaOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRoot", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsRoot
		{
			get
			{
				return this._IsRoot;
			}
			set
			{
				if ((this._IsRoot != value))
				{
					this.SendPropertyChanging();
					this._IsRoot = value;
					this.SendPropertyChanged("IsRoot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column required, but the setter itself performs no null
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but distinct string
				// instance raises no events.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleLocalizationKey", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string TitleLocalizationKey
		{
			get
			{
				return this._TitleLocalizationKey;
			}
			set
			{
				if ((this._TitleLocalizationKey != value))
				{
					this.SendPropertyChanging();
					this._TitleLocalizationKey = value;
					this.SendPropertyChanged("TitleLocalizationKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TemplateID
		{
			get
			{
				return this._TemplateID;
			}
			set
			{
				if ((this._TemplateID != value))
				{
					// Guarded by the tSys_WorkAreaTemplate reference in the same way as ModuleID.
					if (this._tSys_WorkAreaTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TemplateID = value;
					this.SendPropertyChanged("TemplateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuImagePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MenuImagePath
		{
			get
			{
				return this._MenuImagePath;
			}
			set
			{
				if ((this._MenuImagePath != value))
				{
					this.SendPropertyChanging();
					this._MenuImagePath = value;
					this.SendPropertyChanged("MenuImagePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuLocalizationKey", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MenuLocalizationKey
		{
			get
			{
				return this._MenuLocalizationKey;
			}
			set
			{
				if ((this._MenuLocalizationKey != value))
				{
					this.SendPropertyChanging();
					this._MenuLocalizationKey = value;
					this.SendPropertyChanged("MenuLocalizationKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuUrl", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MenuUrl
		{
			get
			{
				return this._MenuUrl;
			}
			set
			{
				if ((this._MenuUrl != value))
				{
					this.SendPropertyChanging();
					this._MenuUrl = value;
					this.SendPropertyChanged("MenuUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuTarget", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string MenuTarget
		{
			get
			{
				return this._MenuTarget;
			}
			set
			{
				if ((this._MenuTarget != value))
				{
					this.SendPropertyChanging();
					this._MenuTarget = value;
					this.SendPropertyChanged("MenuTarget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMenu", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowMenu
		{
			get
			{
				return this._ShowMenu;
			}
			set
			{
				if ((this._ShowMenu != value))
				{
					this.SendPropertyChanging();
					this._ShowMenu = value;
					this.SendPropertyChanged("ShowMenu");
				}
			}
		}
		
		/// <summary>
		/// A byte covers exactly TinyInt's range of 0 to 255, so any value the property accepts
		/// fits the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuDepth", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte MenuDepth
		{
			get
			{
				return this._MenuDepth;
			}
			set
			{
				if ((this._MenuDepth != value))
				{
					this.SendPropertyChanging();
					this._MenuDepth = value;
					this.SendPropertyChanged("MenuDepth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescriptionLocalizationKey", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DescriptionLocalizationKey
		{
			get
			{
				return this._DescriptionLocalizationKey;
			}
			set
			{
				if ((this._DescriptionLocalizationKey != value))
				{
					this.SendPropertyChanging();
					this._DescriptionLocalizationKey = value;
					this.SendPropertyChanged("DescriptionLocalizationKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMenuSystem", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowMenuSystem
		{
			get
			{
				return this._ShowMenuSystem;
			}
			set
			{
				if ((this._ShowMenuSystem != value))
				{
					this.SendPropertyChanging();
					this._ShowMenuSystem = value;
					this.SendPropertyChanged("ShowMenuSystem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowSideBar", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowSideBar
		{
			get
			{
				return this._ShowSideBar;
			}
			set
			{
				if ((this._ShowSideBar != value))
				{
					this.SendPropertyChanging();
					this._ShowSideBar = value;
					this.SendPropertyChanged("ShowSideBar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowBreadCrumbs", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowBreadCrumbs
		{
			get
			{
				return this._ShowBreadCrumbs;
			}
			set
			{
				if ((this._ShowBreadCrumbs != value))
				{
					this.SendPropertyChanging();
					this._ShowBreadCrumbs = value;
					this.SendPropertyChanged("ShowBreadCrumbs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowTab", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowTab
		{
			get
			{
				return this._ShowTab;
			}
			set
			{
				if ((this._ShowTab != value))
				{
					this.SendPropertyChanging();
					this._ShowTab = value;
					this.SendPropertyChanged("ShowTab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocID", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DocID
		{
			get
			{
				return this._DocID;
			}
			set
			{
				if ((this._DocID != value))
				{
					this.SendPropertyChanging();
					this._DocID = value;
					this.SendPropertyChanged("DocID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocPath", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string DocPath
		{
			get
			{
				return this._DocPath;
			}
			set
			{
				if ((this._DocPath != value))
				{
					this.SendPropertyChanging();
					this._DocPath = value;
					this.SendPropertyChanged("DocPath");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the tenant bytes as required; as with Name, the setter does not
		/// check for null.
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
		
		/// <summary>
		/// Distinct from WorkAreaGuid and WorkAreaID; this class sets none of the three itself.
		/// </summary>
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
		/// Rowversion column: IsVersion makes it the concurrency token, so updates are checked
		/// against it while every other column sets UpdateCheck.Never. AutoSync.Always reloads it
		/// after each insert and update.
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
		
		/// <summary>
		/// Written only by callers; no default or database value is set here.
		/// </summary>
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
		/// Exclusion rows whose WorkAreaID matches this one; items added or removed pass through
		/// attach_ and detach_tSys_ApplicationExclusions.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkArea_tSys_ApplicationExclusion", Storage="_tSys_ApplicationExclusions", ThisKey="WorkAreaID", OtherKey="WorkAreaID")]
		public EntitySet<tSys_ApplicationExclusion> tSys_ApplicationExclusions
		{
			get
			{
				return this._tSys_ApplicationExclusions;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the field, so the handlers
				// wired in the constructor keep running for each item added or removed.
				this._tSys_ApplicationExclusions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkArea_tSys_WorkAreaAuth", Storage="_tSys_WorkAreaAuths", ThisKey="WorkAreaID", OtherKey="WorkAreaID")]
		public EntitySet<tSys_WorkAreaAuth> tSys_WorkAreaAuths
		{
			get
			{
				return this._tSys_WorkAreaAuths;
			}
			set
			{
				this._tSys_WorkAreaAuths.Assign(value);
			}
		}
		
		/// <summary>
		/// Children of this work area. It carries the same association name as tSys_WorkArea1 and
		/// is the parent's view of that relation, joining this WorkAreaID to each child's
		/// ParentWorkAreaID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkArea_tSys_WorkArea", Storage="_tSys_WorkAreas", ThisKey="WorkAreaID", OtherKey="ParentWorkAreaID")]
		public EntitySet<tSys_WorkArea> tSys_WorkAreas
		{
			get
			{
				return this._tSys_WorkAreas;
			}
			set
			{
				this._tSys_WorkAreas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkArea_tSys_WorkAreaView", Storage="_tSys_WorkAreaViews", ThisKey="WorkAreaID", OtherKey="WorkAreaID")]
		public EntitySet<tSys_WorkAreaView> tSys_WorkAreaViews
		{
			get
			{
				return this._tSys_WorkAreaViews;
			}
			set
			{
				this._tSys_WorkAreaViews.Assign(value);
			}
		}
		
		/// <summary>
		/// Reference to the owning tSys_Module through ModuleID; IsForeignKey marks this entity as
		/// the side that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Module_tSys_WorkArea", Storage="_tSys_Module", ThisKey="ModuleID", OtherKey="ModuleID", IsForeignKey=true)]
		public tSys_Module tSys_Module
		{
			get
			{
				return this._tSys_Module.Entity;
			}
			set
			{
				tSys_Module previousValue = this._tSys_Module.Entity;
				// Proceeds on a new value, or on the first assignment even of the same value. On a
				// fresh entity, setting tSys_Module to null still passes because the ref was never
				// loaded, and it then marks the ref assigned, so ModuleID can no longer be changed
				// directly.
				if (((previousValue != value) 
							|| (this._tSys_Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The ref is cleared before the removal from the old module's collection,
						// so a callback that sets this property to null finds null already stored
						// on an assigned ref and returns.
						this._tSys_Module.Entity = null;
						previousValue.tSys_WorkAreas.Remove(this);
					}
					// Stored before the Add below for the same reason: a callback that assigns
					// this module again sees an equal, already assigned value and returns.
					this._tSys_Module.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreas.Add(this);
						// The key field is written directly, because going through ModuleID would
						// throw now that the reference is assigned.
						this._ModuleID = value.ModuleID;
					}
					else
					{
						// Removing the module clears the key as well, leaving ModuleID null.
						this._ModuleID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Module");
				}
			}
		}
		
		/// <summary>
		/// Parent reference of the self-relation, keyed by ParentWorkAreaID against the parent's
		/// WorkAreaID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkArea_tSys_WorkArea", Storage="_tSys_WorkArea1", ThisKey="ParentWorkAreaID", OtherKey="WorkAreaID", IsForeignKey=true)]
		public tSys_WorkArea tSys_WorkArea1
		{
			get
			{
				return this._tSys_WorkArea1.Entity;
			}
			set
			{
				tSys_WorkArea previousValue = this._tSys_WorkArea1.Entity;
				// Same entry rule as tSys_Module: a different parent, or the first assignment of
				// any value.
				if (((previousValue != value) 
							|| (this._tSys_WorkArea1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_WorkArea1.Entity = null;
						previousValue.tSys_WorkAreas.Remove(this);
					}
					this._tSys_WorkArea1.Entity = value;
					if ((value != null))
					{
						// Traced for child C given parent P: the ref already holds P, so
						// P.tSys_WorkAreas.Add(C) calls attach_tSys_WorkAreas on P, which sets
						// C.tSys_WorkArea1 = P again. That nested call sees P equal to the stored
						// value on an assigned ref and exits, so the round trip ends after one
						// pass.
						value.tSys_WorkAreas.Add(this);
						// Copies the parent's WorkAreaID as it is at this moment; for a parent not
						// yet inserted that is still 0.
						this._ParentWorkAreaID = value.WorkAreaID;
					}
					else
					{
						this._ParentWorkAreaID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_WorkArea1");
				}
			}
		}
		
		/// <summary>
		/// Reference to the template through TemplateID; assigning it updates the template's
		/// tSys_WorkAreas and the TemplateID field together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaTemplate_tSys_WorkArea", Storage="_tSys_WorkAreaTemplate", ThisKey="TemplateID", OtherKey="TemplateID", IsForeignKey=true)]
		public tSys_WorkAreaTemplate tSys_WorkAreaTemplate
		{
			get
			{
				return this._tSys_WorkAreaTemplate.Entity;
			}
			set
			{
				tSys_WorkAreaTemplate previousValue = this._tSys_WorkAreaTemplate.Entity;
				if (((previousValue != value) 
							|| (this._tSys_WorkAreaTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_WorkAreaTemplate.Entity = null;
						previousValue.tSys_WorkAreas.Remove(this);
					}
					this._tSys_WorkAreaTemplate.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreas.Add(this);
						this._TemplateID = value.TemplateID;
					}
					else
					{
						this._TemplateID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_WorkAreaTemplate");
				}
			}
		}
		
		/// <summary>
		/// Reference to the work-area type through the required TypeID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaType_tSys_WorkArea", Storage="_tSys_WorkAreaType", ThisKey="TypeID", OtherKey="TypeID", IsForeignKey=true)]
		public tSys_WorkAreaType tSys_WorkAreaType
		{
			get
			{
				return this._tSys_WorkAreaType.Entity;
			}
			set
			{
				tSys_WorkAreaType previousValue = this._tSys_WorkAreaType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_WorkAreaType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_WorkAreaType.Entity = null;
						previousValue.tSys_WorkAreas.Remove(this);
					}
					this._tSys_WorkAreaType.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreas.Add(this);
						this._TypeID = value.TypeID;
					}
					else
					{
						// TypeID is not nullable, so removing the type resets it to 0 rather than
						// to null.
						this._TypeID = default(int);
					}
					this.SendPropertyChanged("tSys_WorkAreaType");
				}
			}
		}
		
		/// <summary>
		/// Joins ExtensionApplicationID here to ApplicationID on the application; the key names
		/// differ but refer to the same value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkArea", Storage="_tSys_Application", ThisKey="ExtensionApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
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
						previousValue.tSys_WorkAreas.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreas.Add(this);
						// The application's ApplicationID becomes this row's
						// ExtensionApplicationID, written to the field for the same reason as in
						// tSys_Module.
						this._ExtensionApplicationID = value.ApplicationID;
					}
					else
					{
						this._ExtensionApplicationID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any member changes, including collection changes via the attach and detach
		/// handlers; virtual, so a subclass can add to or replace the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Copying to a local is not done, so the null check and the call read the event
				// field separately.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, a new args object is built per call so it can carry
		/// the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the exclusion set when an item is added: marks this entity as changing, then
		/// points the item's tSys_WorkArea at this entity.
		/// </summary>
		private void attach_tSys_ApplicationExclusions(tSys_ApplicationExclusion entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkArea = this;
		}
		
		/// <summary>
		/// Called on removal: clears the item's tSys_WorkArea; the item itself is not deleted here.
		/// </summary>
		private void detach_tSys_ApplicationExclusions(tSys_ApplicationExclusion entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkArea = null;
		}
		
		/// <summary>
		/// Authorization rows follow the same pattern: adding to tSys_WorkAreaAuths sets the row's
		/// tSys_WorkArea to this entity.
		/// </summary>
		private void attach_tSys_WorkAreaAuths(tSys_WorkAreaAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkArea = this;
		}
		
		private void detach_tSys_WorkAreaAuths(tSys_WorkAreaAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkArea = null;
		}
		
		/// <summary>
		/// Runs when a child joins tSys_WorkAreas. Setting the child's parent reference here is
		/// what makes a plain Add on the collection also update the child's ParentWorkAreaID.
		/// </summary>
		private void attach_tSys_WorkAreas(tSys_WorkArea entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkArea1 = this;
		}
		
		/// <summary>
		/// Removing a child clears its parent reference and, through that setter, its
		/// ParentWorkAreaID; the child row stays.
		/// </summary>
		private void detach_tSys_WorkAreas(tSys_WorkArea entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkArea1 = null;
		}
		
		/// <summary>
		/// View rows follow the same pattern; adding one to tSys_WorkAreaViews points its
		/// tSys_WorkArea at this entity.
		/// </summary>
		private void attach_tSys_WorkAreaViews(tSys_WorkAreaView entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkArea = this;
		}
		
		/// <summary>
		/// Clearing the back-reference on removal keeps the view's own reference in step with this
		/// collection.
		/// </summary>
		private void detach_tSys_WorkAreaViews(tSys_WorkAreaView entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkArea = null;
		}
	}
}
