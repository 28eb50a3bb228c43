/*
 * Maps two SQL Server tables onto LINQ to SQL entity classes: application domains, and work-area
 * templates for pages. Each class holds one row's columns in private fields and exposes them as
 * properties whose setters raise change notifications, so a DataContext can track edits.
 * Foreign-key associations keep a scalar key and an object reference in step, and one-to-many
 * collections on the template class write back-references on their items through attach and detach
 * callbacks. Every column opts out of update checks, so only the rowversion column RecordTimeStamp
 * takes part in conflict detection. Warning 1591, for missing XML comments on public members, is
 * turned off around the file and restored at its end.
 */
#pragma warning disable 1591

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
	/// One row of dbo.tSys_ApplicationDomains. Each domain belongs to exactly one application
	/// through ApplicationID, and that association deletes the row when the parent reference is set
	/// to null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ApplicationDomains")]
	public class tSys_ApplicationDomain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance serves every PropertyChanging event, so a change allocates no
		/// new argument object. The empty name means no single property is singled out.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ApplicationDomainID;
		
		private int _ApplicationID;
		
		private string _DomainName;
		
		private bool _MasterDomain;
		
		private bool _MasterAccountDomain;
		
		private bool _IgnoreSubDomain;
		
		private bool _IgnoreDomainSuffix;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the parent application, whether loaded from the database or assigned in code. Its
		/// HasLoadedOrAssignedValue flag decides whether ApplicationID may still be set directly.
		/// </summary>
		private EntityRef<tSys_Application> _tSys_Application;

        public tSys_ApplicationDomain()
		{
			// A default EntityRef has neither loaded nor assigned a value. ApplicationID can
			// therefore be set directly until the tSys_Application property is read through a
			// context or assigned.
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}
		
		/// <summary>
		/// The database generates the identity key. AutoSync.OnInsert copies it back after the
		/// insert, so a new object reads 0 here until changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationDomainID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ApplicationDomainID
		{
			get
			{
				return this._ApplicationDomainID;
			}
			set
			{
				// Each scalar setter compares first, so writing an unchanged value raises no
				// events and does not mark the entity as modified.
				if ((this._ApplicationDomainID != value))
				{
					// Changing is raised before the field is written so a tracker can capture the
					// old value, and Changed is raised after it.
					this.SendPropertyChanging();
					this._ApplicationDomainID = value;
					this.SendPropertyChanged("ApplicationDomainID");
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
					// Once the parent object is loaded or assigned, the key has to change through
					// the tSys_Application property. A direct write would leave the key and the
					// reference disagreeing, so it throws instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomainName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DomainName
		{
			get
			{
				return this._DomainName;
			}
			set
			{
				// String != compares text, not instances, so assigning an equal string held in a
				// different object raises no events.
				if ((this._DomainName != value))
				{
					this.SendPropertyChanging();
					this._DomainName = value;
					this.SendPropertyChanged("DomainName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterDomain", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MasterDomain
		{
			get
			{
				return this._MasterDomain;
			}
			set
			{
				if ((this._MasterDomain != value))
				{
					this.SendPropertyChanging();
					this._MasterDomain = value;
					this.SendPropertyChanged("MasterDomain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterAccountDomain", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MasterAccountDomain
		{
			get
			{
				return this._MasterAccountDomain;
			}
			set
			{
				if ((this._MasterAccountDomain != value))
				{
					this.SendPropertyChanging();
					this._MasterAccountDomain = value;
					this.SendPropertyChanged("MasterAccountDomain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreSubDomain", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IgnoreSubDomain
		{
			get
			{
				return this._IgnoreSubDomain;
			}
			set
			{
				if ((this._IgnoreSubDomain != value))
				{
					this.SendPropertyChanging();
					this._IgnoreSubDomain = value;
					this.SendPropertyChanged("IgnoreSubDomain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreDomainSuffix", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IgnoreDomainSuffix
		{
			get
			{
				return this._IgnoreDomainSuffix;
			}
			set
			{
				if ((this._IgnoreDomainSuffix != value))
				{
					this.SendPropertyChanging();
					this._IgnoreDomainSuffix = value;
					this.SendPropertyChanged("IgnoreDomainSuffix");
				}
			}
		}
		
		/// <summary>
		/// Binary's != compares byte contents, so an equal array wrapped in a new Binary is treated
		/// as unchanged.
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
		/// The rowversion is the concurrency token: with UpdateCheck.Never on every other column,
		/// an update or delete conflicts only when this value differs in the database.
		/// AutoSync.Always reloads it after each insert and update.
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
		/// Many-to-one link to the owning application on ApplicationID. DeleteOnNull means that
		/// setting this property to null schedules the row for deletion on submit rather than
		/// orphaning it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationDomain", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				// The second condition lets a first assignment go through even when it equals the
				// current Entity, for example null, so the reference still becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before the row is removed from the old parent's
					// collection. If that collection writes back into this property, the call then
					// sees null as both old and new value with an assigned reference, and does
					// nothing.
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						previousValue.tSys_ApplicationDomains.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						// The domain joins the new parent's collection before the key is copied.
						// Example: with an application whose ApplicationID is 7, the domain ends
						// up in its tSys_ApplicationDomains and _ApplicationID becomes 7.
						value.tSys_ApplicationDomains.Add(this);
						// The backing field is written directly because the ApplicationID setter
						// would throw now that the reference is assigned.
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// Clearing the parent resets the key to 0. Through DeleteOnNull the row is
						// then deleted rather than saved with that key.
						this._ApplicationID = default(int);
					}
					// One Changing/Changed pair, named after the association, covers the whole
					// swap of reference and key.
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null test lets setters run when nothing subscribes. The method is virtual so a
		/// subclass can extend the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates arguments carrying the specific property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.tSys_WorkAreaTemplates: page settings such as title, meta tags, style and
	/// image paths and custom header and footer HTML. It links to its owning account, to an
	/// optional creating application, and to the applications that use it as their work-area
	/// template.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_WorkAreaTemplates")]
	public class tSys_WorkAreaTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TemplateID;
		
		private int _AccountID;
		
		private int _ModuleID;
		
		private string _TemplateName;
		
		private string _TemplatePage;
		
		private string _DocTitle;
		
		private string _DocType;
		
		private string _MetaKeywords;
		
		private string _MetaDescription;
		
		private string _MetaEncoding;
		
		private string _MetaOthers;
		
		/// <summary>
		/// Nullable column. The lifted != treats null and false as different, so changing from null
		/// to false raises events.
		/// </summary>
		private System.Nullable<bool> _LoadDefaultStyles;
		
		private string _StylePath;
		
		private string _ImagePath;
		
		private string _CustomHtmlHeader;
		
		private string _CustomHtmlFooter;
		
		private string _Description;
		
		/// <summary>
		/// Nullable key of the creating application; null means no creator is recorded.
		/// </summary>
		private System.Nullable<int> _CreatedByApplicationID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Applications whose ApplicationWorkAreaTemplateID points at this template, kept in sync
		/// through the attach and detach callbacks.
		/// </summary>
		private EntitySet<tSys_Application> _tSys_Applications;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		public tSys_WorkAreaTemplate()
		{
			// The callbacks run when an application is added to or removed from tSys_Applications,
			// so the item's back-reference always follows its membership.
			this._tSys_Applications = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications), new Action<tSys_Application>(this.detach_tSys_Applications));
			this._tSys_Application = default(EntityRef<tSys_Application>);
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					// Same rule as CreatedByApplicationID: once the account reference is loaded or
					// assigned, the key must change through tSys_ASP_Account.
					if (this._tSys_ASP_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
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
					this.SendPropertyChanging();
					this._ModuleID = value;
					this.SendPropertyChanged("ModuleID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged("TemplateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplatePage", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TemplatePage
		{
			get
			{
				return this._TemplatePage;
			}
			set
			{
				if ((this._TemplatePage != value))
				{
					this.SendPropertyChanging();
					this._TemplatePage = value;
					this.SendPropertyChanged("TemplatePage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocTitle", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string DocTitle
		{
			get
			{
				return this._DocTitle;
			}
			set
			{
				if ((this._DocTitle != value))
				{
					this.SendPropertyChanging();
					this._DocTitle = value;
					this.SendPropertyChanged("DocTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocType", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DocType
		{
			get
			{
				return this._DocType;
			}
			set
			{
				if ((this._DocType != value))
				{
					this.SendPropertyChanging();
					this._DocType = value;
					this.SendPropertyChanged("DocType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaKeywords", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string MetaKeywords
		{
			get
			{
				return this._MetaKeywords;
			}
			set
			{
				if ((this._MetaKeywords != value))
				{
					this.SendPropertyChanging();
					this._MetaKeywords = value;
					this.SendPropertyChanged("MetaKeywords");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaDescription", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string MetaDescription
		{
			get
			{
				return this._MetaDescription;
			}
			set
			{
				if ((this._MetaDescription != value))
				{
					this.SendPropertyChanging();
					this._MetaDescription = value;
					this.SendPropertyChanged("MetaDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaEncoding", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MetaEncoding
		{
			get
			{
				return this._MetaEncoding;
			}
			set
			{
				if ((this._MetaEncoding != value))
				{
					this.SendPropertyChanging();
					this._MetaEncoding = value;
					this.SendPropertyChanged("MetaEncoding");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaOthers", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MetaOthers
		{
			get
			{
				return this._MetaOthers;
			}
			set
			{
				if ((this._MetaOthers != value))
				{
					this.SendPropertyChanging();
					this._MetaOthers = value;
					this.SendPropertyChanged("MetaOthers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoadDefaultStyles", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> LoadDefaultStyles
		{
			get
			{
				return this._LoadDefaultStyles;
			}
			set
			{
				if ((this._LoadDefaultStyles != value))
				{
					this.SendPropertyChanging();
					this._LoadDefaultStyles = value;
					this.SendPropertyChanged("LoadDefaultStyles");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StylePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string StylePath
		{
			get
			{
				return this._StylePath;
			}
			set
			{
				if ((this._StylePath != value))
				{
					this.SendPropertyChanging();
					this._StylePath = value;
					this.SendPropertyChanged("StylePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagePath", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string ImagePath
		{
			get
			{
				return this._ImagePath;
			}
			set
			{
				if ((this._ImagePath != value))
				{
					this.SendPropertyChanging();
					this._ImagePath = value;
					this.SendPropertyChanged("ImagePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomHtmlHeader", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string CustomHtmlHeader
		{
			get
			{
				return this._CustomHtmlHeader;
			}
			set
			{
				if ((this._CustomHtmlHeader != value))
				{
					this.SendPropertyChanging();
					this._CustomHtmlHeader = value;
					this.SendPropertyChanged("CustomHtmlHeader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomHtmlFooter", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string CustomHtmlFooter
		{
			get
			{
				return this._CustomHtmlFooter;
			}
			set
			{
				if ((this._CustomHtmlFooter != value))
				{
					this.SendPropertyChanging();
					this._CustomHtmlFooter = value;
					this.SendPropertyChanged("CustomHtmlFooter");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreatedByApplicationID
		{
			get
			{
				return this._CreatedByApplicationID;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null to 5 counts as a change, and null to
				// null does not.
				if ((this._CreatedByApplicationID != value))
				{
					// Throws when the creator reference is already loaded or assigned, because the
					// key and the object would otherwise diverge.
					if (this._tSys_Application.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreatedByApplicationID = value;
					this.SendPropertyChanged("CreatedByApplicationID");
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
		
		/// <summary>
		/// One-to-many link matching this TemplateID to each application's
		/// ApplicationWorkAreaTemplateID. It has no foreign-key flag because the key lives on the
		/// application side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaTemplate_tSys_Application", Storage="_tSys_Applications", ThisKey="TemplateID", OtherKey="ApplicationWorkAreaTemplateID")]
		public EntitySet<tSys_Application> tSys_Applications
		{
			get
			{
				return this._tSys_Applications;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks wired in the constructor stay in place.
				this._tSys_Applications.Assign(value);
			}
		}
		
		/// <summary>
		/// Optional many-to-one link to the creating application. Without DeleteOnNull, setting it
		/// to null only clears CreatedByApplicationID and leaves the template row in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkAreaTemplate", Storage="_tSys_Application", ThisKey="CreatedByApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				// As in the other reference setters, a first assignment runs even when it equals
				// the current value, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						// Entity is cleared first, so a write-back from the old application's
						// collection into this property sees no change and stops.
						previousValue.tSys_WorkAreaTemplates.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaTemplates.Add(this);
						// The int key widens into the nullable field. Example: a creator with
						// ApplicationID 12 stores 12.
						this._CreatedByApplicationID = value.ApplicationID;
					}
					else
					{
						// No creator leaves the key null rather than 0, matching the nullable
						// column.
						this._CreatedByApplicationID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		/// <summary>
		/// Required many-to-one link to the owning account on AccountID, kept in step with the key
		/// in the same way as the creator link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_WorkAreaTemplate", Storage="_tSys_ASP_Account", ThisKey="AccountID", OtherKey="AccountID", IsForeignKey=true)]
		public tSys_ASP_Account tSys_ASP_Account
		{
			get
			{
				return this._tSys_ASP_Account.Entity;
			}
			set
			{
				tSys_ASP_Account previousValue = this._tSys_ASP_Account.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_WorkAreaTemplates.Remove(this);
					}
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaTemplates.Add(this);
						// Written to the field directly, since the AccountID setter throws while
						// the reference is assigned.
						this._AccountID = value.AccountID;
					}
					else
					{
						// A cleared account leaves AccountID at 0. Unlike the domain's parent
						// link, this association does not delete the row on null.
						this._AccountID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Account");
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
		/// Runs when an application is added to tSys_Applications. It notifies that this template
		/// is changing and points the application's tSys_WorkAreaTemplate back at this template, so
		/// both sides agree.
		/// </summary>
		private void attach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaTemplate = this;
		}
		
		/// <summary>
		/// Runs when an application leaves tSys_Applications, clearing its tSys_WorkAreaTemplate
		/// reference so it no longer points here.
		/// </summary>
		private void detach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaTemplate = null;
		}
	}
}
#pragma warning restore 1591
