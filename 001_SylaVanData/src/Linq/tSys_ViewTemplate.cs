/*
 * Turns each row of the view-template table into a change-tracked object. Each column setter
 * raises PropertyChanging, stores the value and raises PropertyChanged, but only when the value
 * differs. The template is the parent side of a one-to-many link to work-area views. The link's
 * collection callbacks point each added work-area view's tSys_ViewTemplate at this row and clear
 * it on removal, so a child's reference follows its membership in the set.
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
	/// One row of dbo.tSys_ViewTemplates. One layout template that a work-area view is drawn with
	/// (ViewTemplateID of tSys_WorkAreaViews).
	/// </summary>
	[Table(Name="dbo.tSys_ViewTemplates")]
	public class tSys_ViewTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging raise, so none
		/// allocates; the empty name stands for the whole entity.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TemplateID;
		
		private string _TemplateName;
		
		private string _Description;
		
		private bool _IsActive;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_WorkAreaView> _tSys_WorkAreaViews;
		
		public tSys_ViewTemplate()
		{
			// The callbacks fire for each work-area view that enters or leaves the set, so they
			// must be wired before the collection is used.
			this._tSys_WorkAreaViews = new EntitySet<tSys_WorkAreaView>(new Action<tSys_WorkAreaView>(this.attach_tSys_WorkAreaViews), new Action<tSys_WorkAreaView>(this.detach_tSys_WorkAreaViews));
		}
		
		/// <summary>
		/// IDENTITY key filled by the database and copied back after insert by AutoSync.OnInsert;
		/// until then it is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int TemplateID
		{
			get
			{
				return this._TemplateID;
			}
			set
			{
				// An equal value returns without raising events, so the DataContext records no
				// change; the other setters work the same way.
				if ((this._TemplateID != value))
				{
					this.SendPropertyChanging();
					this._TemplateID = value;
					this.SendPropertyChanged("TemplateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged("TemplateName");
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
		/// Version column: rewritten by the database on each write, read back by AutoSync.Always,
		/// and compared by LINQ to SQL for optimistic concurrency while the other columns, all
		/// UpdateCheck.Never, are not.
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
		/// The key names differ here: this row's TemplateID matches ViewTemplateID on
		/// tSys_WorkAreaView, so a work-area view with ViewTemplateID 3 belongs to the template
		/// whose TemplateID is 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ViewTemplate_tSys_WorkAreaView", Storage="_tSys_WorkAreaViews", ThisKey="TemplateID", OtherKey="ViewTemplateID")]
		public EntitySet<tSys_WorkAreaView> tSys_WorkAreaViews
		{
			get
			{
				return this._tSys_WorkAreaViews;
			}
			set
			{
				// Assign refills the existing set instead of swapping it, so the attach and detach
				// callbacks run for each work-area view that comes or goes.
				this._tSys_WorkAreaViews.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event field is null, and this check skips the call.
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
		
		private void attach_tSys_WorkAreaViews(tSys_WorkAreaView entity)
		{
			// The template reports its own change first, then points the work-area view's
			// tSys_ViewTemplate at this row, so joining the set and setting the reference happen
			// together.
			this.SendPropertyChanging();
			entity.tSys_ViewTemplate = this;
		}
		
		private void detach_tSys_WorkAreaViews(tSys_WorkAreaView entity)
		{
			// A work-area view removed from the set has its tSys_ViewTemplate cleared, so it stops
			// naming this template.
			this.SendPropertyChanging();
			entity.tSys_ViewTemplate = null;
		}
	}
}
#pragma warning restore 1591
