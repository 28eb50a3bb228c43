/*
 * Turns each row of the view-data table into a change-tracked object. Its setters raise
 * PropertyChanging and PropertyChanged around each new value, and only when the value differs. A
 * row hangs under one application and one work-area view. Each of these is held in an EntityRef
 * whose setter keeps the key field, the reference and the parent's tSys_ViewDatas collection
 * matched. The row owns no child collection, so unlike the view and template classes it has no
 * attach or detach callbacks.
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
	/// One row of dbo.tSys_ViewData. Data that a work-area view keeps per application, culture, version
	/// and type (spSys_GetViewData / spSys_UpdateViewData). The table name is singular.
	/// </summary>
	[Table(Name="dbo.tSys_ViewData")]
	public class tSys_ViewData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One nameless args object shared by all PropertyChanging raises, so no allocation happens
		/// per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ViewDataID;
		
		private int _ApplicationID;
		
		private int _WorkAreaViewID;
		
		private string _Culture;
		
		private int _Version;
		
		private int _Type;
		
		private string _Data;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
		private EntityRef<tSys_WorkAreaView> _tSys_WorkAreaView;
		
		public tSys_ViewData()
		{
			// Both references start empty and unloaded, so ApplicationID and WorkAreaViewID can be
			// set by number until either reference is read through a DataContext or assigned.
			this._tSys_Application = default(EntityRef<tSys_Application>);
			this._tSys_WorkAreaView = default(EntityRef<tSys_WorkAreaView>);
		}
		
		/// <summary>
		/// IDENTITY key that the database assigns; AutoSync.OnInsert copies it back after the
		/// insert, so a new row reads 0 until SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewDataID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ViewDataID
		{
			get
			{
				return this._ViewDataID;
			}
			set
			{
				if ((this._ViewDataID != value))
				{
					this.SendPropertyChanging();
					this._ViewDataID = value;
					this.SendPropertyChanged("ViewDataID");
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
					// With tSys_Application already loaded or assigned, setting ApplicationID = 4
					// throws ForeignKeyReferenceAlreadyHasValueException; assigning the
					// application object instead keeps key and reference in agreement.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaViewID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// The same guard for the work-area view: once tSys_WorkAreaView holds a value,
					// the number can change only through that reference.
					if (this._tSys_WorkAreaView.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkAreaViewID = value;
					this.SendPropertyChanged("WorkAreaViewID");
				}
			}
		}
		
		/// <summary>
		/// The column takes at most five characters and must not be null, but the setter checks
		/// neither; a value breaking these rules is stored in the object unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Culture", DbType="NVarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		/// Version and Type are plain ints stored as given; no range is checked here.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// Data is nullable text of unlimited length, so null is a valid stored value and an empty
		/// record differs from a missing one.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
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
		/// Version column: the database rewrites it on each write, AutoSync.Always reads it back,
		/// and LINQ to SQL compares it for optimistic concurrency, since every other column is
		/// UpdateCheck.Never.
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
		/// Many-to-one link from ApplicationID here to ApplicationID on tSys_Application; this side
		/// holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ViewData", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				// The body runs when the application changes, or when the reference has never been
				// loaded or assigned, so assigning null to a fresh row still marks the reference
				// assigned and sets ApplicationID to 0.
				if (((previousValue != value) 
						|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old application's
						// tSys_ViewDatas, and set before joining the new one's, so any call back
						// into this setter from those collections finds no change to make.
						this._tSys_Application.Entity = null;
						previousValue.tSys_ViewDatas.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_ViewDatas.Add(this);
						// The key is copied from the parent straight into the field, past the
						// ApplicationID setter, whose guard would throw now that the reference is
						// assigned; null gives 0.
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						this._ApplicationID = default(int);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link from WorkAreaViewID here to WorkAreaViewID on tSys_WorkAreaView.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaView_tSys_ViewData", Storage="_tSys_WorkAreaView", ThisKey="WorkAreaViewID", OtherKey="WorkAreaViewID", IsForeignKey=true)]
		public tSys_WorkAreaView tSys_WorkAreaView
		{
			get
			{
				return this._tSys_WorkAreaView.Entity;
			}
			set
			{
				tSys_WorkAreaView previousValue = this._tSys_WorkAreaView.Entity;
				if (((previousValue != value) 
						|| (this._tSys_WorkAreaView.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Same order as for the application, so moving a row from one work-area
						// view to another removes it from the first tSys_ViewDatas before adding
						// it to the second.
						this._tSys_WorkAreaView.Entity = null;
						previousValue.tSys_ViewDatas.Remove(this);
					}
					this._tSys_WorkAreaView.Entity = value;
					if ((value != null))
					{
						value.tSys_ViewDatas.Add(this);
						// The key follows the new work-area view's WorkAreaViewID; a null view
						// leaves it at 0, not at the previous number.
						this._WorkAreaViewID = value.WorkAreaViewID;
					}
					else
					{
						this._WorkAreaViewID = default(int);
					}
					this.SendPropertyChanged("tSys_WorkAreaView");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The null check skips the raise when nobody, not even a DataContext, is
				// listening.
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
	}
}
#pragma warning restore 1591
