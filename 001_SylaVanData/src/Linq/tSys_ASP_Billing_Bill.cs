/*
 * Maps one row of the dbo.tSys_ASP_Billing_Bills table to an object that LINQ to SQL can track,
 * change and save. Each scalar property writes its field only when the new value differs. It then
 * runs a fixed sequence: Changing hook, SendPropertyChanging, field write, SendPropertyChanged,
 * Changed hook. Foreign-key scalar setters refuse a new key once the matching EntityRef holds a
 * loaded or assigned entity. The association setters keep both sides linked: they leave the old
 * parent's bill collection, join the new one and copy its key into the field. The child item set
 * calls back into attach/detach so each item's bill reference follows membership.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SylaVan.Data.Linq
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Billing_Bills")]
	public partial class tSys_ASP_Billing_Bill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every SendPropertyChanging
		/// call, so changing listeners learn only that this bill is about to change, not which
		/// member, and no allocation happens per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity primary key; the database assigns it and AutoSync.OnInsert copies it
		/// back here after an insert.
		/// </summary>
		private int _BillID;
		
		private int _ProviderID;
		
		private int _AccountID;
		
		private int _OrderID;
		
		private System.DateTime _IssueDate;
		
		private System.DateTime _PaymentDueDate;
		
		private int _BillingAccountID;
		
		private int _BillTypeID;
		
		private int _BillStatusID;
		
		/// <summary>
		/// Nullable because the PaymentID column allows NULL; null means no payment row is linked.
		/// </summary>
		private System.Nullable<int> _PaymentID;
		
		/// <summary>
		/// Nullable like PaymentID; null leaves the payment-type association empty.
		/// </summary>
		private System.Nullable<int> _PaymentTypeID;
		
		private System.DateTime _CreationDate;
		
		private string _Comments;
		
		private string _PaymentTrx;
		
		private string _PaymentEmail;
		
		private string _PaymentStatus;
		
		private System.Nullable<decimal> _PaymentAmount;
		
		private string _PaymentCurrency;
		
		private string _PaymentData;
		
		/// <summary>
		/// Backs the required VarBinary(85) TenantID column; CanBeNull=false in the mapping marks
		/// null as not allowed.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Backs the rowversion column that LINQ to SQL uses as this entity's version for
		/// concurrency checks; the database writes it, not the caller.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Child items whose BillID equals this bill's BillID; built in the constructor with
		/// callbacks that keep each item's back-reference in step.
		/// </summary>
		private EntitySet<tSys_ASP_Billing_Item> _tSys_ASP_Billing_Items;
		
		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false until
		/// an entity is loaded or assigned; the foreign-key setters below test that flag.
		/// </summary>
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		private EntityRef<tSys_ASP_Billing_Account> _tSys_ASP_Billing_Account;
		
		private EntityRef<tSys_ASP_Billing_BillState> _tSys_ASP_Billing_BillState;
		
		private EntityRef<tSys_ASP_Billing_BillType> _tSys_ASP_Billing_BillType;
		
		private EntityRef<tSys_ASP_Billing_Payment> _tSys_ASP_Billing_Payment;
		
		private EntityRef<tSys_ASP_Billing_PaymentType> _tSys_ASP_Billing_PaymentType;
		
		private EntityRef<tSys_ASP_OM_Order> _tSys_ASP_OM_Order;
		
		private EntityRef<tSys_ASP_Provider> _tSys_ASP_Provider;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// When no other part of the class implements one of these partial methods, the language
		/// drops the method and every call to it, so these hooks cost nothing until implemented.
		/// </summary>
		partial void OnLoaded();
		/// <summary>
		/// Neither OnLoaded nor OnValidate is called anywhere in this class, so any call to them
		/// comes from outside it.
		/// </summary>
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one;
		/// each Changed hook runs after the field and the PropertyChanged event are updated.
		/// </summary>
		partial void OnBillIDChanging(int value);
		partial void OnBillIDChanged();
		partial void OnProviderIDChanging(int value);
		partial void OnProviderIDChanged();
		partial void OnAccountIDChanging(int value);
		partial void OnAccountIDChanged();
		partial void OnOrderIDChanging(int value);
		partial void OnOrderIDChanged();
		partial void OnIssueDateChanging(System.DateTime value);
		partial void OnIssueDateChanged();
		partial void OnPaymentDueDateChanging(System.DateTime value);
		partial void OnPaymentDueDateChanged();
		partial void OnBillingAccountIDChanging(int value);
		partial void OnBillingAccountIDChanged();
		partial void OnBillTypeIDChanging(int value);
		partial void OnBillTypeIDChanged();
		partial void OnBillStatusIDChanging(int value);
		partial void OnBillStatusIDChanged();
		partial void OnPaymentIDChanging(System.Nullable<int> value);
		partial void OnPaymentIDChanged();
		partial void OnPaymentTypeIDChanging(System.Nullable<int> value);
		partial void OnPaymentTypeIDChanged();
		partial void OnCreationDateChanging(System.DateTime value);
		partial void OnCreationDateChanged();
		partial void OnCommentsChanging(string value);
		partial void OnCommentsChanged();
		partial void OnPaymentTrxChanging(string value);
		partial void OnPaymentTrxChanged();
		partial void OnPaymentEmailChanging(string value);
		partial void OnPaymentEmailChanged();
		partial void OnPaymentStatusChanging(string value);
		partial void OnPaymentStatusChanged();
		partial void OnPaymentAmountChanging(System.Nullable<decimal> value);
		partial void OnPaymentAmountChanged();
		partial void OnPaymentCurrencyChanging(string value);
		partial void OnPaymentCurrencyChanged();
		partial void OnPaymentDataChanging(string value);
		partial void OnPaymentDataChanged();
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
		#endregion
		
		/// <summary>
		/// Sets up the relationship holders before anything else runs, so OnCreated, called last,
		/// sees a usable child set and empty references.
		/// </summary>
		public tSys_ASP_Billing_Bill()
		{
			// Adding an item to this set calls attach_tSys_ASP_Billing_Items and removing one
			// calls detach_tSys_ASP_Billing_Items, so set membership and the item's bill reference
			// stay in agreement.
			this._tSys_ASP_Billing_Items = new EntitySet<tSys_ASP_Billing_Item>(new Action<tSys_ASP_Billing_Item>(this.attach_tSys_ASP_Billing_Items), new Action<tSys_ASP_Billing_Item>(this.detach_tSys_ASP_Billing_Items));
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			this._tSys_ASP_Billing_Account = default(EntityRef<tSys_ASP_Billing_Account>);
			this._tSys_ASP_Billing_BillState = default(EntityRef<tSys_ASP_Billing_BillState>);
			this._tSys_ASP_Billing_BillType = default(EntityRef<tSys_ASP_Billing_BillType>);
			this._tSys_ASP_Billing_Payment = default(EntityRef<tSys_ASP_Billing_Payment>);
			this._tSys_ASP_Billing_PaymentType = default(EntityRef<tSys_ASP_Billing_PaymentType>);
			this._tSys_ASP_OM_Order = default(EntityRef<tSys_ASP_OM_Order>);
			this._tSys_ASP_Provider = default(EntityRef<tSys_ASP_Provider>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity key, so callers normally leave it alone.
		/// UpdateCheck.Never keeps it out of concurrency comparisons, which rest on RecordTimeStamp
		/// instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int BillID
		{
			get
			{
				return this._BillID;
			}
			set
			{
				// Writing the value already held returns at once: no hooks and no events run, and
				// the entity is not marked changed. For example, setting 5 when BillID is 5 does
				// nothing.
				if ((this._BillID != value))
				{
					// The hook and SendPropertyChanging must run before the field write so that
					// listeners can capture the old state; the change events and the Changed hook
					// follow the write.
					this.OnBillIDChanging(value);
					this.SendPropertyChanging();
					this._BillID = value;
					this.SendPropertyChanged("BillID");
					this.OnBillIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This foreign key pairs with the tSys_ASP_Provider reference below. Change it while no
		/// provider entity is loaded or assigned, or else assign a provider through the
		/// association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProviderID
		{
			get
			{
				return this._ProviderID;
			}
			set
			{
				if ((this._ProviderID != value))
				{
					// The check runs only after the value is known to differ. If the loaded
					// provider has ProviderID 7, setting 7 is a no-op, but setting 8 throws,
					// because the key and the loaded entity would disagree.
					if (this._tSys_ASP_Provider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProviderIDChanging(value);
					this.SendPropertyChanging();
					this._ProviderID = value;
					this.SendPropertyChanged("ProviderID");
					this.OnProviderIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This foreign key is guarded by the tSys_ASP_Account reference: it throws if that entity
		/// is loaded or assigned and the value differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					if (this._tSys_ASP_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccountIDChanging(value);
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
					this.OnAccountIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This foreign key is guarded by the tSys_ASP_OM_Order reference in the same way as
		/// ProviderID.
		/// </summary>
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
					if (this._tSys_ASP_OM_Order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrderIDChanging(value);
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
					this.OnOrderIDChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime stores values rounded to the minute in SQL Server, so seconds set here do
		/// not survive a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime IssueDate
		{
			get
			{
				return this._IssueDate;
			}
			set
			{
				if ((this._IssueDate != value))
				{
					this.OnIssueDateChanging(value);
					this.SendPropertyChanging();
					this._IssueDate = value;
					this.SendPropertyChanged("IssueDate");
					this.OnIssueDateChanged();
				}
			}
		}

		/// <summary>
		/// This date is also SmallDateTime, so it is rounded to the minute like IssueDate. No check
		/// here ties it to IssueDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDueDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime PaymentDueDate
		{
			get
			{
				return this._PaymentDueDate;
			}
			set
			{
				if ((this._PaymentDueDate != value))
				{
					this.OnPaymentDueDateChanging(value);
					this.SendPropertyChanging();
					this._PaymentDueDate = value;
					this.SendPropertyChanged("PaymentDueDate");
					this.OnPaymentDueDateChanged();
				}
			}
		}
		
		/// <summary>
		/// This foreign key is guarded by the tSys_ASP_Billing_Account reference: it throws on a
		/// different value once that entity is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingAccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int BillingAccountID
		{
			get
			{
				return this._BillingAccountID;
			}
			set
			{
				if ((this._BillingAccountID != value))
				{
					if (this._tSys_ASP_Billing_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBillingAccountIDChanging(value);
					this.SendPropertyChanging();
					this._BillingAccountID = value;
					this.SendPropertyChanged("BillingAccountID");
					this.OnBillingAccountIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This foreign key is guarded by the tSys_ASP_Billing_BillType reference in the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int BillTypeID
		{
			get
			{
				return this._BillTypeID;
			}
			set
			{
				if ((this._BillTypeID != value))
				{
					if (this._tSys_ASP_Billing_BillType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBillTypeIDChanging(value);
					this.SendPropertyChanging();
					this._BillTypeID = value;
					this.SendPropertyChanged("BillTypeID");
					this.OnBillTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This foreign key is guarded by the tSys_ASP_Billing_BillState reference, which the
		/// association mapping keys on BillStatusID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int BillStatusID
		{
			get
			{
				return this._BillStatusID;
			}
			set
			{
				if ((this._BillStatusID != value))
				{
					if (this._tSys_ASP_Billing_BillState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBillStatusIDChanging(value);
					this.SendPropertyChanging();
					this._BillStatusID = value;
					this.SendPropertyChanged("BillStatusID");
					this.OnBillStatusIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The nullable comparison treats null and any number as different, so changing null to 3
		/// or 3 to null counts as a change and is subject to the loaded-payment guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PaymentID
		{
			get
			{
				return this._PaymentID;
			}
			set
			{
				if ((this._PaymentID != value))
				{
					if (this._tSys_ASP_Billing_Payment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPaymentIDChanging(value);
					this.SendPropertyChanging();
					this._PaymentID = value;
					this.SendPropertyChanged("PaymentID");
					this.OnPaymentIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This nullable foreign key follows the same rules as PaymentID, guarded by the
		/// tSys_ASP_Billing_PaymentType reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PaymentTypeID
		{
			get
			{
				return this._PaymentTypeID;
			}
			set
			{
				if ((this._PaymentTypeID != value))
				{
					if (this._tSys_ASP_Billing_PaymentType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPaymentTypeIDChanging(value);
					this.SendPropertyChanging();
					this._PaymentTypeID = value;
					this.SendPropertyChanged("PaymentTypeID");
					this.OnPaymentTypeIDChanged();
				}
			}
		}

		/// <summary>
		/// This DateTime column keeps finer precision than the SmallDateTime dates above; nothing
		/// here sets it automatically.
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
					this.OnCreationDateChanging(value);
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
					this.OnCreationDateChanged();
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(250) limit is not checked here, so an overlong string fails only when the
		/// database receives it. The string comparison is by value, so an equal copy is a no-op.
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
					this.OnCommentsChanging(value);
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
					this.OnCommentsChanged();
				}
			}
		}
		
		/// <summary>
		/// PaymentTrx, PaymentEmail and PaymentStatus are nullable NVarChar(100) text columns. Each
		/// has the same plain change guard and no length check in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentTrx", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string PaymentTrx
		{
			get
			{
				return this._PaymentTrx;
			}
			set
			{
				if ((this._PaymentTrx != value))
				{
					this.OnPaymentTrxChanging(value);
					this.SendPropertyChanging();
					this._PaymentTrx = value;
					this.SendPropertyChanged("PaymentTrx");
					this.OnPaymentTrxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentEmail", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string PaymentEmail
		{
			get
			{
				return this._PaymentEmail;
			}
			set
			{
				if ((this._PaymentEmail != value))
				{
					this.OnPaymentEmailChanging(value);
					this.SendPropertyChanging();
					this._PaymentEmail = value;
					this.SendPropertyChanged("PaymentEmail");
					this.OnPaymentEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentStatus", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string PaymentStatus
		{
			get
			{
				return this._PaymentStatus;
			}
			set
			{
				if ((this._PaymentStatus != value))
				{
					this.OnPaymentStatusChanging(value);
					this.SendPropertyChanging();
					this._PaymentStatus = value;
					this.SendPropertyChanged("PaymentStatus");
					this.OnPaymentStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,3) keeps three decimal places, so a value such as 10.12345 is stored with
		/// only three.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentAmount", DbType="Decimal(18,3)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PaymentAmount
		{
			get
			{
				return this._PaymentAmount;
			}
			set
			{
				if ((this._PaymentAmount != value))
				{
					this.OnPaymentAmountChanging(value);
					this.SendPropertyChanging();
					this._PaymentAmount = value;
					this.SendPropertyChanged("PaymentAmount");
					this.OnPaymentAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(3) allows at most three characters; longer strings are rejected by the
		/// database, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentCurrency", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string PaymentCurrency
		{
			get
			{
				return this._PaymentCurrency;
			}
			set
			{
				if ((this._PaymentCurrency != value))
				{
					this.OnPaymentCurrencyChanging(value);
					this.SendPropertyChanging();
					this._PaymentCurrency = value;
					this.SendPropertyChanged("PaymentCurrency");
					this.OnPaymentCurrencyChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no practical length limit on this text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentData", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string PaymentData
		{
			get
			{
				return this._PaymentData;
			}
			set
			{
				if ((this._PaymentData != value))
				{
					this.OnPaymentDataChanging(value);
					this.SendPropertyChanging();
					this._PaymentData = value;
					this.SendPropertyChanged("PaymentData");
					this.OnPaymentDataChanged();
				}
			}
		}
		
		/// <summary>
		/// The System.Data.Linq.Binary equality operator compares contents, so assigning a
		/// different Binary holding the same bytes is a no-op.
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
					this.OnTenantIDChanging(value);
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
					this.OnTenantIDChanged();
				}
			}
		}
		
		/// <summary>
		/// RecordID is a plain Guid column; nothing in this class fills it, so a new bill keeps
		/// Guid.Empty unless a caller sets it.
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		/// <summary>
		/// IsVersion together with AutoSync.Always means the database value is read back after
		/// every insert and update and serves as the concurrency token for this row.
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
		
		/// <summary>
		/// HasExtensions maps a required bit column and defaults to false on a new object.
		/// </summary>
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
		
		/// <summary>
		/// Assign replaces the set's contents with the given items; the attach and detach callbacks
		/// fire for the items it adds and removes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Bill_tSys_ASP_Billing_Item", Storage="_tSys_ASP_Billing_Items", ThisKey="BillID", OtherKey="BillID")]
		public EntitySet<tSys_ASP_Billing_Item> tSys_ASP_Billing_Items
		{
			get
			{
				return this._tSys_ASP_Billing_Items;
			}
			set
			{
				this._tSys_ASP_Billing_Items.Assign(value);
			}
		}
		
		/// <summary>
		/// ThisKey AccountID means assigning an account also rewrites AccountID; this is the way to
		/// change the key once an account is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Account", ThisKey="AccountID", OtherKey="AccountID", IsForeignKey=true)]
		public tSys_ASP_Account tSys_ASP_Account
		{
			get
			{
				return this._tSys_ASP_Account.Entity;
			}
			set
			{
				tSys_ASP_Account previousValue = this._tSys_ASP_Account.Entity;
				// The setter proceeds when the entity differs, or when nothing has been loaded or
				// assigned yet. That way even a first assignment of null marks the reference as
				// assigned and raises the change events.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that if the removal sets this
						// property back to null, the check above finds nothing to do, which stops
						// re-entry.
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_ASP_Billing_Bills.Remove(this);
					}
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						// Joining the new account's collection comes after storing the entity, so
						// a callback that sets this property to the same value is a no-op.
						value.tSys_ASP_Billing_Bills.Add(this);
						// The key is written to the field directly, because the AccountID setter
						// would now throw with the reference assigned. Assigning an account whose
						// AccountID is 42 makes AccountID 42, but raises PropertyChanged only for
						// the association name.
						this._AccountID = value.AccountID;
					}
					else
					{
						// Assigning null resets the key to 0; with the reference now assigned,
						// AccountID cannot be set directly afterwards.
						this._AccountID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Account");
				}
			}
		}
		
		/// <summary>
		/// This setter keeps the link with the same steps as tSys_ASP_Account. It copies
		/// BillingAccountID from the new parent, or writes 0 when the parent is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Account_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_Account", ThisKey="BillingAccountID", OtherKey="BillingAccountID", IsForeignKey=true)]
		public tSys_ASP_Billing_Account tSys_ASP_Billing_Account
		{
			get
			{
				return this._tSys_ASP_Billing_Account.Entity;
			}
			set
			{
				tSys_ASP_Billing_Account previousValue = this._tSys_ASP_Billing_Account.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Billing_Account.Entity = null;
						previousValue.tSys_ASP_Billing_Bills.Remove(this);
					}
					this._tSys_ASP_Billing_Account.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Bills.Add(this);
						this._BillingAccountID = value.BillingAccountID;
					}
					else
					{
						this._BillingAccountID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Billing_Account");
				}
			}
		}
		
		/// <summary>
		/// This setter keeps the link with the same steps, copying the parent's BillStatusID into
		/// this bill's BillStatusID field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_BillState_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_BillState", ThisKey="BillStatusID", OtherKey="BillStatusID", IsForeignKey=true)]
		public tSys_ASP_Billing_BillState tSys_ASP_Billing_BillState
		{
			get
			{
				return this._tSys_ASP_Billing_BillState.Entity;
			}
			set
			{
				tSys_ASP_Billing_BillState previousValue = this._tSys_ASP_Billing_BillState.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_BillState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Billing_BillState.Entity = null;
						previousValue.tSys_ASP_Billing_Bills.Remove(this);
					}
					this._tSys_ASP_Billing_BillState.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Bills.Add(this);
						this._BillStatusID = value.BillStatusID;
					}
					else
					{
						this._BillStatusID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Billing_BillState");
				}
			}
		}
		
		/// <summary>
		/// This setter keeps the link with the same steps, copying BillTypeID from the new bill
		/// type, or writing 0 for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_BillType_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_BillType", ThisKey="BillTypeID", OtherKey="BillTypeID", IsForeignKey=true)]
		public tSys_ASP_Billing_BillType tSys_ASP_Billing_BillType
		{
			get
			{
				return this._tSys_ASP_Billing_BillType.Entity;
			}
			set
			{
				tSys_ASP_Billing_BillType previousValue = this._tSys_ASP_Billing_BillType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_BillType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Billing_BillType.Entity = null;
						previousValue.tSys_ASP_Billing_Bills.Remove(this);
					}
					this._tSys_ASP_Billing_BillType.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Bills.Add(this);
						this._BillTypeID = value.BillTypeID;
					}
					else
					{
						this._BillTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Billing_BillType");
				}
			}
		}
		
		/// <summary>
		/// This setter follows the same steps; because PaymentID is nullable, assigning null clears
		/// the key to null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Payment_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_Payment", ThisKey="PaymentID", OtherKey="PaymentID", IsForeignKey=true)]
		public tSys_ASP_Billing_Payment tSys_ASP_Billing_Payment
		{
			get
			{
				return this._tSys_ASP_Billing_Payment.Entity;
			}
			set
			{
				tSys_ASP_Billing_Payment previousValue = this._tSys_ASP_Billing_Payment.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_Payment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Billing_Payment.Entity = null;
						previousValue.tSys_ASP_Billing_Bills.Remove(this);
					}
					this._tSys_ASP_Billing_Payment.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Bills.Add(this);
						this._PaymentID = value.PaymentID;
					}
					else
					{
						// The default of Nullable<int> is null, so a bill with no payment has a
						// null PaymentID.
						this._PaymentID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Billing_Payment");
				}
			}
		}
		
		/// <summary>
		/// This setter follows the same steps as the payment association; assigning null sets
		/// PaymentTypeID to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_PaymentType_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_PaymentType", ThisKey="PaymentTypeID", OtherKey="PaymentTypeID", IsForeignKey=true)]
		public tSys_ASP_Billing_PaymentType tSys_ASP_Billing_PaymentType
		{
			get
			{
				return this._tSys_ASP_Billing_PaymentType.Entity;
			}
			set
			{
				tSys_ASP_Billing_PaymentType previousValue = this._tSys_ASP_Billing_PaymentType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_PaymentType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Billing_PaymentType.Entity = null;
						previousValue.tSys_ASP_Billing_Bills.Remove(this);
					}
					this._tSys_ASP_Billing_PaymentType.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Bills.Add(this);
						this._PaymentTypeID = value.PaymentTypeID;
					}
					else
					{
						this._PaymentTypeID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tSys_ASP_Billing_PaymentType");
				}
			}
		}
		
		/// <summary>
		/// This setter keeps the link with the same steps, copying OrderID from the new order, or
		/// writing 0 for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_OM_Order_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_OM_Order", ThisKey="OrderID", OtherKey="OrderID", IsForeignKey=true)]
		public tSys_ASP_OM_Order tSys_ASP_OM_Order
		{
			get
			{
				return this._tSys_ASP_OM_Order.Entity;
			}
			set
			{
				tSys_ASP_OM_Order previousValue = this._tSys_ASP_OM_Order.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_OM_Order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_OM_Order.Entity = null;
						previousValue.tSys_ASP_Billing_Bills.Remove(this);
					}
					this._tSys_ASP_OM_Order.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Bills.Add(this);
						this._OrderID = value.OrderID;
					}
					else
					{
						this._OrderID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_OM_Order");
				}
			}
		}
		
		/// <summary>
		/// This setter keeps the link with the same steps, copying ProviderID from the new
		/// provider, or writing 0 for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Provider", ThisKey="ProviderID", OtherKey="ProviderID", IsForeignKey=true)]
		public tSys_ASP_Provider tSys_ASP_Provider
		{
			get
			{
				return this._tSys_ASP_Provider.Entity;
			}
			set
			{
				tSys_ASP_Provider previousValue = this._tSys_ASP_Provider.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Provider.Entity = null;
						previousValue.tSys_ASP_Billing_Bills.Remove(this);
					}
					this._tSys_ASP_Provider.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Billing_Bills.Add(this);
						this._ProviderID = value.ProviderID;
					}
					else
					{
						this._ProviderID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Provider");
				}
			}
		}
		
		/// <summary>
		/// Raised before any tracked member changes, always with the shared empty-name args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after each change, with the name of the scalar property or association that
		/// changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check lets this be called when no listener is subscribed; all changing
		/// notifications share one args instance.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new args carrying the property name, unlike the shared args used for
		/// changing notifications.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when an item is added to tSys_ASP_Billing_Items. It signals that this bill is
		/// changing, then points the item at this bill so the item's reference agrees with the set.
		/// </summary>
		private void attach_tSys_ASP_Billing_Items(tSys_ASP_Billing_Item entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Bill = this;
		}
		
		/// <summary>
		/// Runs when an item leaves the set. It signals a change here and clears the item's bill
		/// reference, so the item no longer claims this bill.
		/// </summary>
		private void detach_tSys_ASP_Billing_Items(tSys_ASP_Billing_Item entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Bill = null;
		}
	}
}
#pragma warning restore 1591
