/*
 * Maps rows of dbo.vwPms_PricingPlans into plain objects for LINQ to SQL. A DataContext query
 * creates each instance through the empty constructor, then writes every column straight into the
 * private field named by that property's Storage setting. Columns are matched by property name,
 * because no ColumnAttribute sets Name. No column is marked IsPrimaryKey, so the type can be
 * queried but not inserted, updated or deleted through a DataContext, and changes made to a loaded
 * object stay in memory. The properties hold no logic beyond an equality check before assignment,
 * and they raise no change notifications.
 */
namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Binds the class to dbo.vwPms_PricingPlans. Because no ColumnAttribute below sets
	/// IsPrimaryKey, LINQ to SQL treats the type as read-only: InsertOnSubmit, Attach or
	/// DeleteOnSubmit on a Table of it throws an InvalidOperationException, and without a key the
	/// DataContext keeps no identity cache, so each query hands back fresh objects rather than
	/// reusing ones it returned earlier.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_PricingPlans")]
	public class vwPms_PricingPlan
	{
		
		/// <summary>
		/// Backing store named by the Storage setting of PricingPlanID. When rows are read, the
		/// materializer writes here directly and does not run the property setter, so any check or
		/// side effect later added to a setter would be skipped on load. Renaming this field
		/// without updating Storage makes the mapping fail when the model is first built.
		/// </summary>
		private int _PricingPlanID;
		
		/// <summary>
		/// A plain int defaults to 0 on an instance made with new, so 0 here cannot be told apart
		/// from a row whose column really holds 0. Rows read from the source always fill it,
		/// because the column is declared Int NOT NULL.
		/// </summary>
		private int _ContextID;
		
		/// <summary>
		/// PricingPlanID, ContextID, PropertyID and AgentID are all Int NOT NULL, so every row read
		/// supplies each of them. The class itself never checks or relates their values.
		/// </summary>
		private int _PropertyID;
		
		/// <summary>
		/// Only the integer id is held here. The readable Agent and AgentCode strings arrive as
		/// their own columns in the same row rather than through an association, so reading them
		/// issues no second query.
		/// </summary>
		private int _AgentID;
		
		/// <summary>
		/// Nullable because the column is plain Int: a row with no room type gives null here.
		/// RoomRateID, by contrast, is Int NOT NULL and maps to a plain int.
		/// </summary>
		private System.Nullable<int> _RoomTypeID;
		
		/// <summary>
		/// String columns mapped without CanBeNull=false, like this one, may come back null.
		/// RoomRate and RoomRateCode are the only string columns flagged CanBeNull=false.
		/// </summary>
		private string _RoomType;
		
		/// <summary>
		/// Comes from an NVarChar(MAX) column and is loaded whole with the rest of the row. No
		/// DelayLoaded setting is present, so the full text is fetched on every query that selects
		/// this type.
		/// </summary>
		private string _RoomTypeHtmlDescription;
		
		/// <summary>
		/// Unlike RoomTypeID, this id is Int NOT NULL, so every row carries a room rate id even
		/// when its room type id is null.
		/// </summary>
		private int _RoomRateID;
		
		/// <summary>
		/// Declared NVarChar(250) NOT NULL with CanBeNull=false on its property, so rows from the
		/// source carry a value. A default-constructed instance still starts with null here.
		/// </summary>
		private string _RoomRate;
		
		private string _RoomRateHtmlDescription;
		
		/// <summary>
		/// The column is Decimal(18,2), so values read arrive with at most two decimal places. The
		/// field is a full System.Decimal and keeps any extra digits if it is set from code.
		/// </summary>
		private System.Nullable<decimal> _Amount;
		
		/// <summary>
		/// The column is NVarChar(3), but nothing in the setter limits length, so a longer string
		/// assigned in code is held unchanged.
		/// </summary>
		private string _CurrencyCode;
		
		/// <summary>
		/// SQL datetime values carry no time-zone information. Values read into this field come
		/// back with DateTimeKind.Unspecified, and comparisons against UTC or local times take them
		/// at face value.
		/// </summary>
		private System.Nullable<System.DateTime> _StartDate;
		
		/// <summary>
		/// No ordering between StartDate and EndDate is enforced here. Code comparing them has to
		/// handle either being null, because a lifted comparison such as StartDate &lt;= EndDate
		/// yields false when either side is null.
		/// </summary>
		private System.Nullable<System.DateTime> _EndDate;
		
		/// <summary>
		/// Nullable count. Lifted arithmetic carries the null through: NumberOfRooms * 2 is null,
		/// not 0, when the column was empty.
		/// </summary>
		private System.Nullable<int> _NumberOfRooms;
		
		/// <summary>
		/// A three-state flag from a nullable Bit column. IsCustomerDirect == true is false for
		/// both false and null, so telling the two apart needs HasValue.
		/// </summary>
		private System.Nullable<bool> _IsCustomerDirect;
		
		/// <summary>
		/// The plan type id and its text, PricingPlanType, are two independent columns of the row.
		/// Nothing here keeps them consistent or fetches one from the other.
		/// </summary>
		private System.Nullable<int> _PricingPlanTypeID;
		
		private string _PricingPlanType;
		
		/// <summary>
		/// Nullable NVarChar(200), so it can be null even though AgentID, an Int NOT NULL, always
		/// has a value.
		/// </summary>
		private string _Agent;
		
		/// <summary>
		/// First of six extra-adult columns: tiers 1, 2 and 3orMore, each with a FixedFee and a
		/// DayRatePercentage. All six are nullable Decimal(18,2), and the class neither combines
		/// them nor chooses between fee and percentage.
		/// </summary>
		private System.Nullable<decimal> _ExtraAdult1ChargeFixedFee;
		
		/// <summary>
		/// The number is stored exactly as read, with no scaling, so any conversion of the
		/// percentage into an amount happens in the code that reads it.
		/// </summary>
		private System.Nullable<decimal> _ExtraAdult1ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraAdult2ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraAdult2ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraAdult3orMoreChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraAdult3orMoreChargeDayRatePercentage;
		
		/// <summary>
		/// Type A child charges are bounded by this start age and _ExtraTypeAChildEndAge. Both are
		/// nullable ints, and no code here relates them to each other or to the type B bounds.
		/// </summary>
		private System.Nullable<int> _ExtraTypeAChildStartAge;
		
		private System.Nullable<int> _ExtraTypeAChildEndAge;
		
		/// <summary>
		/// The type A child tiers follow the adult layout: 1, 2 and 3orMore, each with a fixed fee
		/// and a day-rate percentage, six nullable decimals in all.
		/// </summary>
		private System.Nullable<decimal> _ExtraTypeAChild1ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeAChild1ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraTypeAChild2ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeAChild2ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraTypeAChild3orMoreChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeAChild3orMoreChargeDayRatePercentage;
		
		/// <summary>
		/// Type B repeats the type A layout with its own age bounds. The class offers no lookup by
		/// age, so a caller must compare a child's age against both ranges itself.
		/// </summary>
		private System.Nullable<int> _ExtraTypeBChildStartAge;
		
		private System.Nullable<int> _ExtraTypeBChildEndAge;
		
		private System.Nullable<decimal> _ExtraTypeBChild1ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeBChild1ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraTypeBChild2ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeBChild2ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraTypeBChild3orMoreChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeBChild3orMoreChargeDayRatePercentage;
		
		/// <summary>
		/// Guid from a UniqueIdentifier NOT NULL column. It carries no IsPrimaryKey flag, so LINQ
		/// to SQL does not use it for identity, and a new instance holds Guid.Empty until set.
		/// </summary>
		private System.Guid _RecordID;
		
		/// <summary>
		/// Holds the row-version bytes wrapped in a Binary. On an instance built with new it is
		/// null until a row is read.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		/// <summary>
		/// Non-nullable bool: a default-constructed object reads as false here, so it looks
		/// inactive before any row data is loaded.
		/// </summary>
		private bool _IsActive;
		
		/// <summary>
		/// Non-nullable DateTime. On a new instance it is DateTime.MinValue, which lies before the
		/// first value a SQL datetime column accepts, so that default could not be written to such
		/// a column.
		/// </summary>
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		/// <summary>
		/// Binary from a VarBinary(85) NOT NULL column. Its length is bounded by the column, but
		/// the field itself accepts any Binary.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		/// <summary>
		/// Kept apart from _CreationDate as a second non-nullable DateTime. Neither is derived from
		/// the other here.
		/// </summary>
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Nullable amount alongside the main Amount. The class never falls back from one to the
		/// other when either is null.
		/// </summary>
		private System.Nullable<decimal> _SingleBedAmount;
		
		/// <summary>
		/// Starts a 7-by-5 grid of 35 nullable Decimal(18,2) fields, DayOfWeek1 to 7 crossed with
		/// Amount1 to 5, declared amount by amount: all seven days for Amount1, then all seven for
		/// Amount2, and so on. There is no indexer, so day 3 with amount 2 is read by naming
		/// DayOfWeek3Amount2. Which weekday number 1 stands for is not set by this class.
		/// </summary>
		private System.Nullable<decimal> _DayOfWeek1Amount1;
		
		private System.Nullable<decimal> _DayOfWeek2Amount1;
		
		private System.Nullable<decimal> _DayOfWeek3Amount1;
		
		private System.Nullable<decimal> _DayOfWeek4Amount1;
		
		private System.Nullable<decimal> _DayOfWeek5Amount1;
		
		private System.Nullable<decimal> _DayOfWeek6Amount1;
		
		private System.Nullable<decimal> _DayOfWeek7Amount1;
		
		/// <summary>
		/// The Amount2 row begins. As in every cell of the grid, null means the column was empty,
		/// which differs from 0.00 under the lifted comparisons used in the setters.
		/// </summary>
		private System.Nullable<decimal> _DayOfWeek1Amount2;
		
		private System.Nullable<decimal> _DayOfWeek2Amount2;
		
		private System.Nullable<decimal> _DayOfWeek3Amount2;
		
		private System.Nullable<decimal> _DayOfWeek4Amount2;
		
		private System.Nullable<decimal> _DayOfWeek5Amount2;
		
		private System.Nullable<decimal> _DayOfWeek6Amount2;
		
		private System.Nullable<decimal> _DayOfWeek7Amount2;
		
		private System.Nullable<decimal> _DayOfWeek1Amount3;
		
		private System.Nullable<decimal> _DayOfWeek2Amount3;
		
		private System.Nullable<decimal> _DayOfWeek3Amount3;
		
		private System.Nullable<decimal> _DayOfWeek4Amount3;
		
		private System.Nullable<decimal> _DayOfWeek5Amount3;
		
		private System.Nullable<decimal> _DayOfWeek6Amount3;
		
		private System.Nullable<decimal> _DayOfWeek7Amount3;
		
		private System.Nullable<decimal> _DayOfWeek1Amount4;
		
		private System.Nullable<decimal> _DayOfWeek2Amount4;
		
		private System.Nullable<decimal> _DayOfWeek3Amount4;
		
		private System.Nullable<decimal> _DayOfWeek4Amount4;
		
		private System.Nullable<decimal> _DayOfWeek5Amount4;
		
		private System.Nullable<decimal> _DayOfWeek6Amount4;
		
		private System.Nullable<decimal> _DayOfWeek7Amount4;
		
		/// <summary>
		/// Last row of the grid, Amount5. Its seven fields end the 35 day-of-week amounts.
		/// </summary>
		private System.Nullable<decimal> _DayOfWeek1Amount5;
		
		private System.Nullable<decimal> _DayOfWeek2Amount5;
		
		private System.Nullable<decimal> _DayOfWeek3Amount5;
		
		private System.Nullable<decimal> _DayOfWeek4Amount5;
		
		private System.Nullable<decimal> _DayOfWeek5Amount5;
		
		private System.Nullable<decimal> _DayOfWeek6Amount5;
		
		private System.Nullable<decimal> _DayOfWeek7Amount5;
		
		/// <summary>
		/// The room type display columns, from here through _RoomTypeBackColor, are plain strings
		/// and an int taken as-is from the row. None is parsed, validated or resolved here.
		/// </summary>
		private string _RoomTypeHeaderDescription;
		
		/// <summary>
		/// An image path held as text in an NVarChar(1000) column. Nothing checks that it is
		/// well-formed or that the file exists.
		/// </summary>
		private string _RoomTypeImagePath;
		
		/// <summary>
		/// Nullable sort key. Ordering by it inside a query leaves nulls to SQL Server, which puts
		/// them first in ascending order, and Comparer of int? in memory also puts null before
		/// every number.
		/// </summary>
		private System.Nullable<int> _RoomTypeOrder;
		
		/// <summary>
		/// Colour kept as NVarChar(20) text. It is not converted to a Color type, so any parsing
		/// happens where it is displayed.
		/// </summary>
		private string _RoomTypeForeColor;
		
		private string _RoomTypeBackColor;
		
		/// <summary>
		/// A second nullable agent id, separate from AgentID. The class does not substitute one for
		/// the other.
		/// </summary>
		private System.Nullable<int> _DefaultPricingPlanAgentID;
		
		/// <summary>
		/// Stored with an NVarChar(500) limit in the source, independent of the HTML descriptions
		/// above.
		/// </summary>
		private string _RoomRateVoucherDescription;
		
		/// <summary>
		/// First of five numbered triples: SHeaderDescriptionN, SImagePathN and SDescriptionN for N
		/// from 1 to 5, with column lengths 200, 500 and 500. Each slot is its own column and may
		/// be null on its own.
		/// </summary>
		private string _SHeaderDescription1;
		
		private string _SImagePath1;
		
		private string _SDescription1;
		
		private string _SHeaderDescription2;
		
		private string _SImagePath2;
		
		private string _SDescription2;
		
		private string _SHeaderDescription3;
		
		private string _SImagePath3;
		
		private string _SDescription3;
		
		private string _SHeaderDescription4;
		
		private string _SImagePath4;
		
		private string _SDescription4;
		
		/// <summary>
		/// The fifth triple closes the set. Adding a sixth would need three new fields, three
		/// properties and matching columns in the source.
		/// </summary>
		private string _SHeaderDescription5;
		
		private string _SImagePath5;
		
		private string _SDescription5;
		
		/// <summary>
		/// Seven groups, A to G, each made of one nullable date in slot 1 followed by five nullable
		/// amounts in slots 2 to 6. The letter is the only link, so RateCustomDateC1 belongs with
		/// RateCustomAmountC2 through RateCustomAmountC6.
		/// </summary>
		private System.Nullable<System.DateTime> _RateCustomDateA1;
		
		private System.Nullable<decimal> _RateCustomAmountA2;
		
		private System.Nullable<decimal> _RateCustomAmountA3;
		
		private System.Nullable<decimal> _RateCustomAmountA4;
		
		private System.Nullable<decimal> _RateCustomAmountA5;
		
		private System.Nullable<decimal> _RateCustomAmountA6;
		
		private System.Nullable<System.DateTime> _RateCustomDateB1;
		
		private System.Nullable<decimal> _RateCustomAmountB2;
		
		private System.Nullable<decimal> _RateCustomAmountB3;
		
		private System.Nullable<decimal> _RateCustomAmountB4;
		
		private System.Nullable<decimal> _RateCustomAmountB5;
		
		private System.Nullable<decimal> _RateCustomAmountB6;
		
		private System.Nullable<System.DateTime> _RateCustomDateC1;
		
		private System.Nullable<decimal> _RateCustomAmountC2;
		
		private System.Nullable<decimal> _RateCustomAmountC3;
		
		private System.Nullable<decimal> _RateCustomAmountC4;
		
		private System.Nullable<decimal> _RateCustomAmountC5;
		
		private System.Nullable<decimal> _RateCustomAmountC6;
		
		private System.Nullable<System.DateTime> _RateCustomDateD1;
		
		private System.Nullable<decimal> _RateCustomAmountD2;
		
		private System.Nullable<decimal> _RateCustomAmountD3;
		
		private System.Nullable<decimal> _RateCustomAmountD4;
		
		private System.Nullable<decimal> _RateCustomAmountD5;
		
		private System.Nullable<decimal> _RateCustomAmountD6;
		
		private System.Nullable<System.DateTime> _RateCustomDateE1;
		
		private System.Nullable<decimal> _RateCustomAmountE2;
		
		private System.Nullable<decimal> _RateCustomAmountE3;
		
		private System.Nullable<decimal> _RateCustomAmountE4;
		
		private System.Nullable<decimal> _RateCustomAmountE5;
		
		private System.Nullable<decimal> _RateCustomAmountE6;
		
		private System.Nullable<System.DateTime> _RateCustomDateF1;
		
		private System.Nullable<decimal> _RateCustomAmountF2;
		
		private System.Nullable<decimal> _RateCustomAmountF3;
		
		private System.Nullable<decimal> _RateCustomAmountF4;
		
		private System.Nullable<decimal> _RateCustomAmountF5;
		
		private System.Nullable<decimal> _RateCustomAmountF6;
		
		/// <summary>
		/// Group G, the last of the seven custom-rate groups, with its date in slot 1.
		/// </summary>
		private System.Nullable<System.DateTime> _RateCustomDateG1;
		
		private System.Nullable<decimal> _RateCustomAmountG2;
		
		private System.Nullable<decimal> _RateCustomAmountG3;
		
		private System.Nullable<decimal> _RateCustomAmountG4;
		
		private System.Nullable<decimal> _RateCustomAmountG5;
		
		private System.Nullable<decimal> _RateCustomAmountG6;
		
		/// <summary>
		/// Five non-nullable flags, one for each numbered payment type. Each reads false on a new
		/// instance and never null from the source.
		/// </summary>
		private bool _EnablePaymentType1;
		
		private bool _EnablePaymentType2;
		
		private bool _EnablePaymentType3;
		
		private bool _EnablePaymentType4;
		
		private bool _EnablePaymentType5;
		
		/// <summary>
		/// Non-nullable flag read straight from a Bit NOT NULL column. Nothing in this class acts
		/// on it.
		/// </summary>
		private bool _StopPricingPlan;
		
		/// <summary>
		/// Refers to another plan only by id. The class neither loads that plan nor applies the
		/// offsets in the next two fields, so a caller holding the id must query for it separately.
		/// </summary>
		private System.Nullable<int> _DefaultPricingPlanID;
		
		/// <summary>
		/// The percentage and amount offsets are separate nullable columns, and both may be present
		/// in one row. The class does not say which one wins.
		/// </summary>
		private System.Nullable<decimal> _DefaultPricingPlanOffsetPercentage;
		
		private System.Nullable<decimal> _DefaultPricingPlanOffsetAmount;
		
		/// <summary>
		/// Each capacity figure comes in a PP-prefixed column and an unprefixed twin, for example
		/// PPMaxTotalPersonsPerRoom and MaxTotalPersonsPerRoom. Nothing here picks one over the
		/// other or falls back when one is null.
		/// </summary>
		private System.Nullable<int> _PPMaxTotalPersonsPerRoom;
		
		private System.Nullable<int> _MaxTotalPersonsPerRoom;
		
		private System.Nullable<int> _PPStandardPersonsPerRoom;
		
		private System.Nullable<int> _StandardPersonsPerRoom;
		
		private System.Nullable<int> _PPMaxAdultsPerRoom;
		
		private System.Nullable<int> _MaxAdultsPerRoom;
		
		private System.Nullable<int> _PPStandardAdultsPerRoom;
		
		private System.Nullable<int> _StandardAdultsPerRoom;
		
		private System.Nullable<int> _PPMinAdultsPerRoom;
		
		private System.Nullable<int> _MinAdultsPerRoom;
		
		/// <summary>
		/// The last PP-prefixed capacity pair is the maximum children count. Like the others, both
		/// values are nullable ints.
		/// </summary>
		private System.Nullable<int> _PPMaxChildsPerRoom;
		
		private System.Nullable<int> _MaxChildsPerRoom;
		
		/// <summary>
		/// Day counts held as nullable ints. No check here keeps MinRoomstayDays at or below
		/// MaxRoomstayDays or forbids negative values.
		/// </summary>
		private System.Nullable<int> _CutOffDays;
		
		private System.Nullable<int> _MinRoomstayDays;
		
		private System.Nullable<int> _MaxRoomstayDays;
		
		/// <summary>
		/// The only non-nullable int among the plan's rule settings, so every row read has a
		/// priority, and sorting by it needs no null handling.
		/// </summary>
		private int _PlanPriority;
		
		/// <summary>
		/// A nullable int with no enum attached. The meaning of each number is defined outside this
		/// class.
		/// </summary>
		private System.Nullable<int> _CutOffType;
		
		/// <summary>
		/// The three cut-off tiers are declared in the order 3, 2, 1, each running discount, end
		/// day, start day. Declaration order has no effect on mapping, because LINQ to SQL matches
		/// columns by name.
		/// </summary>
		private System.Nullable<decimal> _CutOffDiscount3;
		
		private System.Nullable<int> _CutOffDayEnd3;
		
		private System.Nullable<int> _CutOffDayStart3;
		
		private System.Nullable<decimal> _CutOffDiscount2;
		
		private System.Nullable<int> _CutOffDayEnd2;
		
		private System.Nullable<int> _CutOffDayStart2;
		
		private System.Nullable<decimal> _CutOffDiscount1;
		
		private System.Nullable<int> _CutOffDayEnd1;
		
		private System.Nullable<int> _CutOffDayStart1;
		
		/// <summary>
		/// The occupancy period bounds are nullable ints. The three bands that follow each hold a
		/// From and a To as ints and a Value as Decimal(18,2).
		/// </summary>
		private System.Nullable<int> _YieldOccupancyPeriodFrom;
		
		private System.Nullable<int> _YieldOccupancyPeriodTo;
		
		/// <summary>
		/// Band 1 of three. No check here keeps From at or below To or prevents the bands from
		/// overlapping.
		/// </summary>
		private System.Nullable<int> _YieldOccupancyPercFrom1;
		
		private System.Nullable<int> _YieldOccupancyPercTo1;
		
		private System.Nullable<decimal> _YieldOccupancyPercValue1;
		
		private System.Nullable<int> _YieldOccupancyPercFrom2;
		
		private System.Nullable<int> _YieldOccupancyPercTo2;
		
		private System.Nullable<decimal> _YieldOccupancyPercValue2;
		
		private System.Nullable<int> _YieldOccupancyPercFrom3;
		
		private System.Nullable<int> _YieldOccupancyPercTo3;
		
		private System.Nullable<decimal> _YieldOccupancyPercValue3;
		
		/// <summary>
		/// Another nullable id from the same row. It is used by no logic in this class.
		/// </summary>
		private System.Nullable<int> _PricingPlanCID;
		
		/// <summary>
		/// NVarChar(100) NOT NULL with CanBeNull=false on its property, unlike RoomTypeCode and
		/// AgentCode, which are nullable strings.
		/// </summary>
		private string _RoomRateCode;
		
		private string _RoomTypeCode;
		
		private string _AgentCode;
		
		/// <summary>
		/// The empty public parameterless constructor. LINQ to SQL creates every result object
		/// through it before filling the storage fields, so work added here runs once for each row
		/// a query returns.
		/// </summary>
		public vwPms_PricingPlan()
		{
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps the column out of optimistic-concurrency WHERE clauses. Every
		/// column in this class carries the same setting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingPlanID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PricingPlanID
		{
			// Getters return the stored field with no computation or lazy loading, so each value
			// is present as soon as the row has been read.
			get
			{
				return this._PricingPlanID;
			}
			// Setters only assign. The class implements neither INotifyPropertyChanging nor
			// INotifyPropertyChanged, so no event tells bound code that a value changed.
			set
			{
				// The guard skips writing an equal value. For a plain int, setting PricingPlanID
				// to 7 when it already holds 7 does nothing, and setting 8 stores 8.
				if ((this._PricingPlanID != value))
				{
					// No validation, range check or conversion happens, so any int, including
					// negatives, is accepted.
					this._PricingPlanID = value;
				}
			}
		}
		
		/// <summary>
		/// With no Name on the attribute, the column read is the one called ContextID. Renaming the
		/// property without adding Name = "ContextID" would make queries ask for a column the
		/// source lacks, and they would fail when executed.
		/// </summary>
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
		
		/// <summary>
		/// DbType "Int" without NOT NULL is what lets this property be int? rather than int.
		/// Pairing a nullable column with a plain int would fail on the first null row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RoomTypeID
		{
			get
			{
				return this._RoomTypeID;
			}
			set
			{
				// The lifted != on int? treats null as a value: null to null is equal and skips
				// the write, null to 5 differs and assigns, and 5 to 5 skips.
				if ((this._RoomTypeID != value))
				{
					this._RoomTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1000) describes the column in the source. The string property places no length
		/// limit on what code assigns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomType", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string RoomType
		{
			get
			{
				return this._RoomType;
			}
			set
			{
				// String != compares characters ordinally and case-sensitively. Replacing "suite"
				// with "Suite" assigns, while a different string object with the same characters
				// is treated as equal and skipped.
				if ((this._RoomType != value))
				{
					this._RoomType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeHtmlDescription", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string RoomTypeHtmlDescription
		{
			get
			{
				return this._RoomTypeHtmlDescription;
			}
			set
			{
				if ((this._RoomTypeHtmlDescription != value))
				{
					this._RoomTypeHtmlDescription = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int RoomRateID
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
		
		/// <summary>
		/// CanBeNull=false together with NVarChar(250) NOT NULL tells the mapper this column holds
		/// no nulls. The setter itself still accepts null from code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRate", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RoomRate
		{
			get
			{
				return this._RoomRate;
			}
			set
			{
				// When the field is null and null is assigned, the test is false and nothing
				// happens. Null and "" count as different, so assigning "" over null stores it.
				if ((this._RoomRate != value))
				{
					this._RoomRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateHtmlDescription", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string RoomRateHtmlDescription
		{
			get
			{
				return this._RoomRateHtmlDescription;
			}
			set
			{
				if ((this._RoomRateHtmlDescription != value))
				{
					this._RoomRateHtmlDescription = value;
				}
			}
		}
		
		/// <summary>
		/// The DbType text is what DataContext.CreateDatabase would use for this column. Reading
		/// values involves no rounding, because Decimal(18,2) data already has two places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Decimal equality ignores scale. If _Amount holds 1.0 and 1.00 is assigned, the
				// two compare equal and 1.0 is kept, so ToString still gives "1.0" rather than
				// "1.00".
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Nullable DateTime mapped to a plain DateTime column. A null here stands for an empty
		/// column in the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// Nullable DateTime inequality compares Ticks only. A value that differs from the
				// stored one only in DateTimeKind counts as equal and is not written, so the old
				// Kind stays.
				if ((this._StartDate != value))
				{
					this._StartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> EndDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfRooms", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// A nullable Bit maps to bool?, which gives three states. The NOT NULL Bit columns further
		/// down map to plain bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCustomerDirect", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsCustomerDirect
		{
			get
			{
				return this._IsCustomerDirect;
			}
			set
			{
				// With the field null, assigning false passes the test, because null != false is
				// true, so the flag becomes a definite false. Assigning null to a null field does
				// nothing.
				if ((this._IsCustomerDirect != value))
				{
					this._IsCustomerDirect = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingPlanTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PricingPlanTypeID
		{
			get
			{
				return this._PricingPlanTypeID;
			}
			set
			{
				if ((this._PricingPlanTypeID != value))
				{
					this._PricingPlanTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingPlanType", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string PricingPlanType
		{
			get
			{
				return this._PricingPlanType;
			}
			set
			{
				if ((this._PricingPlanType != value))
				{
					this._PricingPlanType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Agent
		{
			get
			{
				return this._Agent;
			}
			set
			{
				if ((this._Agent != value))
				{
					this._Agent = value;
				}
			}
		}
		
		/// <summary>
		/// The first of the extra-charge columns. Each maps by its own name to a nullable
		/// Decimal(18,2), with no link between fee and percentage at the mapping level.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdult1ChargeFixedFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraAdult1ChargeFixedFee
		{
			get
			{
				return this._ExtraAdult1ChargeFixedFee;
			}
			set
			{
				if ((this._ExtraAdult1ChargeFixedFee != value))
				{
					this._ExtraAdult1ChargeFixedFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdult1ChargeDayRatePercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraAdult1ChargeDayRatePercentage
		{
			get
			{
				return this._ExtraAdult1ChargeDayRatePercentage;
			}
			set
			{
				if ((this._ExtraAdult1ChargeDayRatePercentage != value))
				{
					this._ExtraAdult1ChargeDayRatePercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdult2ChargeFixedFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraAdult2ChargeFixedFee
		{
			get
			{
				return this._ExtraAdult2ChargeFixedFee;
			}
			set
			{
				if ((this._ExtraAdult2ChargeFixedFee != value))
				{
					this._ExtraAdult2ChargeFixedFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdult2ChargeDayRatePercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraAdult2ChargeDayRatePercentage
		{
			get
			{
				return this._ExtraAdult2ChargeDayRatePercentage;
			}
			set
			{
				if ((this._ExtraAdult2ChargeDayRatePercentage != value))
				{
					this._ExtraAdult2ChargeDayRatePercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdult3orMoreChargeFixedFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraAdult3orMoreChargeFixedFee
		{
			get
			{
				return this._ExtraAdult3orMoreChargeFixedFee;
			}
			set
			{
				if ((this._ExtraAdult3orMoreChargeFixedFee != value))
				{
					this._ExtraAdult3orMoreChargeFixedFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdult3orMoreChargeDayRatePercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraAdult3orMoreChargeDayRatePercentage
		{
			get
			{
				return this._ExtraAdult3orMoreChargeDayRatePercentage;
			}
			set
			{
				if ((this._ExtraAdult3orMoreChargeDayRatePercentage != value))
				{
					this._ExtraAdult3orMoreChargeDayRatePercentage = value;
				}
			}
		}
		
		/// <summary>
		/// Ages are nullable ints. A missing bound comes through as null rather than 0, so a lifted
		/// test such as age &gt;= ExtraTypeAChildStartAge is false when the bound is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeAChildStartAge", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExtraTypeAChildStartAge
		{
			get
			{
				return this._ExtraTypeAChildStartAge;
			}
			set
			{
				if ((this._ExtraTypeAChildStartAge != value))
				{
					this._ExtraTypeAChildStartAge = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeAChildEndAge", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExtraTypeAChildEndAge
		{
			get
			{
				return this._ExtraTypeAChildEndAge;
			}
			set
			{
				if ((this._ExtraTypeAChildEndAge != value))
				{
					this._ExtraTypeAChildEndAge = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeAChild1ChargeFixedFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeAChild1ChargeFixedFee
		{
			get
			{
				return this._ExtraTypeAChild1ChargeFixedFee;
			}
			set
			{
				if ((this._ExtraTypeAChild1ChargeFixedFee != value))
				{
					this._ExtraTypeAChild1ChargeFixedFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeAChild1ChargeDayRatePercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeAChild1ChargeDayRatePercentage
		{
			get
			{
				return this._ExtraTypeAChild1ChargeDayRatePercentage;
			}
			set
			{
				if ((this._ExtraTypeAChild1ChargeDayRatePercentage != value))
				{
					this._ExtraTypeAChild1ChargeDayRatePercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeAChild2ChargeFixedFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeAChild2ChargeFixedFee
		{
			get
			{
				return this._ExtraTypeAChild2ChargeFixedFee;
			}
			set
			{
				if ((this._ExtraTypeAChild2ChargeFixedFee != value))
				{
					this._ExtraTypeAChild2ChargeFixedFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeAChild2ChargeDayRatePercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeAChild2ChargeDayRatePercentage
		{
			get
			{
				return this._ExtraTypeAChild2ChargeDayRatePercentage;
			}
			set
			{
				if ((this._ExtraTypeAChild2ChargeDayRatePercentage != value))
				{
					this._ExtraTypeAChild2ChargeDayRatePercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeAChild3orMoreChargeFixedFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeAChild3orMoreChargeFixedFee
		{
			get
			{
				return this._ExtraTypeAChild3orMoreChargeFixedFee;
			}
			set
			{
				if ((this._ExtraTypeAChild3orMoreChargeFixedFee != value))
				{
					this._ExtraTypeAChild3orMoreChargeFixedFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeAChild3orMoreChargeDayRatePercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeAChild3orMoreChargeDayRatePercentage
		{
			get
			{
				return this._ExtraTypeAChild3orMoreChargeDayRatePercentage;
			}
			set
			{
				if ((this._ExtraTypeAChild3orMoreChargeDayRatePercentage != value))
				{
					this._ExtraTypeAChild3orMoreChargeDayRatePercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeBChildStartAge", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExtraTypeBChildStartAge
		{
			get
			{
				return this._ExtraTypeBChildStartAge;
			}
			set
			{
				if ((this._ExtraTypeBChildStartAge != value))
				{
					this._ExtraTypeBChildStartAge = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeBChildEndAge", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ExtraTypeBChildEndAge
		{
			get
			{
				return this._ExtraTypeBChildEndAge;
			}
			set
			{
				if ((this._ExtraTypeBChildEndAge != value))
				{
					this._ExtraTypeBChildEndAge = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeBChild1ChargeFixedFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeBChild1ChargeFixedFee
		{
			get
			{
				return this._ExtraTypeBChild1ChargeFixedFee;
			}
			set
			{
				if ((this._ExtraTypeBChild1ChargeFixedFee != value))
				{
					this._ExtraTypeBChild1ChargeFixedFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeBChild1ChargeDayRatePercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeBChild1ChargeDayRatePercentage
		{
			get
			{
				return this._ExtraTypeBChild1ChargeDayRatePercentage;
			}
			set
			{
				if ((this._ExtraTypeBChild1ChargeDayRatePercentage != value))
				{
					this._ExtraTypeBChild1ChargeDayRatePercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeBChild2ChargeFixedFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeBChild2ChargeFixedFee
		{
			get
			{
				return this._ExtraTypeBChild2ChargeFixedFee;
			}
			set
			{
				if ((this._ExtraTypeBChild2ChargeFixedFee != value))
				{
					this._ExtraTypeBChild2ChargeFixedFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeBChild2ChargeDayRatePercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeBChild2ChargeDayRatePercentage
		{
			get
			{
				return this._ExtraTypeBChild2ChargeDayRatePercentage;
			}
			set
			{
				if ((this._ExtraTypeBChild2ChargeDayRatePercentage != value))
				{
					this._ExtraTypeBChild2ChargeDayRatePercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeBChild3orMoreChargeFixedFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeBChild3orMoreChargeFixedFee
		{
			get
			{
				return this._ExtraTypeBChild3orMoreChargeFixedFee;
			}
			set
			{
				if ((this._ExtraTypeBChild3orMoreChargeFixedFee != value))
				{
					this._ExtraTypeBChild3orMoreChargeFixedFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTypeBChild3orMoreChargeDayRatePercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ExtraTypeBChild3orMoreChargeDayRatePercentage
		{
			get
			{
				return this._ExtraTypeBChild3orMoreChargeDayRatePercentage;
			}
			set
			{
				if ((this._ExtraTypeBChild3orMoreChargeDayRatePercentage != value))
				{
					this._ExtraTypeBChild3orMoreChargeDayRatePercentage = value;
				}
			}
		}
		
		/// <summary>
		/// UniqueIdentifier NOT NULL maps to a non-nullable Guid. The attribute leaves out
		/// IsPrimaryKey, so this column plays no part in the entity's identity.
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
				// Guid != compares all sixteen bytes by value, so assigning a new Guid with the
				// same bytes is skipped.
				if ((this._RecordID != value))
				{
					this._RecordID = value;
				}
			}
		}
		
		/// <summary>
		/// IsVersion marks this as the row-version column, IsDbGenerated says the server produces
		/// its value, and AutoSync.Always has LINQ to SQL read it back after any insert or update
		/// it performs. CanBeNull=false declares that every row carries one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary RecordTimeStamp
		{
			// Returns the stored Binary reference itself, so two reads give back the same object.
			get
			{
				return this._RecordTimeStamp;
			}
			set
			{
				// Binary overloads != to compare the wrapped bytes, so a new Binary built from an
				// identical byte array counts as equal and is not assigned.
				if ((this._RecordTimeStamp != value))
				{
					this._RecordTimeStamp = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool. A row can only supply true or false here.
		/// </summary>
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
		
		/// <summary>
		/// DateTime NOT NULL maps to a non-nullable DateTime. A new instance shows
		/// DateTime.MinValue until a row fills it.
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
		/// VarBinary(85) NOT NULL with CanBeNull=false. The value arrives as a Binary rather than a
		/// byte array, which is how LINQ to SQL maps variable binary columns here.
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
				// The same content-based Binary comparison as in RecordTimeStamp applies here:
				// equal byte sequences skip the write.
				if ((this._TenantID != value))
				{
					this._TenantID = value;
				}
			}
		}
		
		/// <summary>
		/// A second non-nullable date column. Its setter uses the Ticks-only comparison, so it
		/// ignores DateTimeKind.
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
					this._RecordDate = value;
				}
			}
		}
		
		/// <summary>
		/// Another Bit NOT NULL flag read as-is. No property of this class changes behaviour based
		/// on it.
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
		
		/// <summary>
		/// Mapped the same way as Amount, Decimal(18,2) and nullable. The two are independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleBedAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> SingleBedAmount
		{
			get
			{
				return this._SingleBedAmount;
			}
			set
			{
				if ((this._SingleBedAmount != value))
				{
					this._SingleBedAmount = value;
				}
			}
		}
		
		/// <summary>
		/// First cell of the day-of-week grid. Each cell maps by its exact name, so
		/// DayOfWeek1Amount1 and DayOfWeek1Amount2 are two unrelated columns to the mapper.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek1Amount1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek1Amount1
		{
			get
			{
				return this._DayOfWeek1Amount1;
			}
			set
			{
				// Lifted decimal inequality: null versus 0.00 differs, so assigning 0.00 to a null
				// cell stores it, while 5.0 versus 5.00 is equal and is skipped.
				if ((this._DayOfWeek1Amount1 != value))
				{
					this._DayOfWeek1Amount1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek2Amount1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek2Amount1
		{
			get
			{
				return this._DayOfWeek2Amount1;
			}
			set
			{
				if ((this._DayOfWeek2Amount1 != value))
				{
					this._DayOfWeek2Amount1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek3Amount1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek3Amount1
		{
			get
			{
				return this._DayOfWeek3Amount1;
			}
			set
			{
				if ((this._DayOfWeek3Amount1 != value))
				{
					this._DayOfWeek3Amount1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek4Amount1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek4Amount1
		{
			get
			{
				return this._DayOfWeek4Amount1;
			}
			set
			{
				if ((this._DayOfWeek4Amount1 != value))
				{
					this._DayOfWeek4Amount1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek5Amount1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek5Amount1
		{
			get
			{
				return this._DayOfWeek5Amount1;
			}
			set
			{
				if ((this._DayOfWeek5Amount1 != value))
				{
					this._DayOfWeek5Amount1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek6Amount1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek6Amount1
		{
			get
			{
				return this._DayOfWeek6Amount1;
			}
			set
			{
				if ((this._DayOfWeek6Amount1 != value))
				{
					this._DayOfWeek6Amount1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek7Amount1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek7Amount1
		{
			get
			{
				return this._DayOfWeek7Amount1;
			}
			set
			{
				if ((this._DayOfWeek7Amount1 != value))
				{
					this._DayOfWeek7Amount1 = value;
				}
			}
		}
		
		/// <summary>
		/// Amount2 row, day 1. The mapping is identical to Amount1; only the name selects the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek1Amount2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek1Amount2
		{
			get
			{
				return this._DayOfWeek1Amount2;
			}
			set
			{
				if ((this._DayOfWeek1Amount2 != value))
				{
					this._DayOfWeek1Amount2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek2Amount2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek2Amount2
		{
			get
			{
				return this._DayOfWeek2Amount2;
			}
			set
			{
				if ((this._DayOfWeek2Amount2 != value))
				{
					this._DayOfWeek2Amount2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek3Amount2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek3Amount2
		{
			get
			{
				return this._DayOfWeek3Amount2;
			}
			set
			{
				if ((this._DayOfWeek3Amount2 != value))
				{
					this._DayOfWeek3Amount2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek4Amount2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek4Amount2
		{
			get
			{
				return this._DayOfWeek4Amount2;
			}
			set
			{
				if ((this._DayOfWeek4Amount2 != value))
				{
					this._DayOfWeek4Amount2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek5Amount2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek5Amount2
		{
			get
			{
				return this._DayOfWeek5Amount2;
			}
			set
			{
				if ((this._DayOfWeek5Amount2 != value))
				{
					this._DayOfWeek5Amount2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek6Amount2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek6Amount2
		{
			get
			{
				return this._DayOfWeek6Amount2;
			}
			set
			{
				if ((this._DayOfWeek6Amount2 != value))
				{
					this._DayOfWeek6Amount2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek7Amount2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek7Amount2
		{
			get
			{
				return this._DayOfWeek7Amount2;
			}
			set
			{
				if ((this._DayOfWeek7Amount2 != value))
				{
					this._DayOfWeek7Amount2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek1Amount3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek1Amount3
		{
			get
			{
				return this._DayOfWeek1Amount3;
			}
			set
			{
				if ((this._DayOfWeek1Amount3 != value))
				{
					this._DayOfWeek1Amount3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek2Amount3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek2Amount3
		{
			get
			{
				return this._DayOfWeek2Amount3;
			}
			set
			{
				if ((this._DayOfWeek2Amount3 != value))
				{
					this._DayOfWeek2Amount3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek3Amount3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek3Amount3
		{
			get
			{
				return this._DayOfWeek3Amount3;
			}
			set
			{
				if ((this._DayOfWeek3Amount3 != value))
				{
					this._DayOfWeek3Amount3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek4Amount3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek4Amount3
		{
			get
			{
				return this._DayOfWeek4Amount3;
			}
			set
			{
				if ((this._DayOfWeek4Amount3 != value))
				{
					this._DayOfWeek4Amount3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek5Amount3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek5Amount3
		{
			get
			{
				return this._DayOfWeek5Amount3;
			}
			set
			{
				if ((this._DayOfWeek5Amount3 != value))
				{
					this._DayOfWeek5Amount3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek6Amount3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek6Amount3
		{
			get
			{
				return this._DayOfWeek6Amount3;
			}
			set
			{
				if ((this._DayOfWeek6Amount3 != value))
				{
					this._DayOfWeek6Amount3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek7Amount3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek7Amount3
		{
			get
			{
				return this._DayOfWeek7Amount3;
			}
			set
			{
				if ((this._DayOfWeek7Amount3 != value))
				{
					this._DayOfWeek7Amount3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek1Amount4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek1Amount4
		{
			get
			{
				return this._DayOfWeek1Amount4;
			}
			set
			{
				if ((this._DayOfWeek1Amount4 != value))
				{
					this._DayOfWeek1Amount4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek2Amount4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek2Amount4
		{
			get
			{
				return this._DayOfWeek2Amount4;
			}
			set
			{
				if ((this._DayOfWeek2Amount4 != value))
				{
					this._DayOfWeek2Amount4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek3Amount4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek3Amount4
		{
			get
			{
				return this._DayOfWeek3Amount4;
			}
			set
			{
				if ((this._DayOfWeek3Amount4 != value))
				{
					this._DayOfWeek3Amount4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek4Amount4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek4Amount4
		{
			get
			{
				return this._DayOfWeek4Amount4;
			}
			set
			{
				if ((this._DayOfWeek4Amount4 != value))
				{
					this._DayOfWeek4Amount4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek5Amount4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek5Amount4
		{
			get
			{
				return this._DayOfWeek5Amount4;
			}
			set
			{
				if ((this._DayOfWeek5Amount4 != value))
				{
					this._DayOfWeek5Amount4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek6Amount4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek6Amount4
		{
			get
			{
				return this._DayOfWeek6Amount4;
			}
			set
			{
				if ((this._DayOfWeek6Amount4 != value))
				{
					this._DayOfWeek6Amount4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek7Amount4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek7Amount4
		{
			get
			{
				return this._DayOfWeek7Amount4;
			}
			set
			{
				if ((this._DayOfWeek7Amount4 != value))
				{
					this._DayOfWeek7Amount4 = value;
				}
			}
		}
		
		/// <summary>
		/// Amount5 row, day 1, the start of the final seven cells of the grid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek1Amount5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek1Amount5
		{
			get
			{
				return this._DayOfWeek1Amount5;
			}
			set
			{
				if ((this._DayOfWeek1Amount5 != value))
				{
					this._DayOfWeek1Amount5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek2Amount5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek2Amount5
		{
			get
			{
				return this._DayOfWeek2Amount5;
			}
			set
			{
				if ((this._DayOfWeek2Amount5 != value))
				{
					this._DayOfWeek2Amount5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek3Amount5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek3Amount5
		{
			get
			{
				return this._DayOfWeek3Amount5;
			}
			set
			{
				if ((this._DayOfWeek3Amount5 != value))
				{
					this._DayOfWeek3Amount5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek4Amount5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek4Amount5
		{
			get
			{
				return this._DayOfWeek4Amount5;
			}
			set
			{
				if ((this._DayOfWeek4Amount5 != value))
				{
					this._DayOfWeek4Amount5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek5Amount5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek5Amount5
		{
			get
			{
				return this._DayOfWeek5Amount5;
			}
			set
			{
				if ((this._DayOfWeek5Amount5 != value))
				{
					this._DayOfWeek5Amount5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek6Amount5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek6Amount5
		{
			get
			{
				return this._DayOfWeek6Amount5;
			}
			set
			{
				if ((this._DayOfWeek6Amount5 != value))
				{
					this._DayOfWeek6Amount5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek7Amount5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DayOfWeek7Amount5
		{
			get
			{
				return this._DayOfWeek7Amount5;
			}
			set
			{
				if ((this._DayOfWeek7Amount5 != value))
				{
					this._DayOfWeek7Amount5 = value;
				}
			}
		}
		
		/// <summary>
		/// The room type display columns map as nullable strings. Their lengths, 200 for the header
		/// and 1000 for the image path, apply only in the source.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeHeaderDescription", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string RoomTypeHeaderDescription
		{
			get
			{
				return this._RoomTypeHeaderDescription;
			}
			set
			{
				if ((this._RoomTypeHeaderDescription != value))
				{
					this._RoomTypeHeaderDescription = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeImagePath", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string RoomTypeImagePath
		{
			get
			{
				return this._RoomTypeImagePath;
			}
			set
			{
				if ((this._RoomTypeImagePath != value))
				{
					this._RoomTypeImagePath = value;
				}
			}
		}
		
		/// <summary>
		/// Int without NOT NULL, hence int?. An empty column gives null, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeOrder", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RoomTypeOrder
		{
			get
			{
				return this._RoomTypeOrder;
			}
			set
			{
				if ((this._RoomTypeOrder != value))
				{
					this._RoomTypeOrder = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(20) colour text, fed through the same ordinal string comparison in its setter
		/// as the other strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeForeColor", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string RoomTypeForeColor
		{
			get
			{
				return this._RoomTypeForeColor;
			}
			set
			{
				if ((this._RoomTypeForeColor != value))
				{
					this._RoomTypeForeColor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeBackColor", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string RoomTypeBackColor
		{
			get
			{
				return this._RoomTypeBackColor;
			}
			set
			{
				if ((this._RoomTypeBackColor != value))
				{
					this._RoomTypeBackColor = value;
				}
			}
		}
		
		/// <summary>
		/// Plain Int column mapped to int?, independent of AgentID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPricingPlanAgentID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DefaultPricingPlanAgentID
		{
			get
			{
				return this._DefaultPricingPlanAgentID;
			}
			set
			{
				if ((this._DefaultPricingPlanAgentID != value))
				{
					this._DefaultPricingPlanAgentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateVoucherDescription", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string RoomRateVoucherDescription
		{
			get
			{
				return this._RoomRateVoucherDescription;
			}
			set
			{
				if ((this._RoomRateVoucherDescription != value))
				{
					this._RoomRateVoucherDescription = value;
				}
			}
		}
		
		/// <summary>
		/// The first of the numbered header, image and description triples. Each column is mapped
		/// on its own, with no grouping known to LINQ to SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHeaderDescription1", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string SHeaderDescription1
		{
			get
			{
				return this._SHeaderDescription1;
			}
			set
			{
				if ((this._SHeaderDescription1 != value))
				{
					this._SHeaderDescription1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SImagePath1", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SImagePath1
		{
			get
			{
				return this._SImagePath1;
			}
			set
			{
				if ((this._SImagePath1 != value))
				{
					this._SImagePath1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SDescription1", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SDescription1
		{
			get
			{
				return this._SDescription1;
			}
			set
			{
				if ((this._SDescription1 != value))
				{
					this._SDescription1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHeaderDescription2", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string SHeaderDescription2
		{
			get
			{
				return this._SHeaderDescription2;
			}
			set
			{
				if ((this._SHeaderDescription2 != value))
				{
					this._SHeaderDescription2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SImagePath2", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SImagePath2
		{
			get
			{
				return this._SImagePath2;
			}
			set
			{
				if ((this._SImagePath2 != value))
				{
					this._SImagePath2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SDescription2", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SDescription2
		{
			get
			{
				return this._SDescription2;
			}
			set
			{
				if ((this._SDescription2 != value))
				{
					this._SDescription2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHeaderDescription3", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string SHeaderDescription3
		{
			get
			{
				return this._SHeaderDescription3;
			}
			set
			{
				if ((this._SHeaderDescription3 != value))
				{
					this._SHeaderDescription3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SImagePath3", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SImagePath3
		{
			get
			{
				return this._SImagePath3;
			}
			set
			{
				if ((this._SImagePath3 != value))
				{
					this._SImagePath3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SDescription3", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SDescription3
		{
			get
			{
				return this._SDescription3;
			}
			set
			{
				if ((this._SDescription3 != value))
				{
					this._SDescription3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHeaderDescription4", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string SHeaderDescription4
		{
			get
			{
				return this._SHeaderDescription4;
			}
			set
			{
				if ((this._SHeaderDescription4 != value))
				{
					this._SHeaderDescription4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SImagePath4", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SImagePath4
		{
			get
			{
				return this._SImagePath4;
			}
			set
			{
				if ((this._SImagePath4 != value))
				{
					this._SImagePath4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SDescription4", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SDescription4
		{
			get
			{
				return this._SDescription4;
			}
			set
			{
				if ((this._SDescription4 != value))
				{
					this._SDescription4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHeaderDescription5", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string SHeaderDescription5
		{
			get
			{
				return this._SHeaderDescription5;
			}
			set
			{
				if ((this._SHeaderDescription5 != value))
				{
					this._SHeaderDescription5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SImagePath5", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SImagePath5
		{
			get
			{
				return this._SImagePath5;
			}
			set
			{
				if ((this._SImagePath5 != value))
				{
					this._SImagePath5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SDescription5", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SDescription5
		{
			get
			{
				return this._SDescription5;
			}
			set
			{
				if ((this._SDescription5 != value))
				{
					this._SDescription5 = value;
				}
			}
		}
		
		/// <summary>
		/// Slot 1 of each custom-rate group is a DateTime column, and slots 2 to 6 are
		/// Decimal(18,2). Mixing up a date and an amount property would not compile, because their
		/// types differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomDateA1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RateCustomDateA1
		{
			get
			{
				return this._RateCustomDateA1;
			}
			set
			{
				// A null date replaced by a date assigns, while a date equal in Ticks to the
				// stored one is skipped.
				if ((this._RateCustomDateA1 != value))
				{
					this._RateCustomDateA1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountA2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountA2
		{
			get
			{
				return this._RateCustomAmountA2;
			}
			set
			{
				if ((this._RateCustomAmountA2 != value))
				{
					this._RateCustomAmountA2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountA3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountA3
		{
			get
			{
				return this._RateCustomAmountA3;
			}
			set
			{
				if ((this._RateCustomAmountA3 != value))
				{
					this._RateCustomAmountA3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountA4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountA4
		{
			get
			{
				return this._RateCustomAmountA4;
			}
			set
			{
				if ((this._RateCustomAmountA4 != value))
				{
					this._RateCustomAmountA4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountA5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountA5
		{
			get
			{
				return this._RateCustomAmountA5;
			}
			set
			{
				if ((this._RateCustomAmountA5 != value))
				{
					this._RateCustomAmountA5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountA6", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountA6
		{
			get
			{
				return this._RateCustomAmountA6;
			}
			set
			{
				if ((this._RateCustomAmountA6 != value))
				{
					this._RateCustomAmountA6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomDateB1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RateCustomDateB1
		{
			get
			{
				return this._RateCustomDateB1;
			}
			set
			{
				if ((this._RateCustomDateB1 != value))
				{
					this._RateCustomDateB1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountB2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountB2
		{
			get
			{
				return this._RateCustomAmountB2;
			}
			set
			{
				if ((this._RateCustomAmountB2 != value))
				{
					this._RateCustomAmountB2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountB3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountB3
		{
			get
			{
				return this._RateCustomAmountB3;
			}
			set
			{
				if ((this._RateCustomAmountB3 != value))
				{
					this._RateCustomAmountB3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountB4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountB4
		{
			get
			{
				return this._RateCustomAmountB4;
			}
			set
			{
				if ((this._RateCustomAmountB4 != value))
				{
					this._RateCustomAmountB4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountB5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountB5
		{
			get
			{
				return this._RateCustomAmountB5;
			}
			set
			{
				if ((this._RateCustomAmountB5 != value))
				{
					this._RateCustomAmountB5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountB6", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountB6
		{
			get
			{
				return this._RateCustomAmountB6;
			}
			set
			{
				if ((this._RateCustomAmountB6 != value))
				{
					this._RateCustomAmountB6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomDateC1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RateCustomDateC1
		{
			get
			{
				return this._RateCustomDateC1;
			}
			set
			{
				if ((this._RateCustomDateC1 != value))
				{
					this._RateCustomDateC1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountC2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountC2
		{
			get
			{
				return this._RateCustomAmountC2;
			}
			set
			{
				if ((this._RateCustomAmountC2 != value))
				{
					this._RateCustomAmountC2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountC3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountC3
		{
			get
			{
				return this._RateCustomAmountC3;
			}
			set
			{
				if ((this._RateCustomAmountC3 != value))
				{
					this._RateCustomAmountC3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountC4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountC4
		{
			get
			{
				return this._RateCustomAmountC4;
			}
			set
			{
				if ((this._RateCustomAmountC4 != value))
				{
					this._RateCustomAmountC4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountC5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountC5
		{
			get
			{
				return this._RateCustomAmountC5;
			}
			set
			{
				if ((this._RateCustomAmountC5 != value))
				{
					this._RateCustomAmountC5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountC6", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountC6
		{
			get
			{
				return this._RateCustomAmountC6;
			}
			set
			{
				if ((this._RateCustomAmountC6 != value))
				{
					this._RateCustomAmountC6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomDateD1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RateCustomDateD1
		{
			get
			{
				return this._RateCustomDateD1;
			}
			set
			{
				if ((this._RateCustomDateD1 != value))
				{
					this._RateCustomDateD1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountD2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountD2
		{
			get
			{
				return this._RateCustomAmountD2;
			}
			set
			{
				if ((this._RateCustomAmountD2 != value))
				{
					this._RateCustomAmountD2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountD3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountD3
		{
			get
			{
				return this._RateCustomAmountD3;
			}
			set
			{
				if ((this._RateCustomAmountD3 != value))
				{
					this._RateCustomAmountD3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountD4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountD4
		{
			get
			{
				return this._RateCustomAmountD4;
			}
			set
			{
				if ((this._RateCustomAmountD4 != value))
				{
					this._RateCustomAmountD4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountD5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountD5
		{
			get
			{
				return this._RateCustomAmountD5;
			}
			set
			{
				if ((this._RateCustomAmountD5 != value))
				{
					this._RateCustomAmountD5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountD6", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountD6
		{
			get
			{
				return this._RateCustomAmountD6;
			}
			set
			{
				if ((this._RateCustomAmountD6 != value))
				{
					this._RateCustomAmountD6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomDateE1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RateCustomDateE1
		{
			get
			{
				return this._RateCustomDateE1;
			}
			set
			{
				if ((this._RateCustomDateE1 != value))
				{
					this._RateCustomDateE1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountE2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountE2
		{
			get
			{
				return this._RateCustomAmountE2;
			}
			set
			{
				if ((this._RateCustomAmountE2 != value))
				{
					this._RateCustomAmountE2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountE3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountE3
		{
			get
			{
				return this._RateCustomAmountE3;
			}
			set
			{
				if ((this._RateCustomAmountE3 != value))
				{
					this._RateCustomAmountE3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountE4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountE4
		{
			get
			{
				return this._RateCustomAmountE4;
			}
			set
			{
				if ((this._RateCustomAmountE4 != value))
				{
					this._RateCustomAmountE4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountE5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountE5
		{
			get
			{
				return this._RateCustomAmountE5;
			}
			set
			{
				if ((this._RateCustomAmountE5 != value))
				{
					this._RateCustomAmountE5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountE6", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountE6
		{
			get
			{
				return this._RateCustomAmountE6;
			}
			set
			{
				if ((this._RateCustomAmountE6 != value))
				{
					this._RateCustomAmountE6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomDateF1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RateCustomDateF1
		{
			get
			{
				return this._RateCustomDateF1;
			}
			set
			{
				if ((this._RateCustomDateF1 != value))
				{
					this._RateCustomDateF1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountF2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountF2
		{
			get
			{
				return this._RateCustomAmountF2;
			}
			set
			{
				if ((this._RateCustomAmountF2 != value))
				{
					this._RateCustomAmountF2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountF3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountF3
		{
			get
			{
				return this._RateCustomAmountF3;
			}
			set
			{
				if ((this._RateCustomAmountF3 != value))
				{
					this._RateCustomAmountF3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountF4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountF4
		{
			get
			{
				return this._RateCustomAmountF4;
			}
			set
			{
				if ((this._RateCustomAmountF4 != value))
				{
					this._RateCustomAmountF4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountF5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountF5
		{
			get
			{
				return this._RateCustomAmountF5;
			}
			set
			{
				if ((this._RateCustomAmountF5 != value))
				{
					this._RateCustomAmountF5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountF6", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountF6
		{
			get
			{
				return this._RateCustomAmountF6;
			}
			set
			{
				if ((this._RateCustomAmountF6 != value))
				{
					this._RateCustomAmountF6 = value;
				}
			}
		}
		
		/// <summary>
		/// Group G's date slot, mapped the same way as A through F.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomDateG1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RateCustomDateG1
		{
			get
			{
				return this._RateCustomDateG1;
			}
			set
			{
				if ((this._RateCustomDateG1 != value))
				{
					this._RateCustomDateG1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountG2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountG2
		{
			get
			{
				return this._RateCustomAmountG2;
			}
			set
			{
				if ((this._RateCustomAmountG2 != value))
				{
					this._RateCustomAmountG2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountG3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountG3
		{
			get
			{
				return this._RateCustomAmountG3;
			}
			set
			{
				if ((this._RateCustomAmountG3 != value))
				{
					this._RateCustomAmountG3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountG4", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountG4
		{
			get
			{
				return this._RateCustomAmountG4;
			}
			set
			{
				if ((this._RateCustomAmountG4 != value))
				{
					this._RateCustomAmountG4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountG5", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountG5
		{
			get
			{
				return this._RateCustomAmountG5;
			}
			set
			{
				if ((this._RateCustomAmountG5 != value))
				{
					this._RateCustomAmountG5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCustomAmountG6", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RateCustomAmountG6
		{
			get
			{
				return this._RateCustomAmountG6;
			}
			set
			{
				if ((this._RateCustomAmountG6 != value))
				{
					this._RateCustomAmountG6 = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool. Each payment-type flag is read straight from the
		/// row, with no default applied by the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePaymentType1", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnablePaymentType1
		{
			get
			{
				return this._EnablePaymentType1;
			}
			set
			{
				if ((this._EnablePaymentType1 != value))
				{
					this._EnablePaymentType1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePaymentType2", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnablePaymentType2
		{
			get
			{
				return this._EnablePaymentType2;
			}
			set
			{
				if ((this._EnablePaymentType2 != value))
				{
					this._EnablePaymentType2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePaymentType3", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnablePaymentType3
		{
			get
			{
				return this._EnablePaymentType3;
			}
			set
			{
				if ((this._EnablePaymentType3 != value))
				{
					this._EnablePaymentType3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePaymentType4", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnablePaymentType4
		{
			get
			{
				return this._EnablePaymentType4;
			}
			set
			{
				if ((this._EnablePaymentType4 != value))
				{
					this._EnablePaymentType4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePaymentType5", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnablePaymentType5
		{
			get
			{
				return this._EnablePaymentType5;
			}
			set
			{
				if ((this._EnablePaymentType5 != value))
				{
					this._EnablePaymentType5 = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so a row can only say true or false. The flag is not consulted by any
		/// member here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StopPricingPlan", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool StopPricingPlan
		{
			get
			{
				return this._StopPricingPlan;
			}
			set
			{
				if ((this._StopPricingPlan != value))
				{
					this._StopPricingPlan = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable id of another plan. No association attribute loads that plan, so reading this
		/// property issues no query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPricingPlanID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DefaultPricingPlanID
		{
			get
			{
				return this._DefaultPricingPlanID;
			}
			set
			{
				if ((this._DefaultPricingPlanID != value))
				{
					this._DefaultPricingPlanID = value;
				}
			}
		}
		
		/// <summary>
		/// Percentage offset as Decimal(18,2), stored with two decimal places, for example 12.50.
		/// It is not applied to any amount in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPricingPlanOffsetPercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DefaultPricingPlanOffsetPercentage
		{
			get
			{
				return this._DefaultPricingPlanOffsetPercentage;
			}
			set
			{
				if ((this._DefaultPricingPlanOffsetPercentage != value))
				{
					this._DefaultPricingPlanOffsetPercentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPricingPlanOffsetAmount", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DefaultPricingPlanOffsetAmount
		{
			get
			{
				return this._DefaultPricingPlanOffsetAmount;
			}
			set
			{
				if ((this._DefaultPricingPlanOffsetAmount != value))
				{
					this._DefaultPricingPlanOffsetAmount = value;
				}
			}
		}
		
		/// <summary>
		/// The PP-prefixed capacity columns and their unprefixed twins are all plain Int columns
		/// mapped to int?, so either one of a pair may be null while the other has a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPMaxTotalPersonsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PPMaxTotalPersonsPerRoom
		{
			get
			{
				return this._PPMaxTotalPersonsPerRoom;
			}
			set
			{
				if ((this._PPMaxTotalPersonsPerRoom != value))
				{
					this._PPMaxTotalPersonsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxTotalPersonsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxTotalPersonsPerRoom
		{
			get
			{
				return this._MaxTotalPersonsPerRoom;
			}
			set
			{
				if ((this._MaxTotalPersonsPerRoom != value))
				{
					this._MaxTotalPersonsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPStandardPersonsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PPStandardPersonsPerRoom
		{
			get
			{
				return this._PPStandardPersonsPerRoom;
			}
			set
			{
				if ((this._PPStandardPersonsPerRoom != value))
				{
					this._PPStandardPersonsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardPersonsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StandardPersonsPerRoom
		{
			get
			{
				return this._StandardPersonsPerRoom;
			}
			set
			{
				if ((this._StandardPersonsPerRoom != value))
				{
					this._StandardPersonsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPMaxAdultsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PPMaxAdultsPerRoom
		{
			get
			{
				return this._PPMaxAdultsPerRoom;
			}
			set
			{
				if ((this._PPMaxAdultsPerRoom != value))
				{
					this._PPMaxAdultsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAdultsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxAdultsPerRoom
		{
			get
			{
				return this._MaxAdultsPerRoom;
			}
			set
			{
				if ((this._MaxAdultsPerRoom != value))
				{
					this._MaxAdultsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPStandardAdultsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PPStandardAdultsPerRoom
		{
			get
			{
				return this._PPStandardAdultsPerRoom;
			}
			set
			{
				if ((this._PPStandardAdultsPerRoom != value))
				{
					this._PPStandardAdultsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardAdultsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StandardAdultsPerRoom
		{
			get
			{
				return this._StandardAdultsPerRoom;
			}
			set
			{
				if ((this._StandardAdultsPerRoom != value))
				{
					this._StandardAdultsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPMinAdultsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PPMinAdultsPerRoom
		{
			get
			{
				return this._PPMinAdultsPerRoom;
			}
			set
			{
				if ((this._PPMinAdultsPerRoom != value))
				{
					this._PPMinAdultsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAdultsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinAdultsPerRoom
		{
			get
			{
				return this._MinAdultsPerRoom;
			}
			set
			{
				if ((this._MinAdultsPerRoom != value))
				{
					this._MinAdultsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPMaxChildsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PPMaxChildsPerRoom
		{
			get
			{
				return this._PPMaxChildsPerRoom;
			}
			set
			{
				if ((this._PPMaxChildsPerRoom != value))
				{
					this._PPMaxChildsPerRoom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxChildsPerRoom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxChildsPerRoom
		{
			get
			{
				return this._MaxChildsPerRoom;
			}
			set
			{
				if ((this._MaxChildsPerRoom != value))
				{
					this._MaxChildsPerRoom = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable day count. A lifted comparison such as CutOffDays &gt; 3 is false when it is
		/// null, which also excludes those rows in a query filter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDays", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CutOffDays
		{
			get
			{
				return this._CutOffDays;
			}
			set
			{
				if ((this._CutOffDays != value))
				{
					this._CutOffDays = value;
				}
			}
		}
		
		/// <summary>
		/// Minimum stay in days as int?. Paired with MaxRoomstayDays only by name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinRoomstayDays", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinRoomstayDays
		{
			get
			{
				return this._MinRoomstayDays;
			}
			set
			{
				if ((this._MinRoomstayDays != value))
				{
					this._MinRoomstayDays = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxRoomstayDays", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxRoomstayDays
		{
			get
			{
				return this._MaxRoomstayDays;
			}
			set
			{
				if ((this._MaxRoomstayDays != value))
				{
					this._MaxRoomstayDays = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so a query ordering by PlanPriority never meets nulls, and equal
		/// priorities fall back to whatever order the source returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanPriority", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PlanPriority
		{
			get
			{
				return this._PlanPriority;
			}
			set
			{
				if ((this._PlanPriority != value))
				{
					this._PlanPriority = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable int code. No enum conversion happens on read, so any integer stored in the
		/// column comes through.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CutOffType
		{
			get
			{
				return this._CutOffType;
			}
			set
			{
				if ((this._CutOffType != value))
				{
					this._CutOffType = value;
				}
			}
		}
		
		/// <summary>
		/// Tier 3 discount as Decimal(18,2). Its day bounds are the two int? columns that follow,
		/// CutOffDayEnd3 and CutOffDayStart3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDiscount3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CutOffDiscount3
		{
			get
			{
				return this._CutOffDiscount3;
			}
			set
			{
				if ((this._CutOffDiscount3 != value))
				{
					this._CutOffDiscount3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDayEnd3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CutOffDayEnd3
		{
			get
			{
				return this._CutOffDayEnd3;
			}
			set
			{
				if ((this._CutOffDayEnd3 != value))
				{
					this._CutOffDayEnd3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDayStart3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CutOffDayStart3
		{
			get
			{
				return this._CutOffDayStart3;
			}
			set
			{
				if ((this._CutOffDayStart3 != value))
				{
					this._CutOffDayStart3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDiscount2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CutOffDiscount2
		{
			get
			{
				return this._CutOffDiscount2;
			}
			set
			{
				if ((this._CutOffDiscount2 != value))
				{
					this._CutOffDiscount2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDayEnd2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CutOffDayEnd2
		{
			get
			{
				return this._CutOffDayEnd2;
			}
			set
			{
				if ((this._CutOffDayEnd2 != value))
				{
					this._CutOffDayEnd2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDayStart2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CutOffDayStart2
		{
			get
			{
				return this._CutOffDayStart2;
			}
			set
			{
				if ((this._CutOffDayStart2 != value))
				{
					this._CutOffDayStart2 = value;
				}
			}
		}
		
		/// <summary>
		/// Tier 1 discount, declared last of the three. The tiers are distinguished only by the
		/// digit in their names.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDiscount1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CutOffDiscount1
		{
			get
			{
				return this._CutOffDiscount1;
			}
			set
			{
				if ((this._CutOffDiscount1 != value))
				{
					this._CutOffDiscount1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDayEnd1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CutOffDayEnd1
		{
			get
			{
				return this._CutOffDayEnd1;
			}
			set
			{
				if ((this._CutOffDayEnd1 != value))
				{
					this._CutOffDayEnd1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CutOffDayStart1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CutOffDayStart1
		{
			get
			{
				return this._CutOffDayStart1;
			}
			set
			{
				if ((this._CutOffDayStart1 != value))
				{
					this._CutOffDayStart1 = value;
				}
			}
		}
		
		/// <summary>
		/// Start of the yield occupancy settings. The period bounds and the three bands are all
		/// separate nullable columns, with no validation at mapping time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPeriodFrom", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> YieldOccupancyPeriodFrom
		{
			get
			{
				return this._YieldOccupancyPeriodFrom;
			}
			set
			{
				if ((this._YieldOccupancyPeriodFrom != value))
				{
					this._YieldOccupancyPeriodFrom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPeriodTo", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> YieldOccupancyPeriodTo
		{
			get
			{
				return this._YieldOccupancyPeriodTo;
			}
			set
			{
				if ((this._YieldOccupancyPeriodTo != value))
				{
					this._YieldOccupancyPeriodTo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPercFrom1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> YieldOccupancyPercFrom1
		{
			get
			{
				return this._YieldOccupancyPercFrom1;
			}
			set
			{
				if ((this._YieldOccupancyPercFrom1 != value))
				{
					this._YieldOccupancyPercFrom1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPercTo1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> YieldOccupancyPercTo1
		{
			get
			{
				return this._YieldOccupancyPercTo1;
			}
			set
			{
				if ((this._YieldOccupancyPercTo1 != value))
				{
					this._YieldOccupancyPercTo1 = value;
				}
			}
		}
		
		/// <summary>
		/// The band's Value is a Decimal(18,2), while its From and To bounds are ints. A value such
		/// as 7.5 fits here, but bounds can only be whole numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPercValue1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> YieldOccupancyPercValue1
		{
			get
			{
				return this._YieldOccupancyPercValue1;
			}
			set
			{
				if ((this._YieldOccupancyPercValue1 != value))
				{
					this._YieldOccupancyPercValue1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPercFrom2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> YieldOccupancyPercFrom2
		{
			get
			{
				return this._YieldOccupancyPercFrom2;
			}
			set
			{
				if ((this._YieldOccupancyPercFrom2 != value))
				{
					this._YieldOccupancyPercFrom2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPercTo2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> YieldOccupancyPercTo2
		{
			get
			{
				return this._YieldOccupancyPercTo2;
			}
			set
			{
				if ((this._YieldOccupancyPercTo2 != value))
				{
					this._YieldOccupancyPercTo2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPercValue2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> YieldOccupancyPercValue2
		{
			get
			{
				return this._YieldOccupancyPercValue2;
			}
			set
			{
				if ((this._YieldOccupancyPercValue2 != value))
				{
					this._YieldOccupancyPercValue2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPercFrom3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> YieldOccupancyPercFrom3
		{
			get
			{
				return this._YieldOccupancyPercFrom3;
			}
			set
			{
				if ((this._YieldOccupancyPercFrom3 != value))
				{
					this._YieldOccupancyPercFrom3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPercTo3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> YieldOccupancyPercTo3
		{
			get
			{
				return this._YieldOccupancyPercTo3;
			}
			set
			{
				if ((this._YieldOccupancyPercTo3 != value))
				{
					this._YieldOccupancyPercTo3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YieldOccupancyPercValue3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> YieldOccupancyPercValue3
		{
			get
			{
				return this._YieldOccupancyPercValue3;
			}
			set
			{
				if ((this._YieldOccupancyPercValue3 != value))
				{
					this._YieldOccupancyPercValue3 = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column read as int?. Used by no other member of the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingPlanCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PricingPlanCID
		{
			get
			{
				return this._PricingPlanCID;
			}
			set
			{
				if ((this._PricingPlanCID != value))
				{
					this._PricingPlanCID = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(100) NOT NULL with CanBeNull=false, like RoomRate. The other two code columns
		/// that follow are nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateCode", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		/// NVarChar(20), nullable. It may be null even though RoomRateCode never is for rows from
		/// the source.
		/// </summary>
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
		
		/// <summary>
		/// NVarChar(100), nullable, and read independently of AgentID and Agent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string AgentCode
		{
			get
			{
				return this._AgentCode;
			}
			set
			{
				// Ordinal string comparison as in every string setter. The last mapped property
				// follows the same assign-if-different pattern as all the others.
				if ((this._AgentCode != value))
				{
					this._AgentCode = value;
				}
			}
		}
	}
}
