/*
 * Maps one row of the dbo.tSys_WorkAreaSections table to an object for LINQ to SQL and links it to
 * its tSys_WorkAreaView rows through SectionID. Each scalar setter does nothing when the value is
 * unchanged. Otherwise it raises PropertyChanging before the write and PropertyChanged after it,
 * so a DataContext can record the original value for change tracking. The view collection calls
 * back into this class whenever a view is added or removed, and the callback sets or clears that
 * view's section reference.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_WorkAreaSections")]
	public class tSys_WorkAreaSection : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, nameless argument is reused for every PropertyChanging notification, so
		/// listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SectionID;
		
		private string _Code;
		
		private bool _IsActive;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_WorkAreaView> _tSys_WorkAreaViews;
		
		public tSys_WorkAreaSection()
		{
			// The two callbacks run when a view is added to or removed from this set. Wiring them
			// in the constructor means every instance, whether built by a query or by new, updates
			// its views' references.
			this._tSys_WorkAreaViews = new EntitySet<tSys_WorkAreaView>(new Action<tSys_WorkAreaView>(this.attach_tSys_WorkAreaViews), new Action<tSys_WorkAreaView>(this.detach_tSys_WorkAreaViews));
		}
		
		/// <summary>
		/// SectionID is an identity key produced by the database. AutoSync.OnInsert reads it back
		/// after an insert, so it stays 0 on a new object until the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					// Raised before the field changes so a tracking listener still sees the old
					// value. Swapping these two lines would hand the listener the new value
					// instead.
					this.SendPropertyChanging();
					this._SectionID = value;
					this.SendPropertyChanged("SectionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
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
		/// As the version column, this rowversion is checked when the row is updated or deleted,
		/// and AutoSync.Always reloads it after every insert and update. Every other column has
		/// UpdateCheck.Never, so conflicting edits are detected only through this value.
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
		/// Section and view rows are matched on equal SectionID on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_WorkAreaSection_tSys_WorkAreaView", Storage="_tSys_WorkAreaViews", ThisKey="SectionID", OtherKey="SectionID")]
		public EntitySet<tSys_WorkAreaView> tSys_WorkAreaViews
		{
			get
			{
				return this._tSys_WorkAreaViews;
			}
			set
			{
				// Assign replaces the set's contents with the given views but keeps the same set
				// object, so the attach and detach callbacks from the constructor stay in effect.
				this._tSys_WorkAreaViews.Assign(value);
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
				// Unlike the changing notification, this one names the property and allocates new
				// arguments on each call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tSys_WorkAreaViews(tSys_WorkAreaView entity)
		{
			// Notifies first, so this section is marked as changing before the view's reference is
			// touched.
			this.SendPropertyChanging();
			// Points the added view back at this section through the view's own property.
			entity.tSys_WorkAreaSection = this;
		}
		
		private void detach_tSys_WorkAreaViews(tSys_WorkAreaView entity)
		{
			this.SendPropertyChanging();
			// Clears the section reference of a view taken out of the set.
			entity.tSys_WorkAreaSection = null;
		}
	}
}
