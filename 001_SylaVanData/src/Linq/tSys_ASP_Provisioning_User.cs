/*
 * Maps one provisioned-user row for LINQ to SQL, with a many-to-one link to its order held in an
 * EntityRef. OrderID and the tSys_ASP_OM_Order reference describe the same link. Setting the
 * reference copies the order's OrderID into the field, and once the reference has been loaded or
 * assigned, OrderID can no longer be written directly. The other column properties are plain
 * fields that raise PropertyChanging before a real change and PropertyChanged after it. StatusID
 * is a bare integer here, with no reference object behind it.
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
	/// One row of dbo.tSys_ASP_Provisioning_Users. One user created (provisioned) for an order, laid
	/// out like tSys_ASP_Provisioning_Applications.
	/// </summary>
	[Table(Name="dbo.tSys_ASP_Provisioning_Users")]
	public class tSys_ASP_Provisioning_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every changing notification reuses this one instance, which carries an empty property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UserProvisionID;
		
		private int _OrderID;
		
		private System.Nullable<int> _UserID;
		
		private System.Nullable<int> _AccountID;
		
		private bool _IsAutomated;
		
		private int _StatusID;
		
		private string _Description;
		
		private System.DateTime _CreationDate;
		
		private string _Comments;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntityRef<tSys_ASP_OM_Order> _tSys_ASP_OM_Order;
		
		public tSys_ASP_Provisioning_User()
		{
			// A default EntityRef has nothing loaded or assigned, which is what allows OrderID to
			// be set freely on a new object.
			this._tSys_ASP_OM_Order = default(EntityRef<tSys_ASP_OM_Order>);
		}
		
		/// <summary>
		/// The database identity assigns this key and AutoSync.OnInsert reads it back after insert,
		/// so a value set beforehand is not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserProvisionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int UserProvisionID
		{
			get
			{
				return this._UserProvisionID;
			}
			set
			{
				if ((this._UserProvisionID != value))
				{
					this.SendPropertyChanging();
					this._UserProvisionID = value;
					this.SendPropertyChanged("UserProvisionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				if ((this._OrderID != value))
				{
					// After the order reference has been set, the key must follow the reference,
					// so a direct write is refused. For example, after an order with OrderID 42 is
					// assigned, setting OrderID to 43 throws. Setting it to 42 is stopped earlier
					// by the equality check and does nothing. On a new user with no reference set,
					// any value is accepted.
					if (this._tSys_ASP_OM_Order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}
		
		/// <summary>
		/// For Nullable&lt;int&gt;, the != operator treats two nulls as equal, so assigning null
		/// over null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutomated", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsAutomated
		{
			get
			{
				return this._IsAutomated;
			}
			set
			{
				if ((this._IsAutomated != value))
				{
					this.SendPropertyChanging();
					this._IsAutomated = value;
					this.SendPropertyChanged("IsAutomated");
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
					this.SendPropertyChanging();
					this._StatusID = value;
					this.SendPropertyChanged("StatusID");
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
		
		/// <summary>
		/// The database does not generate this value, so the caller must supply it. A new object
		/// left untouched carries DateTime.MinValue, which lies below the SQL Server datetime
		/// range, and the insert fails.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Comments
		{
			get
			{
				return this._Comments;
			}
			set
			{
				if ((this._Comments != value))
				{
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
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
		/// This is a version stamp kept by the database. It is reloaded after every submit and is
		/// the only column checked for concurrency on update and delete.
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
		/// This is the foreign-key side of the link: this row's OrderID matches the order's
		/// OrderID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_OM_Order_tSys_ASP_Provisioning_User", Storage="_tSys_ASP_OM_Order", ThisKey="OrderID", OtherKey="OrderID", IsForeignKey=true)]
		public tSys_ASP_OM_Order tSys_ASP_OM_Order
		{
			get
			{
				return this._tSys_ASP_OM_Order.Entity;
			}
			set
			{
				// The current order is read before anything changes so that this user can be
				// removed from it afterwards.
				tSys_ASP_OM_Order previousValue = this._tSys_ASP_OM_Order.Entity;
				// The body runs when the order really changes, or on the first assignment, even of
				// null. In the second case the fresh reference is recorded as assigned.
				if (((previousValue != value) 
						|| (this._tSys_ASP_OM_Order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old order's collection is touched.
						// If removing from that collection calls this setter again with null, the
						// previous and new values are both null and the reference is already
						// assigned, so the call does nothing.
						this._tSys_ASP_OM_Order.Entity = null;
						previousValue.tSys_ASP_Provisioning_Users.Remove(this);
					}
					// The new order is stored before this user is added to its collection, for the
					// same reason: a call back with this order finds it already in place.
					this._tSys_ASP_OM_Order.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Provisioning_Users.Add(this);
						// This writes the field, not the OrderID property, because that setter
						// would throw now that the reference is assigned. For example, an order
						// with OrderID 42 leaves _OrderID at 42.
						this._OrderID = value.OrderID;
					}
					else
					{
						// Clearing the order sets the key to 0 instead of leaving the old order's
						// number behind.
						this._OrderID = default(int);
					}
					// Only the reference change is announced; OrderID gets no notification of its
					// own.
					this.SendPropertyChanged("tSys_ASP_OM_Order");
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
#pragma warning restore 1591
