/*
 * Maps one row of dbo.tSys_ASP_Billing_PaymentTypes to a LINQ to SQL entity. Its column setters
 * skip unchanged values; otherwise they raise PropertyChanging, store the value, then raise
 * PropertyChanged. It holds two one-to-many EntitySets: accounts that name this type through their
 * DefaultPaymentTypeID, and bills that reference it by PaymentTypeID. Each set is built in the
 * constructor with attach and detach callbacks that set or clear the child's back-reference. As a
 * result, adding to or removing from either set keeps both ends of the link consistent.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Billing_PaymentTypes")]
	public class tSys_ASP_Billing_PaymentType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One nameless args instance is shared by every PropertyChanging call, so notifications
		/// allocate nothing but carry no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PaymentTypeID;
		
		private string _Code;
		
		private System.Nullable<bool> _IsActive;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntitySet<tSys_ASP_Billing_Account> _tSys_ASP_Billing_Accounts;
		
		private EntitySet<tSys_ASP_Billing_Bill> _tSys_ASP_Billing_Bills;

		public tSys_ASP_Billing_PaymentType()
		{
			// Both sets are created here, with their callbacks, before any child can be added, and
			// they are never null afterwards.
			this._tSys_ASP_Billing_Accounts = new EntitySet<tSys_ASP_Billing_Account>(new Action<tSys_ASP_Billing_Account>(this.attach_tSys_ASP_Billing_Accounts), new Action<tSys_ASP_Billing_Account>(this.detach_tSys_ASP_Billing_Accounts));
			this._tSys_ASP_Billing_Bills = new EntitySet<tSys_ASP_Billing_Bill>(new Action<tSys_ASP_Billing_Bill>(this.attach_tSys_ASP_Billing_Bills), new Action<tSys_ASP_Billing_Bill>(this.detach_tSys_ASP_Billing_Bills));
		}

		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert reads it back.
		/// Accounts match on it through DefaultPaymentTypeID, and bills match on it through
		/// PaymentTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PaymentTypeID
		{
			get
			{
				return this._PaymentTypeID;
			}
			set
			{
				// An equal value returns early with no events. A changed value raises
				// PropertyChanging before the write, so a listener still sees the old value.
				if ((this._PaymentTypeID != value))
				{
					this.SendPropertyChanging();
					this._PaymentTypeID = value;
					this.SendPropertyChanged("PaymentTypeID");
				}
			}
		}
		
		/// <summary>
		/// This column is required (CanBeNull=false, NOT NULL), so it must be non-null before
		/// insert. It is limited to 100 characters by the column, not by the setter.
		/// </summary>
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
		
		/// <summary>
		/// The column is nullable, so there are three states: null is distinct from false. For
		/// example, IsActive == true is false when the value is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsActive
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
		
		/// <summary>
		/// This column is NOT NULL with CanBeNull=false and must be set before insert. It holds up
		/// to 85 bytes.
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
		/// IsVersion makes this rowversion the concurrency token for updates and deletes.
		/// AutoSync.Always reloads it after each insert and update.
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
		/// This column is NOT NULL and not database-generated, so it must be set before insert. The
		/// default value of year 1 lies outside the SQL datetime range.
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
		/// Links to the accounts whose DefaultPaymentTypeID equals this PaymentTypeID. Assign
		/// replaces the contents, running detach for removed accounts and attach for added ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_PaymentType_tSys_ASP_Billing_Account", Storage="_tSys_ASP_Billing_Accounts", ThisKey="PaymentTypeID", OtherKey="DefaultPaymentTypeID")]
		public EntitySet<tSys_ASP_Billing_Account> tSys_ASP_Billing_Accounts
		{
			get
			{
				return this._tSys_ASP_Billing_Accounts;
			}
			set
			{
				this._tSys_ASP_Billing_Accounts.Assign(value);
			}
		}
		
		/// <summary>
		/// Links to the bills whose PaymentTypeID equals this one. Assign swaps the contents
		/// through the same attach and detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_PaymentType_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_Bills", ThisKey="PaymentTypeID", OtherKey="PaymentTypeID")]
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
		/// The EntitySet calls this when an account is added. It raises PropertyChanging, then
		/// points the account's payment-type reference at this instance.
		/// </summary>
		private void attach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_PaymentType = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when an account is removed. It clears the account's
		/// payment-type reference, after raising PropertyChanging.
		/// </summary>
		private void detach_tSys_ASP_Billing_Accounts(tSys_ASP_Billing_Account entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_PaymentType = null;
		}
		
		/// <summary>
		/// The EntitySet calls this when a bill is added. It raises PropertyChanging, then sets the
		/// bill's payment-type reference to this instance.
		/// </summary>
		private void attach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_PaymentType = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when a bill is removed. It clears the bill's payment-type
		/// reference, after raising PropertyChanging.
		/// </summary>
		private void detach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_PaymentType = null;
		}
	}
}
