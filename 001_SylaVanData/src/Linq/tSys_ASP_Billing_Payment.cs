/*
 * Maps one row of the dbo.tSys_ASP_Billing_Payments table to a LINQ to SQL entity, with each
 * column exposed as a property backed by the private field named in its Storage setting. Every
 * column setter does nothing when the value is unchanged. Otherwise it raises PropertyChanging,
 * stores the value, then raises PropertyChanged with the property name. The bills collection is an
 * EntitySet whose add and remove callbacks keep each bill's back-reference to this payment in
 * step. The key and rowversion columns are filled in from the database after writes, not by
 * callers.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Implementing INotifyPropertyChanging lets a LINQ to SQL change tracker wait for the first
	/// PropertyChanging event instead of copying every loaded entity ahead of time.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Billing_Payments")]
	public class tSys_ASP_Billing_Payment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging call on every payment reuses this one nameless args instance, so
		/// raising the event allocates nothing. Listeners therefore cannot tell from the args which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PaymentID;
		
		private string _Source;
		
		private System.Nullable<int> _BillID;
		
		private string _Trx;
		
		private string _Status;
		
		private System.Nullable<decimal> _Amount;
		
		private string _Currency;
		
		private System.Nullable<decimal> _NetAmount;
		
		private string _NetCurrency;
		
		private System.Nullable<decimal> _Commission;
		
		private string _PayerEmail;
		
		private string _Comments;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		private string _Data;
		
		private string _Request;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the bills whose PaymentID equals this payment's PaymentID. It is created in the
		/// constructor, so it is never null.
		/// </summary>
		private EntitySet<tSys_ASP_Billing_Bill> _tSys_ASP_Billing_Bills;

		public tSys_ASP_Billing_Payment()
		{
			// The attach and detach callbacks are wired in before any bill can be added, so every
			// add or remove through the set also updates the bill's side.
			this._tSys_ASP_Billing_Bills = new EntitySet<tSys_ASP_Billing_Bill>(new Action<tSys_ASP_Billing_Bill>(this.attach_tSys_ASP_Billing_Bills), new Action<tSys_ASP_Billing_Bill>(this.detach_tSys_ASP_Billing_Bills));
		}

		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert reads it back.
		/// Until the row is inserted, it holds whatever was set, 0 by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PaymentID
		{
			get
			{
				return this._PaymentID;
			}
			set
			{
				// An equal value returns early, so assigning the current value raises neither
				// event and does not mark the entity as changed.
				if ((this._PaymentID != value))
				{
					// PropertyChanging fires before the field is written, so a listener that
					// snapshots original values still sees the old one. PropertyChanged follows
					// the write.
					this.SendPropertyChanging();
					this._PaymentID = value;
					this.SendPropertyChanged("PaymentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
				}
			}
		}
		
		/// <summary>
		/// This is a plain nullable column. No association in this class is keyed on it, so setting
		/// it does not affect the bills collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BillID
		{
			get
			{
				return this._BillID;
			}
			set
			{
				if ((this._BillID != value))
				{
					this.SendPropertyChanging();
					this._BillID = value;
					this.SendPropertyChanged("BillID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trx", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Trx
		{
			get
			{
				return this._Trx;
			}
			set
			{
				if ((this._Trx != value))
				{
					this.SendPropertyChanging();
					this._Trx = value;
					this.SendPropertyChanged("Trx");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		/// <summary>
		/// Scale 3 keeps three digits after the point, for example 10.125.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,3)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// The column allows at most three characters. This setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		/// <summary>
		/// The column is mapped as Decimal(18,0), so unlike Amount and Commission (scale 3) it
		/// holds whole numbers only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetAmount", DbType="Decimal(18,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> NetAmount
		{
			get
			{
				return this._NetAmount;
			}
			set
			{
				if ((this._NetAmount != value))
				{
					this.SendPropertyChanging();
					this._NetAmount = value;
					this.SendPropertyChanged("NetAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetCurrency", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string NetCurrency
		{
			get
			{
				return this._NetCurrency;
			}
			set
			{
				if ((this._NetCurrency != value))
				{
					this.SendPropertyChanging();
					this._NetCurrency = value;
					this.SendPropertyChanged("NetCurrency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Commission", DbType="Decimal(18,3)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Commission
		{
			get
			{
				return this._Commission;
			}
			set
			{
				if ((this._Commission != value))
				{
					this.SendPropertyChanging();
					this._Commission = value;
					this.SendPropertyChanged("Commission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerEmail", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string PayerEmail
		{
			get
			{
				return this._PayerEmail;
			}
			set
			{
				if ((this._PayerEmail != value))
				{
					this.SendPropertyChanging();
					this._PayerEmail = value;
					this.SendPropertyChanged("PayerEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreationDate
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
		/// Like Comments and Request, this is an NVarChar(MAX) column with no length limit in the
		/// mapping or in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Request", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Request
		{
			get
			{
				return this._Request;
			}
			set
			{
				if ((this._Request != value))
				{
					this.SendPropertyChanging();
					this._Request = value;
					this.SendPropertyChanged("Request");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL with CanBeNull=false, so it must be set before insert.
		/// VarBinary(85) caps it at 85 bytes.
		/// </summary>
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
		
		/// <summary>
		/// The mapping does not mark this column as database-generated, so an insert sends whatever
		/// value the property holds.
		/// </summary>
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
		/// IsVersion makes this rowversion column the concurrency token checked on updates and
		/// deletes. AutoSync.Always reloads it after every insert and update. Because the database
		/// produces the value, callers are not meant to set it.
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
		
		/// <summary>
		/// This column is NOT NULL and not generated by the database, so it must be set before
		/// insert. Left at default(DateTime), which is year 1, it falls below the 1753 lower bound
		/// of the SQL datetime type.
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
		/// This is a one-to-many link to the bills whose PaymentID matches this payment's. The
		/// setter calls Assign, which replaces the set's contents with the given sequence. Bills
		/// dropped from the set go through the detach callback, and added bills go through attach.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Payment_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_Bills", ThisKey="PaymentID", OtherKey="PaymentID")]
		public EntitySet<tSys_ASP_Billing_Bill> tSys_ASP_Billing_Bills
		{
			get
			{
				return this._tSys_ASP_Billing_Bills;
			}
			set
			{
				this._tSys_ASP_Billing_Bills.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This method is virtual so a subclass can change how notifications are raised. It passes
		/// the shared nameless args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new args carrying the property name. The null check covers the case
		/// with no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a bill is added. It raises this payment's PropertyChanging
		/// first, then points the bill's reference at this payment, so both ends agree.
		/// </summary>
		private void attach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Payment = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when a bill is removed. After raising PropertyChanging, it
		/// clears the bill's reference to this payment.
		/// </summary>
		private void detach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Payment = null;
		}
	}
}
