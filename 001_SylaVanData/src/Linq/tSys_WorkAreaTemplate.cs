/*
 * Maps one row of dbo.tSys_WorkAreaTemplates for LINQ to SQL, holding page and document settings
 * plus links to other tables. It owns two collections: tSys_WorkArea rows matched by TemplateID,
 * and tSys_Application rows whose ApplicationWorkAreaTemplateID equals TemplateID. It also holds
 * three single references, to an account, a module and an optional creating application. Each
 * single reference is paired with a scalar key column, and the key can be set directly only until
 * the reference is loaded or assigned. After that, the reference setter is the only way to change
 * the key, and it copies the key itself. All setters notify before and after a change so a
 * DataContext can track edits.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_WorkAreaTemplates")]
	public class tSys_WorkAreaTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, nameless argument reused for every PropertyChanging notification.
		/// </summary>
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
		/// Bit column that allows NULL, so it maps to bool? and may hold no value.
		/// </summary>
		private System.Nullable<bool> _LoadDefaultStyles;
		
		private string _StylePath;
		
		private string _ImagePath;
		
		private string _CustomHtmlHeader;
		
		private string _CustomHtmlFooter;
		
		private string _Description;
		
		/// <summary>
		/// Optional key of the creating application, where null means none. It is kept equal to the
		/// key of the tSys_Application reference whenever that reference is set.
		/// </summary>
		private System.Nullable<int> _CreatedByApplicationID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_WorkArea> _tSys_WorkAreas;
		
		private EntitySet<tSys_Application> _tSys_Applications;
		
		/// <summary>
		/// Each EntityRef holds a single related row and records whether it has been loaded or
		/// assigned. The key setters below consult that flag.
		/// </summary>
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		private EntityRef<tSys_Module> _tSys_Module;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
		public tSys_WorkAreaTemplate()
		{
			// Both collections are wired the same way. Adding a work area or application sets its
			// template reference to this object, and removing one clears that reference.
			this._tSys_WorkAreas = new EntitySet<tSys_WorkArea>(new Action<tSys_WorkArea>(this.attach_tSys_WorkAreas), new Action<tSys_WorkArea>(this.detach_tSys_WorkAreas));
			this._tSys_Applications = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications), new Action<tSys_Application>(this.detach_tSys_Applications));
			// default(EntityRef) is an empty reference with nothing loaded or assigned. Until a
			// query or a setter fills it, the AccountID, ModuleID and CreatedByApplicationID
			// setters may still change their key columns directly.
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			this._tSys_Module = default(EntityRef<tSys_Module>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
		}
		
		/// <summary>
		/// Identity key read back after insert. Related work areas and applications match against
		/// this value.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				// An equal value skips the whole block, so reassigning the current key never
				// throws, even when the account is already attached.
				if ((this._AccountID != value))
				{
					// Once the account reference is loaded or assigned, changing the key alone
					// would leave the two disagreeing, so the setter throws. For example, a
					// template loaded with AccountID 3 whose account has been read throws on
					// AccountID = 4 but not on AccountID = 3.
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
					// Same rule as AccountID: ModuleID is writable only while the tSys_Module
					// reference is untouched.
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
		
		/// <summary>
		/// The column is NOT NULL with CanBeNull=false, but this setter itself still accepts null.
		/// </summary>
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
				// Nullable comparison: null to 5 or 5 to null counts as a change, while null to
				// null does not.
				if ((this._CreatedByApplicationID != value))
				{
					// Guarded by the tSys_Application reference in the same way AccountID is
					// guarded by the account.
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
		
		/// <summary>
		/// Version column: checked on update and delete, and refreshed after every insert and
		/// update. All other columns use UpdateCheck.Never, so only this column detects concurrent
		/// edits.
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
		/// Work areas whose TemplateID equals this template's TemplateID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaTemplate_tSys_WorkArea", Storage="_tSys_WorkAreas", ThisKey="TemplateID", OtherKey="TemplateID")]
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
		
		/// <summary>
		/// Applications join on their ApplicationWorkAreaTemplateID, not on a TemplateID column.
		/// The attach callback sets their tSys_WorkAreaTemplate reference to this object.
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
				this._tSys_Applications.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the holder of the key, so AccountID here refers to
		/// AccountID on the account.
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
				// Proceeds when the account differs or the reference was never loaded or assigned.
				// On a fresh object, assigning null therefore still runs, marks the reference
				// assigned and sets AccountID to 0.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removal re-enters this setter
						// with null, it then finds null on both sides with the reference already
						// assigned, and does nothing.
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_WorkAreaTemplates.Remove(this);
					}
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						// After adding this template to the new account's collection, the key is
						// copied from the account. Writing the field directly skips the AccountID
						// setter, which would throw now that the reference is assigned.
						value.tSys_WorkAreaTemplates.Add(this);
						this._AccountID = value.AccountID;
					}
					else
					{
						// Without an account, the key falls back to 0 because AccountID is a
						// non-nullable int.
						this._AccountID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Module_tSys_WorkAreaTemplate", Storage="_tSys_Module", ThisKey="ModuleID", OtherKey="ModuleID", IsForeignKey=true)]
		public tSys_Module tSys_Module
		{
			get
			{
				return this._tSys_Module.Entity;
			}
			set
			{
				tSys_Module previousValue = this._tSys_Module.Entity;
				// Same flow as tSys_ASP_Account, with ModuleID as the key that is copied or reset.
				if (((previousValue != value) 
							|| (this._tSys_Module.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Module.Entity = null;
						previousValue.tSys_WorkAreaTemplates.Remove(this);
					}
					this._tSys_Module.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaTemplates.Add(this);
						this._ModuleID = value.ModuleID;
					}
					else
					{
						// ModuleID becomes 0 when the module is cleared.
						this._ModuleID = default(int);
					}
					this.SendPropertyChanged("tSys_Module");
				}
			}
		}
		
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
				// Same flow again, except that the key here is nullable.
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						previousValue.tSys_WorkAreaTemplates.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaTemplates.Add(this);
						this._CreatedByApplicationID = value.ApplicationID;
					}
					else
					{
						// Clearing the application sets CreatedByApplicationID to null, unlike the
						// other two keys, which fall back to 0.
						this._CreatedByApplicationID = default(Nullable<int>);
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
				// Listeners receive the shared empty-name argument, so they cannot tell which
				// property is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Named notification sent after the write, with new arguments on each call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_tSys_WorkAreas(tSys_WorkArea entity)
		{
			// Signals this template as changing, then sets the added work area's template
			// reference to this object.
			this.SendPropertyChanging();
			entity.tSys_WorkAreaTemplate = this;
		}
		
		private void detach_tSys_WorkAreas(tSys_WorkArea entity)
		{
			this.SendPropertyChanging();
			// Clears the template reference of a work area removed from the set.
			entity.tSys_WorkAreaTemplate = null;
		}
		
		private void attach_tSys_Applications(tSys_Application entity)
		{
			// An application added to tSys_Applications gets this template as its
			// tSys_WorkAreaTemplate.
			this.SendPropertyChanging();
			entity.tSys_WorkAreaTemplate = this;
		}
		
		private void detach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			// Removing an application from the set clears that reference.
			entity.tSys_WorkAreaTemplate = null;
		}
	}
}
