/*
 * Maps each row of the database view dbo.vwPms_ReportRoomStaysAll onto an object that LINQ to SQL
 * can build from query results. Every property's ColumnAttribute names its private field as
 * Storage, so the framework writes those fields directly when it reads rows, and the setters run
 * only when calling code assigns a value. No column is marked IsPrimaryKey, so LINQ to SQL tracks
 * no identity for these objects and refuses to insert, update or delete them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SylaVan.Packages.Pms.Data.Linq
{
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_ReportRoomStaysAll")]
  public partial class vwPms_ReportRoomStaysAll
  {
    
    private int _ContextID;
    
    private int _PropertyID;
    
    private System.Nullable<System.DateTime> _StayDate;
    
    /// <summary>
    /// Decimal(38,6) allows 38 digits, but System.Decimal holds only about 28 or 29 significant
    /// digits, so reading a row whose stored value exceeds that range throws an overflow.
    /// </summary>
    private System.Nullable<decimal> _DayRate;
    
    private System.Nullable<int> _NumberOfStays;

    private System.Nullable<int> _NumberOfRooms;
    
    public vwPms_ReportRoomStaysAll()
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
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayRate", DbType="Decimal(38,6)")]
    public System.Nullable<decimal> DayRate
    {
      get
      {
        return this._DayRate;
      }
      set
      {
        // Decimal equality ignores scale: with 2.50 stored, assigning 2.5 compares equal, so 2.50
        // is kept.
        if ((this._DayRate != value))
        {
          this._DayRate = value;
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
        if ((this._NumberOfStays != value))
        {
          this._NumberOfStays = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfRooms", DbType="Int")]
    public System.Nullable<int> NumberOfRooms
    {
      get
      {
        return this._NumberOfRooms;
      }
      set
      {
        if ((this._NumberOfRooms != value))
        {
          this._NumberOfRooms = value;
        }
      }
    }
  }
}
