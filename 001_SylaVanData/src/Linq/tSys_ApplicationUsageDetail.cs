/*
 * Maps each row of the dbo.tSys_ApplicationUsageDetail table to an object for LINQ to SQL. Every
 * property reads and writes the private field named by its Column attribute's Storage. A setter
 * runs only when the new value differs, raising PropertyChanging before the write and
 * PropertyChanged after it, so a DataContext can track the entity as modified. Every column uses
 * UpdateCheck.Never, so conflicts on update or delete are detected only through the
 * RecordTimeStamp rowversion column.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace SylaVan.Data.Linq
{
	[Table(Name="dbo.tSys_ApplicationUsageDetail")]
	public class tSys_ApplicationUsageDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _UsageDetailID;
		
		private int _ApplicationID;
		
		private int _ModuleID;
		
		private int _WorkAreaID;
		
		private string _ProductVersion;
		
		private string _Culture;
		
		private System.DateTime _Date;
		
		private System.Nullable<int> _UserID;
		
		private string _Agent;
		
		private string _Source;
		
		private string _Detail1;
		
		private string _Detail2;

        /// <summary>
        /// Held as Binary, whose equality operators compare the byte contents, so assigning a
        /// different instance with the same bytes raises no events.
        /// </summary>
        private Binary _TenantID;

        private System.Guid _RecordID;

        private System.Data.Linq.Binary _RecordTimeStamp;

        private System.DateTime _RecordDate;

        private bool _HasExtensions;

		/// <summary>
		/// One shared instance with an empty property name serves every change on every entity, so
		/// a PropertyChanging listener cannot tell from the arguments which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public tSys_ApplicationUsageDetail()
		{
		}
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
		/// into the field after SubmitChanges; any value set before insert is not what the row
		/// receives.
		/// </summary>
		[Column(Storage="_UsageDetailID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int UsageDetailID
		{
			get
			{
				return this._UsageDetailID;
			}
			set
			{
				// Assigning the current value is a no-op, so it neither raises events nor marks
				// the entity dirty.
				if ((this._UsageDetailID != value))
				{
					// Raised before the field changes, so a change tracker listening here can
					// still read the original value.
					this.SendPropertyChanging();
					this._UsageDetailID = value;
					this.SendPropertyChanged("UsageDetailID");
				}
			}
		}
		
		[Column(Storage="_ApplicationID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
				}
			}
		}
		
		[Column(Storage="_ModuleID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_WorkAreaID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._WorkAreaID = value;
					this.SendPropertyChanged("WorkAreaID");
				}
			}
		}
		
		/// <summary>
		/// Mapped with CanBeNull=false against NOT NULL, so it must be set before an insert; string
		/// comparison here is by value, not reference.
		/// </summary>
		[Column(Storage="_ProductVersion", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ProductVersion
		{
			get
			{
				return this._ProductVersion;
			}
			set
			{
				if ((this._ProductVersion != value))
				{
					this.SendPropertyChanging();
					this._ProductVersion = value;
					this.SendPropertyChanged("ProductVersion");
				}
			}
		}
		
		/// <summary>
		/// The five-character limit is not checked here; an overlong value fails only when the
		/// database receives it.
		/// </summary>
		[Column(Storage="_Culture", DbType="NVarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string Culture
		{
			get
			{
				return this._Culture;
			}
			set
			{
				if ((this._Culture != value))
				{
					this.SendPropertyChanging();
					this._Culture = value;
					this.SendPropertyChanged("Culture");
				}
			}
		}
		
		/// <summary>
		/// default(DateTime) is year 1, below the earliest value SQL Server datetime accepts
		/// (1753), so this must be set before submitting.
		/// </summary>
		[Column(Storage="_Date", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}
		
		/// <summary>
		/// The lifted != treats two nulls as equal, so setting null when already null raises
		/// nothing, while null to 5 raises both events.
		/// </summary>
		[Column(Storage="_UserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[Column(Storage="_Agent", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Agent
		{
			get
			{
				return this._Agent;
			}
			set
			{
				if ((this._Agent != value))
				{
					this.SendPropertyChanging();
					this._Agent = value;
					this.SendPropertyChanged("Agent");
				}
			}
		}
		
		[Column(Storage="_Source", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
				}
			}
		}
		
		[Column(Storage="_Detail1", DbType="NVarChar(512)", UpdateCheck=UpdateCheck.Never)]
		public string Detail1
		{
			get
			{
				return this._Detail1;
			}
			set
			{
				if ((this._Detail1 != value))
				{
					this.SendPropertyChanging();
					this._Detail1 = value;
					this.SendPropertyChanged("Detail1");
				}
			}
		}
		
		[Column(Storage="_Detail2", DbType="NVarChar(512)", UpdateCheck=UpdateCheck.Never)]
		public string Detail2
		{
			get
			{
				return this._Detail2;
			}
			set
			{
				if ((this._Detail2 != value))
				{
					this.SendPropertyChanging();
					this._Detail2 = value;
					this.SendPropertyChanged("Detail2");
				}
			}
		}

        /// <summary>
        /// Declared NOT NULL with CanBeNull=false, so a null value is not accepted for this column
        /// when the row is written.
        /// </summary>
        [Column(Storage = "_TenantID", DbType = "VarBinary(85) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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

        /// <summary>
        /// Not marked IsDbGenerated, so the Guid inserted is whatever the caller assigned,
        /// Guid.Empty if never set.
        /// </summary>
        [Column(Storage = "_RecordID", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        /// As the version column, its value goes into the WHERE clause of updates and deletes, and
        /// a mismatch makes SubmitChanges report a change conflict; AutoSync.Always refreshes it
        /// after each insert and update, so the entity keeps the current row version.
        /// </summary>
        [Column(Storage = "_RecordTimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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

        [Column(Storage = "_RecordDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        /// Bit NOT NULL maps to a plain bool, defaulting to false unless set.
        /// </summary>
        [Column(Storage = "_HasExtensions", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
		/// Raised before a property changes; the arguments always carry the shared empty-name
		/// instance.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property changes, naming the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived type can add work before each change; an override that skips this
		/// body leaves listeners unnotified.
		/// </summary>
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
				// A new argument object per call carries the changed property's name, as passed by
				// each setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
