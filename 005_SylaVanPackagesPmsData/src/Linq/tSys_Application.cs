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
	/// Entity for one row of dbo.tSys_Applications in the system database: an application of an
	/// account, of a type (ApplicationTypeID 110 is the hotel's public site, 120 the guest
	/// application) and a context. Data holds the application's XML settings
	/// (App/WorkPages/WorkPage for the SEO texts). Same columns as
	/// SylaVan.Data.Linq.tSys_Application in SylaVan.Data; this copy keeps only the associations to
	/// classes of this namespace, because a LINQ to SQL association cannot cross into another
	/// namespace's entity types.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Applications")]
	public class tSys_Application : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields are named in each column's Storage, so LINQ to SQL writes them directly
		/// when it reads a row, without the setters, their equality checks or their events.
		/// </summary>
		private int _ApplicationID;
		
		private System.Guid _SetupGuid;
		
		private System.Guid _ApplicationUniqueID;
		
		private string _ApplicationCode;
		
		private string _ApplicationName;
		
		private int _AccountID;
		
		private int _ContextID;
		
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
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Each child set is created once in the constructor and never replaced, because the
		/// property setters call Assign on the existing set rather than swapping the object.
		/// </summary>
		private EntitySet<tSys_ApplicationDomain> _tSys_ApplicationDomains;
		
		private EntitySet<tSys_ApplicationExtension> _tSys_ApplicationExtensions;
		
		private EntitySet<tSys_ASP_Account> _tSys_ASP_Accounts;
		
		private EntitySet<tSys_Authorization> _tSys_Authorizations;
		
		private EntitySet<tSys_User> _tSys_Users;
		
		private EntitySet<tSys_WorkAreaAuth> _tSys_WorkAreaAuths;
		
		private EntitySet<tSys_WorkAreaTemplate> _tSys_WorkAreaTemplates;
		
		private EntitySet<tSys_WorkAreaViewAuth> _tSys_WorkAreaViewAuths;
		
		/// <summary>
		/// EntityRef is a struct, so these fields hold the loaded-or-assigned flag inline, and that
		/// flag decides whether AccountID and ApplicationWorkAreaTemplateID can still be set
		/// directly.
		/// </summary>
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		private EntityRef<tSys_WorkAreaTemplate> _tSys_WorkAreaTemplate;
		
		/// <summary>
		/// Sets are created with attach and detach callbacks that keep the child side in step;
		/// references start with neither a loaded nor an assigned value, so their key columns stay
		/// settable until one is set.
		/// </summary>
		public tSys_Application()
		{
			// Each set gets a pair of callbacks bound to this instance, so attach and detach
			// always point the child at the row that owns the set.
			this._tSys_ApplicationDomains = new EntitySet<tSys_ApplicationDomain>(new Action<tSys_ApplicationDomain>(this.attach_tSys_ApplicationDomains), new Action<tSys_ApplicationDomain>(this.detach_tSys_ApplicationDomains));
			this._tSys_ApplicationExtensions = new EntitySet<tSys_ApplicationExtension>(new Action<tSys_ApplicationExtension>(this.attach_tSys_ApplicationExtensions), new Action<tSys_ApplicationExtension>(this.detach_tSys_ApplicationExtensions));
			this._tSys_ASP_Accounts = new EntitySet<tSys_ASP_Account>(new Action<tSys_ASP_Account>(this.attach_tSys_ASP_Accounts), new Action<tSys_ASP_Account>(this.detach_tSys_ASP_Accounts));
			this._tSys_Authorizations = new EntitySet<tSys_Authorization>(new Action<tSys_Authorization>(this.attach_tSys_Authorizations), new Action<tSys_Authorization>(this.detach_tSys_Authorizations));
			this._tSys_Users = new EntitySet<tSys_User>(new Action<tSys_User>(this.attach_tSys_Users), new Action<tSys_User>(this.detach_tSys_Users));
			this._tSys_WorkAreaAuths = new EntitySet<tSys_WorkAreaAuth>(new Action<tSys_WorkAreaAuth>(this.attach_tSys_WorkAreaAuths), new Action<tSys_WorkAreaAuth>(this.detach_tSys_WorkAreaAuths));
			this._tSys_WorkAreaTemplates = new EntitySet<tSys_WorkAreaTemplate>(new Action<tSys_WorkAreaTemplate>(this.attach_tSys_WorkAreaTemplates), new Action<tSys_WorkAreaTemplate>(this.detach_tSys_WorkAreaTemplates));
			this._tSys_WorkAreaViewAuths = new EntitySet<tSys_WorkAreaViewAuth>(new Action<tSys_WorkAreaViewAuth>(this.attach_tSys_WorkAreaViewAuths), new Action<tSys_WorkAreaViewAuth>(this.detach_tSys_WorkAreaViewAuths));
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			this._tSys_WorkAreaTemplate = default(EntityRef<tSys_WorkAreaTemplate>);
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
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
				// LINQ to SQL does not let the identity member of a tracked object change, so only
				// set this on an object that no DataContext is tracking yet; writing the same
				// value back passes the equality check and raises nothing.
				if ((this._ApplicationID != value))
				{
					// PropertyChanging is raised before the field is written so that a subscribed
					// change tracker can copy the original values first; raising it after the
					// write would record the new value as the original.
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetupGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid SetupGuid
		{
			get
			{
				return this._SetupGuid;
			}
			set
			{
				// Guid compares by value, so assigning a Guid equal to the current one raises no
				// events and leaves the object unmodified.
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
		/// CanBeNull=false matches the NOT NULL column, but the setter still accepts null and does
		/// not check the 100-character limit, so either problem surfaces only at SubmitChanges.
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
				// String inequality is ordinal and by value, so null and an empty string count as
				// different, and a change of letter case counts as a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				// For example, setting AccountID to 7 on a fresh object works; once
				// tSys_ASP_Account is loaded or assigned, writing 7 again passes this check and
				// does nothing, while writing 8 reaches the throw below.
				if ((this._AccountID != value))
				{
					// Once tSys_ASP_Account is loaded or assigned, set the reference instead; the key
					// and the reference could otherwise disagree.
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
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SponsorID
		{
			get
			{
				return this._SponsorID;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against 0 counts as a change.
				if ((this._SponsorID != value))
				{
					this.SendPropertyChanging();
					this._SponsorID = value;
					this.SendPropertyChanged("SponsorID");
				}
			}
		}
		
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
		/// This nullable column is the foreign key behind the tSys_WorkAreaTemplate reference; null
		/// means no template, and clearing the reference writes null back here.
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
				// For example, after a template with TemplateID 12 has been assigned, writing 12
				// here passes the equality check silently, while writing 15 throws.
				if ((this._ApplicationWorkAreaTemplateID != value))
				{
					// Once tSys_WorkAreaTemplate is loaded or assigned, set the reference instead; the key
					// and the reference could otherwise disagree.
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
					this.SendPropertyChanging();
					this._ApplicationTypeID = value;
					this.SendPropertyChanged("ApplicationTypeID");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ApplicationStatusID = value;
					this.SendPropertyChanged("ApplicationStatusID");
				}
			}
		}
		
		/// <summary>
		/// DateTime defaults to DateTime.MinValue, which is below the earliest value the SQL
		/// DateTime type can hold, so a new object needs this set before insert; the same applies
		/// to RecordDate.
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
				// This comparison is exact to the tick, but SQL DateTime keeps only about a
				// three-hundredth of a second, so the stored value can differ slightly from this
				// field until the row is read again.
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		/// <summary>
		/// The setter does not parse the XML or check its length, so malformed XML is stored as
		/// given, and text over 1000 characters surfaces only at SubmitChanges.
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
				// Any text is accepted here; nothing checks that it names a culture, and the
				// 30-character limit applies only when SQL runs.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MashupServiceKey1", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string MashupServiceKey1
		{
			get
			{
				return this._MashupServiceKey1;
			}
			set
			{
				// These four columns are independent strings; each has its own setter and events,
				// and nothing in this class relates one to another.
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
		/// The three affiliated ids carry no association attribute, so no reference keeps them in
		/// step, and the setter accepts any value whether or not a matching row exists.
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
					this.SendPropertyChanging();
					this._AffiliatedApplicationID1 = value;
					this.SendPropertyChanged("AffiliatedApplicationID1");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._AffiliatedApplicationID2 = value;
					this.SendPropertyChanged("AffiliatedApplicationID2");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._AffiliatedApplicationID3 = value;
					this.SendPropertyChanged("AffiliatedApplicationID3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEONextUpdate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> SEONextUpdate
		{
			get
			{
				return this._SEONextUpdate;
			}
			set
			{
				// A null here and a set date are both valid, and each write that changes the value
				// raises the usual pair of events.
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
		/// Binary defines == and != over its byte contents, so assigning a new Binary with the same
		/// bytes is not a change; the setter does not enforce CanBeNull=false or the 85-byte limit.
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
		/// IsVersion makes this rowversion the optimistic concurrency check. Every other column has
		/// UpdateCheck.Never, so updates and deletes match only on the primary key and this value,
		/// and a mismatch raises ChangeConflictException at SubmitChanges. AutoSync.Always reads
		/// the new value back after each insert and update.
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
				// Writing this by hand changes the version the next update is checked against; for
				// example, copying in a value read earlier makes the update conflict if the row
				// has changed since then.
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
		
		/// <summary>
		/// This is a stored flag only; nothing here ties it to tSys_ApplicationExtensions, and
		/// attaching an extension does not set it.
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
		/// Rows of tSys_ApplicationDomain whose ApplicationID matches this row's ApplicationID.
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
				// Assign changes the contents of the existing set rather than replacing the set
				// object, so the attach and detach callbacks given in the constructor stay in
				// place.
				this._tSys_ApplicationDomains.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_ApplicationExtension whose ApplicationID matches this row's ApplicationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationExtension", Storage="_tSys_ApplicationExtensions", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_ApplicationExtension> tSys_ApplicationExtensions
		{
			get
			{
				return this._tSys_ApplicationExtensions;
			}
			set
			{
				// As with domains, children here match on ApplicationID, and adding one to the set
				// runs attach_tSys_ApplicationExtensions, which points that child back at this
				// row.
				this._tSys_ApplicationExtensions.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_ASP_Account whose AdminApplicationID matches this row's ApplicationID.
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
				// The account side matches on AdminApplicationID, which is a different key from
				// the AccountID behind the tSys_ASP_Account reference, so the same account can sit
				// in this set and be the parent reference independently.
				this._tSys_ASP_Accounts.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_Authorization whose ApplicationID matches this row's ApplicationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Authorization", Storage="_tSys_Authorizations", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_Authorization> tSys_Authorizations
		{
			get
			{
				return this._tSys_Authorizations;
			}
			set
			{
				// Adding an authorization here runs attach_tSys_Authorizations, and removing one
				// runs detach_tSys_Authorizations, which sets that child's reference to null.
				this._tSys_Authorizations.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_User whose DefaultApplicationID matches this row's ApplicationID.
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
				// Users match on DefaultApplicationID, so removing a user here runs
				// detach_tSys_Users, which sets that user's tSys_Application reference to null.
				this._tSys_Users.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_WorkAreaAuth whose ApplicationID matches this row's ApplicationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkAreaAuth", Storage="_tSys_WorkAreaAuths", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_WorkAreaAuth> tSys_WorkAreaAuths
		{
			get
			{
				return this._tSys_WorkAreaAuths;
			}
			set
			{
				// Assigning a new collection goes through the same callbacks as Add and Remove, so
				// every child that is added or removed is repointed.
				this._tSys_WorkAreaAuths.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_WorkAreaTemplate whose CreatedByApplicationID matches this row's ApplicationID.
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
				// These are the templates whose CreatedByApplicationID is this row; the one
				// template this row uses is the separate tSys_WorkAreaTemplate reference, keyed by
				// ApplicationWorkAreaTemplateID.
				this._tSys_WorkAreaTemplates.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tSys_WorkAreaViewAuth whose ApplicationID matches this row's ApplicationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_WorkAreaViewAuth", Storage="_tSys_WorkAreaViewAuths", ThisKey="ApplicationID", OtherKey="ApplicationID")]
		public EntitySet<tSys_WorkAreaViewAuth> tSys_WorkAreaViewAuths
		{
			get
			{
				return this._tSys_WorkAreaViewAuths;
			}
			set
			{
				// Like the other sets, this set keeps its callbacks across Assign, because only
				// its contents change.
				this._tSys_WorkAreaViewAuths.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey makes this row the child side: AccountID holds the parent's key, and the
		/// setter below moves this row between the accounts' tSys_Applications collections.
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
				// The second condition lets the first assignment run even when the value equals
				// the current one; for example, assigning null to a fresh object still marks the
				// reference as assigned and writes AccountID 0.
				if (((previousValue != value) 
								|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any call back into this
						// setter during Remove finds null on both sides with the reference already
						// assigned, and returns without recursing.
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_Applications.Remove(this);
					}
					// The new value is stored before Add for the same reason: a call back during
					// Add sees the value already in place and stops.
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						value.tSys_Applications.Add(this);
						// The key goes into the field rather than through AccountID, which would
						// throw now that the reference holds a value; for example, assigning an
						// account with AccountID 7 sets this row's AccountID to 7 without a
						// separate AccountID event.
						this._AccountID = value.AccountID;
					}
					else
					{
						// AccountID is a non-nullable int, so clearing the reference leaves 0 in
						// it rather than null.
						this._AccountID = default(int);
					}
					// The changed event names the reference, not AccountID, even though the key
					// changed as well.
					this.SendPropertyChanged("tSys_ASP_Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaTemplate_tSys_Application", Storage="_tSys_WorkAreaTemplate", ThisKey="ApplicationWorkAreaTemplateID", OtherKey="TemplateID", IsForeignKey=true)]
		public tSys_WorkAreaTemplate tSys_WorkAreaTemplate
		{
			get
			{
				return this._tSys_WorkAreaTemplate.Entity;
			}
			set
			{
				// This setter mirrors the tSys_ASP_Account setter, with the same ordering around
				// Remove and Add and the same guard that allows a first assignment.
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
						// TemplateID is copied into the nullable field; for example, a template
						// with TemplateID 12 makes ApplicationWorkAreaTemplateID 12, after which a
						// direct write of another value throws.
						this._ApplicationWorkAreaTemplateID = value.TemplateID;
					}
					else
					{
						// Unlike AccountID, this key is nullable, so clearing the reference stores
						// null rather than 0.
						this._ApplicationWorkAreaTemplateID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("tSys_WorkAreaTemplate");
				}
			}
		}
		
		/// <summary>
		/// For types that implement INotifyPropertyChanging, LINQ to SQL subscribes here and copies
		/// an entity's original values on the first event, instead of copying every loaded entity
		/// up front.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each changed event gets its own arguments carrying the column
		/// or reference name, for example "AccountID" or "tSys_ASP_Account".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The set calls this when a domain is added. This row raises PropertyChanging before the
		/// child's reference is pointed here, so a tracker sees the parent as touched before the
		/// child changes.
		/// </summary>
		private void attach_tSys_ApplicationDomains(tSys_ApplicationDomain entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = this;
		}
		
		/// <summary>
		/// Detaching sets the child's reference to null rather than deleting the child; what
		/// happens to the child's key is left to the child's own reference setter.
		/// </summary>
		private void detach_tSys_ApplicationDomains(tSys_ApplicationDomain entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
		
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
		
		/// <summary>
		/// This set is keyed by AdminApplicationID, so attaching an account here sets that
		/// account's tSys_Application and leaves this row's own AccountID and tSys_ASP_Account
		/// untouched.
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
		
		/// <summary>
		/// Each authorization added to the set is pointed at this row, in the same order as the
		/// domain callback: parent event first, then the child's reference.
		/// </summary>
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
		
		/// <summary>
		/// Users reach this set through DefaultApplicationID, and this callback points the added
		/// user's tSys_Application at this row.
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
		
		/// <summary>
		/// Attaching a template here, for example one with TemplateID 12, does not make it this
		/// row's tSys_WorkAreaTemplate, and ApplicationWorkAreaTemplateID stays unchanged.
		/// </summary>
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
		
		/// <summary>
		/// Like every detach callback in this class, this one only clears the child's reference and
		/// does not delete the child.
		/// </summary>
		private void detach_tSys_WorkAreaViewAuths(tSys_WorkAreaViewAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Application = null;
		}
	}
}
#pragma warning restore 1591
