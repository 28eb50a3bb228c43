/*
 * Turns each row of the views table into a change-tracked object. Each setter stores a new column
 * value between PropertyChanging and PropertyChanged, so a DataContext can keep the original value
 * and then update the row. A view belongs to one package and may have one settings template. Each
 * of these is held in an EntityRef whose setter keeps three things in agreement: the key field,
 * the reference, and the parent's tSys_Views collection. The view also owns a set of work-area
 * views, and that set's callbacks set or clear each child's tSys_View. A foreign key can be set by
 * number only until its reference has been loaded or assigned.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SylaVan.Data.Linq
{
	/// <summary>
	/// One row of dbo.tSys_Views. One view type that a package brings (the control at Path); work-area
	/// views are instances of it.
	/// </summary>
	[Table(Name="dbo.tSys_Views")]
	public class tSys_View : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One nameless args object shared by every PropertyChanging raise on every view, so
		/// raising it allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ViewID;
		
		private System.Guid _ViewGuid;
		
		private int _PackageID;
		
		private System.Nullable<int> _SettingsTemplateID;
		
		private string _Name;
		
		private string _Path;
		
		private string _Description;
		
		private bool _IsActive;
		
		private bool _IsAdmin;
		
		private bool _IsSystem;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntityRef<tSys_Package> _tSys_Package;
		
		private EntityRef<tSys_SettingsTemplate> _tSys_SettingsTemplate;
		
		private EntitySet<tSys_WorkAreaView> _tSys_WorkAreaViews;
		
		public tSys_View()
		{
			// Work-area views added to or removed from the set have their tSys_View pointed at
			// this view or cleared by the callbacks further down.
			this._tSys_WorkAreaViews = new EntitySet<tSys_WorkAreaView>(new Action<tSys_WorkAreaView>(this.attach_tSys_WorkAreaViews), new Action<tSys_WorkAreaView>(this.detach_tSys_WorkAreaViews));
			// Both references start as empty default structs with nothing loaded or assigned,
			// which is what still lets PackageID and SettingsTemplateID be set by number.
			this._tSys_Package = default(EntityRef<tSys_Package>);
			this._tSys_SettingsTemplate = default(EntityRef<tSys_SettingsTemplate>);
		}
		
		/// <summary>
		/// IDENTITY key filled by the database and copied back after insert by AutoSync.OnInsert;
		/// it stays 0 until SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ViewID
		{
			get
			{
				return this._ViewID;
			}
			set
			{
				if ((this._ViewID != value))
				{
					this.SendPropertyChanging();
					this._ViewID = value;
					this.SendPropertyChanged("ViewID");
				}
			}
		}
		
		/// <summary>
		/// ViewGuid is not generated by the database, so whatever the object holds at insert is
		/// written, Guid.Empty if it was never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid ViewGuid
		{
			get
			{
				return this._ViewGuid;
			}
			set
			{
				if ((this._ViewGuid != value))
				{
					this.SendPropertyChanging();
					this._ViewGuid = value;
					this.SendPropertyChanged("ViewGuid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PackageID
		{
			get
			{
				return this._PackageID;
			}
			set
			{
				if ((this._PackageID != value))
				{
					// Once tSys_Package has been loaded or assigned, the package can change only
					// through that reference. For example, reading view.tSys_Package and then
					// setting PackageID = 7 throws ForeignKeyReferenceAlreadyHasValueException
					// instead of letting PackageID and tSys_Package name different packages.
					if (this._tSys_Package.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PackageID = value;
					this.SendPropertyChanged("PackageID");
				}
			}
		}
		
		/// <summary>
		/// Nullable key where null means no settings template; the != test on Nullable&lt;int&gt;
		/// treats null and a number as different, so a change from 5 to null still raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingsTemplateID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SettingsTemplateID
		{
			get
			{
				return this._SettingsTemplateID;
			}
			set
			{
				if ((this._SettingsTemplateID != value))
				{
					// The same guard as PackageID, tied to tSys_SettingsTemplate: after that
					// reference is loaded or assigned, only the reference can change the template.
					if (this._tSys_SettingsTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SettingsTemplateID = value;
					this.SendPropertyChanged("SettingsTemplateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Path", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Path
		{
			get
			{
				return this._Path;
			}
			set
			{
				if ((this._Path != value))
				{
					this.SendPropertyChanging();
					this._Path = value;
					this.SendPropertyChanged("Path");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAdmin", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsAdmin
		{
			get
			{
				return this._IsAdmin;
			}
			set
			{
				if ((this._IsAdmin != value))
				{
					this.SendPropertyChanging();
					this._IsAdmin = value;
					this.SendPropertyChanged("IsAdmin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSystem", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsSystem
		{
			get
			{
				return this._IsSystem;
			}
			set
			{
				if ((this._IsSystem != value))
				{
					this.SendPropertyChanging();
					this._IsSystem = value;
					this.SendPropertyChanged("IsSystem");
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
		/// Version column: rewritten by the database on each write, read back by AutoSync.Always,
		/// and used by LINQ to SQL for optimistic concurrency in place of the other columns, all of
		/// which are UpdateCheck.Never.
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
		/// Many-to-one link from PackageID here to PackageID on tSys_Package; IsForeignKey marks
		/// this side as the one that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Package_tSys_View", Storage="_tSys_Package", ThisKey="PackageID", OtherKey="PackageID", IsForeignKey=true)]
		public tSys_Package tSys_Package
		{
			get
			{
				return this._tSys_Package.Entity;
			}
			set
			{
				tSys_Package previousValue = this._tSys_Package.Entity;
				// The body runs when the package changes, or when the reference has never been
				// loaded or assigned. So even assigning null to an untouched reference counts as
				// an assignment: PackageID drops to 0 and a later direct PackageID write throws.
				if (((previousValue != value) 
						|| (this._tSys_Package.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove and set before Add. If the parent's
						// collection then calls back into this setter, previousValue already
						// equals value and the call does nothing, so the two sides cannot recurse.
						this._tSys_Package.Entity = null;
						previousValue.tSys_Views.Remove(this);
					}
					this._tSys_Package.Entity = value;
					if ((value != null))
					{
						value.tSys_Views.Add(this);
						// The key field is written directly, bypassing the PackageID setter, whose
						// guard would throw now that the reference is assigned; a null package
						// leaves PackageID at 0.
						this._PackageID = value.PackageID;
					}
					else
					{
						this._PackageID = default(int);
					}
					this.SendPropertyChanged("tSys_Package");
				}
			}
		}
		
		/// <summary>
		/// Optional many-to-one link from SettingsTemplateID here to TemplateID on
		/// tSys_SettingsTemplate; the names differ, so a view with SettingsTemplateID 3 points at
		/// the template whose TemplateID is 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_SettingsTemplate_tSys_View", Storage="_tSys_SettingsTemplate", ThisKey="SettingsTemplateID", OtherKey="TemplateID", IsForeignKey=true)]
		public tSys_SettingsTemplate tSys_SettingsTemplate
		{
			get
			{
				return this._tSys_SettingsTemplate.Entity;
			}
			set
			{
				tSys_SettingsTemplate previousValue = this._tSys_SettingsTemplate.Entity;
				if (((previousValue != value) 
						|| (this._tSys_SettingsTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Same ordering as for the package: clear the reference before leaving the
						// old template's tSys_Views, so a call back from that collection finds
						// nothing to change.
						this._tSys_SettingsTemplate.Entity = null;
						previousValue.tSys_Views.Remove(this);
					}
					this._tSys_SettingsTemplate.Entity = value;
					if ((value != null))
					{
						value.tSys_Views.Add(this);
						this._SettingsTemplateID = value.TemplateID;
					}
					else
					{
						// Unlike PackageID, which falls to 0, removing the template sets the
						// nullable key back to null, so the column records no template.
						this._SettingsTemplateID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("tSys_SettingsTemplate");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link from ViewID to the ViewID of each work-area view.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_View_tSys_WorkAreaView", Storage="_tSys_WorkAreaViews", ThisKey="ViewID", OtherKey="ViewID")]
		public EntitySet<tSys_WorkAreaView> tSys_WorkAreaViews
		{
			get
			{
				return this._tSys_WorkAreaViews;
			}
			set
			{
				// Assign refills the existing set rather than replacing it, so each work-area view
				// added or dropped passes through the callbacks below.
				this._tSys_WorkAreaViews.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The null check skips the raise when nothing has subscribed.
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
		
		private void attach_tSys_WorkAreaViews(tSys_WorkAreaView entity)
		{
			// The view reports its own change before the child's tSys_View is pointed here, so the
			// DataContext sees both ends of the link move.
			this.SendPropertyChanging();
			entity.tSys_View = this;
		}
		
		private void detach_tSys_WorkAreaViews(tSys_WorkAreaView entity)
		{
			this.SendPropertyChanging();
			// A work-area view taken out of this set has its tSys_View cleared, so it no longer
			// claims this view.
			entity.tSys_View = null;
		}
	}
}
#pragma warning restore 1591
