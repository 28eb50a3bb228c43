/*
 * Maps one row of dbo.tSys_WorkAreaViewSettings, a named string setting belonging to a work-area
 * view, as a LINQ to SQL entity. Its column properties follow the same sequence of compare, hook,
 * notify, store, notify. The row's link to its parent is held twice: as the WorkAreaViewID key
 * column and as an EntityRef to the tSys_WorkAreaView object. These two must agree, so once the
 * reference has been loaded or assigned, the key can change only through the tSys_WorkAreaView
 * property. That property also keeps the parent's tSys_WorkAreaViewSettings collection in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_WorkAreaViewSettings")]
	public partial class tSys_WorkAreaViewSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared argument with an empty name is used for every PropertyChanging event, so a
		/// change allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SettingValueID;
		
		private int _WorkAreaViewID;
		
		private string _SettingName;
		
		private string _SettingValue;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the reference to the parent view. Its HasLoadedOrAssignedValue flag decides
		/// whether WorkAreaViewID may still be written directly.
		/// </summary>
		private EntityRef<tSys_WorkAreaView> _tSys_WorkAreaView;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnSettingValueIDChanging(int value);
    partial void OnSettingValueIDChanged();
    partial void OnWorkAreaViewIDChanging(int value);
    partial void OnWorkAreaViewIDChanged();
    partial void OnSettingNameChanging(string value);
    partial void OnSettingNameChanged();
    partial void OnSettingValueChanging(string value);
    partial void OnSettingValueChanged();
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
    partial void OnTSys_WorkAreaViewChanging(tSys_WorkAreaView value);
    partial void OnTSys_WorkAreaViewChanged();
    #endregion
		
		public tSys_WorkAreaViewSetting()
		{
			// The reference starts empty, with nothing loaded or assigned, so WorkAreaViewID can
			// be set directly on a new object until a parent is attached.
			this._tSys_WorkAreaView = default(EntityRef<tSys_WorkAreaView>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValueID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int SettingValueID
		{
			get
			{
				return this._SettingValueID;
			}
			set
			{
				if ((this._SettingValueID != value))
				{
					this.OnSettingValueIDChanging(value);
					this.SendPropertyChanging();
					this._SettingValueID = value;
					this.SendPropertyChanged("SettingValueID");
					this.OnSettingValueIDChanged();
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
					// Once the parent entity is known, a raw key change would leave the key and
					// the object pointing at different views, so it is refused with an exception;
					// reassign tSys_WorkAreaView instead. An unchanged value never reaches this
					// check because of the comparison above.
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
		
		/// <summary>
		/// The column is declared NOT NULL with CanBeNull=false, but the setter checks neither for
		/// null nor for the 100-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string SettingName
		{
			get
			{
				return this._SettingName;
			}
			set
			{
				if ((this._SettingName != value))
				{
					this.OnSettingNameChanging(value);
					this.SendPropertyChanging();
					this._SettingName = value;
					this.SendPropertyChanged("SettingName");
					this.OnSettingNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValue", DbType="NVarChar(1000) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string SettingValue
		{
			get
			{
				return this._SettingValue;
			}
			set
			{
				if ((this._SettingValue != value))
				{
					this.OnSettingValueChanging(value);
					this.SendPropertyChanging();
					this._SettingValue = value;
					this.SendPropertyChanged("SettingValue");
					this.OnSettingValueChanged();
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
		/// Row version used as the concurrency token and refreshed after every insert and update,
		/// which is why all other columns skip per-column update checks.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaView_tSys_WorkAreaViewSetting", Storage="_tSys_WorkAreaView", ThisKey="WorkAreaViewID", OtherKey="WorkAreaViewID", IsForeignKey=true)]
		public tSys_WorkAreaView tSys_WorkAreaView
		{
			get
			{
				return this._tSys_WorkAreaView.Entity;
			}
			set
			{
				tSys_WorkAreaView previousValue = this._tSys_WorkAreaView.Entity;
				// The setter also proceeds when nothing has been loaded or assigned yet. This
				// means even a first assignment of null is recorded and marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._tSys_WorkAreaView.HasLoadedOrAssignedValue == false)))
				{
					this.OnTSys_WorkAreaViewChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's collection. If the removal re-enters this setter, it finds null
						// equal to null with a value already assigned, and does nothing.
						this._tSys_WorkAreaView.Entity = null;
						previousValue.tSys_WorkAreaViewSettings.Remove(this);
					}
					this._tSys_WorkAreaView.Entity = value;
					if ((value != null))
					{
						// The row is added only after the reference is stored, so a re-entrant
						// call sees the same parent and stops. The key is then copied: moving from
						// a view with ID 3 to one with ID 7 sets _WorkAreaViewID to 7.
						value.tSys_WorkAreaViewSettings.Add(this);
						// This writes the field directly and bypasses the WorkAreaViewID setter,
						// so that setter's exception does not fire and no separate WorkAreaViewID
						// notification is raised.
						this._WorkAreaViewID = value.WorkAreaViewID;
					}
					else
					{
						// Detaching resets the key to 0 rather than leaving the old parent's ID
						// behind.
						this._WorkAreaViewID = default(int);
					}
					// The change is reported under the name tSys_WorkAreaView only; listeners
					// watching WorkAreaViewID are not told, even though the key may have changed.
					this.SendPropertyChanged("tSys_WorkAreaView");
					this.OnTSys_WorkAreaViewChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	}
}
