#pragma warning disable 1591

namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_AuthorizationTypes")]
	public partial class tSys_AuthorizationType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single PropertyChangingEventArgs with an empty property name is shared by every
		/// instance and every raise, so no allocation happens per change. As a result,
		/// PropertyChanging listeners cannot learn from the args which property is about to change;
		/// only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _AuthType;
		
		private string _ObjectType;
		
		private bool _IsActive;
		
		private string _Description;
		
		/// <summary>
		/// Maps to VarBinary(85) NOT NULL, so the value may hold at most 85 bytes and must be
		/// non-null when the row is written.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;

		private bool _HasExtensions;

		/// <summary>
		/// Holds the tSys_WorkAreaAuth rows whose AuthType matches this row's AuthType. The
		/// constructor creates it, so it is never null for an instance built through that
		/// constructor.
		/// </summary>
		private EntitySet<tSys_WorkAreaAuth> _tSys_WorkAreaAuths;
		
		private EntitySet<tSys_WorkAreaViewAuth> _tSys_WorkAreaViewAuths;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These hooks are partial methods. If no other part of the class implements one, the language
    /// removes every call to it, including evaluation of its argument, so an unused hook costs
    /// nothing in the setters.
    /// </summary>
    partial void OnAuthTypeChanging(string value);
    partial void OnAuthTypeChanged();
    partial void OnObjectTypeChanging(string value);
    partial void OnObjectTypeChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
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

		/// <summary>
		/// Both sets are created with attach and detach callbacks, so adding or removing a child
		/// through either set updates that child's back-reference right away. Because the fields
		/// are filled here, the association getters can return them without a null check.
		/// </summary>
		public tSys_AuthorizationType()
		{
			this._tSys_WorkAreaAuths = new EntitySet<tSys_WorkAreaAuth>(new Action<tSys_WorkAreaAuth>(this.attach_tSys_WorkAreaAuths), new Action<tSys_WorkAreaAuth>(this.detach_tSys_WorkAreaAuths));
			this._tSys_WorkAreaViewAuths = new EntitySet<tSys_WorkAreaViewAuth>(new Action<tSys_WorkAreaViewAuth>(this.attach_tSys_WorkAreaViewAuths), new Action<tSys_WorkAreaViewAuth>(this.detach_tSys_WorkAreaViewAuths));
		}
		
		/// <summary>
		/// AuthType is the primary key and the key used by both associations below. Every column in
		/// this class uses UpdateCheck.Never, so none of them is compared in the
		/// optimistic-concurrency WHERE clause; that check rests on the RecordTimeStamp version
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthType", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string AuthType
		{
			get
			{
				return this._AuthType;
			}
			set
			{
				// Assigning the current value does nothing: no hook runs and no event fires, so
				// change tracking is not told about a no-op write. String inequality compares
				// contents ordinally, so for example "abc" and "ABC" count as different and
				// trigger the full sequence.
				if ((this._AuthType != value))
				{
          // The Changing hook sees the incoming value while the field still holds the old one.
          // PropertyChanging must fire before the store so a tracking DataContext can capture the
          // original value; moving it after the assignment would lose that snapshot.
          OnAuthTypeChanging(value);
          this.SendPropertyChanging();
					this._AuthType = value;
					this.SendPropertyChanged("AuthType");
          this.OnAuthTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectType", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ObjectType
		{
			get
			{
				return this._ObjectType;
			}
			set
			{
				if ((this._ObjectType != value))
				{
          OnObjectTypeChanging(value);
          this.SendPropertyChanging();
					this._ObjectType = value;
					this.SendPropertyChanged("ObjectType");
          this.OnObjectTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column maps to a non-nullable bool, so CanBeNull is not needed here,
		/// unlike the string columns.
		/// </summary>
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
          OnIsActiveChanging(value);
          this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
          this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
          OnDescriptionChanging(value);
          this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
          this.OnDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Binary overloads equality to compare byte contents, so assigning a new Binary with the
		/// same bytes is treated as no change.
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
          OnTenantIDChanging(value);
          this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
          this.OnTenantIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping does not mark RecordID as database-generated, so whatever Guid the object
		/// holds at insert time is the value written.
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
          OnRecordIDChanging(value);
          this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
          this.OnRecordIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the rowversion column, marked IsVersion, so LINQ to SQL compares it against the
		/// stored value on update and delete and raises a ChangeConflictException on mismatch.
		/// IsDbGenerated with AutoSync.Always reads the server's new value back after every insert
		/// and update.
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
          OnRecordTimeStampChanging(value);
          this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
          this.OnRecordTimeStampChanged();
				}
			}
		}
		
		/// <summary>
		/// RecordDate is not database-generated, so the value on the object at insert is what gets
		/// stored; the DateTime NOT NULL column rejects nothing a DateTime can hold in .NET, but
		/// SQL DateTime has a narrower range.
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
          OnRecordDateChanging(value);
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
          OnHasExtensionsChanging(value);
          this.SendPropertyChanging();
					this._HasExtensions = value;
					this.SendPropertyChanged("HasExtensions");
          this.OnHasExtensionsChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter keeps the existing EntitySet object and uses Assign to replace its contents.
		/// As a result, the attach and detach callbacks wired in the constructor stay in effect for
		/// the new members.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_AuthorizationType_tSys_WorkAreaAuth", Storage="_tSys_WorkAreaAuths", ThisKey="AuthType", OtherKey="AuthType")]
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
		/// This association works like the one above but for tSys_WorkAreaViewAuth rows, also
		/// joined on AuthType with the same Assign-based setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_AuthorizationType_tSys_WorkAreaViewAuth", Storage="_tSys_WorkAreaViewAuths", ThisKey="AuthType", OtherKey="AuthType")]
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
		/// This event is raised with the shared empty-name args, both from property setters and
		/// whenever a child is attached to or detached from either set.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is raised only when there is at least one subscriber. Because the method is
		/// protected virtual, a derived class can change how notification happens for every setter
		/// and association callback at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object is built each time, carrying the exact
		/// property name passed by the setter, for example "AuthType".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a child is added. It raises PropertyChanging on this owner
		/// first, then sets the child's tSys_AuthorizationType to this so both sides of the
		/// association agree.
		/// </summary>
		private void attach_tSys_WorkAreaAuths(tSys_WorkAreaAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_AuthorizationType = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when a child is removed. It sets the child's
		/// tSys_AuthorizationType to null so the child no longer points at this owner.
		/// </summary>
		private void detach_tSys_WorkAreaAuths(tSys_WorkAreaAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_AuthorizationType = null;
		}
		
		/// <summary>
		/// This is the view-auth counterpart of attach_tSys_WorkAreaAuths: it notifies, then points
		/// the added child at this owner.
		/// </summary>
		private void attach_tSys_WorkAreaViewAuths(tSys_WorkAreaViewAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_AuthorizationType = this;
		}
		
		/// <summary>
		/// This is the view-auth counterpart of detach_tSys_WorkAreaAuths: it notifies, then clears
		/// the removed child's owner link.
		/// </summary>
		private void detach_tSys_WorkAreaViewAuths(tSys_WorkAreaViewAuth entity)
		{
			this.SendPropertyChanging();
			entity.tSys_AuthorizationType = null;
		}
	}

  [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.tSys_Batches")]
  public partial class tSys_Batch : INotifyPropertyChanging, INotifyPropertyChanged
  {

    /// <summary>
    /// This class has its own static shared args, with the same empty property name and the same
    /// effect on listeners as in the authorization-type class.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    private int _BatchID;

    private int _PackageID;

    private string _Name;

    private string _DatabaseName;

    private string _DatabaseOwner;

    private string _ExecuteProc;

    /// <summary>
    /// NextRunDate and PrevRunDate are both NOT NULL columns, so each must hold a date the SQL
    /// DateTime type accepts when the row is written.
    /// </summary>
    private System.DateTime _NextRunDate;

    private System.DateTime _PrevRunDate;

    /// <summary>
    /// MaxRetries and Retries are independent Int NOT NULL columns; nothing in this class checks
    /// one against the other.
    /// </summary>
    private int _MaxRetries;

    private int _Retries;

    private int _Periodicity;

    private string _Description;

    private string _Result;

    private System.Data.Linq.Binary _TenantID;

    private System.Guid _RecordID;

    private System.Data.Linq.Binary _RecordTimeStamp;

    private System.DateTime _RecordDate;

    private bool _HasExtensions;

    #region Extensibility Method Definitions
    /// <summary>
    /// These hooks behave the same way as the authorization-type hooks: unimplemented ones and all
    /// calls to them are removed.
    /// </summary>
    partial void OnBatchIDChanging(int value);
    partial void OnBatchIDChanged();
    partial void OnPackageIDChanging(int value);
    partial void OnPackageIDChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnDatabaseNameChanging(string value);
    partial void OnDatabaseNameChanged();
    partial void OnDatabaseOwnerChanging(string value);
    partial void OnDatabaseOwnerChanged();
    partial void OnExecuteProcChanging(string value);
    partial void OnExecuteProcChanged();
    partial void OnNextRunDateChanging(System.DateTime value);
    partial void OnNextRunDateChanged();
    partial void OnPrevRunDateChanging(System.DateTime value);
    partial void OnPrevRunDateChanged();
    partial void OnMaxRetriesChanging(int value);
    partial void OnMaxRetriesChanged();
    partial void OnRetriesChanging(int value);
    partial void OnRetriesChanged();
    partial void OnPeriodicityChanging(int value);
    partial void OnPeriodicityChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnResultChanging(string value);
    partial void OnResultChanged();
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

    /// <summary>
    /// No associations are mapped for this class, so the constructor has nothing to set up and
    /// every field starts at its type's default.
    /// </summary>
    public tSys_Batch()
    {

    }

    /// <summary>
    /// The identity primary key is assigned by the database on insert, and AutoSync.OnInsert copies
    /// the new value back into the object afterwards. A new, unsaved instance therefore reads 0
    /// until SubmitChanges succeeds.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BatchID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
    public int BatchID
    {
      get
      {
        return this._BatchID;
      }
      set
      {
        // As in the other class, an equal value is ignored. Otherwise the hook, changing event,
        // store, changed event and hook run in that order.
        if ((this._BatchID != value))
        {
          OnBatchIDChanging(value);
          this.SendPropertyChanging();
          this._BatchID = value;
          this.SendPropertyChanged("BatchID");
          this.OnBatchIDChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PackageID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
          OnPackageIDChanging(value);
          this.SendPropertyChanging();
          this._PackageID = value;
          this.SendPropertyChanged("PackageID");
          this.OnPackageIDChanged();
        }
      }
    }

    /// <summary>
    /// Name is NOT NULL with CanBeNull=false, so a null Name is not accepted when the row is saved,
    /// while DatabaseName and DatabaseOwner below may be null.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(250) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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
          OnNameChanging(value);
          this.SendPropertyChanging();
          this._Name = value;
          this.SendPropertyChanged("Name");
          this.OnNameChanged();
        }
      }
    }

    /// <summary>
    /// There is no NOT NULL and no CanBeNull=false, so null is a valid value here and is written as
    /// SQL NULL.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DatabaseName", DbType = "NVarChar(250)", UpdateCheck = UpdateCheck.Never)]
    public string DatabaseName
    {
      get
      {
        return this._DatabaseName;
      }
      set
      {
        if ((this._DatabaseName != value))
        {
          OnDatabaseNameChanging(value);
          this.SendPropertyChanging();
          this._DatabaseName = value;
          this.SendPropertyChanged("DatabaseName");
          this.OnDatabaseNameChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DatabaseOwner", DbType = "NVarChar(250)", UpdateCheck = UpdateCheck.Never)]
    public string DatabaseOwner
    {
      get
      {
        return this._DatabaseOwner;
      }
      set
      {
        if ((this._DatabaseOwner != value))
        {
          OnDatabaseOwnerChanging(value);
          this.SendPropertyChanging();
          this._DatabaseOwner = value;
          this.SendPropertyChanged("DatabaseOwner");
          this.OnDatabaseOwnerChanged();
        }
      }
    }

    /// <summary>
    /// ExecuteProc is a required string of up to 1000 characters; a longer value is rejected by the
    /// database column, not by this setter.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExecuteProc", DbType = "NVarChar(1000) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public string ExecuteProc
    {
      get
      {
        return this._ExecuteProc;
      }
      set
      {
        if ((this._ExecuteProc != value))
        {
          OnExecuteProcChanging(value);
          this.SendPropertyChanging();
          this._ExecuteProc = value;
          this.SendPropertyChanged("ExecuteProc");
          this.OnExecuteProcChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NextRunDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public System.DateTime NextRunDate
    {
      get
      {
        return this._NextRunDate;
      }
      set
      {
        if ((this._NextRunDate != value))
        {
          OnNextRunDateChanging(value);
          this.SendPropertyChanging();
          this._NextRunDate = value;
          this.SendPropertyChanged("NextRunDate");
          this.OnNextRunDateChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PrevRunDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public System.DateTime PrevRunDate
    {
      get
      {
        return this._PrevRunDate;
      }
      set
      {
        if ((this._PrevRunDate != value))
        {
          OnPrevRunDateChanging(value);
          this.SendPropertyChanging();
          this._PrevRunDate = value;
          this.SendPropertyChanged("PrevRunDate");
          this.OnPrevRunDateChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaxRetries", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public int MaxRetries
    {
      get
      {
        return this._MaxRetries;
      }
      set
      {
        if ((this._MaxRetries != value))
        {
          OnMaxRetriesChanging(value);
          this.SendPropertyChanging();
          this._MaxRetries = value;
          this.SendPropertyChanged("MaxRetries");
          this.OnMaxRetriesChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Retries", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public int Retries
    {
      get
      {
        return this._Retries;
      }
      set
      {
        if ((this._Retries != value))
        {
          OnRetriesChanging(value);
          this.SendPropertyChanging();
          this._Retries = value;
          this.SendPropertyChanged("Retries");
          this.OnRetriesChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Periodicity", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public int Periodicity
    {
      get
      {
        return this._Periodicity;
      }
      set
      {
        if ((this._Periodicity != value))
        {
          OnPeriodicityChanging(value);
          this.SendPropertyChanging();
          this._Periodicity = value;
          this.SendPropertyChanged("Periodicity");
          this.OnPeriodicityChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description", DbType = "NVarChar(250) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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
          OnDescriptionChanging(value);
          this.SendPropertyChanging();
          this._Description = value;
          this.SendPropertyChanged("Description");
          this.OnDescriptionChanged();
        }
      }
    }

    /// <summary>
    /// Result is a nullable NVarChar(1000) column, so null is a valid value.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Result", DbType = "NVarChar(1000)", UpdateCheck = UpdateCheck.Never)]
    public string Result
    {
      get
      {
        return this._Result;
      }
      set
      {
        if ((this._Result != value))
        {
          OnResultChanging(value);
          this.SendPropertyChanging();
          this._Result = value;
          this.SendPropertyChanged("Result");
          this.OnResultChanged();
        }
      }
    }

    /// <summary>
    /// TenantID has the same VarBinary(85) NOT NULL mapping and content-based equality as in the
    /// authorization-type class.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenantID", DbType = "VarBinary(85) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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
          OnTenantIDChanging(value);
          this.SendPropertyChanging();
          this._TenantID = value;
          this.SendPropertyChanged("TenantID");
          this.OnTenantIDChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordID", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
          OnRecordIDChanging(value);
          this.SendPropertyChanging();
          this._RecordID = value;
          this.SendPropertyChanged("RecordID");
          this.OnRecordIDChanged();
        }
      }
    }

    /// <summary>
    /// This rowversion column is the only concurrency check for the class, because every other
    /// column is UpdateCheck.Never; its value is refreshed from the server after each insert and
    /// update.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordTimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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
          OnRecordTimeStampChanging(value);
          this.SendPropertyChanging();
          this._RecordTimeStamp = value;
          this.SendPropertyChanged("RecordTimeStamp");
          this.OnRecordTimeStampChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
          OnRecordDateChanging(value);
          this.SendPropertyChanging();
          this._RecordDate = value;
          this.SendPropertyChanged("RecordDate");
          this.OnRecordDateChanged();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HasExtensions", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
          OnHasExtensionsChanging(value);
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
    /// Fires only when someone has subscribed, always with the shared empty args, so a DataContext
    /// tracking this entity is told before any field changes.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    /// <summary>
    /// Allocates a fresh args object with the given name on each call, so subscribers such as data
    /// binding can refresh just the one property that changed.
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
#pragma warning restore 1591
