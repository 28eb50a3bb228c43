/*
 * Maps rows of the view dbo.vwPms_ReportRoomStaysByRoomRate for reading through LINQ to SQL,
 * pairing rate identity and rate text with the date, decimal and count columns of each row. The
 * mapper fills the private fields named in each ColumnAttribute's Storage directly, bypassing the
 * setters. Because no member is declared a primary key, the framework treats the objects as
 * read-only results without identity tracking.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SylaVan.Packages.Pms.Data.Linq
{
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_ReportRoomStaysByRoomRate")]
  public partial class vwPms_ReportRoomStaysByRoomRate
  {
    
    private int _ContextID;
    
    private int _PropertyID;
    
    /// <summary>
    /// This ID is nullable even though the RoomRate text beside it is declared non-null, so code
    /// that pairs the two must handle a row with a rate name but no ID.
    /// </summary>
    private System.Nullable<int> _RoomRateID;
    
    /// <summary>
    /// CanBeNull=false matches the NOT NULL column, but a newly constructed object still holds null
    /// here until a row or a caller assigns a value.
    /// </summary>
    private string _RoomRate;
    
    private System.Nullable<System.DateTime> _StayDate;
    
    private System.Nullable<decimal> _DayRate;
    
    private System.Nullable<int> _NumberOfRooms;
    
    private System.Nullable<int> _NumberOfStays;
    
    public vwPms_ReportRoomStaysByRoomRate()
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
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRate", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
    public string RoomRate
    {
      get
      {
        return this._RoomRate;
      }
      set
      {
        // String inequality compares contents ordinally, so assigning an equal string held in a
        // different instance leaves the existing reference in place, while a difference only in
        // letter case does count as a change.
        if ((this._RoomRate != value))
        {
          this._RoomRate = value;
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
        if ((this._DayRate != value))
        {
          this._DayRate = value;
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
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfStays", DbType="Int")]
    public System.Nullable<int> NumberOfStays
    {
      get
      {
        return this._NumberOfStays;
      }
      set
      {
        // The comparison on int? is lifted: null against null counts as equal, so assigning null
        // to an unset field does nothing, while null against 0 differs and 0 is stored.
        if ((this._NumberOfStays != value))
        {
          this._NumberOfStays = value;
        }
      }
    }
  }
}
