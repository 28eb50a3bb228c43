/*
 * Maps one row of the dbo.tSys_ASP_Billing_BillTypes table to a LINQ to SQL entity that carries
 * two child collections. Accounts are joined where their DefaultBillTypeID equals this BillTypeID,
 * and bills where their own BillTypeID equals it. Every column setter skips unchanged values and
 * otherwise brackets the field write with PropertyChanging and PropertyChanged, which is how a
 * DataContext learns of edits. Each collection's attach and detach callbacks set or clear the
 * child's back-reference to this type, so membership in a set and the child's reference stay
 * aligned.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Billing_BillTypes")]
	public class tSys_ASP_Billing_BillType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared across all instances and every PropertyChanging call; its empty name means the
		/// event tells listeners only that something on this entity will change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _BillTypeID;

		private string _Code;

		private bool _IsActive;

		private string _Description;

		private System.Data.Linq.Binary _TenantID;

		private System.Guid _RecordID;

		private System.Data.Linq.Binary _RecordTimeStamp;

		private System.DateTime _RecordDate;

		private bool _HasExtensions;

		/// <summary>
		/// Accounts whose DefaultBillTypeID matches this key, so an account's default type is this
		/// row.
		/// </summary>
		private EntitySet<tSys_ASP_Billing_Account> _tSys_ASP_Billing_Accounts;

		/// <summary>
		/// Bills whose BillTypeID matches this key.
		/// </summary>
		private EntitySet<tSys_ASP_Billing_Bill> _tSys_ASP_Billing_Bills;

		public tSys_ASP_Billing_BillType()
		{
			// Each set gets its own pair of callbacks because accounts and bills hold different
			// back-reference properties.
			this._tSys_ASP_Billing_Accounts = new EntitySet<tSys_ASP_Billing_Account>(new Action<tSys_ASP_Billing_Account>(this.attach_tSys_ASP_Billing_Accounts), new Action<tSys_ASP_Billing_Account>(this.detach_tSys_ASP_Billing_Accounts));
			this._tSys_ASP_Billing_Bills = new EntitySet<tSys_ASP_Billing_Bill>(new Action<tSys_ASP_Billing_Bill>(this.attach_tSys_ASP_Billing_Bills), new Action<tSys_ASP_Billing_Bill>(this.detach_tSys_ASP_Billing_Bills));
		}

		/// <summary>
		/// Primary key chosen by the caller rather than generated; with UpdateCheck.Never on every
		/// column, concurrency rests on the RecordTimeStamp version column alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int BillTypeID
		{
			get
			{
				return this._BillTypeID;
			}
			set
			{
				// An equal value returns without raising events, so reassigning the same key is
				// not recorded as a change.
				if ((this._BillTypeID != value))
				{
					this.SendPropertyChanging();
					this._BillTypeID = value;
					this.SendPropertyChanged("BillTypeID");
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

		/// <summary>
		/// Unlike the other text column here, this one is nullable, so null is a valid stored
		/// value.
		/// </summary>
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
		/// Database-generated rowversion used as the concurrency token; AutoSync.Always overwrites
		/// it with the database value after each insert and update.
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
		/// The join uses DefaultBillTypeID on the account side, not a column named BillTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_BillType_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Billing_Accounts", ThisKey="BillTypeID", OtherKey="DefaultBillTypeID")]
		public EntitySet<tSys_ASP_Billing_Account> tSys_ASP_Billing_Accounts
		{
			get
			{
				return this._tSys_ASP_Billing_Accounts;
			}
			set
			{
				// Assign swaps in the contents of value, running detach for each account removed
				// and attach for each account added.
				this._tSys_ASP_Billing_Accounts.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_BillType_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_Bills", ThisKey="BillTypeID", OtherKey="BillTypeID")]
		public EntitySet<tSys_ASP_Billing_Bill> tSys_ASP_Billing_Bills
		{
			get
			{
				return this._tSys_ASP_Billing_Bills;
			}
			set
			{
				// Same replacement rule as the accounts set, applied through the bill callbacks.
				this._tSys_ASP_Billing_Bills.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Called before every field write and before each collection change, so a tracker
				// can snapshot the entity while it still holds its old state.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built per call because it carries the property name, unlike
				// the changing event.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			// Raised on this type first, so the change to its accounts set is visible to the
			// tracker before the account itself is modified.
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_BillType = this;
		}

		private void detach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			this.SendPropertyChanging();
			// Clears the account's reference to this type when it leaves the set.
			entity.tSys_ASP_Billing_BillType = null;
		}

		private void attach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			// Points the bill at this type when it is added to the bills set.
			entity.tSys_ASP_Billing_BillType = this;
		}

		private void detach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			// Clears the bill's reference to this type when it leaves the set.
			entity.tSys_ASP_Billing_BillType = null;
		}
	}
}
