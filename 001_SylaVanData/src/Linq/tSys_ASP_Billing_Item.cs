/*
 * Maps one row of the dbo.tSys_ASP_Billing_Items table, a link between one bill and one order
 * detail, as a LINQ to SQL entity. Each parent is held twice: as a raw key (BillID, OrderDetailID)
 * and as an EntityRef exposed through a reference property. Setting a reference writes the
 * matching key and moves the item out of the old parent's Items collection and into the new one;
 * setting a key directly is refused once its reference has been loaded or assigned, so key and
 * reference cannot disagree. Column setters follow the compare, PropertyChanging, write,
 * PropertyChanged pattern.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Billing_Items")]
	public class tSys_ASP_Billing_Item : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _BillItemID;

		private int _BillID;

		private int _OrderDetailID;

		private System.DateTime _CreationDate;

		private string _Comments;

		private System.Data.Linq.Binary _TenantID;

		private System.Guid _RecordID;

		private System.Data.Linq.Binary _RecordTimeStamp;

		private System.DateTime _RecordDate;

		private bool _HasExtensions;

		/// <summary>
		/// Holds the bill this item belongs to; BillID mirrors its key.
		/// </summary>
		private EntityRef<tSys_ASP_Billing_Bill> _tSys_ASP_Billing_Bill;

		/// <summary>
		/// Holds the order detail this item bills; OrderDetailID mirrors its key.
		/// </summary>
		private EntityRef<tSys_ASP_OM_OrderDetail> _tSys_ASP_OM_OrderDetail;

		public tSys_ASP_Billing_Item()
		{
			// A default EntityRef has neither a loaded nor an assigned entity, so on a new item
			// the BillID and OrderDetailID setters still accept values until a reference is set.
			this._tSys_ASP_Billing_Bill = default(EntityRef<tSys_ASP_Billing_Bill>);
			this._tSys_ASP_OM_OrderDetail = default(EntityRef<tSys_ASP_OM_OrderDetail>);
		}

		/// <summary>
		/// Identity column filled by the database; AutoSync.OnInsert copies the generated value
		/// back into this property after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillItemID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int BillItemID
		{
			get
			{
				return this._BillItemID;
			}
			set
			{
				if ((this._BillItemID != value))
				{
					this.SendPropertyChanging();
					this._BillItemID = value;
					this.SendPropertyChanged("BillItemID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int BillID
		{
			get
			{
				return this._BillID;
			}
			set
			{
				if ((this._BillID != value))
				{
					// Once the bill reference has been loaded or assigned, changing only the key
					// would leave key and reference naming different bills; for example, with bill
					// 7 loaded, setting BillID to 8 throws, and the change has to go through the
					// tSys_ASP_Billing_Bill property.
					if (this._tSys_ASP_Billing_Bill.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BillID = value;
					this.SendPropertyChanged("BillID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int OrderDetailID
		{
			get
			{
				return this._OrderDetailID;
			}
			set
			{
				if ((this._OrderDetailID != value))
				{
					// Same guard as BillID, tied to the order detail reference.
					if (this._tSys_ASP_OM_OrderDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderDetailID = value;
					this.SendPropertyChanged("OrderDetailID");
				}
			}
		}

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

		/// <summary>
		/// Nullable free-text column, limited to 250 characters.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Bill_tSys_ASP_Billing_Item", Storage="_tSys_ASP_Billing_Bill", ThisKey="BillID", OtherKey="BillID", IsForeignKey=true)]
		public tSys_ASP_Billing_Bill tSys_ASP_Billing_Bill
		{
			get
			{
				return this._tSys_ASP_Billing_Bill.Entity;
			}
			set
			{
				tSys_ASP_Billing_Bill previousValue = this._tSys_ASP_Billing_Bill.Entity;
				// Proceeds when the bill differs, or when no value was ever loaded or assigned; so
				// assigning null to a fresh item still runs, marking the reference assigned and
				// setting BillID to 0.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_Bill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the item leaves the old bill's
						// collection, so during that Remove the item already points at no bill.
						this._tSys_ASP_Billing_Bill.Entity = null;
						previousValue.tSys_ASP_Billing_Items.Remove(this);
					}
					this._tSys_ASP_Billing_Bill.Entity = value;
					if ((value != null))
					{
						// Adds this item to the new bill's own collection, keeping both sides of
						// the association consistent.
						value.tSys_ASP_Billing_Items.Add(this);
						// Writes the field directly because the BillID setter would now throw, the
						// reference being assigned; assigning a bill whose BillID is 42 leaves
						// BillID at 42 without a separate BillID change event.
						this._BillID = value.BillID;
					}
					else
					{
						// Clearing the reference resets the key to 0.
						this._BillID = default(int);
					}
					// Listeners are told the reference changed, not BillID, even though both
					// changed.
					this.SendPropertyChanged("tSys_ASP_Billing_Bill");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_OM_OrderDetail_tSys_ASP_Billing_Item", Storage="_tSys_ASP_OM_OrderDetail", ThisKey="OrderDetailID", OtherKey="OrderDetailID", IsForeignKey=true)]
		public tSys_ASP_OM_OrderDetail tSys_ASP_OM_OrderDetail
		{
			get
			{
				return this._tSys_ASP_OM_OrderDetail.Entity;
			}
			set
			{
				tSys_ASP_OM_OrderDetail previousValue = this._tSys_ASP_OM_OrderDetail.Entity;
				// Same rule as the bill reference: runs on a different order detail, or on the
				// first assignment even if it is null.
				if (((previousValue != value) 
							|| (this._tSys_ASP_OM_OrderDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detached from the old order detail before removal from its collection,
						// matching the bill case.
						this._tSys_ASP_OM_OrderDetail.Entity = null;
						previousValue.tSys_ASP_Billing_Items.Remove(this);
					}
					this._tSys_ASP_OM_OrderDetail.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Items.Add(this);
						// Direct field write for the same reason as BillID; assigning order detail
						// 15 sets OrderDetailID to 15.
						this._OrderDetailID = value.OrderDetailID;
					}
					else
					{
						// A null order detail resets the key to 0.
						this._OrderDetailID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_OM_OrderDetail");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every setter calls this before writing, with the shared empty-name args, so
				// listeners see only that this item is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Carries the name of the column or reference that changed, after the new value is
				// in place.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
