/*
 * Maps a catalog parameter row to a LINQ to SQL entity tied to one catalog state, which lists the
 * component details and order details that refer to it. The state link exists twice, as the
 * StatusID field and as the tSys_ASP_Catalog_State reference. The reference setter keeps both in
 * step, and the key setter throws once the reference has a value. Adding a child to either
 * collection or removing one runs a callback here that sets or clears the child's reference to
 * this parameter. Setters raise PropertyChanging before writing and PropertyChanged after.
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
	/// One row of dbo.tSys_ASP_Catalog_Parameters. One parameter that a component detail or an order
	/// detail gives a value to.
	/// </summary>
	[Table(Name="dbo.tSys_ASP_Catalog_Parameters")]
	public class tSys_ASP_Catalog_Parameter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One argument object for every PropertyChanging event, naming no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ParameterID;
		
		private string _Name;
		
		private string _Description;
		
		private int _StatusID;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Link to the parent state; it has no value until it is loaded or assigned.
		/// </summary>
		private EntityRef<tSys_ASP_Catalog_State> _tSys_ASP_Catalog_State;
		
		/// <summary>
		/// Component details whose ParameterID equals this parameter's key.
		/// </summary>
		private EntitySet<tSys_ASP_Catalog_ComponentDetail> _tSys_ASP_Catalog_ComponentDetails;
		
		/// <summary>
		/// Order details whose ParameterID equals this parameter's key.
		/// </summary>
		private EntitySet<tSys_ASP_OM_OrderDetail> _tSys_ASP_OM_OrderDetails;
		
		public tSys_ASP_Catalog_Parameter()
		{
			// Both sets are built with this class's callbacks before any child is added, so every
			// later Add or Remove updates the child's side.
			this._tSys_ASP_Catalog_ComponentDetails = new EntitySet<tSys_ASP_Catalog_ComponentDetail>(new Action<tSys_ASP_Catalog_ComponentDetail>(this.attach_tSys_ASP_Catalog_ComponentDetails), new Action<tSys_ASP_Catalog_ComponentDetail>(this.detach_tSys_ASP_Catalog_ComponentDetails));
			this._tSys_ASP_OM_OrderDetails = new EntitySet<tSys_ASP_OM_OrderDetail>(new Action<tSys_ASP_OM_OrderDetail>(this.attach_tSys_ASP_OM_OrderDetails), new Action<tSys_ASP_OM_OrderDetail>(this.detach_tSys_ASP_OM_OrderDetails));
			this._tSys_ASP_Catalog_State = default(EntityRef<tSys_ASP_Catalog_State>);
		}
		
		/// <summary>
		/// IDENTITY key. It is 0 on a new parameter until AutoSync.OnInsert reads the database
		/// value back after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ParameterID
		{
			get
			{
				return this._ParameterID;
			}
			set
			{
				if ((this._ParameterID != value))
				{
					this.SendPropertyChanging();
					this._ParameterID = value;
					this.SendPropertyChanged("ParameterID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StatusID
		{
			get
			{
				return this._StatusID;
			}
			set
			{
				if ((this._StatusID != value))
				{
					// A loaded or assigned state reference fixes the key. Changing the key alone
					// would split the two, so the setter throws; assign tSys_ASP_Catalog_State
					// instead.
					if (this._tSys_ASP_Catalog_State.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StatusID = value;
					this.SendPropertyChanged("StatusID");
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
		/// Version stamp written by the database on every change and read back after each insert
		/// and update. Saving compares it, so a row changed elsewhere since loading is reported as
		/// a conflict.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_State_tSys_ASP_Catalog_Parameter", Storage="_tSys_ASP_Catalog_State", ThisKey="StatusID", OtherKey="StatusID", IsForeignKey=true)]
		public tSys_ASP_Catalog_State tSys_ASP_Catalog_State
		{
			get
			{
				return this._tSys_ASP_Catalog_State.Entity;
			}
			set
			{
				tSys_ASP_Catalog_State previousValue = this._tSys_ASP_Catalog_State.Entity;
				// The setter also runs when the reference was never loaded or assigned, so a first
				// assignment, even of null, is recorded and the key is set.
				if (((previousValue != value) 
						|| (this._tSys_ASP_Catalog_State.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old state's collection drops this
						// parameter. A re-entrant set during that removal then has no previous
						// state to detach from.
						this._tSys_ASP_Catalog_State.Entity = null;
						previousValue.tSys_ASP_Catalog_Parameters.Remove(this);
					}
					// The new state is in place before the Add. When the collection's attach step
					// sets this property again, the value already matches and nothing repeats.
					this._tSys_ASP_Catalog_State.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Catalog_Parameters.Add(this);
						// The key is written to the field directly, since the StatusID setter
						// would throw here. A state with StatusID 5 gives StatusID 5.
						this._StatusID = value.StatusID;
					}
					else
					{
						// No state leaves the key at 0.
						this._StatusID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Catalog_State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Parameter_tSys_ASP_Catalog_ComponentDetail", Storage="_tSys_ASP_Catalog_ComponentDetails", ThisKey="ParameterID", OtherKey="ParameterID")]
		public EntitySet<tSys_ASP_Catalog_ComponentDetail> tSys_ASP_Catalog_ComponentDetails
		{
			get
			{
				return this._tSys_ASP_Catalog_ComponentDetails;
			}
			set
			{
				// Assign changes the members of the existing set, which keeps the constructor's
				// callbacks in effect.
				this._tSys_ASP_Catalog_ComponentDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Parameter_tSys_ASP_OM_OrderDetail", Storage="_tSys_ASP_OM_OrderDetails", ThisKey="ParameterID", OtherKey="ParameterID")]
		public EntitySet<tSys_ASP_OM_OrderDetail> tSys_ASP_OM_OrderDetails
		{
			get
			{
				return this._tSys_ASP_OM_OrderDetails;
			}
			set
			{
				this._tSys_ASP_OM_OrderDetails.Assign(value);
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
		
		private void attach_tSys_ASP_Catalog_ComponentDetails(tSys_ASP_Catalog_ComponentDetail entity)
		{
			// Run when a component detail is added. It flags this parameter as changing and then
			// sets the detail's reference here.
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_Parameter = this;
		}
		
		private void detach_tSys_ASP_Catalog_ComponentDetails(tSys_ASP_Catalog_ComponentDetail entity)
		{
			this.SendPropertyChanging();
			// Run when a component detail is removed; it clears that detail's reference.
			entity.tSys_ASP_Catalog_Parameter = null;
		}
		
		private void attach_tSys_ASP_OM_OrderDetails(tSys_ASP_OM_OrderDetail entity)
		{
			this.SendPropertyChanging();
			// Same step for an order detail that joins the set.
			entity.tSys_ASP_Catalog_Parameter = this;
		}
		
		private void detach_tSys_ASP_OM_OrderDetails(tSys_ASP_OM_OrderDetail entity)
		{
			this.SendPropertyChanging();
			// Clears the order detail's reference when it leaves the set.
			entity.tSys_ASP_Catalog_Parameter = null;
		}
	}
}
#pragma warning restore 1591
