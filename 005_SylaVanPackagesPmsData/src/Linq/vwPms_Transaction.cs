/*
 * Maps each row of the SQL view dbo.vwPms_Transactions to one vwPms_Transaction object for LINQ to
 * SQL queries. The Table attribute binds the class to the view. Each Column attribute binds one
 * property to one column, and its Storage names the private field that LINQ to SQL fills directly
 * when it reads a row. No column is marked as a primary key and no change notifications are
 * raised, so the class only carries values: nothing in it computes, validates or saves data.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Entity;

namespace SylaVan.Packages.Pms.Data.Linq
{
	///<Schema Name="dbo">
	///<Table Name="vwPms_Transactions">
	///<Column Name="AccountTrxID" Type="System.Int32" DbType="Int NOT NULL" CanBeNull="false" />
	///<Column Name="ContextID" Type="System.Int32" DbType="Int NOT NULL" CanBeNull="false" />
	///<Column Name="PropertyID" Type="System.Int32" DbType="Int NOT NULL" CanBeNull="false" />
	///<Column Name="AccountID" Type="System.Int32" DbType="Int NOT NULL" CanBeNull="false" />
	///<Column Name="TransactionDate" Type="System.DateTime" DbType="DateTime NOT NULL" CanBeNull="false" />
	///<Column Name="SystemDate" Type="System.DateTime" DbType="DateTime NOT NULL" CanBeNull="false" />
	///<Column Name="Quantity" Type="System.Int32" DbType="Int NOT NULL" CanBeNull="false" />
	///<Column Name="UnitAmount" Type="System.Decimal" DbType="Decimal(18,2) NOT NULL" CanBeNull="false" />
	///<Column Name="Amount" Type="System.Decimal" DbType="Decimal(18,2) NOT NULL" CanBeNull="false" />
	///<Column Name="CurrencyCode" Type="System.String" DbType="NVarChar(3)" CanBeNull="true" />
	///<Column Name="IsTransactionTax" Type="System.Boolean" DbType="Bit" CanBeNull="true" />
	///<Column Name="ProductServiceID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="DepartmentID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="Description" Type="System.String" DbType="NVarChar(100)" CanBeNull="true" />
	///<Column Name="Department" Type="System.String" DbType="NVarChar(250)" CanBeNull="true" />
	///<Column Name="ProductService" Type="System.String" DbType="NVarChar(250)" CanBeNull="true" />
	///<Column Name="ProductServiceCategory" Type="System.String" DbType="NVarChar(1000)" CanBeNull="true" />
	///<Column Name="ProductServiceCategoryID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="DebitCredit" Type="System.Boolean" DbType="Bit NOT NULL" CanBeNull="false" />
	///<Column Name="UserID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="TaxAmount" Type="System.Decimal" DbType="Decimal(18,2)" CanBeNull="true" />
	///<Column Name="TaxPerc" Type="System.Decimal" DbType="Decimal(18,3)" CanBeNull="true" />
	///<Column Name="TaxRateID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="TaxRateDescription" Type="System.String" DbType="NVarChar(250)" CanBeNull="true" />
	///<Column Name="RoomTaxExclusive" Type="System.Boolean" DbType="Bit" CanBeNull="true" />
	///<Column Name="TenantID" Type="System.Data.Linq.Binary" DbType="VarBinary(85) NOT NULL" CanBeNull="false" UpdateCheck="Never" />
	///<Column Name="ReconciliationCode" Type="System.String" DbType="NVarChar(100)" CanBeNull="true" />
	///<Column Name="CreatedByUserID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="LastChangedByUserID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="LastChangedDate" Type="System.DateTime" DbType="DateTime" CanBeNull="true" />
	///<Column Name="AccountingAccountID" Type="System.String" DbType="NVarChar(100)" CanBeNull="true" />
	///<Column Name="DocIVRefID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="DocIVDate" Type="System.DateTime" DbType="DateTime" CanBeNull="true" />
	///<Column Name="DocRCRefID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="DocRCDate" Type="System.DateTime" DbType="DateTime" CanBeNull="true" />
	///<Column Name="DocCNRefID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="DocCNDate" Type="System.DateTime" DbType="DateTime" CanBeNull="true" />
	///<Column Name="DocRFRefID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="DocRFDate" Type="System.DateTime" DbType="DateTime" CanBeNull="true" />
	///<Column Name="DocDNRefID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="DocDNDate" Type="System.DateTime" DbType="DateTime" CanBeNull="true" />
	///<Column Name="PaymentID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="RecordDate" Type="System.DateTime" DbType="DateTime NOT NULL" CanBeNull="false" />
	///<Column Name="ProductServiceTypeID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///<Column Name="IsRoomChargeProduct" Type="System.Boolean" DbType="Bit" CanBeNull="true" />
	///<Column Name="RefRoomStayID" Type="System.Int32" DbType="Int" CanBeNull="true" />
	///</Table>
	///</Schema>

  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_Transactions")]
  public class vwPms_Transaction
  {
    /// <summary>
    /// Backing field for AccountTrxID. LINQ to SQL writes it directly through the Storage setting
    /// when it reads a row, so no code in the setter runs during a query. An object made with new
    /// holds 0 here until it is assigned.
    /// </summary>
    private int _AccountTrxID;
    
    private int _ContextID;
    
    private int _PropertyID;
    
    private int _AccountID;
    
    /// <summary>
    /// Plain DateTime because the column is DateTime NOT NULL. An object built in code holds
    /// DateTime.MinValue until set, which is earlier than SQL Server's datetime range can hold,
    /// since that range starts in 1753.
    /// </summary>
    private System.DateTime _TransactionDate;
    
    private System.DateTime _SystemDate;
    
    private int _Quantity;
    
    /// <summary>
    /// Decimal field for a Decimal(18,2) column, so values read from the view carry at most two
    /// fractional digits; for example 19.5 comes back as 19.50.
    /// </summary>
    private decimal _UnitAmount;
    
    private decimal _Amount;
    
    /// <summary>
    /// Null when the view returns NULL. The column is NVarChar(3), but the setter does not check
    /// length, so a longer string is only limited by the database.
    /// </summary>
    private string _CurrencyCode;
    
    /// <summary>
    /// Nullable because the Bit column allows NULL, which gives three states: null, false and true.
    /// A caller that needs a plain bool must decide what null means, for example with
    /// IsTransactionTax == true, which treats null as false.
    /// </summary>
    private System.Nullable<bool> _IsTransactionTax;
    
    private System.Nullable<int> _ProductServiceID;
    
    private System.Nullable<int> _DepartmentID;
    
    private string _Description;
    
    private string _Department;
    
    private string _ProductService;
    
    private string _ProductServiceCategory;
    
    private System.Nullable<int> _ProductServiceCategoryID;
    
    /// <summary>
    /// Plain bool because the column is Bit NOT NULL, so unlike IsTransactionTax this field can
    /// never be null when read from the view.
    /// </summary>
    private bool _DebitCredit;
    
    private System.Nullable<int> _UserID;
    
    /// <summary>
    /// The two tax values differ in scale: this one maps to Decimal(18,2), while _TaxPerc below
    /// maps to Decimal(18,3) and keeps one more fractional digit.
    /// </summary>
    private System.Nullable<decimal> _TaxAmount;
    
    private System.Nullable<decimal> _TaxPerc;
    
    private System.Nullable<int> _TaxRateID;
    
    private string _TaxRateDescription;
    
    private System.Nullable<bool> _RoomTaxExclusive;
    
    /// <summary>
    /// Binary is a reference type, so this field is null on a new object even though the column is
    /// NOT NULL; only rows read from the view are guaranteed a value.
    /// </summary>
    private System.Data.Linq.Binary _TenantID;
    
    private string _ReconciliationCode;
    
    private System.Nullable<int> _CreatedByUserID;
    
    private System.Nullable<int> _LastChangedByUserID;
    
    private System.Nullable<System.DateTime> _LastChangedDate;
    
    private string _AccountingAccountID;
    
    /// <summary>
    /// Each Doc…RefID field is paired with a Doc…Date field of the same prefix. Both fields in a
    /// pair are nullable, and nothing in this class keeps a pair consistent, so one can be set
    /// while the other is null.
    /// </summary>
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
    
    /// <summary>
    /// One of exactly three non-nullable DateTime fields, together with _TransactionDate and
    /// _SystemDate; every other date here is Nullable&lt;DateTime&gt;.
    /// </summary>
    private System.DateTime _RecordDate;
    
    private System.Nullable<int> _ProductServiceTypeID;
    
    private System.Nullable<bool> _IsRoomChargeProduct;
    
    private System.Nullable<int> _RefRoomStayID;
    
    /// <summary>
    /// LINQ to SQL needs a public parameterless constructor to create an instance for each row
    /// before it fills the fields. The body is empty, so every field starts at its type default: 0,
    /// false, DateTime.MinValue or null.
    /// </summary>
    public vwPms_Transaction()
    {
    }
    
    /// <summary>
    /// No Column attribute in the class sets IsPrimaryKey. Because of this, LINQ to SQL refuses
    /// insert, update and delete operations for the type through a DataContext, and the type is
    /// used only for reading.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTrxID", DbType="Int NOT NULL")]
    public int AccountTrxID
    {
      // Returns the field as stored. If nothing has set it and no row has been read, the result is
      // the type default.
      get
      {
        return this._AccountTrxID;
      }
      // The inequality guard only skips a store of an equal value. No events are raised, so the
      // result is the same as an unconditional assignment; every setter in the class follows this
      // pattern.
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
    
    /// <summary>
    /// Plain int because the column is Int NOT NULL; a NULL coming back from the view in such a
    /// column would fail when the row is materialized, not quietly become 0.
    /// </summary>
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
    
    /// <summary>
    /// Amount is mapped as its own column. Nothing here derives it from Quantity and UnitAmount, so
    /// it holds exactly what the view returns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2) NOT NULL")]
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
    
    /// <summary>
    /// No CanBeNull is given, and for a string property LINQ to SQL then treats the column as
    /// nullable, which matches NVarChar(3) without NOT NULL.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3)")]
    public string CurrencyCode
    {
      get
      {
        return this._CurrencyCode;
      }
      set
      {
        // The string != operator compares content, not references. So assigning a different string
        // instance with the same characters leaves the existing reference in place.
        if ((this._CurrencyCode != value))
        {
          this._CurrencyCode = value;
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
        // This is a lifted Nullable<bool> comparison. With the field null and value false, null !=
        // false is true, so false is stored. With both null, the comparison is false and nothing
        // changes.
        if ((this._IsTransactionTax != value))
        {
          this._IsTransactionTax = value;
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
    
    /// <summary>
    /// This column is much wider than Department and ProductService: NVarChar(1000) against
    /// NVarChar(250). Code that copies it into narrower storage must allow for up to 1000
    /// characters.
    /// </summary>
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
    
    /// <summary>
    /// The category ID and the category text (ProductServiceCategory) are separate nullable
    /// columns, and nothing in the class requires that both be set together.
    /// </summary>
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
    
    /// <summary>
    /// Bit NOT NULL maps to a plain bool, one of four non-nullable value types used here, alongside
    /// int, decimal and DateTime.
    /// </summary>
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
    
    /// <summary>
    /// Decimal(18,3) allows 15 integer digits and 3 fractional digits; for example 12.5 reads back
    /// as 12.500. The other decimal columns keep two fractional digits.
    /// </summary>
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
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTaxExclusive", DbType="Bit")]
    public System.Nullable<bool> RoomTaxExclusive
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
    
    /// <summary>
    /// CanBeNull=false is stated explicitly because Binary is a reference type, and LINQ to SQL
    /// would otherwise assume the column is nullable. UpdateCheck.Never leaves this column out of
    /// the optimistic concurrency comparison that LINQ to SQL builds for update WHERE clauses.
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
        // Binary overloads != to compare byte contents. So a new Binary holding the same bytes
        // counts as equal and is not stored.
        if ((this._TenantID != value))
        {
          this._TenantID = value;
        }
      }
    }
    
    /// <summary>
    /// Free text up to NVarChar(100); null when the view returns NULL. The class applies no format
    /// to it.
    /// </summary>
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
    
    /// <summary>
    /// Unlike TransactionDate, SystemDate and RecordDate, this date may be NULL, so callers must
    /// check HasValue before reading Value.
    /// </summary>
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
    
    /// <summary>
    /// No Association attributes exist in the class. Linking DocIVRefID or any other ID here to its
    /// own table has to be written as an explicit join in the query.
    /// </summary>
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
    
    /// <summary>
    /// RecordDate is non-nullable like TransactionDate and SystemDate. An object created with new
    /// carries DateTime.MinValue here until it is assigned.
    /// </summary>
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
    
    /// <summary>
    /// Nullable int for an Int column that allows NULL; the class gives the ID values no meaning of
    /// its own.
    /// </summary>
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
    
    /// <summary>
    /// To add a column from the view, add a private field and a property whose Column attribute has
    /// Storage naming that field exactly. LINQ to SQL resolves Storage by name when it builds the
    /// mapping and fails if no such field exists.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefRoomStayID", DbType="Int")]
    public System.Nullable<int> RefRoomStayID
    {
      get
      {
        return this._RefRoomStayID;
      }
      set
      {
        // This is a lifted Nullable<int> comparison. With the field at 5 and value null, 5 != null
        // is true, so null replaces 5. With both null, the stored value is left as it is.
        if ((this._RefRoomStayID != value))
        {
          this._RefRoomStayID = value;
        }
      }
    }
  }
}
#pragma warning restore 1591
