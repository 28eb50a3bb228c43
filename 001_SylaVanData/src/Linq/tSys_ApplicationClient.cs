/*
 * Maps one row of the dbo.tSys_ApplicationClients table to a LINQ to SQL entity. Each mapped
 * column has one private backing field and one public property that carries the mapping attribute.
 * Every setter follows the same sequence: compare with the stored value, call the partial Changing
 * hook, raise PropertyChanging, store the value, raise PropertyChanged with the property name,
 * then call the partial Changed hook. A DataContext tracking this object relies on
 * PropertyChanging arriving before the field is overwritten, so any new or edited property must
 * keep that order. Concurrency is handled by the row-version column rather than by per-column
 * checks.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ApplicationClients")]
	public partial class tSys_ApplicationClient : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name is reused for every
		/// PropertyChanging event, so raising the event allocates nothing. Listeners cannot tell
		/// from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ApplicationClientID;
		
		private string _InstallID;
		
		private string _SetupGuid;
		
		private string _FirstProductVersion;
		
		private string _LastProductVersion;
		
		private System.Nullable<int> _DomainID;
		
		private System.Nullable<System.DateTime> _FirstAccess;
		
		private System.Nullable<System.DateTime> _LastAccess;
		
		private System.Nullable<int> _Hits;
		
		private string _LastUserAddress;
		
		private string _Location;
		
		private string _Data;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;

    #region Extensibility Method Definitions
    /// <summary>
    /// Another part of this partial class may implement these hooks; a call to a partial method
    /// with no implementation is removed entirely, so they cost nothing unless defined. The
    /// Changing hooks receive the incoming value before the field is written, and the Changed hooks
    /// run after PropertyChanged.
    /// </summary>
    partial void OnCreated();
    partial void OnApplicationClientIDChanging(int value);
    partial void OnApplicationClientIDChanged();
    partial void OnInstallIDChanging(string value);
    partial void OnInstallIDChanged();
    partial void OnSetupGuidChanging(string value);
    partial void OnSetupGuidChanged();
    partial void OnFirstProductVersionChanging(string value);
    partial void OnFirstProductVersionChanged();
    partial void OnLastProductVersionChanging(string value);
    partial void OnLastProductVersionChanged();
    partial void OnDomainIDChanging(System.Nullable<int> value);
    partial void OnDomainIDChanged();
    partial void OnFirstAccessChanging(System.Nullable<System.DateTime> value);
    partial void OnFirstAccessChanged();
    partial void OnLastAccessChanging(System.Nullable<System.DateTime> value);
    partial void OnLastAccessChanged();
    partial void OnHitsChanging(System.Nullable<int> value);
    partial void OnHitsChanged();
    partial void OnLastUserAddressChanging(string value);
    partial void OnLastUserAddressChanged();
    partial void OnLocationChanging(string value);
    partial void OnLocationChanged();
    partial void OnDataChanging(string value);
    partial void OnDataChanged();
    partial void OnTenantIDChanging(System.Data.Linq.Binary value);
    partial void OnTenantIDChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnRecordTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnRecordTimeStampChanged();
    partial void OnRecordDateChanging(System.DateTime value);
    partial void OnRecordDateChanged();
    partial void OnHasExtensionsChanging(bool value);
    partial void OnHasExtensionsChanged();
    #endregion
		
		public tSys_ApplicationClient()
		{
			// The OnCreated hook runs after the field initializers, so an implementation can set
			// defaults here. Values assigned through the properties still go through the normal
			// setter path, though no handlers can be attached yet.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key filled by the database identity. IsDbGenerated keeps it out of the INSERT,
		/// and AutoSync.OnInsert reads the generated number back into this field once the insert
		/// completes, so a new object holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationClientID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ApplicationClientID
		{
			get
			{
				return this._ApplicationClientID;
			}
			set
			{
				// Assigning the value already stored does nothing: no hooks run and no events are
				// raised. For example, setting 5 when the field already holds 5 leaves everything
				// untouched.
				if ((this._ApplicationClientID != value))
				{
					this.OnApplicationClientIDChanging(value);
					// This is raised before the field is written so that a listening change
					// tracker can capture the original state; moving it after the assignment would
					// lose the old value.
					this.SendPropertyChanging();
					this._ApplicationClientID = value;
					// The name passed here must match the property name exactly, because
					// PropertyChanged listeners such as data binding match on this string.
					this.SendPropertyChanged("ApplicationClientID");
					this.OnApplicationClientIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the NVarChar(100) length; only the database applies that limit
		/// when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallID", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string InstallID
		{
			get
			{
				return this._InstallID;
			}
			set
			{
				if ((this._InstallID != value))
				{
					this.OnInstallIDChanging(value);
					this.SendPropertyChanging();
					this._InstallID = value;
					this.SendPropertyChanged("InstallID");
					this.OnInstallIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetupGuid", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string SetupGuid
		{
			get
			{
				return this._SetupGuid;
			}
			set
			{
				if ((this._SetupGuid != value))
				{
					this.OnSetupGuidChanging(value);
					this.SendPropertyChanging();
					this._SetupGuid = value;
					this.SendPropertyChanged("SetupGuid");
					this.OnSetupGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstProductVersion", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string FirstProductVersion
		{
			get
			{
				return this._FirstProductVersion;
			}
			set
			{
				if ((this._FirstProductVersion != value))
				{
					this.OnFirstProductVersionChanging(value);
					this.SendPropertyChanging();
					this._FirstProductVersion = value;
					this.SendPropertyChanged("FirstProductVersion");
					this.OnFirstProductVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastProductVersion", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LastProductVersion
		{
			get
			{
				return this._LastProductVersion;
			}
			set
			{
				if ((this._LastProductVersion != value))
				{
					this.OnLastProductVersionChanging(value);
					this.SendPropertyChanging();
					this._LastProductVersion = value;
					this.SendPropertyChanged("LastProductVersion");
					this.OnLastProductVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomainID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DomainID
		{
			get
			{
				return this._DomainID;
			}
			set
			{
				// The nullable comparison is lifted: null against null counts as equal and skips
				// the update. Null against 5, or 5 against 6, counts as a change and raises both
				// events.
				if ((this._DomainID != value))
				{
					this.OnDomainIDChanging(value);
					this.SendPropertyChanging();
					this._DomainID = value;
					this.SendPropertyChanged("DomainID");
					this.OnDomainIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstAccess", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> FirstAccess
		{
			get
			{
				return this._FirstAccess;
			}
			set
			{
				if ((this._FirstAccess != value))
				{
					this.OnFirstAccessChanging(value);
					this.SendPropertyChanging();
					this._FirstAccess = value;
					this.SendPropertyChanged("FirstAccess");
					this.OnFirstAccessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAccess", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastAccess
		{
			get
			{
				return this._LastAccess;
			}
			set
			{
				if ((this._LastAccess != value))
				{
					this.OnLastAccessChanging(value);
					this.SendPropertyChanging();
					this._LastAccess = value;
					this.SendPropertyChanged("LastAccess");
					this.OnLastAccessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hits", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Hits
		{
			get
			{
				return this._Hits;
			}
			set
			{
				if ((this._Hits != value))
				{
					this.OnHitsChanging(value);
					this.SendPropertyChanging();
					this._Hits = value;
					this.SendPropertyChanged("Hits");
					this.OnHitsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUserAddress", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LastUserAddress
		{
			get
			{
				return this._LastUserAddress;
			}
			set
			{
				if ((this._LastUserAddress != value))
				{
					this.OnLastUserAddressChanging(value);
					this.SendPropertyChanging();
					this._LastUserAddress = value;
					this.SendPropertyChanged("LastUserAddress");
					this.OnLastUserAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.OnLocationChanging(value);
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
					this.OnLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check for null; the NOT NULL rule lives only in the mapping and in
		/// the database.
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
					this.OnTenantIDChanging(value);
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
					this.OnTenantIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This Guid is not marked as database-generated, so a new object keeps its default value
		/// until code assigns one.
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Row-version column. IsVersion makes it the concurrency token compared in the WHERE
		/// clause of updates and deletes, which is why every other column uses UpdateCheck.Never.
		/// AutoSync.Always refreshes it from the database after each insert and update. If another
		/// session has changed the row in the meantime, the submit fails with a change conflict
		/// instead of overwriting that edit.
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
					this.OnRecordTimeStampChanging(value);
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
					this.OnRecordTimeStampChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike FirstAccess and LastAccess, this date is non-nullable, so a new object starts at
		/// DateTime.MinValue until a value is assigned.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a subclass can change how notifications are raised. The null
		/// check skips the work when nobody, including a DataContext, is listening.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new argument carrying the property name on each call, unlike the changing
		/// event, which reuses the shared empty one.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
