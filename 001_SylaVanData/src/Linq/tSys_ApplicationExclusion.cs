/*
 * Maps one row of dbo.tSys_ApplicationExclusions, which links an application to an optional work
 * area and an optional work area view, for LINQ to SQL to query, track and save. Each mapped
 * setter acts only on a real change. It calls a partial Changing hook, raises PropertyChanging,
 * writes the field, raises PropertyChanged and calls a partial Changed hook, so the data context
 * can record original values first. Each of the three foreign keys is paired with an EntityRef.
 * Assigning a reference moves this row between the old and new parent's tSys_ApplicationExclusions
 * collections and copies the parent's key into the matching field. Once a reference is loaded or
 * assigned, its key property rejects direct writes.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ApplicationExclusions")]
	public partial class tSys_ApplicationExclusion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty name, reused for every PropertyChanging notification so no
		/// allocation is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ApplicationExclusionID;
		
		private int _ApplicationID;
		
		/// <summary>
		/// Nullable both here and in the column (DbType Int without NOT NULL), so an exclusion may
		/// name no work area; the view key below works the same way.
		/// </summary>
		private System.Nullable<int> _WorkAreaID;
		
		private System.Nullable<int> _WorkAreaViewID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// One reference per foreign key; each flag HasLoadedOrAssignedValue guards the matching ID
		/// setter.
		/// </summary>
		private EntityRef<tSys_WorkArea> _tSys_WorkArea;
		
		private EntityRef<tSys_WorkAreaView> _tSys_WorkAreaView;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Calls to any hook without an implementation in another part of this partial class are
    /// removed under C# rules, so they cost nothing unless written.
    /// </summary>
    partial void OnCreated();
    partial void OnApplicationExclusionIDChanging(int value);
    partial void OnApplicationExclusionIDChanged();
    partial void OnApplicationIDChanging(int value);
    partial void OnApplicationIDChanged();
    partial void OnWorkAreaIDChanging(System.Nullable<int> value);
    partial void OnWorkAreaIDChanged();
    partial void OnWorkAreaViewIDChanging(System.Nullable<int> value);
    partial void OnWorkAreaViewIDChanged();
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
    partial void OntSys_WorkAreaChanging(tSys_WorkArea value);
    partial void OntSys_WorkAreaChanged();
    partial void OntSys_WorkAreaViewChanging(tSys_WorkAreaView value);
    partial void OntSys_WorkAreaViewChanged();
    partial void OntSys_ApplicationChanging(tSys_Application value);
    partial void OntSys_ApplicationChanged();
    #endregion
		
		/// <summary>
		/// All three references start with nothing loaded or assigned, so each key can be set
		/// directly until its reference is used; OnCreated runs after that setup.
		/// </summary>
		public tSys_ApplicationExclusion()
		{
			this._tSys_WorkArea = default(EntityRef<tSys_WorkArea>);
			this._tSys_WorkAreaView = default(EntityRef<tSys_WorkAreaView>);
			this._tSys_Application = default(EntityRef<tSys_Application>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key; AutoSync.OnInsert copies the database-generated value back after insert,
		/// so it reads 0 before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationExclusionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ApplicationExclusionID
		{
			get
			{
				return this._ApplicationExclusionID;
			}
			set
			{
				if ((this._ApplicationExclusionID != value))
				{
					this.OnApplicationExclusionIDChanging(value);
					this.SendPropertyChanging();
					this._ApplicationExclusionID = value;
					this.SendPropertyChanged("ApplicationExclusionID");
					this.OnApplicationExclusionIDChanged();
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
					// Once the parent application is loaded or assigned, a direct key change would
					// contradict it and throws. For example, after assigning an application with
					// ApplicationID 3, setting ApplicationID to 8 raises
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._tSys_Application.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnApplicationIDChanging(value);
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
					this.OnApplicationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WorkAreaID
		{
			get
			{
				return this._WorkAreaID;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as no change, while null to 4 or
				// 4 to null counts as a change.
				if ((this._WorkAreaID != value))
				{
					// After tSys_WorkArea is set to a work area with WorkAreaID 4, setting
					// WorkAreaID to 5 or to null throws here.
					if (this._tSys_WorkArea.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkAreaIDChanging(value);
					this.SendPropertyChanging();
					this._WorkAreaID = value;
					this.SendPropertyChanged("WorkAreaID");
					this.OnWorkAreaIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaViewID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> WorkAreaViewID
		{
			get
			{
				return this._WorkAreaViewID;
			}
			set
			{
				if ((this._WorkAreaViewID != value))
				{
					if (this._tSys_WorkAreaView.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkAreaViewIDChanging(value);
					this.SendPropertyChanging();
					this._WorkAreaViewID = value;
					this.SendPropertyChanged("WorkAreaViewID");
					this.OnWorkAreaViewIDChanged();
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
					this.OnTenantIDChanging(value);
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
					this.OnTenantIDChanged();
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL uses this rowversion as the row version for its concurrency check and
		/// refreshes it after each insert and update (AutoSync.Always).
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
		
		/// <summary>
		/// Optional association with no DeleteOnNull, so clearing it only empties WorkAreaID and
		/// leaves the row itself alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkArea_tSys_ApplicationExclusion", Storage="_tSys_WorkArea", ThisKey="WorkAreaID", OtherKey="WorkAreaID", IsForeignKey=true)]
		public tSys_WorkArea tSys_WorkArea
		{
			get
			{
				return this._tSys_WorkArea.Entity;
			}
			set
			{
				tSys_WorkArea previousValue = this._tSys_WorkArea.Entity;
				// The second condition lets the first assignment proceed even when it matches the
				// current entity, so the reference becomes assigned.
				if (((previousValue != value) 
							|| (this._tSys_WorkArea.HasLoadedOrAssignedValue == false)))
				{
					this.OntSys_WorkAreaChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first so that, if removing this row from the
						// old collection sets this property back to null, the setter finds no
						// change and does not repeat its work.
						this._tSys_WorkArea.Entity = null;
						previousValue.tSys_ApplicationExclusions.Remove(this);
					}
					this._tSys_WorkArea.Entity = value;
					if ((value != null))
					{
						value.tSys_ApplicationExclusions.Add(this);
						// The field is written directly because the WorkAreaID property would now
						// throw with the reference assigned.
						this._WorkAreaID = value.WorkAreaID;
					}
					else
					{
						// default(Nullable<int>) is null, so detaching a work area leaves
						// WorkAreaID null rather than 0.
						this._WorkAreaID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_WorkArea");
					this.OntSys_WorkAreaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaView_tSys_ApplicationExclusion", Storage="_tSys_WorkAreaView", ThisKey="WorkAreaViewID", OtherKey="WorkAreaViewID", IsForeignKey=true)]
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
					this.OntSys_WorkAreaViewChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_WorkAreaView.Entity = null;
						previousValue.tSys_ApplicationExclusions.Remove(this);
					}
					this._tSys_WorkAreaView.Entity = value;
					if ((value != null))
					{
						value.tSys_ApplicationExclusions.Add(this);
						// The key is copied from the view into the field, bypassing the
						// WorkAreaViewID guard that the just-assigned reference would trip.
						this._WorkAreaViewID = value.WorkAreaViewID;
					}
					else
					{
						// Detaching the view leaves WorkAreaViewID null.
						this._WorkAreaViewID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_WorkAreaView");
					this.OntSys_WorkAreaViewChanged();
				}
			}
		}
		
		/// <summary>
		/// This association has no DeleteOnNull, so setting it to null does not delete the row; it
		/// only resets ApplicationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationExclusion", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.OntSys_ApplicationChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						previousValue.tSys_ApplicationExclusions.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_ApplicationExclusions.Add(this);
						// The key goes straight into the field, since the ApplicationID setter
						// would throw now that the reference is assigned; an application with
						// ApplicationID 3 gives this row 3.
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// int cannot hold null, so with no parent the key becomes 0.
						this._ApplicationID = default(int);
					}
					this.SendPropertyChanged("tSys_Application");
					this.OntSys_ApplicationChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before its field write; nothing is raised when there are no
		/// subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property's name, using a new args object for each call.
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
