/*
 * Maps rows of the view dbo.vwPms_RoomPlans for LINQ to SQL. Each row carries plan, agent, room
 * type and rate identifiers with their codes, a start and end date, room counts, flags, and audit
 * columns that include a record GUID and a rowversion stamp. Each ColumnAttribute points Storage
 * at its private field, so materialized values go straight into the fields without passing through
 * the setters. Every column is marked UpdateCheck.Never and RecordTimeStamp is marked IsVersion,
 * so any concurrency check would rest on the rowversion alone.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SylaVan.Packages.Pms.Data.Linq
{
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_RoomPlans")]
  public partial class vwPms_RoomPlan
  {
    
    /// <summary>
    /// RoomPlanID is mapped as Int NOT NULL, but no member carries IsPrimaryKey, so LINQ to SQL
    /// does not use it to recognise the same row across queries, and two reads of one plan give two
    /// separate objects.
    /// </summary>
    private int _RoomPlanID;
    
    private int _ContextID;
    
    private int _PropertyID;
    
    private System.Nullable<int> _RoomPlanCID;
    
    private int _AgentID;
    
    private int _RoomTypeID;
    
    private System.Nullable<int> _RoomRateID;
    
    private string _RoomTypeCode;
    
    private string _RoomRateCode;
    
    private string _AgentCode;
    
    /// <summary>
    /// This DateTime is non-nullable, so an object never filled from a row holds DateTime.MinValue
    /// here, which lies below the range the SQL datetime type accepts.
    /// </summary>
    private System.DateTime _StartDate;
    
    private System.DateTime _EndDate;
    
    private int _ContractedRooms;
    
    private int _MinRooms;
    
    private int _MaxRooms;
    
    private int _Release;
    
    private bool _IsActive;
    
    private System.DateTime _CreationDate;
    
    private string _Description;
    
    private System.Data.Linq.Binary _TenantID;
    
    private System.Guid _RecordID;
    
    private System.Data.Linq.Binary _RecordTimeStamp;
    
    private System.DateTime _RecordDate;
    
    private bool _HasExtensions;
    
    /// <summary>
    /// Every field stays at its default: ints read 0, bools false and DateTimes DateTime.MinValue,
    /// and the strings and Binary values stay null, even those mapped CanBeNull=false.
    /// </summary>
    public vwPms_RoomPlan()
    {
    }
    
    /// <summary>
    /// UpdateCheck.Never keeps this column out of the WHERE clause that LINQ to SQL builds for
    /// optimistic concurrency, and every column below uses the same setting.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomPlanID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    public int RoomPlanID
    {
      get
      {
        return this._RoomPlanID;
      }
      set
      {
        if ((this._RoomPlanID != value))
        {
          this._RoomPlanID = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
    /// Unlike RoomPlanID above it, this column is nullable, so a row may carry no value here.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomPlanCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
    public System.Nullable<int> RoomPlanCID
    {
      get
      {
        return this._RoomPlanCID;
      }
      set
      {
        if ((this._RoomPlanCID != value))
        {
          this._RoomPlanCID = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    public int AgentID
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
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    public int RoomTypeID
    {
      get
      {
        return this._RoomTypeID;
      }
      set
      {
        if ((this._RoomTypeID != value))
        {
          this._RoomTypeID = value;
        }
      }
    }
    
    /// <summary>
    /// This column is nullable while RoomTypeID is required, so a plan row can have a room type but
    /// no rate, and RoomRateCode beside it is likewise nullable.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeCode", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
    public string RoomTypeCode
    {
      get
      {
        return this._RoomTypeCode;
      }
      set
      {
        if ((this._RoomTypeCode != value))
        {
          this._RoomTypeCode = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
    public string RoomRateCode
    {
      get
      {
        return this._RoomRateCode;
      }
      set
      {
        if ((this._RoomRateCode != value))
        {
          this._RoomRateCode = value;
        }
      }
    }
    
    /// <summary>
    /// CanBeNull=false tells LINQ to SQL that this column never yields null, unlike the nullable
    /// RoomTypeCode and RoomRateCode strings before it.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCode", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
    public string AgentCode
    {
      get
      {
        return this._AgentCode;
      }
      set
      {
        if ((this._AgentCode != value))
        {
          this._AgentCode = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
    public System.DateTime StartDate
    {
      get
      {
        return this._StartDate;
      }
      set
      {
        // DateTime inequality compares ticks only and ignores Kind, so assigning a value with
        // equal ticks but a different Kind counts as no change, and the stored Kind stays.
        if ((this._StartDate != value))
        {
          this._StartDate = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
    public System.DateTime EndDate
    {
      get
      {
        return this._EndDate;
      }
      set
      {
        if ((this._EndDate != value))
        {
          this._EndDate = value;
        }
      }
    }
    
    /// <summary>
    /// Each room count is taken as the view returns it, and the class enforces no ordering among
    /// ContractedRooms, MinRooms and MaxRooms.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractedRooms", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    public int ContractedRooms
    {
      get
      {
        return this._ContractedRooms;
      }
      set
      {
        if ((this._ContractedRooms != value))
        {
          this._ContractedRooms = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinRooms", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    public int MinRooms
    {
      get
      {
        return this._MinRooms;
      }
      set
      {
        if ((this._MinRooms != value))
        {
          this._MinRooms = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxRooms", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    public int MaxRooms
    {
      get
      {
        return this._MaxRooms;
      }
      set
      {
        if ((this._MaxRooms != value))
        {
          this._MaxRooms = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Release", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    public int Release
    {
      get
      {
        return this._Release;
      }
      set
      {
        if ((this._Release != value))
        {
          this._Release = value;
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
          this._IsActive = value;
        }
      }
    }
    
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
          this._CreationDate = value;
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
    
    /// <summary>
    /// VarBinary(85) surfaces as System.Data.Linq.Binary rather than as a byte array, and
    /// CanBeNull=false marks the column as never null in rows.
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
        // Binary's inequality operator compares byte contents, so assigning a distinct Binary that
        // holds the same bytes leaves the stored instance in place.
        if ((this._TenantID != value))
        {
          this._TenantID = value;
        }
      }
    }
    
    /// <summary>
    /// The setter compares the Guid by value, so reassigning an equal RecordID does nothing.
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
          this._RecordID = value;
        }
      }
    }
    
    /// <summary>
    /// The server sets the rowversion. IsDbGenerated keeps LINQ to SQL from sending a value,
    /// AutoSync.Always has it read the new stamp back after every insert and update, and IsVersion
    /// makes it the column compared to detect conflicting changes.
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
          this._RecordTimeStamp = value;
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
          this._RecordDate = value;
        }
      }
    }
    
    /// <summary>
    /// Like IsActive, this flag comes from a Bit NOT NULL column, so the view never returns null
    /// for either flag.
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
          this._HasExtensions = value;
        }
      }
    }
  }
}
