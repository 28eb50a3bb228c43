/*
 * Maps one row of dbo.tSys_ApplicationDomains to an object that LINQ to SQL can query, track and
 * save. Each mapped setter does nothing unless the value really changes. When it does, it calls a
 * partial Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged and
 * calls a partial Changed hook, so the data context can record the old state before it is
 * overwritten. The ApplicationID key and the tSys_Application reference are kept in step.
 * Assigning the reference copies its key and moves this row between the old and new parent's
 * tSys_ApplicationDomains collections. Once the reference is loaded or assigned, the key can no
 * longer be set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ApplicationDomains")]
	public partial class tSys_ApplicationDomain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging
		/// notification, so no allocation is made per change; listeners learn only that something
		/// is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ApplicationDomainID;
		
		private int _ApplicationID;
		
		private string _DomainName;
		
		private bool _MasterDomain;
		
		private bool _IgnoreSubDomain;
		
		private bool _IgnoreDomainSuffix;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the parent application for the association below; its HasLoadedOrAssignedValue
		/// flag is what blocks direct writes to ApplicationID.
		/// </summary>
		private EntityRef<tSys_Application> _tSys_Application;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Under C# partial method rules, a call to any hook that has no implementation in another part
    /// of this class is removed, so these calls cost nothing unless a hook is written.
    /// </summary>
    partial void OnCreated();
    partial void OnApplicationDomainIDChanging(int value);
    partial void OnApplicationDomainIDChanged();
    partial void OnApplicationIDChanging(int value);
    partial void OnApplicationIDChanged();
    partial void OnDomainNameChanging(string value);
    partial void OnDomainNameChanged();
    partial void OnMasterDomainChanging(bool value);
    partial void OnMasterDomainChanged();
    partial void OnIgnoreSubDomainChanging(bool value);
    partial void OnIgnoreSubDomainChanged();
    partial void OnIgnoreDomainSuffixChanging(bool value);
    partial void OnIgnoreDomainSuffixChanged();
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
    partial void OntSys_ApplicationChanging(tSys_Application value);
    partial void OntSys_ApplicationChanged();
    #endregion

		public tSys_ApplicationDomain()
		{
			// Starts the reference with nothing loaded or assigned, which lets ApplicationID be
			// set directly until tSys_Application is used; OnCreated runs last so a hook sees the
			// initial state.
			this._tSys_Application = default(EntityRef<tSys_Application>);
			OnCreated();
		}

		/// <summary>
		/// Identity key generated by the database; AutoSync.OnInsert reads the generated number
		/// back after insert, so a new object holds 0 here until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationDomainID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ApplicationDomainID
		{
			get
			{
				return this._ApplicationDomainID;
			}
			set
			{
				if ((this._ApplicationDomainID != value))
				{
					// The Changing hook and event run before the write so the change tracker and
					// listeners can still see the old value; because of the equality test above,
					// assigning the same value raises nothing.
					this.OnApplicationDomainIDChanging(value);
					this.SendPropertyChanging();
					this._ApplicationDomainID = value;
					this.SendPropertyChanged("ApplicationDomainID");
					this.OnApplicationDomainIDChanged();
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
					// Once the parent is loaded or assigned, the key must follow that reference,
					// so a direct change throws instead of letting the two disagree. For example,
					// after tSys_Application is set to an application whose ApplicationID is 7,
					// setting ApplicationID to 9 raises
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomainName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DomainName
		{
			get
			{
				return this._DomainName;
			}
			set
			{
				if ((this._DomainName != value))
				{
					this.OnDomainNameChanging(value);
					this.SendPropertyChanging();
					this._DomainName = value;
					this.SendPropertyChanged("DomainName");
					this.OnDomainNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterDomain", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MasterDomain
		{
			get
			{
				return this._MasterDomain;
			}
			set
			{
				if ((this._MasterDomain != value))
				{
					this.OnMasterDomainChanging(value);
					this.SendPropertyChanging();
					this._MasterDomain = value;
					this.SendPropertyChanged("MasterDomain");
					this.OnMasterDomainChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreSubDomain", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IgnoreSubDomain
		{
			get
			{
				return this._IgnoreSubDomain;
			}
			set
			{
				if ((this._IgnoreSubDomain != value))
				{
					this.OnIgnoreSubDomainChanging(value);
					this.SendPropertyChanging();
					this._IgnoreSubDomain = value;
					this.SendPropertyChanged("IgnoreSubDomain");
					this.OnIgnoreSubDomainChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoreDomainSuffix", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IgnoreDomainSuffix
		{
			get
			{
				return this._IgnoreDomainSuffix;
			}
			set
			{
				if ((this._IgnoreDomainSuffix != value))
				{
					this.OnIgnoreDomainSuffixChanging(value);
					this.SendPropertyChanging();
					this._IgnoreDomainSuffix = value;
					this.SendPropertyChanged("IgnoreDomainSuffix");
					this.OnIgnoreDomainSuffixChanged();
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
		/// LINQ to SQL uses this rowversion column as the row version in its concurrency check and
		/// refreshes it after every insert and update (AutoSync.Always); the other columns opt out
		/// of that check with UpdateCheck.Never.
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
		/// DeleteOnNull means that setting this reference to null marks the row for deletion on the
		/// next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationDomain", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				// The second test lets an assignment go ahead even when it equals the current
				// entity, as long as the reference has not yet been loaded or assigned, so that
				// first set records it as assigned.
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.OntSys_ApplicationChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's collection. If that removal sets this property back to null,
						// the setter then finds nothing to change and does not run again.
						this._tSys_Application.Entity = null;
						previousValue.tSys_ApplicationDomains.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_ApplicationDomains.Add(this);
						// Writes the field rather than the ApplicationID property, whose guard
						// would throw now that the reference is assigned; a parent with
						// ApplicationID 7 gives this row 7.
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// With no parent the key falls back to 0, and DeleteOnNull turns this
						// detach into a pending delete.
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
		/// Unlike the changing notification, this one names the property and creates a new args
		/// object per call.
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
