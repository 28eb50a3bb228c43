/*
 * Maps one setting type row for LINQ to SQL and reports changes so a DataContext can track it.
 * Column setters raise PropertyChanging before and PropertyChanged after each real change, and the
 * version column is the only concurrency check. Rows of tSys_SettingsTemplateDetail refer to a
 * type through SettingTypeID, and the tSys_SettingsTemplateDetails set keeps those children
 * pointing back at this instance through its attach and detach callbacks.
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
	/// One row of dbo.tSys_SettingTypes. Value types of a setting (string, boolean, date, ...), one row
	/// per member of the SettingType enum of SylaVan.Core.
	/// </summary>
	[Table(Name="dbo.tSys_SettingTypes")]
	public class tSys_SettingType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-named args object serves every PropertyChanging, so listeners learn
		/// that something is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SettingTypeID;
		
		private string _Code;
		
		private bool _IsActive;
		
		private string _Description;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the details that carry this type's SettingTypeID; the DataContext fills it from
		/// the database, and code that adds or removes items goes through the callbacks wired up in
		/// the constructor.
		/// </summary>
		private EntitySet<tSys_SettingsTemplateDetail> _tSys_SettingsTemplateDetails;
		
		public tSys_SettingType()
		{
			// The set is created once here, and its callbacks run whenever a detail is added to or
			// removed from it.
			this._tSys_SettingsTemplateDetails = new EntitySet<tSys_SettingsTemplateDetail>(new Action<tSys_SettingsTemplateDetail>(this.attach_tSys_SettingsTemplateDetails), new Action<tSys_SettingsTemplateDetail>(this.detach_tSys_SettingsTemplateDetails));
		}
		
		/// <summary>
		/// The identity value is created by the database and copied back into _SettingTypeID by
		/// AutoSync.OnInsert once the insert has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int SettingTypeID
		{
			get
			{
				return this._SettingTypeID;
			}
			set
			{
				if ((this._SettingTypeID != value))
				{
					this.SendPropertyChanging();
					this._SettingTypeID = value;
					this.SendPropertyChanged("SettingTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// String comparison is by value, so assigning an equal string raises no events.
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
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
		/// The rowversion is produced by the database, serves as the concurrency check, and
		/// AutoSync.Always reloads it after each insert and update.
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
		
		/// <summary>
		/// Must be set before insert: the field starts at DateTime.MinValue, below the DateTime
		/// column's range.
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
		/// One-to-many link: children whose SettingTypeID equals this row's SettingTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_SettingType_tSys_SettingsTemplateDetail", Storage="_tSys_SettingsTemplateDetails", ThisKey="SettingTypeID", OtherKey="SettingTypeID")]
		public EntitySet<tSys_SettingsTemplateDetail> tSys_SettingsTemplateDetails
		{
			get
			{
				return this._tSys_SettingsTemplateDetails;
			}
			set
			{
				// Assign replaces the set's contents with those of value; the set object and its
				// callbacks stay the same.
				this._tSys_SettingsTemplateDetails.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write, so the change tracker can record the original values
		/// first.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a detail is added to the set; pointing the detail's tSys_SettingType at this
		/// type ties the child back to its parent, and SendPropertyChanging marks this type as
		/// changing first.
		/// </summary>
		private void attach_tSys_SettingsTemplateDetails(tSys_SettingsTemplateDetail entity)
		{
			this.SendPropertyChanging();
			entity.tSys_SettingType = this;
		}
		
		/// <summary>
		/// Runs when a detail is removed from the set and clears the detail's back-reference, so it
		/// no longer points at this type.
		/// </summary>
		private void detach_tSys_SettingsTemplateDetails(tSys_SettingsTemplateDetail entity)
		{
			this.SendPropertyChanging();
			entity.tSys_SettingType = null;
		}
	}
}
#pragma warning restore 1591
