/*
 * Maps two SQL Server tables onto LINQ to SQL entity classes: a settings template and its detail
 * rows, each linked by int key columns to parent rows. Every column property setter ignores an
 * unchanged value, raises PropertyChanging, stores the value and then raises PropertyChanged.
 * These notices let a DataContext track edits. A detail row and its template are kept in step from
 * both sides. Setting a detail's template reference moves the detail between the templates' child
 * sets. Adding to or removing from a template's child set sets or clears that child's back
 * reference through the same setter. The foreign key id follows whichever reference is assigned.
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
	/// One row of dbo.tSys_SettingsTemplateDetail. The int foreign keys TemplateID, GroupID and
	/// SettingTypeID each sit beside an EntityRef field holding the matching parent object. Once a
	/// parent object is loaded or assigned, that parent alone decides the id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_SettingsTemplateDetail")]
	public class tSys_SettingsTemplateDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _SettingID;
		
		private int _TemplateID;
		
		private int _GroupID;
		
		private string _SettingName;
		
		private int _SettingTypeID;
		
		private int _SettingOrder;
		
		private bool _Required;
		
		private string _DefaultValue;
		
		private string _LocalizationKey;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Each EntityRef holds the parent row for its key column, once it is loaded or assigned.
		/// Its HasLoadedOrAssignedValue flag is what stops the int key setters below.
		/// </summary>
		private EntityRef<tSys_SettingsGroup> _tSys_SettingsGroup;
		
		private EntityRef<tSys_SettingsTemplate> _tSys_SettingsTemplate;
		
		private EntityRef<tSys_SettingType> _tSys_SettingType;

		/// <summary>
		/// Starts all three parent references empty and unassigned, so the int key properties can
		/// be set freely until a parent object is attached.
		/// </summary>
		public tSys_SettingsTemplateDetail()
		{
			this._tSys_SettingsGroup = default(EntityRef<tSys_SettingsGroup>);
			this._tSys_SettingsTemplate = default(EntityRef<tSys_SettingsTemplate>);
			this._tSys_SettingType = default(EntityRef<tSys_SettingType>);
		}

		/// <summary>
		/// The key column is an IDENTITY column, so the database assigns its value.
		/// AutoSync.OnInsert reads it back into this field after an insert. The value held before
		/// the insert does not decide the stored key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int SettingID
		{
			get
			{
				return this._SettingID;
			}
			set
			{
				// Equal values return early, so assigning the current value raises no events and
				// does not mark the row as changed.
				if ((this._SettingID != value))
				{
					// PropertyChanging is raised before the field changes, so a listener such as a
					// change tracker sees the entity while it still holds its old value.
					this.SendPropertyChanging();
					this._SettingID = value;
					this.SendPropertyChanged("SettingID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TemplateID
		{
			get
			{
				return this._TemplateID;
			}
			set
			{
				if ((this._TemplateID != value))
				{
					// Once a template object is loaded or assigned, the id can only change through
					// the tSys_SettingsTemplate reference. Otherwise the id and the referenced
					// object could disagree. Example: with a template whose TemplateID is 5
					// attached, setting TemplateID to 9 throws, while setting it to 5 does
					// nothing.
					if (this._tSys_SettingsTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TemplateID = value;
					this.SendPropertyChanged("TemplateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
					// Same rule as TemplateID: after the group object is attached, change the
					// group through the tSys_SettingsGroup reference instead of this id.
					if (this._tSys_SettingsGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column. A null name therefore conflicts with the
		/// mapping rather than being stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string SettingName
		{
			get
			{
				return this._SettingName;
			}
			set
			{
				if ((this._SettingName != value))
				{
					this.SendPropertyChanging();
					this._SettingName = value;
					this.SendPropertyChanged("SettingName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SettingTypeID
		{
			get
			{
				return this._SettingTypeID;
			}
			set
			{
				if ((this._SettingTypeID != value))
				{
					// Same rule as the other keys: after the setting type object is attached, only
					// the tSys_SettingType reference can change this id.
					if (this._tSys_SettingType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SettingTypeID = value;
					this.SendPropertyChanged("SettingTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingOrder", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SettingOrder
		{
			get
			{
				return this._SettingOrder;
			}
			set
			{
				if ((this._SettingOrder != value))
				{
					this.SendPropertyChanging();
					this._SettingOrder = value;
					this.SendPropertyChanged("SettingOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Required", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Required
		{
			get
			{
				return this._Required;
			}
			set
			{
				if ((this._Required != value))
				{
					this.SendPropertyChanging();
					this._Required = value;
					this.SendPropertyChanged("Required");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
			set
			{
				if ((this._DefaultValue != value))
				{
					this.SendPropertyChanging();
					this._DefaultValue = value;
					this.SendPropertyChanged("DefaultValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalizationKey", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LocalizationKey
		{
			get
			{
				return this._LocalizationKey;
			}
			set
			{
				if ((this._LocalizationKey != value))
				{
					this.SendPropertyChanging();
					this._LocalizationKey = value;
					this.SendPropertyChanged("LocalizationKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// TenantID is NOT NULL binary data, and like every column except the row version it uses
		/// UpdateCheck.Never. Its old value is therefore not compared when an update is sent.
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
		/// This rowversion column is the version column for optimistic concurrency. The database
		/// produces it, and AutoSync.Always reloads it after every insert and update. The other
		/// columns are excluded from update checks, so a concurrent edit is detected by this value
		/// alone.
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
		/// Many-to-one link to the group row, joined on GroupID at both ends. Assigning it keeps
		/// GroupID and the group's detail set in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_SettingsGroup_tSys_SettingsTemplateDetail", Storage="_tSys_SettingsGroup", ThisKey="GroupID", OtherKey="GroupID", IsForeignKey=true)]
		public tSys_SettingsGroup tSys_SettingsGroup
		{
			get
			{
				return this._tSys_SettingsGroup.Entity;
			}
			set
			{
				tSys_SettingsGroup previousValue = this._tSys_SettingsGroup.Entity;
				// The body also runs when the reference has never been loaded or assigned.
				// Assigning null to an untouched reference still records it as assigned and sets
				// GroupID to 0.
				if (((previousValue != value) 
							|| (this._tSys_SettingsGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clearing the reference before removing this row from the old parent's set
					// means any call coming back from that removal finds the link already cleared.
					if ((previousValue != null))
					{
						this._tSys_SettingsGroup.Entity = null;
						previousValue.tSys_SettingsTemplateDetails.Remove(this);
					}
					this._tSys_SettingsGroup.Entity = value;
					if ((value != null))
					{
						// The new group's detail set gets this row. The id is then written
						// straight to the field, because the GroupID property would throw once the
						// reference is assigned.
						value.tSys_SettingsTemplateDetails.Add(this);
				this._GroupID = value.GroupID;
					}
					else
					{
				// Detaching leaves the key at 0 rather than at the old parent's id.
				this._GroupID = default(int);
					}
					this.SendPropertyChanged("tSys_SettingsGroup");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link to the owning template, joined on TemplateID, which the template
		/// declares as its identity key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_SettingsTemplate_tSys_SettingsTemplateDetail", Storage="_tSys_SettingsTemplate", ThisKey="TemplateID", OtherKey="TemplateID", IsForeignKey=true)]
		public tSys_SettingsTemplate tSys_SettingsTemplate
		{
			get
			{
				return this._tSys_SettingsTemplate.Entity;
			}
			set
			{
				// Example: moving a detail from template A (TemplateID 5) to template B
				// (TemplateID 9) goes through these steps. The reference is cleared, the row
				// leaves A's set, the reference is set to B, the row joins B's set, and
				// _TemplateID becomes 9. When B's attach callback sets this property to B again,
				// the previous and new values match and the reference is assigned, so nothing
				// repeats.
				tSys_SettingsTemplate previousValue = this._tSys_SettingsTemplate.Entity;
				if (((previousValue != value) 
							|| (this._tSys_SettingsTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first matters here: removing from A's set calls A's detach
						// callback, which assigns null to this property. Because the reference is
						// already null and assigned, that inner call does nothing.
						this._tSys_SettingsTemplate.Entity = null;
						previousValue.tSys_SettingsTemplateDetails.Remove(this);
					}
					this._tSys_SettingsTemplate.Entity = value;
					if ((value != null))
					{
						value.tSys_SettingsTemplateDetails.Add(this);
				this._TemplateID = value.TemplateID;
					}
					else
					{
				// With no template, the key falls back to 0 until another template is assigned.
				this._TemplateID = default(int);
					}
					this.SendPropertyChanged("tSys_SettingsTemplate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_SettingType_tSys_SettingsTemplateDetail", Storage="_tSys_SettingType", ThisKey="SettingTypeID", OtherKey="SettingTypeID", IsForeignKey=true)]
		public tSys_SettingType tSys_SettingType
		{
			get
			{
				return this._tSys_SettingType.Entity;
			}
			set
			{
				tSys_SettingType previousValue = this._tSys_SettingType.Entity;
				// Same sequence as the other two references, this time keeping SettingTypeID and
				// the setting type's detail set in step.
				if (((previousValue != value) 
							|| (this._tSys_SettingType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_SettingType.Entity = null;
						previousValue.tSys_SettingsTemplateDetails.Remove(this);
					}
					this._tSys_SettingType.Entity = value;
					if ((value != null))
					{
						value.tSys_SettingsTemplateDetails.Add(this);
				this._SettingTypeID = value.SettingTypeID;
					}
					else
					{
				this._SettingTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_SettingType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Reports only that some change is about to happen. The shared argument carries an empty
		/// property name, so listeners cannot tell which property it is.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is stored. It names the property, or the navigation property for
		/// reference changes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// A single static argument object is reused for every PropertyChanging notice from every
		/// instance, so raising it costs no allocation.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	/// <summary>
	/// One row of dbo.tSys_SettingsTemplates. It owns three child collections: groups and details
	/// joined on TemplateID, and views joined on their SettingsTemplateID column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_SettingsTemplates")]
	public class tSys_SettingsTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _TemplateID;
		
		private string _Name;
		
		private int _Version;
		
		private bool _IsActive;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_SettingsGroup> _tSys_SettingsGroups;
		
		private EntitySet<tSys_SettingsTemplateDetail> _tSys_SettingsTemplateDetails;
		
		private EntitySet<tSys_View> _tSys_Views;
		/// <summary>
		/// Each EntitySet gets an attach and a detach callback. Adding a child to a set sets that
		/// child's back reference to this template, and removing a child clears it. The child's own
		/// setter then updates the child's key column.
		/// </summary>
		public tSys_SettingsTemplate()
		{
			this._tSys_SettingsGroups = new EntitySet<tSys_SettingsGroup>(new Action<tSys_SettingsGroup>(this.attach_tSys_SettingsGroups), new Action<tSys_SettingsGroup>(this.detach_tSys_SettingsGroups));
			this._tSys_SettingsTemplateDetails = new EntitySet<tSys_SettingsTemplateDetail>(new Action<tSys_SettingsTemplateDetail>(this.attach_tSys_SettingsTemplateDetails), new Action<tSys_SettingsTemplateDetail>(this.detach_tSys_SettingsTemplateDetails));
			this._tSys_Views = new EntitySet<tSys_View>(new Action<tSys_View>(this.attach_tSys_Views), new Action<tSys_View>(this.detach_tSys_Views));
		}
		
		/// <summary>
		/// The database assigns this identity key and copies it back after an insert. Children
		/// attached before the insert get the generated value when the rows are written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int TemplateID
		{
			get
			{
				return this._TemplateID;
			}
			set
			{
				if ((this._TemplateID != value))
				{
					this.SendPropertyChanging();
					this._TemplateID = value;
					this.SendPropertyChanged("TemplateID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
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
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_SettingsTemplate_tSys_SettingsGroup", Storage="_tSys_SettingsGroups", ThisKey="TemplateID", OtherKey="TemplateID")]
		public EntitySet<tSys_SettingsGroup> tSys_SettingsGroups
		{
			get
			{
				return this._tSys_SettingsGroups;
			}
			set
			{
				// Setting the collection does not replace the EntitySet object. Assign moves the
				// given items into the existing set, so the attach and detach callbacks still run
				// for the items that join or leave.
				this._tSys_SettingsGroups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_SettingsTemplate_tSys_SettingsTemplateDetail", Storage="_tSys_SettingsTemplateDetails", ThisKey="TemplateID", OtherKey="TemplateID")]
		public EntitySet<tSys_SettingsTemplateDetail> tSys_SettingsTemplateDetails
		{
			get
			{
				return this._tSys_SettingsTemplateDetails;
			}
			set
			{
				this._tSys_SettingsTemplateDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// The view side stores this template's TemplateID in a column named SettingsTemplateID,
		/// which is why the two key names differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_SettingsTemplate_tSys_View", Storage="_tSys_Views", ThisKey="TemplateID", OtherKey="SettingsTemplateID")]
		public EntitySet<tSys_View> tSys_Views
		{
			get
			{
				return this._tSys_Views;
			}
			set
			{
				this._tSys_Views.Assign(value);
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
		/// Runs when a group joins tSys_SettingsGroups. The template first raises its own
		/// PropertyChanging, and then the group's reference is pointed back here.
		/// </summary>
		private void attach_tSys_SettingsGroups(tSys_SettingsGroup entity)
		{
			this.SendPropertyChanging();
			entity.tSys_SettingsTemplate = this;
		}
		
		private void detach_tSys_SettingsGroups(tSys_SettingsGroup entity)
		{
			this.SendPropertyChanging();
			entity.tSys_SettingsTemplate = null;
		}
		
		/// <summary>
		/// Runs when a detail joins this set. Setting the detail's reference goes through its
		/// setter, which also copies this TemplateID into the detail's key field.
		/// </summary>
		private void attach_tSys_SettingsTemplateDetails(tSys_SettingsTemplateDetail entity)
		{
			this.SendPropertyChanging();
			entity.tSys_SettingsTemplate = this;
		}
		
		/// <summary>
		/// Runs when a detail leaves this set. Clearing the detail's reference sets its TemplateID
		/// to 0 through the detail's own setter.
		/// </summary>
		private void detach_tSys_SettingsTemplateDetails(tSys_SettingsTemplateDetail entity)
		{
			this.SendPropertyChanging();
			entity.tSys_SettingsTemplate = null;
		}
		
		/// <summary>
		/// Runs when a view joins tSys_Views. The view's back reference is pointed at this template
		/// in the same way as for groups and details.
		/// </summary>
		private void attach_tSys_Views(tSys_View entity)
		{
			this.SendPropertyChanging();
			entity.tSys_SettingsTemplate = this;
		}
		
		private void detach_tSys_Views(tSys_View entity)
		{
			this.SendPropertyChanging();
			entity.tSys_SettingsTemplate = null;
		}

		/// <summary>
		/// Shared by all instances, with an empty property name, just as in the detail class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
