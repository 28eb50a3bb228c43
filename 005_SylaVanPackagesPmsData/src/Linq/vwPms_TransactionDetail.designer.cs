#pragma warning disable 1591

namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_TransactionDetails")]
	public class vwPms_TransactionDetail
	{
		
		private int _AccountTrxID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _AccountID;
		
		private System.DateTime _TransactionDate;
		
		private System.DateTime _SystemDate;
		
		private int _Quantity;
		
		private decimal _UnitAmount;
		
		private decimal _Amount;
		
		private System.Nullable<int> _ProductServiceID;
		
		private System.Nullable<int> _DepartmentID;
		
		private string _Description;
		
		private string _CurrencyCode;
		
		private string _ProductService;
		
		private string _Department;
		
		private System.Nullable<int> _EntityID;
		
		private string _EntityName;
		
		private string _EntityLastName;
		
		private string _RoomNumber;
		
		private System.Nullable<System.DateTime> _DateIn;
		
		private System.Nullable<System.DateTime> _DateOut;
		
		private System.Nullable<int> _RoomStayID;
		
		private string _ProductServiceCategory;
		
		private System.Nullable<int> _ProductServiceCategoryID;
		
		private bool _DebitCredit;
		
		private System.Nullable<int> _UserID;
		
		private System.Nullable<decimal> _TaxAmount;
		
		private System.Nullable<decimal> _TaxPerc;
		
		private System.Nullable<int> _TaxRateID;
		
		private string _TaxRateDescription;
		
		private string _TaxRateDescription2;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Nullable<bool> _IsTransactionTax;
		
		private bool _RoomTaxExclusive;
		
		private string _ReconciliationCode;
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private string _AccountingAccountID;
		
		private System.Nullable<int> _DocIVRefID;
		
		private System.Nullable<System.DateTime> _DocIVDate;
		
		private System.Nullable<int> _DocRCRefID;
		
		private System.Nullable<System.DateTime> _DocRCDate;

		private System.Nullable<int> _DocCNRefID;

		private System.Nullable<System.DateTime> _DocCNDate;

		private System.Nullable<int> _DocRFRefID;

		private System.Nullable<System.DateTime> _DocRFDate;

		private System.Nullable<int> _DocDNRefID;

		private System.Nullable<System.DateTime> _DocDNDate;

		private System.Nullable<int> _PaymentID;
		
		private System.DateTime _RecordDate;
		
		private System.Nullable<int> _ProductServiceTypeID;
		
		private System.Nullable<bool> _IsRoomChargeProduct;
		
		private System.Nullable<int> _RefRoomStayID;
		
		private System.Nullable<int> _AccountTrxCID;
		
		private System.Nullable<int> _PaymentTypeID;

		private System.Nullable<int> _PSPaymentTypeID;

		private string _Notes;

		private string _AccountingCode;

		private string _InternalCode;
		
		public vwPms_TransactionDetail()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTrxID", DbType="Int NOT NULL")]
		public int AccountTrxID
		{
			get
			{
				return this._AccountTrxID;
			}
			set
			{
				if ((this._AccountTrxID != value))
				{
					this._AccountTrxID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int NOT NULL")]
		public int ContextID
		{
			get
			{
				return this._ContextID;
			}
			set
			{
				if ((this._ContextID != value))
				{
					this._ContextID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int NOT NULL")]
		public int PropertyID
		{
			get
			{
				return this._PropertyID;
			}
			set
			{
				if ((this._PropertyID != value))
				{
					this._PropertyID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int NOT NULL")]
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
					this._AccountID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionDate", DbType="DateTime NOT NULL")]
		public System.DateTime TransactionDate
		{
			get
			{
				return this._TransactionDate;
			}
			set
			{
				if ((this._TransactionDate != value))
				{
					this._TransactionDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemDate", DbType="DateTime NOT NULL")]
		public System.DateTime SystemDate
		{
			get
			{
				return this._SystemDate;
			}
			set
			{
				if ((this._SystemDate != value))
				{
					this._SystemDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL")]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this._Quantity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitAmount", DbType="Decimal(18,2) NOT NULL")]
		public decimal UnitAmount
		{
			get
			{
				return this._UnitAmount;
			}
			set
			{
				if ((this._UnitAmount != value))
				{
					this._UnitAmount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Amount", DbType = "Decimal(18,2) NOT NULL")]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductServiceID", DbType="Int")]
		public System.Nullable<int> ProductServiceID
		{
			get
			{
				return this._ProductServiceID;
			}
			set
			{
				if ((this._ProductServiceID != value))
				{
					this._ProductServiceID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentID", DbType="Int")]
		public System.Nullable<int> DepartmentID
		{
			get
			{
				return this._DepartmentID;
			}
			set
			{
				if ((this._DepartmentID != value))
				{
					this._DepartmentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(100)")]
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
					this._Description = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this._CurrencyCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductService", DbType="NVarChar(250)")]
		public string ProductService
		{
			get
			{
				return this._ProductService;
			}
			set
			{
				if ((this._ProductService != value))
				{
					this._ProductService = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Department", DbType="NVarChar(250)")]
		public string Department
		{
			get
			{
				return this._Department;
			}
			set
			{
				if ((this._Department != value))
				{
					this._Department = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int")]
		public System.Nullable<int> EntityID
		{
			get
			{
				return this._EntityID;
			}
			set
			{
				if ((this._EntityID != value))
				{
					this._EntityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityName", DbType="NVarChar(200)")]
		public string EntityName
		{
			get
			{
				return this._EntityName;
			}
			set
			{
				if ((this._EntityName != value))
				{
					this._EntityName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityLastName", DbType="NVarChar(200)")]
		public string EntityLastName
		{
			get
			{
				return this._EntityLastName;
			}
			set
			{
				if ((this._EntityLastName != value))
				{
					this._EntityLastName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomNumber", DbType="NVarChar(100)")]
		public string RoomNumber
		{
			get
			{
				return this._RoomNumber;
			}
			set
			{
				if ((this._RoomNumber != value))
				{
					this._RoomNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateIn
		{
			get
			{
				return this._DateIn;
			}
			set
			{
				if ((this._DateIn != value))
				{
					this._DateIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOut", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateOut
		{
			get
			{
				return this._DateOut;
			}
			set
			{
				if ((this._DateOut != value))
				{
					this._DateOut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayID", DbType="Int")]
		public System.Nullable<int> RoomStayID
		{
			get
			{
				return this._RoomStayID;
			}
			set
			{
				if ((this._RoomStayID != value))
				{
					this._RoomStayID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductServiceCategory", DbType="NVarChar(1000)")]
		public string ProductServiceCategory
		{
			get
			{
				return this._ProductServiceCategory;
			}
			set
			{
				if ((this._ProductServiceCategory != value))
				{
					this._ProductServiceCategory = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductServiceCategoryID", DbType="Int")]
		public System.Nullable<int> ProductServiceCategoryID
		{
			get
			{
				return this._ProductServiceCategoryID;
			}
			set
			{
				if ((this._ProductServiceCategoryID != value))
				{
					this._ProductServiceCategoryID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitCredit", DbType="Bit NOT NULL")]
		public bool DebitCredit
		{
			get
			{
				return this._DebitCredit;
			}
			set
			{
				if ((this._DebitCredit != value))
				{
					this._DebitCredit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int")]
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
					this._UserID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TaxAmount
		{
			get
			{
				return this._TaxAmount;
			}
			set
			{
				if ((this._TaxAmount != value))
				{
					this._TaxAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxPerc", DbType="Decimal(18,3)")]
		public System.Nullable<decimal> TaxPerc
		{
			get
			{
				return this._TaxPerc;
			}
			set
			{
				if ((this._TaxPerc != value))
				{
					this._TaxPerc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRateID", DbType="Int")]
		public System.Nullable<int> TaxRateID
		{
			get
			{
				return this._TaxRateID;
			}
			set
			{
				if ((this._TaxRateID != value))
				{
					this._TaxRateID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRateDescription", DbType="NVarChar(250)")]
		public string TaxRateDescription
		{
			get
			{
				return this._TaxRateDescription;
			}
			set
			{
				if ((this._TaxRateDescription != value))
				{
					this._TaxRateDescription = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRateDescription2", DbType="NVarChar(250)")]
		public string TaxRateDescription2
		{
			get
			{
				return this._TaxRateDescription2;
			}
			set
			{
				if ((this._TaxRateDescription2 != value))
				{
					this._TaxRateDescription2 = value;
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
					this._TenantID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTransactionTax", DbType="Bit")]
		public System.Nullable<bool> IsTransactionTax
		{
			get
			{
				return this._IsTransactionTax;
			}
			set
			{
				if ((this._IsTransactionTax != value))
				{
					this._IsTransactionTax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTaxExclusive", DbType="Bit NOT NULL")]
		public bool RoomTaxExclusive
		{
			get
			{
				return this._RoomTaxExclusive;
			}
			set
			{
				if ((this._RoomTaxExclusive != value))
				{
					this._RoomTaxExclusive = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationCode", DbType="NVarChar(100)")]
		public string ReconciliationCode
		{
			get
			{
				return this._ReconciliationCode;
			}
			set
			{
				if ((this._ReconciliationCode != value))
				{
					this._ReconciliationCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByUserID", DbType="Int")]
		public System.Nullable<int> CreatedByUserID
		{
			get
			{
				return this._CreatedByUserID;
			}
			set
			{
				if ((this._CreatedByUserID != value))
				{
					this._CreatedByUserID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedByUserID", DbType="Int")]
		public System.Nullable<int> LastChangedByUserID
		{
			get
			{
				return this._LastChangedByUserID;
			}
			set
			{
				if ((this._LastChangedByUserID != value))
				{
					this._LastChangedByUserID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastChangedDate
		{
			get
			{
				return this._LastChangedDate;
			}
			set
			{
				if ((this._LastChangedDate != value))
				{
					this._LastChangedDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingAccountID", DbType="NVarChar(100)")]
		public string AccountingAccountID
		{
			get
			{
				return this._AccountingAccountID;
			}
			set
			{
				if ((this._AccountingAccountID != value))
				{
					this._AccountingAccountID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocIVRefID", DbType="Int")]
		public System.Nullable<int> DocIVRefID
		{
			get
			{
				return this._DocIVRefID;
			}
			set
			{
				if ((this._DocIVRefID != value))
				{
					this._DocIVRefID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocIVDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DocIVDate
		{
			get
			{
				return this._DocIVDate;
			}
			set
			{
				if ((this._DocIVDate != value))
				{
					this._DocIVDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocRCRefID", DbType="Int")]
		public System.Nullable<int> DocRCRefID
		{
			get
			{
				return this._DocRCRefID;
			}
			set
			{
				if ((this._DocRCRefID != value))
				{
					this._DocRCRefID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocRCDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DocRCDate
		{
			get
			{
				return this._DocRCDate;
			}
			set
			{
				if ((this._DocRCDate != value))
				{
					this._DocRCDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocCNRefID", DbType="Int")]
		public System.Nullable<int> DocCNRefID
		{
			get
			{
				return this._DocCNRefID;
			}
			set
			{
				if ((this._DocCNRefID != value))
				{
					this._DocCNRefID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocCNDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DocCNDate
		{
			get
			{
				return this._DocCNDate;
			}
			set
			{
				if ((this._DocCNDate != value))
				{
					this._DocCNDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocRFRefID", DbType="Int")]
		public System.Nullable<int> DocRFRefID
		{
			get
			{
				return this._DocRFRefID;
			}
			set
			{
				if ((this._DocRFRefID != value))
				{
					this._DocRFRefID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocRFDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DocRFDate
		{
			get
			{
				return this._DocRFDate;
			}
			set
			{
				if ((this._DocRFDate != value))
				{
					this._DocRFDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocDNRefID", DbType="Int")]
		public System.Nullable<int> DocDNRefID
		{
			get
			{
				return this._DocDNRefID;
			}
			set
			{
				if ((this._DocDNRefID != value))
				{
					this._DocDNRefID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocDNDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DocDNDate
		{
			get
			{
				return this._DocDNDate;
			}
			set
			{
				if ((this._DocDNDate != value))
				{
					this._DocDNDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentID", DbType="Int")]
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
					this._PaymentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime NOT NULL")]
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
					this._RecordDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductServiceTypeID", DbType="Int")]
		public System.Nullable<int> ProductServiceTypeID
		{
			get
			{
				return this._ProductServiceTypeID;
			}
			set
			{
				if ((this._ProductServiceTypeID != value))
				{
					this._ProductServiceTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRoomChargeProduct", DbType="Bit")]
		public System.Nullable<bool> IsRoomChargeProduct
		{
			get
			{
				return this._IsRoomChargeProduct;
			}
			set
			{
				if ((this._IsRoomChargeProduct != value))
				{
					this._IsRoomChargeProduct = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefRoomStayID", DbType="Int")]
		public System.Nullable<int> RefRoomStayID
		{
			get
			{
				return this._RefRoomStayID;
			}
			set
			{
				if ((this._RefRoomStayID != value))
				{
					this._RefRoomStayID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTrxCID", DbType="Int")]
		public System.Nullable<int> AccountTrxCID
		{
			get
			{
				return this._AccountTrxCID;
			}
			set
			{
				if ((this._AccountTrxCID != value))
				{
					this._AccountTrxCID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentTypeID", DbType="Int")]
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
					this._PaymentTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PSPaymentTypeID", DbType="Int")]
		public System.Nullable<int> PSPaymentTypeID
		{
			get
			{
				return this._PSPaymentTypeID;
			}
			set
			{
				if ((this._PSPaymentTypeID != value))
				{
					this._PSPaymentTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NVarChar(100)")]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this._Notes = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingCode", DbType="NVarChar(100)")]
		public string AccountingCode
		{
			get
			{
				return this._AccountingCode;
			}
			set
			{
				if ((this._AccountingCode != value))
				{
					this._AccountingCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InternalCode", DbType = "NVarChar(100)")]
		public string InternalCode
		{
			get
			{
				return this._InternalCode;
			}
			set
			{
				if ((this._InternalCode != value))
				{
					this._InternalCode = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
