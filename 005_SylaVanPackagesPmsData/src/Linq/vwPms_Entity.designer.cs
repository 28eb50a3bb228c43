using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System;

namespace SylaVan.Packages.Pms.Data.Linq
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_Entities")]
	public class vwPms_Entity
	{
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _EntityID;

        private string _Name;

        private string _LastName;
		
		private System.Nullable<System.DateTime> _BirthDate;
		
		private string _BirthPlace;
		
		private string _BirthCountryCode;
		
		private string _FiscalNumber;
		
		private string _BirthCountry;
		
		private string _Comments;
		
		private System.DateTime _SystemDate;
		
		private System.Nullable<int> _EntityTypeID;
		
		private string _EntityType;
		
		private System.Nullable<int> _EntityStatusID;
		
		private string _EntityStatus;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Nullable<System.DateTime> _BirthDate2;
		
		private System.Nullable<int> _SysUserID;
		
		private System.Nullable<int> _SysAccountID;
		
		private System.Nullable<int> _DiscountID;
		
		private string _DiscountCode;
		
		private System.Nullable<System.DateTime> _DiscountStartDate;
		
		private System.Nullable<System.DateTime> _DiscountEndDate;
		
		private System.Nullable<decimal> _DiscountAmount;
		
		private System.Nullable<decimal> _DiscountPercentage;
		
		private System.Nullable<decimal> _DiscountMinAmount;
		
		private System.Nullable<decimal> _DiscountMaxAmount;
		
		private string _EntityEmail;
		
		private string _EntityContact1;
		
		private string _EntityDocID;
		
		private string _EntityCountryCode;
		
		private System.Nullable<decimal> _TaxDeductionPercentage;
		
		private string _ContinentCode;
		
		private string _DocumentImagePath1;
		
		private string _DocumentImagePath2;
		
		private string _DocumentImagePath3;
		
		private string _DocumentImagePath4;
		
		private System.Nullable<int> _EntityCID;
		
		private string _FullName;
		
		private string _IDocumentTypeID;
		
		private string _IDocumentCode;
		
		private string _IDocumentCountryCodeIssuer;
		
		private string _IDocumentIssuer;
		
		private System.Nullable<System.DateTime> _IDocumentIssueDate;
		
		private System.Nullable<System.DateTime> _IDocumentExpiryDate;
		
		private string _RAddress;
		
		private string _RCountryCode;
		
		private string _RLocal;
		
		private string _REmail;
		
		private string _RContact1;
		
		private string _RContact2;
		
		private string _RContact3;
		
		private string _RState;
		
		private string _RZipCode;
		
		public vwPms_Entity()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int NOT NULL")]
		public int EntityID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(200)")]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
					this._LastName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BirthDate
		{
			get
			{
				return this._BirthDate;
			}
			set
			{
				if ((this._BirthDate != value))
				{
					this._BirthDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthPlace", DbType="NVarChar(200)")]
		public string BirthPlace
		{
			get
			{
				return this._BirthPlace;
			}
			set
			{
				if ((this._BirthPlace != value))
				{
					this._BirthPlace = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthCountryCode", DbType="NVarChar(3)")]
		public string BirthCountryCode
		{
			get
			{
				return this._BirthCountryCode;
			}
			set
			{
				if ((this._BirthCountryCode != value))
				{
					this._BirthCountryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiscalNumber", DbType="NVarChar(100)")]
		public string FiscalNumber
		{
			get
			{
				return this._FiscalNumber;
			}
			set
			{
				if ((this._FiscalNumber != value))
				{
					this._FiscalNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthCountry", DbType="NVarChar(100)")]
		public string BirthCountry
		{
			get
			{
				return this._BirthCountry;
			}
			set
			{
				if ((this._BirthCountry != value))
				{
					this._BirthCountry = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(2000)")]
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
					this._Comments = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityTypeID", DbType="Int")]
		public System.Nullable<int> EntityTypeID
		{
			get
			{
				return this._EntityTypeID;
			}
			set
			{
				if ((this._EntityTypeID != value))
				{
					this._EntityTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityType", DbType="NVarChar(20)")]
		public string EntityType
		{
			get
			{
				return this._EntityType;
			}
			set
			{
				if ((this._EntityType != value))
				{
					this._EntityType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityStatusID", DbType="Int")]
		public System.Nullable<int> EntityStatusID
		{
			get
			{
				return this._EntityStatusID;
			}
			set
			{
				if ((this._EntityStatusID != value))
				{
					this._EntityStatusID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityStatus", DbType="NVarChar(20)")]
		public string EntityStatus
		{
			get
			{
				return this._EntityStatus;
			}
			set
			{
				if ((this._EntityStatus != value))
				{
					this._EntityStatus = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDate2", DbType="DateTime")]
		public System.Nullable<System.DateTime> BirthDate2
		{
			get
			{
				return this._BirthDate2;
			}
			set
			{
				if ((this._BirthDate2 != value))
				{
					this._BirthDate2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysUserID", DbType="Int")]
		public System.Nullable<int> SysUserID
		{
			get
			{
				return this._SysUserID;
			}
			set
			{
				if ((this._SysUserID != value))
				{
					this._SysUserID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysAccountID", DbType="Int")]
		public System.Nullable<int> SysAccountID
		{
			get
			{
				return this._SysAccountID;
			}
			set
			{
				if ((this._SysAccountID != value))
				{
					this._SysAccountID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountID", DbType="Int")]
		public System.Nullable<int> DiscountID
		{
			get
			{
				return this._DiscountID;
			}
			set
			{
				if ((this._DiscountID != value))
				{
					this._DiscountID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountCode", DbType="NVarChar(100)")]
		public string DiscountCode
		{
			get
			{
				return this._DiscountCode;
			}
			set
			{
				if ((this._DiscountCode != value))
				{
					this._DiscountCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DiscountStartDate
		{
			get
			{
				return this._DiscountStartDate;
			}
			set
			{
				if ((this._DiscountStartDate != value))
				{
					this._DiscountStartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DiscountEndDate
		{
			get
			{
				return this._DiscountEndDate;
			}
			set
			{
				if ((this._DiscountEndDate != value))
				{
					this._DiscountEndDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DiscountAmount
		{
			get
			{
				return this._DiscountAmount;
			}
			set
			{
				if ((this._DiscountAmount != value))
				{
					this._DiscountAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPercentage", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DiscountPercentage
		{
			get
			{
				return this._DiscountPercentage;
			}
			set
			{
				if ((this._DiscountPercentage != value))
				{
					this._DiscountPercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountMinAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DiscountMinAmount
		{
			get
			{
				return this._DiscountMinAmount;
			}
			set
			{
				if ((this._DiscountMinAmount != value))
				{
					this._DiscountMinAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountMaxAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DiscountMaxAmount
		{
			get
			{
				return this._DiscountMaxAmount;
			}
			set
			{
				if ((this._DiscountMaxAmount != value))
				{
					this._DiscountMaxAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityEmail", DbType="NVarChar(100)")]
		public string EntityEmail
		{
			get
			{
				return this._EntityEmail;
			}
			set
			{
				if ((this._EntityEmail != value))
				{
					this._EntityEmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityContact1", DbType="NVarChar(100)")]
		public string EntityContact1
		{
			get
			{
				return this._EntityContact1;
			}
			set
			{
				if ((this._EntityContact1 != value))
				{
					this._EntityContact1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityDocID", DbType="NVarChar(100)")]
		public string EntityDocID
		{
			get
			{
				return this._EntityDocID;
			}
			set
			{
				if ((this._EntityDocID != value))
				{
					this._EntityDocID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityCountryCode", DbType="NVarChar(3)")]
		public string EntityCountryCode
		{
			get
			{
				return this._EntityCountryCode;
			}
			set
			{
				if ((this._EntityCountryCode != value))
				{
					this._EntityCountryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxDeductionPercentage", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TaxDeductionPercentage
		{
			get
			{
				return this._TaxDeductionPercentage;
			}
			set
			{
				if ((this._TaxDeductionPercentage != value))
				{
					this._TaxDeductionPercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContinentCode", DbType="NVarChar(50)")]
		public string ContinentCode
		{
			get
			{
				return this._ContinentCode;
			}
			set
			{
				if ((this._ContinentCode != value))
				{
					this._ContinentCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentImagePath1", DbType="NVarChar(500)")]
		public string DocumentImagePath1
		{
			get
			{
				return this._DocumentImagePath1;
			}
			set
			{
				if ((this._DocumentImagePath1 != value))
				{
					this._DocumentImagePath1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentImagePath2", DbType="NVarChar(500)")]
		public string DocumentImagePath2
		{
			get
			{
				return this._DocumentImagePath2;
			}
			set
			{
				if ((this._DocumentImagePath2 != value))
				{
					this._DocumentImagePath2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentImagePath3", DbType="NVarChar(500)")]
		public string DocumentImagePath3
		{
			get
			{
				return this._DocumentImagePath3;
			}
			set
			{
				if ((this._DocumentImagePath3 != value))
				{
					this._DocumentImagePath3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentImagePath4", DbType="NVarChar(500)")]
		public string DocumentImagePath4
		{
			get
			{
				return this._DocumentImagePath4;
			}
			set
			{
				if ((this._DocumentImagePath4 != value))
				{
					this._DocumentImagePath4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityCID", DbType="Int")]
		public System.Nullable<int> EntityCID
		{
			get
			{
				return this._EntityCID;
			}
			set
			{
				if ((this._EntityCID != value))
				{
					this._EntityCID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(401)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentTypeID", DbType="NVarChar(20)")]
		public string IDocumentTypeID
		{
			get
			{
				return this._IDocumentTypeID;
			}
			set
			{
				if ((this._IDocumentTypeID != value))
				{
					this._IDocumentTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentCode", DbType="NVarChar(100)")]
		public string IDocumentCode
		{
			get
			{
				return this._IDocumentCode;
			}
			set
			{
				if ((this._IDocumentCode != value))
				{
					this._IDocumentCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentCountryCodeIssuer", DbType="NVarChar(3)")]
		public string IDocumentCountryCodeIssuer
		{
			get
			{
				return this._IDocumentCountryCodeIssuer;
			}
			set
			{
				if ((this._IDocumentCountryCodeIssuer != value))
				{
					this._IDocumentCountryCodeIssuer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentIssuer", DbType="NVarChar(100)")]
		public string IDocumentIssuer
		{
			get
			{
				return this._IDocumentIssuer;
			}
			set
			{
				if ((this._IDocumentIssuer != value))
				{
					this._IDocumentIssuer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentIssueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> IDocumentIssueDate
		{
			get
			{
				return this._IDocumentIssueDate;
			}
			set
			{
				if ((this._IDocumentIssueDate != value))
				{
					this._IDocumentIssueDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDocumentExpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> IDocumentExpiryDate
		{
			get
			{
				return this._IDocumentExpiryDate;
			}
			set
			{
				if ((this._IDocumentExpiryDate != value))
				{
					this._IDocumentExpiryDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RAddress", DbType="NVarChar(500)")]
		public string RAddress
		{
			get
			{
				return this._RAddress;
			}
			set
			{
				if ((this._RAddress != value))
				{
					this._RAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RCountryCode", DbType="NVarChar(3)")]
		public string RCountryCode
		{
			get
			{
				return this._RCountryCode;
			}
			set
			{
				if ((this._RCountryCode != value))
				{
					this._RCountryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RLocal", DbType="NVarChar(100)")]
		public string RLocal
		{
			get
			{
				return this._RLocal;
			}
			set
			{
				if ((this._RLocal != value))
				{
					this._RLocal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REmail", DbType="NVarChar(100)")]
		public string REmail
		{
			get
			{
				return this._REmail;
			}
			set
			{
				if ((this._REmail != value))
				{
					this._REmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RContact1", DbType="NVarChar(100)")]
		public string RContact1
		{
			get
			{
				return this._RContact1;
			}
			set
			{
				if ((this._RContact1 != value))
				{
					this._RContact1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RContact2", DbType="NVarChar(100)")]
		public string RContact2
		{
			get
			{
				return this._RContact2;
			}
			set
			{
				if ((this._RContact2 != value))
				{
					this._RContact2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RContact3", DbType="NVarChar(100)")]
		public string RContact3
		{
			get
			{
				return this._RContact3;
			}
			set
			{
				if ((this._RContact3 != value))
				{
					this._RContact3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RState", DbType="NVarChar(100)")]
		public string RState
		{
			get
			{
				return this._RState;
			}
			set
			{
				if ((this._RState != value))
				{
					this._RState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RZipCode", DbType="NVarChar(50)")]
		public string RZipCode
		{
			get
			{
				return this._RZipCode;
			}
			set
			{
				if ((this._RZipCode != value))
				{
					this._RZipCode = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
