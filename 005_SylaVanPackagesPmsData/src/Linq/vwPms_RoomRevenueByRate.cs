/*
 * Maps rows of the view dbo.vwPms_RoomRevenueByRate for LINQ to SQL reads. Each row gives a stay
 * date, agent and rate identifiers with their descriptions, a month-start date, several decimal
 * columns and a stay count. Apart from ContextID and PropertyID every column is nullable, so
 * consumers must expect null in any of them. Storage on each ColumnAttribute sends materialized
 * values straight into the private fields, and without a primary key the objects come back as
 * read-only, untracked results.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SylaVan.Packages.Pms.Data.Linq
{
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_RoomRevenueByRate")]
  public partial class vwPms_RoomRevenueByRate
  {
    
    private int _ContextID;
    
    private int _PropertyID;
    
    private System.Nullable<System.DateTime> _StayDate;
    
    private System.Nullable<int> _AgentID;
    
    private string _AgentDescription;
    
    private System.Nullable<int> _RoomRateID;
    
    private string _RateDescription;
    
    private System.Nullable<System.DateTime> _FirstDayOfMonth;
    
    private System.Nullable<decimal> _Amount;
    
    private System.Nullable<decimal> _AvgAmount;
    
    private System.Nullable<decimal> _MinAmount;
    
    private System.Nullable<decimal> _MaxAmount;
    
    private System.Nullable<decimal> _DayBalance;
    
    private System.Nullable<int> _NumberOfStays;
    
    private System.Nullable<decimal> _AgentCommission;
    
    /// <summary>
    /// Nothing is initialised, so until a row fills the object, ContextID and PropertyID read 0 and
    /// every other property reads null.
    /// </summary>
    public vwPms_RoomRevenueByRate()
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
    
    /// <summary>
    /// StayDate comes back nullable, so any filter or grouping by date has to handle rows where it
    /// is null.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StayDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> StayDate
    {
      get
      {
        return this._StayDate;
      }
      set
      {
        if ((this._StayDate != value))
        {
          this._StayDate = value;
        }
      }
    }
    
    /// <summary>
    /// AgentID is nullable here, so a row can carry no agent, and AgentDescription beside it is
    /// likewise a nullable string.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentID", DbType="Int")]
    public System.Nullable<int> AgentID
    {
      get
      {
        return this._AgentID;
      }
      set
      {
        if ((this._AgentID != value))
        {
          this._AgentID = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentDescription", DbType="NVarChar(200)")]
    public string AgentDescription
    {
      get
      {
        return this._AgentDescription;
      }
      set
      {
        // String comparison here is ordinal and case-sensitive, so replacing a description with
        // one that differs only in letter case is stored as a change.
        if ((this._AgentDescription != value))
        {
          this._AgentDescription = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateID", DbType="Int")]
    public System.Nullable<int> RoomRateID
    {
      get
      {
        return this._RoomRateID;
      }
      set
      {
        if ((this._RoomRateID != value))
        {
          this._RoomRateID = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateDescription", DbType="NVarChar(2000)")]
    public string RateDescription
    {
      get
      {
        return this._RateDescription;
      }
      set
      {
        if ((this._RateDescription != value))
        {
          this._RateDescription = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstDayOfMonth", DbType="DateTime")]
    public System.Nullable<System.DateTime> FirstDayOfMonth
    {
      get
      {
        return this._FirstDayOfMonth;
      }
      set
      {
        if ((this._FirstDayOfMonth != value))
        {
          this._FirstDayOfMonth = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(38,2)")]
    public System.Nullable<decimal> Amount
    {
      get
      {
        return this._Amount;
      }
      set
      {
        // Amount and DayBalance use Decimal(38,2) and AvgAmount uses Decimal(38,6), wider than
        // System.Decimal's roughly 28 or 29 significant digits, so an out-of-range stored value
        // makes the read throw. Equal decimals with different scales compare equal, so storing
        // 100.5 over 100.50 is skipped and the field keeps 100.50.
        if ((this._Amount != value))
        {
          this._Amount = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgAmount", DbType="Decimal(38,6)")]
    public System.Nullable<decimal> AvgAmount
    {
      get
      {
        return this._AvgAmount;
      }
      set
      {
        if ((this._AvgAmount != value))
        {
          this._AvgAmount = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAmount", DbType="Decimal(18,2)")]
    public System.Nullable<decimal> MinAmount
    {
      get
      {
        return this._MinAmount;
      }
      set
      {
        if ((this._MinAmount != value))
        {
          this._MinAmount = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmount", DbType="Decimal(18,2)")]
    public System.Nullable<decimal> MaxAmount
    {
      get
      {
        return this._MaxAmount;
      }
      set
      {
        if ((this._MaxAmount != value))
        {
          this._MaxAmount = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayBalance", DbType="Decimal(38,2)")]
    public System.Nullable<decimal> DayBalance
    {
      get
      {
        return this._DayBalance;
      }
      set
      {
        if ((this._DayBalance != value))
        {
          this._DayBalance = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfStays", DbType="Int")]
    public System.Nullable<int> NumberOfStays
    {
      get
      {
        return this._NumberOfStays;
      }
      set
      {
        // For int?, null and 0 are unequal under the lifted operator, so assigning 0 over an unset
        // count stores it, while assigning null over null does nothing.
        if ((this._NumberOfStays != value))
        {
          this._NumberOfStays = value;
        }
      }
    }
    
    /// <summary>
    /// This is the last mapped column. Like MinAmount and MaxAmount it is Decimal(18,2), so every
    /// value the column can hold fits in System.Decimal.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCommission", DbType="Decimal(18,2)")]
    public System.Nullable<decimal> AgentCommission
    {
      get
      {
        return this._AgentCommission;
      }
      set
      {
        if ((this._AgentCommission != value))
        {
          this._AgentCommission = value;
        }
      }
    }
  }
}
