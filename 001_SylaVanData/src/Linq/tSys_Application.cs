/*
 * Maps rows of dbo.tSys_Applications to a change-tracked LINQ to SQL entity with scalar columns,
 * child collections that point back at this application, and parent references resolved through
 * foreign-key columns. Every scalar setter that sees a new value raises PropertyChanging before
 * storing it and PropertyChanged after, and a DataContext listens to these events to detect edits.
 * Reference setters and the collection attach and detach callbacks call into each other. This
 * keeps a reference, the key column behind it and the inverse collection on the other entity
 * moving together. Once a reference holds a loaded or assigned entity, its key column can no
 * longer be set directly and has to be changed through the reference.
 */
#pragma warning disable 1591

namespace SylaVan.Data.Linq {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to the dbo.tSys_Applications table. The two notification interfaces are what
	/// a DataContext subscribes to in order to learn about edits to an attached instance.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Applications")]
	public class tSys_Application : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One static instance with an empty property name is passed with every PropertyChanging
		/// event. The before-change notice therefore never says which property is about to change,
		/// and no arguments are allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the identity key. The reference setters on other applications copy it
		/// into their affiliated-application keys.
		/// </summary>
		private int _ApplicationID;
		
		private System.Guid _SetupGuid;
		
		private System.Guid _ApplicationUniqueID;
		
		private string _ApplicationCode;
		
		private string _ApplicationName;
		
		private int _AccountID;
		
		private int _ContextID;
		
		/// <summary>
		/// Nullable key fields like this one may hold null, and the matching reference setter also
		/// writes null here when given a null entity.
		/// </summary>
		private System.Nullable<int> _SponsorID;
		
		private int _DayQuota;
		
		private System.Nullable<int> _ApplicationWorkAreaTemplateID;
		
		private int _ApplicationTypeID;
		
		private int _ApplicationStatusID;
		
		private System.DateTime _CreationDate;
		
		private string _Data;
		
		private string _DefaultCulture;
		
		private string _TimeZone;
		
		private bool _ShowFooter;
		
		private System.Nullable<int> _StartWorkAreaID;
		
		private string _MashupServiceKey1;
		
		private string _MashupServiceKey2;
		
		private string _MashupServiceKey3;
		
		private string _MashupServiceKey4;
		
		private System.Nullable<int> _AffiliatedApplicationID1;
		
		private System.Nullable<int> _AffiliatedApplicationID2;
		
		private System.Nullable<int> _AffiliatedApplicationID3;
		
		private System.Nullable<System.DateTime> _SEONextUpdate;
		
		private string _Description;
		
		/// <summary>
		/// Binary wraps the VarBinary(85) tenant value. Its equality operators compare content
		/// rather than object identity.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Holds the rowversion value that the database assigns. See the RecordTimeStamp mapping
		/// for how it is refreshed and used.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Child collections. Each one is built in the constructor with attach and detach callbacks
		/// that keep the child's back-reference pointing here.
		/// </summary>
		private EntitySet<tSys_ApplicationDomain> _tSys_ApplicationDomains;
		
		private EntitySet<tSys_ApplicationExclusion> _tSys_ApplicationExclusions;
		
		private EntitySet<tSys_ApplicationModule> _tSys_ApplicationModules;
		
		private EntitySet<tSys_ApplicationRedirect> _tSys_ApplicationRedirects;
		
		private EntitySet<tSys_ASP_Account> _tSys_ASP_Accounts;
		
		private EntitySet<tSys_Authorization> _tSys_Authorizations;
		
		private EntitySet<tSys_ContextData> _tSys_ContextDatas;
		
		private EntitySet<tSys_ContextMetaData> _tSys_ContextMetaDatas;
		
		private EntitySet<tSys_Localization> _tSys_Localizations;
		
		private EntitySet<tSys_ServiceGroupItem> _tSys_ServiceGroupItems;
		
		private EntitySet<tSys_Service> _tSys_Services;
		
		private EntitySet<tSys_User> _tSys_Users;
		
		private EntitySet<tSys_ViewData> _tSys_ViewDatas;
		
		private EntitySet<tSys_WorkAreaAuth> _tSys_WorkAreaAuths;
		
		private EntitySet<tSys_WorkArea> _tSys_WorkAreas;
		
		private EntitySet<tSys_WorkAreaTemplate> _tSys_WorkAreaTemplates;
		
		private EntitySet<tSys_WorkAreaViewAuth> _tSys_WorkAreaViewAuths;
		
		/// <summary>
		/// These three self-referencing sets hold other applications that name this one in
		/// AffiliatedApplicationID1, 2 and 3 respectively. Note the suffix shift:
		/// _tSys_Applications1 pairs with AffiliatedApplicationID2.
		/// </summary>
		private EntitySet<tSys_Application> _tSys_Applications;
		
		private EntitySet<tSys_Application> _tSys_Applications1;
		
		private EntitySet<tSys_Application> _tSys_Applications2;
		
		private EntitySet<tSys_ApplicationExtension> _tSys_ApplicationExtensions;
		
		/// <summary>
		/// Parent references. Each EntityRef holds no entity until a loader fills it or a setter
		/// assigns it, and that loaded-or-assigned state is what the guarded key setters test.
		/// </summary>
		private EntityRef<tSys_Application> _tSys_Application1;
		
		private EntityRef<tSys_Application> _tSys_Application2;
		
		private EntityRef<tSys_Application> _tSys_Application3;
		
		private EntityRef<tSys_ApplicationState> _tSys_ApplicationState;
		
		private EntityRef<tSys_ApplicationType> _tSys_ApplicationType;
		
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		private EntityRef<tSys_ASP_Sponsor> _tSys_ASP_Sponsor;
		
		private EntityRef<tSys_WorkAreaTemplate> _tSys_WorkAreaTemplate;

		private EntityRef<tSys_Context> _tSys_Context;

		/// <summary>
		/// Creates each child set with this instance's attach and detach methods as callbacks, so
		/// adding or removing an item later runs the matching method. The references start empty,
		/// so no key setter throws until a parent is loaded or assigned.
		/// </summary>
		public tSys_Application()
		{
			// Passing the callbacks here is what makes adding a domain to this set rewrite that
			// domain's back-reference; without them the collection and the child would drift
			// apart.
			this._tSys_ApplicationDomains = new EntitySet<tSys_ApplicationDomain>(new Action<tSys_ApplicationDomain>(this.attach_tSys_ApplicationDomains), new Action<tSys_ApplicationDomain>(this.detach_tSys_ApplicationDomains));
			this._tSys_ApplicationExclusions = new EntitySet<tSys_ApplicationExclusion>(new Action<tSys_ApplicationExclusion>(this.attach_tSys_ApplicationExclusions), new Action<tSys_ApplicationExclusion>(this.detach_tSys_ApplicationExclusions));
			this._tSys_ApplicationModules = new EntitySet<tSys_ApplicationModule>(new Action<tSys_ApplicationModule>(this.attach_tSys_ApplicationModules), new Action<tSys_ApplicationModule>(this.detach_tSys_ApplicationModules));
			this._tSys_ApplicationRedirects = new EntitySet<tSys_ApplicationRedirect>(new Action<tSys_ApplicationRedirect>(this.attach_tSys_ApplicationRedirects), new Action<tSys_ApplicationRedirect>(this.detach_tSys_ApplicationRedirects));
			this._tSys_ASP_Accounts = new EntitySet<tSys_ASP_Account>(new Action<tSys_ASP_Account>(this.attach_tSys_ASP_Accounts), new Action<tSys_ASP_Account>(this.detach_tSys_ASP_Accounts));
			this._tSys_Authorizations = new EntitySet<tSys_Authorization>(new Action<tSys_Authorization>(this.attach_tSys_Authorizations), new Action<tSys_Authorization>(this.detach_tSys_Authorizations));
			this._tSys_ContextDatas = new EntitySet<tSys_ContextData>(new Action<tSys_ContextData>(this.attach_tSys_ContextDatas), new Action<tSys_ContextData>(this.detach_tSys_ContextDatas));
			this._tSys_ContextMetaDatas = new EntitySet<tSys_ContextMetaData>(new Action<tSys_ContextMetaData>(this.attach_tSys_ContextMetaDatas), new Action<tSys_ContextMetaData>(this.detach_tSys_ContextMetaDatas));
			this._tSys_Localizations = new EntitySet<tSys_Localization>(new Action<tSys_Localization>(this.attach_tSys_Localizations), new Action<tSys_Localization>(this.detach_tSys_Localizations));
			this._tSys_ServiceGroupItems = new EntitySet<tSys_ServiceGroupItem>(new Action<tSys_ServiceGroupItem>(this.attach_tSys_ServiceGroupItems), new Action<tSys_ServiceGroupItem>(this.detach_tSys_ServiceGroupItems));
			this._tSys_Services = new EntitySet<tSys_Service>(new Action<tSys_Service>(this.attach_tSys_Services), new Action<tSys_Service>(this.detach_tSys_Services));
			this._tSys_Users = new EntitySet<tSys_User>(new Action<tSys_User>(this.attach_tSys_Users), new Action<tSys_User>(this.detach_tSys_Users));
			this._tSys_ViewDatas = new EntitySet<tSys_ViewData>(new Action<tSys_ViewData>(this.attach_tSys_ViewDatas), new Action<tSys_ViewData>(this.detach_tSys_ViewDatas));
			this._tSys_WorkAreaAuths = new EntitySet<tSys_WorkAreaAuth>(new Action<tSys_WorkAreaAuth>(this.attach_tSys_WorkAreaAuths), new Action<tSys_WorkAreaAuth>(this.detach_tSys_WorkAreaAuths));
			this._tSys_WorkAreas = new EntitySet<tSys_WorkArea>(new Action<tSys_WorkArea>(this.attach_tSys_WorkAreas), new Action<tSys_WorkArea>(this.detach_tSys_WorkAreas));
			this._tSys_WorkAreaTemplates = new EntitySet<tSys_WorkAreaTemplate>(new Action<tSys_WorkAreaTemplate>(this.attach_tSys_WorkAreaTemplates), new Action<tSys_WorkAreaTemplate>(this.detach_tSys_WorkAreaTemplates));
			this._tSys_WorkAreaViewAuths = new EntitySet<tSys_WorkAreaViewAuth>(new Action<tSys_WorkAreaViewAuth>(this.attach_tSys_WorkAreaViewAuths), new Action<tSys_WorkAreaViewAuth>(this.detach_tSys_WorkAreaViewAuths));
			// Three sets share the element type but get separate callbacks, because each must set
			// a different affiliated reference on the application being added or removed.
			this._tSys_Applications = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications), new Action<tSys_Application>(this.detach_tSys_Applications));
			this._tSys_Applications1 = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications1), new Action<tSys_Application>(this.detach_tSys_Applications1));
			this._tSys_Applications2 = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications2), new Action<tSys_Application>(this.detach_tSys_Applications2));
			this._tSys_ApplicationExtensions = new EntitySet<tSys_ApplicationExtension>(new Action<tSys_ApplicationExtension>(this.attach_tSys_ApplicationExtensions), new Action<tSys_ApplicationExtension>(this.detach_tSys_ApplicationExtensions));
			// A default EntityRef has neither loaded nor assigned a value, so
			// HasLoadedOrAssignedValue is false at this point.
			this._tSys_Application1 = default(EntityRef<tSys_Application>);
			this._tSys_Application2 = default(EntityRef<tSys_Application>);
			this._tSys_Application3 = default(EntityRef<tSys_Application>);
			this._tSys_ApplicationState = default(EntityRef<tSys_ApplicationState>);
			this._tSys_ApplicationType = default(EntityRef<tSys_ApplicationType>);
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			this._tSys_ASP_Sponsor = default(EntityRef<tSys_ASP_Sponsor>);
			this._tSys_WorkAreaTemplate = default(EntityRef<tSys_WorkAreaTemplate>);
			this._tSys_Context = default(EntityRef<tSys_Context>);
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated with AutoSync.OnInsert means the database produces
		/// the value and it is read back after insert, so a new, unsaved instance reports 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ApplicationID
		{
			get
			{
				return this._ApplicationID;
			}
			set
			{
				// The inequality check means assigning the current value raises no events and
				// marks nothing as changed. PropertyChanging fires before the field moves, so a
				// listener can still read the old value.
				if ((this._ApplicationID != value))
				{
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
				}
			}
		}
		
		/// <summary>
		/// Every column on this class, this one included, is marked UpdateCheck.Never. Optimistic
		/// concurrency for updates therefore rests on the RecordTimeStamp version column alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetupGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid SetupGuid
		{
			get
			{
				return this._SetupGuid;
			}
			set
			{
				if ((this._SetupGuid != value))
				{
					this.SendPropertyChanging();
					this._SetupGuid = value;
					this.SendPropertyChanged("SetupGuid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationUniqueID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid ApplicationUniqueID
		{
			get
			{
				return this._ApplicationUniqueID;
			}
			set
			{
				if ((this._ApplicationUniqueID != value))
				{
					this.SendPropertyChanging();
					this._ApplicationUniqueID = value;
					this.SendPropertyChanged("ApplicationUniqueID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required in the mapping. The setter itself checks
		/// neither for null nor against the 100-character column length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationCode", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ApplicationCode
		{
			get
			{
				return this._ApplicationCode;
			}
			set
			{
				// String inequality compares by value, so assigning an equal string from another
				// source does not count as a change.
				if ((this._ApplicationCode != value))
				{
					this.SendPropertyChanging();
					this._ApplicationCode = value;
					this.SendPropertyChanged("ApplicationCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ApplicationName
		{
			get
			{
				return this._ApplicationName;
			}
			set
			{
				if ((this._ApplicationName != value))
				{
					this.SendPropertyChanging();
					this._ApplicationName = value;
					this.SendPropertyChanged("ApplicationName");
				}
			}
		}
		
		/// <summary>
		/// Foreign key behind the tSys_ASP_Account reference further down, matched to that type's
		/// AccountID.
		/// </summary>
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
					// Once the tSys_ASP_Account reference has loaded or been assigned an entity,
					// changing the raw key would leave the key and the reference disagreeing, so
					// this throws ForeignKeyReferenceAlreadyHasValueException. Change the
					// reference property instead. The equality test runs first, so re-setting the
					// same key never throws.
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
		
		/// <summary>
		/// Foreign key behind the tSys_Context reference. It is guarded the same way as AccountID.
		/// </summary>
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
					if (this._tSys_Context.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
				}
			}
		}
		
		/// <summary>
		/// Nullable foreign key for the tSys_ASP_Sponsor reference. The lifted != treats null and
		/// null as equal, and null and a number as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SponsorID
		{
			get
			{
				return this._SponsorID;
			}
			set
			{
				// Example: going from 5 to null counts as a change and then throws if a sponsor
				// entity is loaded or assigned. Going from null to null skips the whole block.
				if ((this._SponsorID != value))
				{
					if (this._tSys_ASP_Sponsor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SponsorID = value;
					this.SendPropertyChanged("SponsorID");
				}
			}
		}
		
		/// <summary>
		/// Plain integer column with no reference behind it, so it can be set at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayQuota", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DayQuota
		{
			get
			{
				return this._DayQuota;
			}
			set
			{
				if ((this._DayQuota != value))
				{
					this.SendPropertyChanging();
					this._DayQuota = value;
					this.SendPropertyChanged("DayQuota");
				}
			}
		}
		
		/// <summary>
		/// Nullable key matched to tSys_WorkAreaTemplate.TemplateID, not to a column of the same
		/// name on the template.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationWorkAreaTemplateID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ApplicationWorkAreaTemplateID
		{
			get
			{
				return this._ApplicationWorkAreaTemplateID;
			}
			set
			{
				if ((this._ApplicationWorkAreaTemplateID != value))
				{
					// Guarded by the single template reference, not by the tSys_WorkAreaTemplates
					// collection, which links through a different column of the other table.
					if (this._tSys_WorkAreaTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ApplicationWorkAreaTemplateID = value;
					this.SendPropertyChanged("ApplicationWorkAreaTemplateID");
				}
			}
		}
		
		/// <summary>
		/// Key behind the tSys_ApplicationType reference, guarded like the other foreign keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ApplicationTypeID
		{
			get
			{
				return this._ApplicationTypeID;
			}
			set
			{
				if ((this._ApplicationTypeID != value))
				{
					if (this._tSys_ApplicationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ApplicationTypeID = value;
					this.SendPropertyChanged("ApplicationTypeID");
				}
			}
		}
		
		/// <summary>
		/// Key behind the tSys_ApplicationState reference. The column says Status while the
		/// referenced type says State.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ApplicationStatusID
		{
			get
			{
				return this._ApplicationStatusID;
			}
			set
			{
				if ((this._ApplicationStatusID != value))
				{
					if (this._tSys_ApplicationState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ApplicationStatusID = value;
					this.SendPropertyChanged("ApplicationStatusID");
				}
			}
		}
		
		/// <summary>
		/// No default is applied here, so a new instance holds DateTime.MinValue until a caller
		/// sets it.
		/// </summary>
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
		
		/// <summary>
		/// Free-form text up to 1000 characters. Nothing in this class reads or parses it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCulture", DbType="NVarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string DefaultCulture
		{
			get
			{
				return this._DefaultCulture;
			}
			set
			{
				if ((this._DefaultCulture != value))
				{
					this.SendPropertyChanging();
					this._DefaultCulture = value;
					this.SendPropertyChanged("DefaultCulture");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeZone", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string TimeZone
		{
			get
			{
				return this._TimeZone;
			}
			set
			{
				if ((this._TimeZone != value))
				{
					this.SendPropertyChanging();
					this._TimeZone = value;
					this.SendPropertyChanged("TimeZone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowFooter", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowFooter
		{
			get
			{
				return this._ShowFooter;
			}
			set
			{
				if ((this._ShowFooter != value))
				{
					this.SendPropertyChanging();
					this._ShowFooter = value;
					this.SendPropertyChanged("ShowFooter");
				}
			}
		}
		
		/// <summary>
		/// Nullable ID with no reference or guard in this class, so it is a plain value and no
		/// association is kept in step with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartWorkAreaID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StartWorkAreaID
		{
			get
			{
				return this._StartWorkAreaID;
			}
			set
			{
				if ((this._StartWorkAreaID != value))
				{
					this.SendPropertyChanging();
					this._StartWorkAreaID = value;
					this.SendPropertyChanged("StartWorkAreaID");
				}
			}
		}
		
		/// <summary>
		/// The four MashupServiceKey columns are unchecked nullable strings of up to 250
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MashupServiceKey1", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MashupServiceKey1
		{
			get
			{
				return this._MashupServiceKey1;
			}
			set
			{
				if ((this._MashupServiceKey1 != value))
				{
					this.SendPropertyChanging();
					this._MashupServiceKey1 = value;
					this.SendPropertyChanged("MashupServiceKey1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MashupServiceKey2", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MashupServiceKey2
		{
			get
			{
				return this._MashupServiceKey2;
			}
			set
			{
				if ((this._MashupServiceKey2 != value))
				{
					this.SendPropertyChanging();
					this._MashupServiceKey2 = value;
					this.SendPropertyChanged("MashupServiceKey2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MashupServiceKey3", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MashupServiceKey3
		{
			get
			{
				return this._MashupServiceKey3;
			}
			set
			{
				if ((this._MashupServiceKey3 != value))
				{
					this.SendPropertyChanging();
					this._MashupServiceKey3 = value;
					this.SendPropertyChanged("MashupServiceKey3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MashupServiceKey4", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MashupServiceKey4
		{
			get
			{
				return this._MashupServiceKey4;
			}
			set
			{
				if ((this._MashupServiceKey4 != value))
				{
					this.SendPropertyChanging();
					this._MashupServiceKey4 = value;
					this.SendPropertyChanged("MashupServiceKey4");
				}
			}
		}
		
		/// <summary>
		/// Key behind the tSys_Application1 reference, a link from this application to another row
		/// of the same table. The target lists this instance in its tSys_Applications set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AffiliatedApplicationID1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AffiliatedApplicationID1
		{
			get
			{
				return this._AffiliatedApplicationID1;
			}
			set
			{
				if ((this._AffiliatedApplicationID1 != value))
				{
					if (this._tSys_Application1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AffiliatedApplicationID1 = value;
					this.SendPropertyChanged("AffiliatedApplicationID1");
				}
			}
		}
		
		/// <summary>
		/// Paired with the tSys_Application2 reference and the target's tSys_Applications1 set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AffiliatedApplicationID2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AffiliatedApplicationID2
		{
			get
			{
				return this._AffiliatedApplicationID2;
			}
			set
			{
				if ((this._AffiliatedApplicationID2 != value))
				{
					if (this._tSys_Application2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AffiliatedApplicationID2 = value;
					this.SendPropertyChanged("AffiliatedApplicationID2");
				}
			}
		}

		/// <summary>
		/// Paired with the tSys_Application3 reference and the target's tSys_Applications2 set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AffiliatedApplicationID3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AffiliatedApplicationID3
		{
			get
			{
				return this._AffiliatedApplicationID3;
			}
			set
			{
				if ((this._AffiliatedApplicationID3 != value))
				{
					if (this._tSys_Application3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AffiliatedApplicationID3 = value;
					this.SendPropertyChanged("AffiliatedApplicationID3");
				}
			}
		}
		
		/// <summary>
		/// Nullable date with no logic attached in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEONextUpdate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> SEONextUpdate
		{
			get
			{
				return this._SEONextUpdate;
			}
			set
			{
				if ((this._SEONextUpdate != value))
				{
					this.SendPropertyChanging();
					this._SEONextUpdate = value;
					this.SendPropertyChanged("SEONextUpdate");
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
		
		/// <summary>
		/// Required binary column. Because Binary's == compares byte content, assigning an equal
		/// array wrapped in a new Binary raises no events.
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
		/// GUID column that is not the key. Nothing in this class generates a value for it.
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
		/// Version column. The database writes it (IsDbGenerated), AutoSync.Always reads it back
		/// after every insert and update, and IsVersion makes it the value compared when an update
		/// or delete checks for concurrent edits.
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
		/// Required date that only callers set. It is separate from the database-maintained
		/// RecordTimeStamp.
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
		
		/// <summary>
		/// Flag column. This class does not keep it in step with the tSys_ApplicationExtensions
		/// collection.
		/// </summary>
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
		/// One-to-many: each child's ApplicationID equals this ApplicationID. The setter calls
		/// Assign, which refills the existing set instead of replacing the field, so the callbacks
		/// wired in the constructor stay in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationDomain", Storage="_tSys_ApplicationDomains", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_ApplicationDomain> tSys_ApplicationDomains
		{
			get
			{
				return this._tSys_ApplicationDomains;
			}
			set
			{
				this._tSys_ApplicationDomains.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationExclusion", Storage="_tSys_ApplicationExclusions", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_ApplicationExclusion> tSys_ApplicationExclusions
		{
			get
			{
				return this._tSys_ApplicationExclusions;
			}
			set
			{
				this._tSys_ApplicationExclusions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationModule", Storage="_tSys_ApplicationModules", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_ApplicationModule> tSys_ApplicationModules
		{
			get
			{
				return this._tSys_ApplicationModules;
			}
			set
			{
				this._tSys_ApplicationModules.Assign(value);
			}
		}
		
		/// <summary>
		/// Redirect rows link through their RedirectToApplicationID column, so this set holds the
		/// redirects that point to this application.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationRedirect", Storage="_tSys_ApplicationRedirects", ThisKey="ApplicationID", OtherKey="RedirectToApplicationID")]
		public EntitySet<tSys_ApplicationRedirect> tSys_ApplicationRedirects
		{
			get
			{
				return this._tSys_ApplicationRedirects;
			}
			set
			{
				this._tSys_ApplicationRedirects.Assign(value);
			}
		}
		
		/// <summary>
		/// Accounts whose AdminApplicationID names this application. This is a separate relation
		/// from the tSys_ASP_Account reference, which goes through this row's AccountID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ASP_Account", Storage="_tSys_ASP_Accounts", ThisKey="ApplicationID", OtherKey="AdminApplicationID")]
		public EntitySet<tSys_ASP_Account> tSys_ASP_Accounts
		{
			get
			{
				return this._tSys_ASP_Accounts;
			}
			set
			{
				this._tSys_ASP_Accounts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Authorization", Storage="_tSys_Authorizations", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_Authorization> tSys_Authorizations
		{
			get
			{
				return this._tSys_Authorizations;
			}
			set
			{
				this._tSys_Authorizations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ContextData", Storage="_tSys_ContextDatas", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_ContextData> tSys_ContextDatas
		{
			get
			{
				return this._tSys_ContextDatas;
			}
			set
			{
				this._tSys_ContextDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ContextMetaData", Storage="_tSys_ContextMetaDatas", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_ContextMetaData> tSys_ContextMetaDatas
		{
			get
			{
				return this._tSys_ContextMetaDatas;
			}
			set
			{
				this._tSys_ContextMetaDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Localization", Storage="_tSys_Localizations", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_Localization> tSys_Localizations
		{
			get
			{
				return this._tSys_Localizations;
			}
			set
			{
				this._tSys_Localizations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ServiceGroupItem", Storage="_tSys_ServiceGroupItems", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_ServiceGroupItem> tSys_ServiceGroupItems
		{
			get
			{
				return this._tSys_ServiceGroupItems;
			}
			set
			{
				this._tSys_ServiceGroupItems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Service", Storage="_tSys_Services", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_Service> tSys_Services
		{
			get
			{
				return this._tSys_Services;
			}
			set
			{
				this._tSys_Services.Assign(value);
			}
		}
		
		/// <summary>
		/// Users whose DefaultApplicationID is this application.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_User", Storage="_tSys_Users", ThisKey="ApplicationID", OtherKey="DefaultApplicationID")]
		public EntitySet<tSys_User> tSys_Users
		{
			get
			{
				return this._tSys_Users;
			}
			set
			{
				this._tSys_Users.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ViewData", Storage="_tSys_ViewDatas", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_ViewData> tSys_ViewDatas
		{
			get
			{
				return this._tSys_ViewDatas;
			}
			set
			{
				this._tSys_ViewDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkAreaAuth", Storage="_tSys_WorkAreaAuths", ThisKey="ApplicationID", OtherKey="ApplicationID")]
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
		/// Work areas link through their ExtensionApplicationID column rather than an
		/// ApplicationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkArea", Storage="_tSys_WorkAreas", ThisKey="ApplicationID", OtherKey="ExtensionApplicationID")]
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
		/// Templates whose CreatedByApplicationID is this one. This is separate from the
		/// tSys_WorkAreaTemplate reference, which goes through ApplicationWorkAreaTemplateID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkAreaTemplate", Storage="_tSys_WorkAreaTemplates", ThisKey="ApplicationID", OtherKey="CreatedByApplicationID")]
		public EntitySet<tSys_WorkAreaTemplate> tSys_WorkAreaTemplates
		{
			get
			{
				return this._tSys_WorkAreaTemplates;
			}
			set
			{
				this._tSys_WorkAreaTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkAreaViewAuth", Storage="_tSys_WorkAreaViewAuths", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_WorkAreaViewAuth> tSys_WorkAreaViewAuths
		{
			get
			{
				return this._tSys_WorkAreaViewAuths;
			}
			set
			{
				this._tSys_WorkAreaViewAuths.Assign(value);
			}
		}
		
		/// <summary>
		/// Applications whose AffiliatedApplicationID1 equals this ApplicationID. The shared
		/// association name ties this set to the tSys_Application1 reference, and its attach
		/// callback sets that reference on each added item.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Application", Storage="_tSys_Applications", ThisKey="ApplicationID", OtherKey="AffiliatedApplicationID1")]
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
		/// Inverse of the tSys_Application2 reference, keyed on AffiliatedApplicationID2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Application1", Storage="_tSys_Applications1", ThisKey="ApplicationID", OtherKey="AffiliatedApplicationID2")]
		public EntitySet<tSys_Application> tSys_Applications1
		{
			get
			{
				return this._tSys_Applications1;
			}
			set
			{
				this._tSys_Applications1.Assign(value);
			}
		}
		
		/// <summary>
		/// Inverse of the tSys_Application3 reference, keyed on AffiliatedApplicationID3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Application2", Storage="_tSys_Applications2", ThisKey="ApplicationID", OtherKey="AffiliatedApplicationID3")]
		public EntitySet<tSys_Application> tSys_Applications2
		{
			get
			{
				return this._tSys_Applications2;
			}
			set
			{
				this._tSys_Applications2.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationExtension", Storage="_tSys_ApplicationExtensions", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_ApplicationExtension> tSys_ApplicationExtensions
		{
			get
			{
				return this._tSys_ApplicationExtensions;
			}
			set
			{
				this._tSys_ApplicationExtensions.Assign(value);
			}
		}

		/// <summary>
		/// Many-to-one side of the first affiliation. It resolves AffiliatedApplicationID1 to
		/// another tSys_Application, and it is the reference that the AffiliatedApplicationID1
		/// setter checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Application", Storage="_tSys_Application1", ThisKey="AffiliatedApplicationID1", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application1
		{
			get
			{
				return this._tSys_Application1.Entity;
			}
			set
			{
				// The update proceeds when the entity differs or when the reference has never been
				// loaded or assigned. A first assignment of null therefore still records the
				// reference as assigned and writes a null key.
				tSys_Application previousValue = this._tSys_Application1.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Application1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is cleared before Remove because Remove runs the old parent's
						// detach callback, which sets this property back to null. By then the
						// stored entity is already null and assigned, so the condition above is
						// false and the nested call returns without looping.
						this._tSys_Application1.Entity = null;
						previousValue.tSys_Applications.Remove(this);
					}
					// The entity is stored before Add for the same reason. Add runs the new
					// parent's attach callback, which assigns this property to value again and
					// changes nothing because value now matches.
					this._tSys_Application1.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications.Add(this);
						// The key is copied at assignment time. If the target is new and not yet
						// inserted, its identity ApplicationID is still 0, so this key is 0 for
						// now.
						this._AffiliatedApplicationID1 = value.ApplicationID;
					}
					else
					{
						// A null reference clears the key to null. The field is written directly,
						// bypassing the guarded key setter that would otherwise throw.
						this._AffiliatedApplicationID1 = default(Nullable<int>);
					}
					// Only the reference's name is announced. No PropertyChanged event is raised
					// for AffiliatedApplicationID1 even though its value moved.
					this.SendPropertyChanged("tSys_Application1");
				}
			}
		}
		
		/// <summary>
		/// Second affiliation. The target records this instance in its tSys_Applications1 set, and
		/// the key written is AffiliatedApplicationID2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Application1", Storage="_tSys_Application2", ThisKey="AffiliatedApplicationID2", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application2
		{
			get
			{
				return this._tSys_Application2.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application2.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Application2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application2.Entity = null;
						previousValue.tSys_Applications1.Remove(this);
					}
					this._tSys_Application2.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications1.Add(this);
						this._AffiliatedApplicationID2 = value.ApplicationID;
					}
					else
					{
						this._AffiliatedApplicationID2 = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application2");
				}
			}
		}
		
		/// <summary>
		/// Third affiliation. It pairs with the target's tSys_Applications2 set and writes
		/// AffiliatedApplicationID3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Application2", Storage="_tSys_Application3", ThisKey="AffiliatedApplicationID3", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application3
		{
			get
			{
				return this._tSys_Application3.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application3.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Application3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application3.Entity = null;
						previousValue.tSys_Applications2.Remove(this);
					}
					this._tSys_Application3.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications2.Add(this);
						this._AffiliatedApplicationID3 = value.ApplicationID;
					}
					else
					{
						this._AffiliatedApplicationID3 = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Application3");
				}
			}
		}

		/// <summary>
		/// Resolves ApplicationStatusID against tSys_ApplicationState. It uses the same clear,
		/// store, add and copy-key sequence as the affiliated references, keeping the state's
		/// tSys_Applications set in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ApplicationState_tSys_Application", Storage="_tSys_ApplicationState", ThisKey="ApplicationStatusID", OtherKey="ApplicationStatusID", IsForeignKey=true)]
		public tSys_ApplicationState tSys_ApplicationState
		{
			get
			{
				return this._tSys_ApplicationState.Entity;
			}
			set
			{
				tSys_ApplicationState previousValue = this._tSys_ApplicationState.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ApplicationState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ApplicationState.Entity = null;
						previousValue.tSys_Applications.Remove(this);
					}
					this._tSys_ApplicationState.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications.Add(this);
						this._ApplicationStatusID = value.ApplicationStatusID;
					}
					else
					{
						// The key column is a non-nullable int, so clearing the reference writes 0
						// rather than null.
						this._ApplicationStatusID = default(int);
					}
					this.SendPropertyChanged("tSys_ApplicationState");
				}
			}
		}
		
		/// <summary>
		/// Resolves ApplicationTypeID. As with the state, a null assignment sets the key to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ApplicationType_tSys_Application", Storage="_tSys_ApplicationType", ThisKey="ApplicationTypeID", OtherKey="ApplicationTypeID", IsForeignKey=true)]
		public tSys_ApplicationType tSys_ApplicationType
		{
			get
			{
				return this._tSys_ApplicationType.Entity;
			}
			set
			{
				tSys_ApplicationType previousValue = this._tSys_ApplicationType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ApplicationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ApplicationType.Entity = null;
						previousValue.tSys_Applications.Remove(this);
					}
					this._tSys_ApplicationType.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications.Add(this);
						this._ApplicationTypeID = value.ApplicationTypeID;
					}
					else
					{
						this._ApplicationTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ApplicationType");
				}
			}
		}
		
		/// <summary>
		/// Owning account through AccountID, as opposed to the tSys_ASP_Accounts set, which finds
		/// accounts through their AdminApplicationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_Application", Storage="_tSys_ASP_Account", ThisKey="AccountID", OtherKey="AccountID", IsForeignKey=true)]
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
						previousValue.tSys_Applications.Remove(this);
					}
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications.Add(this);
						this._AccountID = value.AccountID;
					}
					else
					{
						this._AccountID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Account");
				}
			}
		}
		
		/// <summary>
		/// Sponsor through the nullable SponsorID. Clearing the reference writes null, and
		/// assigning one copies the sponsor's SponsorID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Sponsor_tSys_Application", Storage="_tSys_ASP_Sponsor", ThisKey="SponsorID", OtherKey="SponsorID", IsForeignKey=true)]
		public tSys_ASP_Sponsor tSys_ASP_Sponsor
		{
			get
			{
				return this._tSys_ASP_Sponsor.Entity;
			}
			set
			{
				tSys_ASP_Sponsor previousValue = this._tSys_ASP_Sponsor.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Sponsor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Sponsor.Entity = null;
						previousValue.tSys_Applications.Remove(this);
					}
					this._tSys_ASP_Sponsor.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications.Add(this);
						this._SponsorID = value.SponsorID;
					}
					else
					{
						this._SponsorID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Sponsor");
				}
			}
		}
		
		/// <summary>
		/// Template chosen by ApplicationWorkAreaTemplateID. The key is taken from the template's
		/// TemplateID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaTemplate_tSys_Application", Storage="_tSys_WorkAreaTemplate", ThisKey="ApplicationWorkAreaTemplateID", OtherKey="TemplateID", IsForeignKey=true)]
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
						previousValue.tSys_Applications.Remove(this);
					}
					this._tSys_WorkAreaTemplate.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications.Add(this);
						this._ApplicationWorkAreaTemplateID = value.TemplateID;
					}
					else
					{
						this._ApplicationWorkAreaTemplateID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_WorkAreaTemplate");
				}
			}
		}

		/// <summary>
		/// Context through ContextID. Clearing the reference writes 0 into the non-nullable key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Context_tSys_Application", Storage="_tSys_Context", ThisKey="ContextID", OtherKey="ContextID", IsForeignKey=true)]
		public tSys_Context tSys_Context
		{
			get
			{
				return this._tSys_Context.Entity;
			}
			set
			{
				tSys_Context previousValue = this._tSys_Context.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Context.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Context.Entity = null;
						previousValue.tSys_Applications.Remove(this);
					}
					this._tSys_Context.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications.Add(this);
						this._ContextID = value.ContextID;
					}
					else
					{
						this._ContextID = default(int);
					}
					this.SendPropertyChanged("tSys_Context");
				}
			}
		}
		
		/// <summary>
		/// Raised before a tracked value or reference changes, always with the shared empty
		/// arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can intercept notifications. With no subscribers the method
		/// does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh arguments on each call, carrying the property name. This is unlike the
		/// changing event, which reuses one empty instance.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Attach callback for tSys_ApplicationDomains. It raises PropertyChanging on this
		/// application, then hands the link to the child's tSys_Application property so the child's
		/// own setter records the parent.
		/// </summary>
		private void attach_tSys_ApplicationDomains(tSys_ApplicationDomain entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		/// <summary>
		/// Detach callback: clears the child's back-reference. What that does to the child's key is
		/// decided by the child's setter.
		/// </summary>
		private void detach_tSys_ApplicationDomains(tSys_ApplicationDomain entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_ApplicationExclusions(tSys_ApplicationExclusion entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_ApplicationExclusions(tSys_ApplicationExclusion entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_ApplicationModules(tSys_ApplicationModule entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_ApplicationModules(tSys_ApplicationModule entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_ApplicationRedirects(tSys_ApplicationRedirect entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_ApplicationRedirects(tSys_ApplicationRedirect entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		/// <summary>
		/// Sets the account's tSys_Application property, the side that pairs with
		/// AdminApplicationID. It leaves untouched the tSys_ASP_Account reference that this
		/// application holds.
		/// </summary>
		private void attach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_ASP_Accounts(tSys_ASP_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_Authorizations(tSys_Authorization entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_Authorizations(tSys_Authorization entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_ContextDatas(tSys_ContextData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_ContextDatas(tSys_ContextData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_ContextMetaDatas(tSys_ContextMetaData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_ContextMetaDatas(tSys_ContextMetaData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_Localizations(tSys_Localization entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_Localizations(tSys_Localization entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_ServiceGroupItems(tSys_ServiceGroupItem entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_ServiceGroupItems(tSys_ServiceGroupItem entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_Services(tSys_Service entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_Services(tSys_Service entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		/// <summary>
		/// Users added here get this application through their tSys_Application property, the side
		/// keyed on DefaultApplicationID.
		/// </summary>
		private void attach_tSys_Users(tSys_User entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_Users(tSys_User entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_ViewDatas(tSys_ViewData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_ViewDatas(tSys_ViewData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_WorkAreaAuths(tSys_WorkAreaAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_WorkAreaAuths(tSys_WorkAreaAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_WorkAreas(tSys_WorkArea entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_WorkAreas(tSys_WorkArea entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_WorkAreaTemplates(tSys_WorkAreaTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_WorkAreaTemplates(tSys_WorkAreaTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		private void attach_tSys_WorkAreaViewAuths(tSys_WorkAreaViewAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_WorkAreaViewAuths(tSys_WorkAreaViewAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
		/// <summary>
		/// Attach for the first self-set: it sets the added application's tSys_Application1 to
		/// this, which runs that setter on the other instance. Example: adding B to
		/// A.tSys_Applications sets B.tSys_Application1 to A, and B.AffiliatedApplicationID1 takes
		/// A.ApplicationID.
		/// </summary>
		private void attach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application1 = this;
		}
		
		/// <summary>
		/// Removing B clears B.tSys_Application1, which writes null into
		/// B.AffiliatedApplicationID1.
		/// </summary>
		private void detach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application1 = null;
		}
		
		/// <summary>
		/// Suffix shift: the tSys_Applications1 set drives tSys_Application2 and therefore
		/// AffiliatedApplicationID2.
		/// </summary>
		private void attach_tSys_Applications1(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application2 = this;
		}
		
		private void detach_tSys_Applications1(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application2 = null;
		}
		
		/// <summary>
		/// The tSys_Applications2 set drives tSys_Application3 and therefore
		/// AffiliatedApplicationID3.
		/// </summary>
		private void attach_tSys_Applications2(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application3 = this;
		}
		
		private void detach_tSys_Applications2(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application3 = null;
		}
		
		/// <summary>
		/// Extension rows are linked through the child's tSys_Application property, like the other
		/// sets keyed on ApplicationID.
		/// </summary>
		private void attach_tSys_ApplicationExtensions(tSys_ApplicationExtension entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		private void detach_tSys_ApplicationExtensions(tSys_ApplicationExtension entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
	}
}
#pragma warning restore 1591
