/*
 * Maps a context row to a LINQ to SQL entity that, besides its own columns, owns three child
 * collections joined on ContextID: chart-of-accounts rows, general-ledger rows and entity-event
 * rows. Column properties follow the same pattern as the other entities here: compare, raise
 * PropertyChanging, write, raise PropertyChanged. The constructor builds each EntitySet with an
 * attach callback and a detach callback. Adding a child to a set runs attach, which points the
 * child's tPms_Sys_Context reference at this object; removing one runs detach, which clears that
 * reference. Concurrency rests only on the rowversion column.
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
	/// Entity for one row of dbo.tPms_Sys_Contexts: the Pms side of a system context. ContextID is
	/// the system context's ID, not an identity of this table. TenantID is the tenant every row of
	/// the context carries, and ActiveCompanyID and ActivePropertyID name the company and hotel the
	/// context works on (both read and copied by the Core DataMigrator).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_Sys_Contexts")]
	public class tPms_Sys_Context : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is the primary key and also the join key for all three child sets, which match on
		/// their own ContextID columns.
		/// </summary>
		private int _ContextID;
		
		private System.Nullable<int> _ActiveCompanyID;
		
		private System.Nullable<int> _ActivePropertyID;
		
		private string _Name;
		
		private bool _IsActive;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// The EntitySet fields are created in the constructor and never replaced, only refilled
		/// through Assign; on an object loaded by a DataContext with deferred loading, each set
		/// fetches its rows when first enumerated.
		/// </summary>
		private EntitySet<tPms_AccountingChartOfAccount> _tPms_AccountingChartOfAccounts;
		
		private EntitySet<tPms_AccountingGeneralLedger> _tPms_AccountingGeneralLedgers;
		
		private EntitySet<tPms_EntityEvent> _tPms_EntityEvents;
		
		/// <summary>
		/// Sets are created with attach and detach callbacks that keep the child side in step;
		/// references start with neither a loaded nor an assigned value, so their key columns stay
		/// settable until one is set.
		/// </summary>
		public tPms_Sys_Context()
		{
			// The callbacks passed here keep both ends of each link in step; without them, a child
			// added to the set would keep whatever back reference it had before.
			this._tPms_AccountingChartOfAccounts = new EntitySet<tPms_AccountingChartOfAccount>(new Action<tPms_AccountingChartOfAccount>(this.attach_tPms_AccountingChartOfAccounts), new Action<tPms_AccountingChartOfAccount>(this.detach_tPms_AccountingChartOfAccounts));
			this._tPms_AccountingGeneralLedgers = new EntitySet<tPms_AccountingGeneralLedger>(new Action<tPms_AccountingGeneralLedger>(this.attach_tPms_AccountingGeneralLedgers), new Action<tPms_AccountingGeneralLedger>(this.detach_tPms_AccountingGeneralLedgers));
			this._tPms_EntityEvents = new EntitySet<tPms_EntityEvent>(new Action<tPms_EntityEvent>(this.attach_tPms_EntityEvents), new Action<tPms_EntityEvent>(this.detach_tPms_EntityEvents));
		}
		
		/// <summary>
		/// Set by the caller to the system context's ID; the database does not generate it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ContextID
		{
			get
			{
				return this._ContextID;
			}
			set
			{
				// LINQ to SQL refuses at SubmitChanges to save a changed primary key on a tracked
				// row, and this setter does not touch the ContextID of the children either.
				if ((this._ContextID != value))
				{
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
				}
			}
		}
		
		/// <summary>
		/// ActiveCompanyID and ActivePropertyID are plain nullable numbers with no association in
		/// this class; null means none is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveCompanyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ActiveCompanyID
		{
			get
			{
				return this._ActiveCompanyID;
			}
			set
			{
				if ((this._ActiveCompanyID != value))
				{
					this.SendPropertyChanging();
					this._ActiveCompanyID = value;
					this.SendPropertyChanged("ActiveCompanyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivePropertyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ActivePropertyID
		{
			get
			{
				return this._ActivePropertyID;
			}
			set
			{
				if ((this._ActivePropertyID != value))
				{
					this.SendPropertyChanging();
					this._ActivePropertyID = value;
					this.SendPropertyChanged("ActivePropertyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// A new object holds DateTime.MinValue, which lies outside the SQL Server datetime range,
		/// so this must be set before insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		/// Required by the mapping but null on a new object until it is set.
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
		/// The loaded rowversion guards updates and deletes of this row, and AutoSync.Always
		/// refreshes it after every insert and update.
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
		/// Rows of tPms_AccountingChartOfAccount whose ContextID matches this row's ContextID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Sys_Context_tPms_AccountingChartOfAccount", Storage="_tPms_AccountingChartOfAccounts", ThisKey="ContextID", OtherKey="ContextID")]
		public EntitySet<tPms_AccountingChartOfAccount> tPms_AccountingChartOfAccounts
		{
			get
			{
				return this._tPms_AccountingChartOfAccounts;
			}
			set
			{
				// Assign replaces the set's contents with the given items: each child that is
				// dropped runs the detach callback and each child that is added runs attach, so
				// back references follow the new contents.
				this._tPms_AccountingChartOfAccounts.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tPms_AccountingGeneralLedger whose ContextID matches this row's ContextID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Sys_Context_tPms_AccountingGeneralLedger", Storage="_tPms_AccountingGeneralLedgers", ThisKey="ContextID", OtherKey="ContextID")]
		public EntitySet<tPms_AccountingGeneralLedger> tPms_AccountingGeneralLedgers
		{
			get
			{
				return this._tPms_AccountingGeneralLedgers;
			}
			set
			{
				this._tPms_AccountingGeneralLedgers.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tPms_EntityEvent whose ContextID matches this row's ContextID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Sys_Context_tPms_EntityEvent", Storage="_tPms_EntityEvents", ThisKey="ContextID", OtherKey="ContextID")]
		public EntitySet<tPms_EntityEvent> tPms_EntityEvents
		{
			get
			{
				return this._tPms_EntityEvents;
			}
			set
			{
				this._tPms_EntityEvents.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, nothing is raised, which is the case for a new object before it
			// is attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously after the field write, so an exception from one
				// leaves the new value in place.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tPms_AccountingChartOfAccounts(tPms_AccountingChartOfAccount entity)
		{
			// PropertyChanging is raised on the parent first, so a tracker records the parent as
			// touched before the child's reference is pointed at it.
			this.SendPropertyChanging();
			entity.tPms_Sys_Context = this;
		}
		
		private void detach_tPms_AccountingChartOfAccounts(tPms_AccountingChartOfAccount entity)
		{
			// Clears the child's reference to this parent after announcing the change on the
			// parent.
			this.SendPropertyChanging();
			entity.tPms_Sys_Context = null;
		}
		
		private void attach_tPms_AccountingGeneralLedgers(tPms_AccountingGeneralLedger entity)
		{
			// The same two steps as the chart-of-accounts callbacks, applied to ledger rows.
			this.SendPropertyChanging();
			entity.tPms_Sys_Context = this;
		}
		
		private void detach_tPms_AccountingGeneralLedgers(tPms_AccountingGeneralLedger entity)
		{
			this.SendPropertyChanging();
			entity.tPms_Sys_Context = null;
		}
		
		private void attach_tPms_EntityEvents(tPms_EntityEvent entity)
		{
			// The same two steps again, applied to entity-event rows.
			this.SendPropertyChanging();
			entity.tPms_Sys_Context = this;
		}
		
		private void detach_tPms_EntityEvents(tPms_EntityEvent entity)
		{
			this.SendPropertyChanging();
			entity.tPms_Sys_Context = null;
		}
	}
}
#pragma warning restore 1591
