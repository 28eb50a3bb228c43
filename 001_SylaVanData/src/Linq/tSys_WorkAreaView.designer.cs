namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_WorkAreaViews")]
	public class tSys_WorkAreaView : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _WorkAreaViewID;
		
		private System.Guid _WorkAreaViewGuid;
		
		private int _WorkAreaID;
		
		private string _Name;
		
		private int _SectionID;
		
		private int _ViewTemplateID;
		
		private int _ViewOrder;
		
		private int _ViewID;
		
		private string _TitleLocalizationKey;
		
		private string _DescriptionLocalizationKey;
		
		private bool _ShowHeader;
		
		private bool _ShowHeaderTitle;
		
		private bool _ShowBody;
		
		private bool _ShowFooter;
		
		private bool _ShowPrint;
		
		private bool _ShowMove;
		
		private bool _ShowHelp;
		
		private bool _ShowHelpDoc;
		
		private bool _ShowRequest;
		
		private bool _ShowConfig;
		
		private string _DocID;
		
		private string _DocPath;
		
		private bool _HasCustomSettings;
		
		private string _DefaultCulture;
		
		private bool _EnableLocalization;
		
		private bool _EnableLog;
		
		private bool _EnableValidation;
		
		private short _Width;
		
		private short _Height;
		
		private short _Version;
		
		private bool _FilterByApplication;
		
		private bool _FilterByContext;
		
		private string _ConfigPath;
		
		private string _ViewPath;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;

		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_WorkAreaViewSetting> _tSys_WorkAreaViewSettings;
		
		private EntitySet<tSys_ApplicationExclusion> _tSys_ApplicationExclusions;
		
		private EntitySet<tSys_ViewData> _tSys_ViewDatas;
		
		private EntitySet<tSys_WorkAreaViewAuth> _tSys_WorkAreaViewAuths;
		
		private EntityRef<tSys_ViewTemplate> _tSys_ViewTemplate;
		
		private EntityRef<tSys_WorkAreaSection> _tSys_WorkAreaSection;
		
		private EntityRef<tSys_View> _tSys_View;
		
		private EntityRef<tSys_WorkArea> _tSys_WorkArea;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public tSys_WorkAreaView()
		{
			this._tSys_WorkAreaViewSettings = new EntitySet<tSys_WorkAreaViewSetting>(new Action<tSys_WorkAreaViewSetting>(this.attach_tSys_WorkAreaViewSettings), new Action<tSys_WorkAreaViewSetting>(this.detach_tSys_WorkAreaViewSettings));
			this._tSys_ApplicationExclusions = new EntitySet<tSys_ApplicationExclusion>(new Action<tSys_ApplicationExclusion>(this.attach_tSys_ApplicationExclusions), new Action<tSys_ApplicationExclusion>(this.detach_tSys_ApplicationExclusions));
			this._tSys_ViewDatas = new EntitySet<tSys_ViewData>(new Action<tSys_ViewData>(this.attach_tSys_ViewDatas), new Action<tSys_ViewData>(this.detach_tSys_ViewDatas));
			this._tSys_WorkAreaViewAuths = new EntitySet<tSys_WorkAreaViewAuth>(new Action<tSys_WorkAreaViewAuth>(this.attach_tSys_WorkAreaViewAuths), new Action<tSys_WorkAreaViewAuth>(this.detach_tSys_WorkAreaViewAuths));
			this._tSys_ViewTemplate = default(EntityRef<tSys_ViewTemplate>);
			this._tSys_WorkAreaSection = default(EntityRef<tSys_WorkAreaSection>);
			this._tSys_View = default(EntityRef<tSys_View>);
			this._tSys_WorkArea = default(EntityRef<tSys_WorkArea>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaViewID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._WorkAreaViewID = value;
					this.SendPropertyChanged("WorkAreaViewID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaViewGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid WorkAreaViewGuid
		{
			get
			{
				return this._WorkAreaViewGuid;
			}
			set
			{
				if ((this._WorkAreaViewGuid != value))
				{
					this.SendPropertyChanging();
					this._WorkAreaViewGuid = value;
					this.SendPropertyChanged("WorkAreaViewGuid");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SectionID
		{
			get
			{
				return this._SectionID;
			}
			set
			{
				if ((this._SectionID != value))
				{
					if (this._tSys_WorkAreaSection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SectionID = value;
					this.SendPropertyChanged("SectionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewTemplateID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ViewTemplateID
		{
			get
			{
				return this._ViewTemplateID;
			}
			set
			{
				if ((this._ViewTemplateID != value))
				{
					if (this._tSys_ViewTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ViewTemplateID = value;
					this.SendPropertyChanged("ViewTemplateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewOrder", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ViewOrder
		{
			get
			{
				return this._ViewOrder;
			}
			set
			{
				if ((this._ViewOrder != value))
				{
					this.SendPropertyChanging();
					this._ViewOrder = value;
					this.SendPropertyChanged("ViewOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._tSys_View.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ViewID = value;
					this.SendPropertyChanged("ViewID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowHeader", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowHeader
		{
			get
			{
				return this._ShowHeader;
			}
			set
			{
				if ((this._ShowHeader != value))
				{
					this.SendPropertyChanging();
					this._ShowHeader = value;
					this.SendPropertyChanged("ShowHeader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowHeaderTitle", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowHeaderTitle
		{
			get
			{
				return this._ShowHeaderTitle;
			}
			set
			{
				if ((this._ShowHeaderTitle != value))
				{
					this.SendPropertyChanging();
					this._ShowHeaderTitle = value;
					this.SendPropertyChanged("ShowHeaderTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowBody", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowBody
		{
			get
			{
				return this._ShowBody;
			}
			set
			{
				if ((this._ShowBody != value))
				{
					this.SendPropertyChanging();
					this._ShowBody = value;
					this.SendPropertyChanged("ShowBody");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowPrint", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowPrint
		{
			get
			{
				return this._ShowPrint;
			}
			set
			{
				if ((this._ShowPrint != value))
				{
					this.SendPropertyChanging();
					this._ShowPrint = value;
					this.SendPropertyChanged("ShowPrint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowMove", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowMove
		{
			get
			{
				return this._ShowMove;
			}
			set
			{
				if ((this._ShowMove != value))
				{
					this.SendPropertyChanging();
					this._ShowMove = value;
					this.SendPropertyChanged("ShowMove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowHelp", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowHelp
		{
			get
			{
				return this._ShowHelp;
			}
			set
			{
				if ((this._ShowHelp != value))
				{
					this.SendPropertyChanging();
					this._ShowHelp = value;
					this.SendPropertyChanged("ShowHelp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowHelpDoc", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowHelpDoc
		{
			get
			{
				return this._ShowHelpDoc;
			}
			set
			{
				if ((this._ShowHelpDoc != value))
				{
					this.SendPropertyChanging();
					this._ShowHelpDoc = value;
					this.SendPropertyChanged("ShowHelpDoc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowRequest", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowRequest
		{
			get
			{
				return this._ShowRequest;
			}
			set
			{
				if ((this._ShowRequest != value))
				{
					this.SendPropertyChanging();
					this._ShowRequest = value;
					this.SendPropertyChanged("ShowRequest");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowConfig", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool ShowConfig
		{
			get
			{
				return this._ShowConfig;
			}
			set
			{
				if ((this._ShowConfig != value))
				{
					this.SendPropertyChanging();
					this._ShowConfig = value;
					this.SendPropertyChanged("ShowConfig");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasCustomSettings", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool HasCustomSettings
		{
			get
			{
				return this._HasCustomSettings;
			}
			set
			{
				if ((this._HasCustomSettings != value))
				{
					this.SendPropertyChanging();
					this._HasCustomSettings = value;
					this.SendPropertyChanged("HasCustomSettings");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCulture", DbType="NVarChar(5)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableLocalization", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnableLocalization
		{
			get
			{
				return this._EnableLocalization;
			}
			set
			{
				if ((this._EnableLocalization != value))
				{
					this.SendPropertyChanging();
					this._EnableLocalization = value;
					this.SendPropertyChanged("EnableLocalization");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableLog", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnableLog
		{
			get
			{
				return this._EnableLog;
			}
			set
			{
				if ((this._EnableLog != value))
				{
					this.SendPropertyChanging();
					this._EnableLog = value;
					this.SendPropertyChanged("EnableLog");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableValidation", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnableValidation
		{
			get
			{
				return this._EnableValidation;
			}
			set
			{
				if ((this._EnableValidation != value))
				{
					this.SendPropertyChanging();
					this._EnableValidation = value;
					this.SendPropertyChanged("EnableValidation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short Version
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterByApplication", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FilterByApplication
		{
			get
			{
				return this._FilterByApplication;
			}
			set
			{
				if ((this._FilterByApplication != value))
				{
					this.SendPropertyChanging();
					this._FilterByApplication = value;
					this.SendPropertyChanged("FilterByApplication");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterByContext", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool FilterByContext
		{
			get
			{
				return this._FilterByContext;
			}
			set
			{
				if ((this._FilterByContext != value))
				{
					this.SendPropertyChanging();
					this._FilterByContext = value;
					this.SendPropertyChanged("FilterByContext");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigPath", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string ConfigPath
		{
			get
			{
				return this._ConfigPath;
			}
			set
			{
				if ((this._ConfigPath != value))
				{
					this.SendPropertyChanging();
					this._ConfigPath = value;
					this.SendPropertyChanged("ConfigPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewPath", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string ViewPath
		{
			get
			{
				return this._ViewPath;
			}
			set
			{
				if ((this._ViewPath != value))
				{
					this.SendPropertyChanging();
					this._ViewPath = value;
					this.SendPropertyChanged("ViewPath");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaView_tSys_WorkAreaViewSetting", Storage="_tSys_WorkAreaViewSettings", ThisKey="WorkAreaViewID", OtherKey="WorkAreaViewID")]
		public EntitySet<tSys_WorkAreaViewSetting> tSys_WorkAreaViewSettings
		{
			get
			{
				return this._tSys_WorkAreaViewSettings;
			}
			set
			{
				this._tSys_WorkAreaViewSettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaView_tSys_ApplicationExclusion", Storage="_tSys_ApplicationExclusions", ThisKey="WorkAreaViewID", OtherKey="WorkAreaViewID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaView_tSys_ViewData", Storage="_tSys_ViewDatas", ThisKey="WorkAreaViewID", OtherKey="WorkAreaViewID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaView_tSys_WorkAreaViewAuth", Storage="_tSys_WorkAreaViewAuths", ThisKey="WorkAreaViewID", OtherKey="WorkAreaViewID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ViewTemplate_tSys_WorkAreaView", Storage="_tSys_ViewTemplate", ThisKey="ViewTemplateID", OtherKey="TemplateID", IsForeignKey=true)]
		public tSys_ViewTemplate tSys_ViewTemplate
		{
			get
			{
				return this._tSys_ViewTemplate.Entity;
			}
			set
			{
				tSys_ViewTemplate previousValue = this._tSys_ViewTemplate.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ViewTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ViewTemplate.Entity = null;
						previousValue.tSys_WorkAreaViews.Remove(this);
					}
					this._tSys_ViewTemplate.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaViews.Add(this);
						this._ViewTemplateID = value.TemplateID;
					}
					else
					{
						this._ViewTemplateID = default(int);
					}
					this.SendPropertyChanged("tSys_ViewTemplate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaSection_tSys_WorkAreaView", Storage="_tSys_WorkAreaSection", ThisKey="SectionID", OtherKey="SectionID", IsForeignKey=true)]
		public tSys_WorkAreaSection tSys_WorkAreaSection
		{
			get
			{
				return this._tSys_WorkAreaSection.Entity;
			}
			set
			{
				tSys_WorkAreaSection previousValue = this._tSys_WorkAreaSection.Entity;
				if (((previousValue != value) 
							|| (this._tSys_WorkAreaSection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_WorkAreaSection.Entity = null;
						previousValue.tSys_WorkAreaViews.Remove(this);
					}
					this._tSys_WorkAreaSection.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaViews.Add(this);
						this._SectionID = value.SectionID;
					}
					else
					{
						this._SectionID = default(int);
					}
					this.SendPropertyChanged("tSys_WorkAreaSection");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_View_tSys_WorkAreaView", Storage="_tSys_View", ThisKey="ViewID", OtherKey="ViewID", IsForeignKey=true)]
		public tSys_View tSys_View
		{
			get
			{
				return this._tSys_View.Entity;
			}
			set
			{
				tSys_View previousValue = this._tSys_View.Entity;
				if (((previousValue != value) 
							|| (this._tSys_View.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_View.Entity = null;
						previousValue.tSys_WorkAreaViews.Remove(this);
					}
					this._tSys_View.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaViews.Add(this);
						this._ViewID = value.ViewID;
					}
					else
					{
						this._ViewID = default(int);
					}
					this.SendPropertyChanged("tSys_View");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkArea_tSys_WorkAreaView", Storage="_tSys_WorkArea", ThisKey="WorkAreaID", OtherKey="WorkAreaID", IsForeignKey=true)]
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
						previousValue.tSys_WorkAreaViews.Remove(this);
					}
					this._tSys_WorkArea.Entity = value;
					if ((value != null))
					{
						value.tSys_WorkAreaViews.Add(this);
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
		
		private void attach_tSys_WorkAreaViewSettings(tSys_WorkAreaViewSetting entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaView = this;
		}
		
		private void detach_tSys_WorkAreaViewSettings(tSys_WorkAreaViewSetting entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaView = null;
		}
		
		private void attach_tSys_ApplicationExclusions(tSys_ApplicationExclusion entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaView = this;
		}
		
		private void detach_tSys_ApplicationExclusions(tSys_ApplicationExclusion entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaView = null;
		}
		
		private void attach_tSys_ViewDatas(tSys_ViewData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaView = this;
		}
		
		private void detach_tSys_ViewDatas(tSys_ViewData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaView = null;
		}
		
		private void attach_tSys_WorkAreaViewAuths(tSys_WorkAreaViewAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaView = this;
		}
		
		private void detach_tSys_WorkAreaViewAuths(tSys_WorkAreaViewAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_WorkAreaView = null;
		}
	}
}
#pragma warning restore 1591
