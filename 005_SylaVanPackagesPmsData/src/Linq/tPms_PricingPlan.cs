/*
 * Holds one pricing-plan row as a LINQ to SQL entity with 91 mapped columns. They cover keys and
 * links, the base amount with its currency and period, occupancy and stay limits, 35 weekday
 * amounts, 22 extra-person settings, and the bookkeeping columns the other entities carry. Every
 * setter skips equal values, calls SendPropertyChanging, writes the Storage field, then calls
 * SendPropertyChanged, so the DataContext can track edits and send only changed columns. No
 * property reads another, so rules between columns, such as a start before an end or a minimum
 * below a maximum, are not enforced here.
 */
#pragma warning disable 1591

namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for one row of dbo.tPms_PricingPlans: the price of one room rate for one agent over a
	/// period. Amount is the base day rate; the DayOfWeek{day}Amount{n} columns override it per
	/// weekday (n = 1 single, 2 double, 3 extra adult, 4 type A child, 5 type B child) and the
	/// Extra columns hold the extra-person charges.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_PricingPlans")]
	public class tPms_PricingPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL fills these fields directly when it materializes a row, bypassing the
		/// setters, so a freshly loaded plan raises no events and counts as unchanged until a
		/// setter assigns a different value.
		/// </summary>
		private int _PricingPlanID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		/// <summary>
		/// Nullable fields map to columns without NOT NULL: a null here is written as NULL, and a
		/// NULL read back leaves the field without a value.
		/// </summary>
		private System.Nullable<int> _PricingPlanCID;
		
		private int _AgentID;
		
		private System.Nullable<int> _RoomTypeID;
		
		private int _RoomRateID;
		
		private System.Nullable<int> _PricingPlanTypeID;
		
		/// <summary>
		/// A plain decimal, so unlike the nullable amount fields it can never be null; a new plan
		/// holds 0 here, and that 0 is written if the property is never set.
		/// </summary>
		private decimal _Amount;
		
		private System.Nullable<decimal> _SingleBedAmount;
		
		private string _CurrencyCode;
		
		private System.DateTime _StartDate;
		
		private System.DateTime _EndDate;
		
		private System.Nullable<int> _NumberOfRooms;
		
		private System.Nullable<int> _StandardPersonsPerRoom;
		
		private System.Nullable<int> _MaxTotalPersonsPerRoom;
		
		private System.Nullable<int> _MaxAdultsPerRoom;
		
		private System.Nullable<int> _MaxChildsPerRoom;
		
		private System.Nullable<int> _MinRoomstayDays;
		
		private System.Nullable<int> _MaxRoomstayDays;
		
		/// <summary>
		/// Non-nullable, so a new plan carries 0 and false in these two until a caller assigns
		/// something else.
		/// </summary>
		private int _PlanPriority;
		
		private bool _StopPricingPlan;
		
		private System.Nullable<int> _DefaultPricingPlanID;
		
		/// <summary>
		/// The 35 weekday fields run DayOfWeek1 to DayOfWeek7 for each of Amount1 to Amount5, all
		/// nullable, so any subset may hold values while the rest stay NULL.
		/// </summary>
		private System.Nullable<decimal> _DayOfWeek1Amount1;
		
		private System.Nullable<decimal> _DayOfWeek2Amount1;
		
		private System.Nullable<decimal> _DayOfWeek3Amount1;
		
		private System.Nullable<decimal> _DayOfWeek4Amount1;
		
		private System.Nullable<decimal> _DayOfWeek5Amount1;
		
		private System.Nullable<decimal> _DayOfWeek6Amount1;
		
		private System.Nullable<decimal> _DayOfWeek7Amount1;
		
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
		
		private System.Nullable<decimal> _DayOfWeek1Amount5;
		
		private System.Nullable<decimal> _DayOfWeek2Amount5;
		
		private System.Nullable<decimal> _DayOfWeek3Amount5;
		
		private System.Nullable<decimal> _DayOfWeek4Amount5;
		
		private System.Nullable<decimal> _DayOfWeek5Amount5;
		
		private System.Nullable<decimal> _DayOfWeek6Amount5;
		
		private System.Nullable<decimal> _DayOfWeek7Amount5;
		
		/// <summary>
		/// Each extra-person slot has a fixed-fee field and a day-rate-percentage field, both
		/// nullable and independent; nothing in this class requires one, both or neither to be set.
		/// </summary>
		private System.Nullable<decimal> _ExtraAdult1ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraAdult1ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraAdult2ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraAdult2ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraAdult3orMoreChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraAdult3orMoreChargeDayRatePercentage;
		
		/// <summary>
		/// The age bounds are int?, not decimal, so ages are whole numbers.
		/// </summary>
		private System.Nullable<int> _ExtraTypeAChildStartAge;
		
		private System.Nullable<int> _ExtraTypeAChildEndAge;
		
		private System.Nullable<decimal> _ExtraTypeAChild1ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeAChild1ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraTypeAChild2ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeAChild2ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraTypeAChild3orMoreChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeAChild3orMoreChargeDayRatePercentage;
		
		private System.Nullable<int> _ExtraTypeBChildStartAge;
		
		private System.Nullable<int> _ExtraTypeBChildEndAge;
		
		private System.Nullable<decimal> _ExtraTypeBChild1ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeBChild1ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraTypeBChild2ChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeBChild2ChargeDayRatePercentage;
		
		private System.Nullable<decimal> _ExtraTypeBChild3orMoreChargeFixedFee;
		
		private System.Nullable<decimal> _ExtraTypeBChild3orMoreChargeDayRatePercentage;
		
		/// <summary>
		/// Unlike CreationDate, these who-and-when fields are nullable, so a plan can be inserted
		/// with them unset; nothing in this class fills them.
		/// </summary>
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private bool _IsActive;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Every field starts at its default. Before the first insert the caller must give TenantID
		/// a value and set StartDate, EndDate, CreationDate and RecordDate, because those columns
		/// are NOT NULL and default(DateTime) lies below the SQL datetime range. The int, bool and
		/// decimal NOT NULL columns are simply written as 0 or false.
		/// </summary>
		public tPms_PricingPlan()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingPlanID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PricingPlanID
		{
			get
			{
				return this._PricingPlanID;
			}
			set
			{
				// Equal values return without events, so reassigning the loaded key leaves the row
				// unmodified. Giving a tracked plan a different key is rejected when changes are
				// submitted, because this column is the object's identity.
				if ((this._PricingPlanID != value))
				{
					// The tracker snapshots the original values on the first PropertyChanging, so
					// this call has to precede the field write. Reversing the two would make the
					// snapshot hold the new value, and the change would never reach the database.
					this.SendPropertyChanging();
					this._PricingPlanID = value;
					this.SendPropertyChanged("PricingPlanID");
				}
			}
		}
		
		/// <summary>
		/// ContextID and PropertyID are required integers with no association mapped; one left
		/// unset is stored as 0, and no referenced row is loaded or checked.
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
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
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
					this.SendPropertyChanging();
					this._PropertyID = value;
					this.SendPropertyChanged("PropertyID");
				}
			}
		}
		
		/// <summary>
		/// An optional integer; null and 0 are different values here, so setting 0 over null raises
		/// both events and writes 0, not NULL.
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
					this.SendPropertyChanging();
					this._PricingPlanCID = value;
					this.SendPropertyChanged("PricingPlanCID");
				}
			}
		}
		
		/// <summary>
		/// AgentID and RoomRateID map to NOT NULL columns, while RoomTypeID may be NULL; none of
		/// the three has an association mapped, so the numbers are stored without any lookup.
		/// </summary>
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
					this.SendPropertyChanging();
					this._AgentID = value;
					this.SendPropertyChanged("AgentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RoomTypeID
		{
			get
			{
				return this._RoomTypeID;
			}
			set
			{
				if ((this._RoomTypeID != value))
				{
					this.SendPropertyChanging();
					this._RoomTypeID = value;
					this.SendPropertyChanged("RoomTypeID");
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
					this.SendPropertyChanging();
					this._RoomRateID = value;
					this.SendPropertyChanged("RoomRateID");
				}
			}
		}
		
		/// <summary>
		/// An optional integer with no association; which values are allowed is not decided in this
		/// class.
		/// </summary>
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
					this.SendPropertyChanging();
					this._PricingPlanTypeID = value;
					this.SendPropertyChanged("PricingPlanTypeID");
				}
			}
		}
		
		/// <summary>
		/// Base day rate of the plan, in CurrencyCode (the hotel's default currency when empty).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so setting 120.00m over 120m raises
				// nothing. The column keeps 18 digits with 2 after the point, so at most 16 digits
				// may come before it.
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// A nullable amount in the same Decimal(18,2) column type as Amount; nothing here computes
		/// one from the other, and null stays distinct from 0.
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
					this.SendPropertyChanging();
					this._SingleBedAmount = value;
					this.SendPropertyChanged("SingleBedAmount");
				}
			}
		}
		
		/// <summary>
		/// Nullable, up to three characters. Comparison is ordinal, so "abc" over "ABC" counts as a
		/// change and is stored as given; no list of codes is checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				// Null over an empty string is a change, and the two are stored differently, as
				// NULL and as an empty string.
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		/// <summary>
		/// StartDate and EndDate are both NOT NULL and keep their time of day. Each setter works
		/// alone, so an EndDate earlier than StartDate is accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// DateTime equality compares ticks only. The same moment assigned with a different
				// DateTimeKind raises nothing, while moving the time from midnight to noon on the
				// same day is a change.
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		/// <summary>
		/// The SQL datetime column rounds to roughly 3 ms, so a value with finer ticks does not
		/// read back exactly as it was set; the in-memory value keeps its ticks until the row is
		/// queried again.
		/// </summary>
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
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		/// <summary>
		/// The occupancy limits below are optional integers stored as given; a negative count is
		/// not refused by this class.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NumberOfRooms = value;
					this.SendPropertyChanged("NumberOfRooms");
				}
			}
		}
		
		/// <summary>
		/// StandardPersonsPerRoom is independent of the maximums; none of these four limits refers
		/// to another.
		/// </summary>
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
					this.SendPropertyChanging();
					this._StandardPersonsPerRoom = value;
					this.SendPropertyChanged("StandardPersonsPerRoom");
				}
			}
		}
		
		/// <summary>
		/// MaxTotalPersonsPerRoom, MaxAdultsPerRoom and MaxChildsPerRoom are separate columns. The
		/// class does not derive the total from the other two or check that adults plus children
		/// stay within it, so 2, 2 and 2 are stored side by side as given.
		/// </summary>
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
					this.SendPropertyChanging();
					this._MaxTotalPersonsPerRoom = value;
					this.SendPropertyChanged("MaxTotalPersonsPerRoom");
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
					this.SendPropertyChanging();
					this._MaxAdultsPerRoom = value;
					this.SendPropertyChanged("MaxAdultsPerRoom");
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
					this.SendPropertyChanging();
					this._MaxChildsPerRoom = value;
					this.SendPropertyChanged("MaxChildsPerRoom");
				}
			}
		}
		
		/// <summary>
		/// MinRoomstayDays and MaxRoomstayDays are independent nullable integers, so either may be
		/// NULL on its own, and a minimum of 7 with a maximum of 3 is written as is.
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
					this.SendPropertyChanging();
					this._MinRoomstayDays = value;
					this.SendPropertyChanged("MinRoomstayDays");
				}
			}
		}
		
		/// <summary>
		/// The same rule as the minimum applies: null stores NULL, and 0 or negative values are
		/// written as given.
		/// </summary>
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
					this.SendPropertyChanging();
					this._MaxRoomstayDays = value;
					this.SendPropertyChanged("MaxRoomstayDays");
				}
			}
		}
		
		/// <summary>
		/// A required integer; a new plan holds 0 here until it is set, and how priorities are
		/// compared is not decided in this class.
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
				// Setting 0 on a new plan raises nothing because the field already holds 0; the
				// insert still writes 0, since LINQ to SQL inserts every column not marked as
				// generated.
				if ((this._PlanPriority != value))
				{
					this.SendPropertyChanging();
					this._PlanPriority = value;
					this.SendPropertyChanged("PlanPriority");
				}
			}
		}
		
		/// <summary>
		/// A required bit, false on a new object; setting it only stores the flag and changes no
		/// other property.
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
				// Toggling to true and back to false before submitting ends equal to the loaded
				// value, and the tracker compares against its snapshot, so no update is sent for
				// this column.
				if ((this._StopPricingPlan != value))
				{
					this.SendPropertyChanging();
					this._StopPricingPlan = value;
					this.SendPropertyChanged("StopPricingPlan");
				}
			}
		}
		
		/// <summary>
		/// An optional integer with no association mapped. It is not loaded as an object, and
		/// nothing here checks that it names an existing plan or differs from PricingPlanID.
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
					this.SendPropertyChanging();
					this._DefaultPricingPlanID = value;
					this.SendPropertyChanged("DefaultPricingPlanID");
				}
			}
		}
		
		/// <summary>
		/// First of the 35 weekday amounts; each maps to a nullable Decimal(18,2) column and
		/// follows the same setter pattern, storing NULL when the property is null.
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
				// Lifted comparison on nullable decimals: null over null and 85.50m over 85.5m
				// raise nothing, while 0m over null is a change, since a value and null never
				// compare equal.
				if ((this._DayOfWeek1Amount1 != value))
				{
					this.SendPropertyChanging();
					this._DayOfWeek1Amount1 = value;
					this.SendPropertyChanged("DayOfWeek1Amount1");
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
					this.SendPropertyChanging();
					this._DayOfWeek2Amount1 = value;
					this.SendPropertyChanged("DayOfWeek2Amount1");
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
					this.SendPropertyChanging();
					this._DayOfWeek3Amount1 = value;
					this.SendPropertyChanged("DayOfWeek3Amount1");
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
					this.SendPropertyChanging();
					this._DayOfWeek4Amount1 = value;
					this.SendPropertyChanged("DayOfWeek4Amount1");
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
					this.SendPropertyChanging();
					this._DayOfWeek5Amount1 = value;
					this.SendPropertyChanged("DayOfWeek5Amount1");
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
					this.SendPropertyChanging();
					this._DayOfWeek6Amount1 = value;
					this.SendPropertyChanged("DayOfWeek6Amount1");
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
				// The seventh column of the Amount1 group; which calendar day each number 1 to 7
				// stands for is not fixed in this class.
				if ((this._DayOfWeek7Amount1 != value))
				{
					this.SendPropertyChanging();
					this._DayOfWeek7Amount1 = value;
					this.SendPropertyChanged("DayOfWeek7Amount1");
				}
			}
		}
		
		/// <summary>
		/// The Amount2 group begins; its seven weekday columns mirror the Amount1 group and are
		/// stored without any link to it.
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
					this.SendPropertyChanging();
					this._DayOfWeek1Amount2 = value;
					this.SendPropertyChanged("DayOfWeek1Amount2");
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
					this.SendPropertyChanging();
					this._DayOfWeek2Amount2 = value;
					this.SendPropertyChanged("DayOfWeek2Amount2");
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
					this.SendPropertyChanging();
					this._DayOfWeek3Amount2 = value;
					this.SendPropertyChanged("DayOfWeek3Amount2");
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
					this.SendPropertyChanging();
					this._DayOfWeek4Amount2 = value;
					this.SendPropertyChanged("DayOfWeek4Amount2");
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
					this.SendPropertyChanging();
					this._DayOfWeek5Amount2 = value;
					this.SendPropertyChanged("DayOfWeek5Amount2");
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
					this.SendPropertyChanging();
					this._DayOfWeek6Amount2 = value;
					this.SendPropertyChanged("DayOfWeek6Amount2");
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
					this.SendPropertyChanging();
					this._DayOfWeek7Amount2 = value;
					this.SendPropertyChanged("DayOfWeek7Amount2");
				}
			}
		}
		
		/// <summary>
		/// The Amount3 group has the same shape. Adding a column means adding the field, the mapped
		/// property and the name string passed to SendPropertyChanged, which must match the
		/// property name for binding listeners.
		/// </summary>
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
					this.SendPropertyChanging();
					this._DayOfWeek1Amount3 = value;
					this.SendPropertyChanged("DayOfWeek1Amount3");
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
					this.SendPropertyChanging();
					this._DayOfWeek2Amount3 = value;
					this.SendPropertyChanged("DayOfWeek2Amount3");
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
					this.SendPropertyChanging();
					this._DayOfWeek3Amount3 = value;
					this.SendPropertyChanged("DayOfWeek3Amount3");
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
					this.SendPropertyChanging();
					this._DayOfWeek4Amount3 = value;
					this.SendPropertyChanged("DayOfWeek4Amount3");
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
					this.SendPropertyChanging();
					this._DayOfWeek5Amount3 = value;
					this.SendPropertyChanged("DayOfWeek5Amount3");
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
					this.SendPropertyChanging();
					this._DayOfWeek6Amount3 = value;
					this.SendPropertyChanged("DayOfWeek6Amount3");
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
					this.SendPropertyChanging();
					this._DayOfWeek7Amount3 = value;
					this.SendPropertyChanged("DayOfWeek7Amount3");
				}
			}
		}
		
		/// <summary>
		/// The Amount4 group. Because each column is nullable, a plan may fill only some weekdays,
		/// and callers reading these properties have to handle HasValue being false.
		/// </summary>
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
					this.SendPropertyChanging();
					this._DayOfWeek1Amount4 = value;
					this.SendPropertyChanged("DayOfWeek1Amount4");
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
					this.SendPropertyChanging();
					this._DayOfWeek2Amount4 = value;
					this.SendPropertyChanged("DayOfWeek2Amount4");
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
					this.SendPropertyChanging();
					this._DayOfWeek3Amount4 = value;
					this.SendPropertyChanged("DayOfWeek3Amount4");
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
					this.SendPropertyChanging();
					this._DayOfWeek4Amount4 = value;
					this.SendPropertyChanged("DayOfWeek4Amount4");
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
					this.SendPropertyChanging();
					this._DayOfWeek5Amount4 = value;
					this.SendPropertyChanged("DayOfWeek5Amount4");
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
					this.SendPropertyChanging();
					this._DayOfWeek6Amount4 = value;
					this.SendPropertyChanged("DayOfWeek6Amount4");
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
					this.SendPropertyChanging();
					this._DayOfWeek7Amount4 = value;
					this.SendPropertyChanged("DayOfWeek7Amount4");
				}
			}
		}
		
		/// <summary>
		/// The Amount5 group, the last of the five; the extra-person columns follow.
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
					this.SendPropertyChanging();
					this._DayOfWeek1Amount5 = value;
					this.SendPropertyChanged("DayOfWeek1Amount5");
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
					this.SendPropertyChanging();
					this._DayOfWeek2Amount5 = value;
					this.SendPropertyChanged("DayOfWeek2Amount5");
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
					this.SendPropertyChanging();
					this._DayOfWeek3Amount5 = value;
					this.SendPropertyChanged("DayOfWeek3Amount5");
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
					this.SendPropertyChanging();
					this._DayOfWeek4Amount5 = value;
					this.SendPropertyChanged("DayOfWeek4Amount5");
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
					this.SendPropertyChanging();
					this._DayOfWeek5Amount5 = value;
					this.SendPropertyChanged("DayOfWeek5Amount5");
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
					this.SendPropertyChanging();
					this._DayOfWeek6Amount5 = value;
					this.SendPropertyChanged("DayOfWeek6Amount5");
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
					this.SendPropertyChanging();
					this._DayOfWeek7Amount5 = value;
					this.SendPropertyChanged("DayOfWeek7Amount5");
				}
			}
		}
		
		/// <summary>
		/// The fixed fee for the first extra-adult tier: a nullable Decimal(18,2), so it holds two
		/// decimal places and up to 16 digits before the point, like every amount here.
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
					this.SendPropertyChanging();
					this._ExtraAdult1ChargeFixedFee = value;
					this.SendPropertyChanged("ExtraAdult1ChargeFixedFee");
				}
			}
		}
		
		/// <summary>
		/// Although named a percentage, this column has the same Decimal(18,2) type as the fees.
		/// This class does no arithmetic with it, so whichever scale callers use, 15 or 0.15 say,
		/// is stored unchanged.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ExtraAdult1ChargeDayRatePercentage = value;
					this.SendPropertyChanged("ExtraAdult1ChargeDayRatePercentage");
				}
			}
		}
		
		/// <summary>
		/// The second-tier pair for extra adults; as in the first tier, the fee and the percentage
		/// are separate nullable columns.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ExtraAdult2ChargeFixedFee = value;
					this.SendPropertyChanged("ExtraAdult2ChargeFixedFee");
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
					this.SendPropertyChanging();
					this._ExtraAdult2ChargeDayRatePercentage = value;
					this.SendPropertyChanged("ExtraAdult2ChargeDayRatePercentage");
				}
			}
		}
		
		/// <summary>
		/// One pair of columns serves the 3orMore tier; no further adult tiers are mapped.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ExtraAdult3orMoreChargeFixedFee = value;
					this.SendPropertyChanged("ExtraAdult3orMoreChargeFixedFee");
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
					this.SendPropertyChanging();
					this._ExtraAdult3orMoreChargeDayRatePercentage = value;
					this.SendPropertyChanged("ExtraAdult3orMoreChargeDayRatePercentage");
				}
			}
		}
		
		/// <summary>
		/// The age band for type A children, as two nullable integers; nothing here checks that the
		/// start is at most the end, or that this band stays clear of the type B band.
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
				// Setting 0 over null counts as a change, so a band starting at 0 stays
				// distinguishable from an unset start.
				if ((this._ExtraTypeAChildStartAge != value))
				{
					this.SendPropertyChanging();
					this._ExtraTypeAChildStartAge = value;
					this.SendPropertyChanged("ExtraTypeAChildStartAge");
				}
			}
		}
		
		/// <summary>
		/// The end of the type A band; whether the bound is inclusive or exclusive is not fixed by
		/// this class.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ExtraTypeAChildEndAge = value;
					this.SendPropertyChanged("ExtraTypeAChildEndAge");
				}
			}
		}
		
		/// <summary>
		/// Type A charges repeat the adult layout: a fixed fee and a percentage for the 1, 2 and
		/// 3orMore tiers, six nullable decimal columns in all.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ExtraTypeAChild1ChargeFixedFee = value;
					this.SendPropertyChanged("ExtraTypeAChild1ChargeFixedFee");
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
					this.SendPropertyChanging();
					this._ExtraTypeAChild1ChargeDayRatePercentage = value;
					this.SendPropertyChanged("ExtraTypeAChild1ChargeDayRatePercentage");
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
					this.SendPropertyChanging();
					this._ExtraTypeAChild2ChargeFixedFee = value;
					this.SendPropertyChanged("ExtraTypeAChild2ChargeFixedFee");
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
					this.SendPropertyChanging();
					this._ExtraTypeAChild2ChargeDayRatePercentage = value;
					this.SendPropertyChanged("ExtraTypeAChild2ChargeDayRatePercentage");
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
					this.SendPropertyChanging();
					this._ExtraTypeAChild3orMoreChargeFixedFee = value;
					this.SendPropertyChanged("ExtraTypeAChild3orMoreChargeFixedFee");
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
					this.SendPropertyChanging();
					this._ExtraTypeAChild3orMoreChargeDayRatePercentage = value;
					this.SendPropertyChanged("ExtraTypeAChild3orMoreChargeDayRatePercentage");
				}
			}
		}
		
		/// <summary>
		/// The type B age band uses the same two nullable integers as type A and is just as
		/// unchecked.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ExtraTypeBChildStartAge = value;
					this.SendPropertyChanged("ExtraTypeBChildStartAge");
				}
			}
		}
		
		/// <summary>
		/// The end of the type B band; it may be NULL while the start is set, or the reverse.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ExtraTypeBChildEndAge = value;
					this.SendPropertyChanged("ExtraTypeBChildEndAge");
				}
			}
		}
		
		/// <summary>
		/// Type B charges, the same six nullable decimal columns as type A, end the extra-person
		/// block.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ExtraTypeBChild1ChargeFixedFee = value;
					this.SendPropertyChanged("ExtraTypeBChild1ChargeFixedFee");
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
					this.SendPropertyChanging();
					this._ExtraTypeBChild1ChargeDayRatePercentage = value;
					this.SendPropertyChanged("ExtraTypeBChild1ChargeDayRatePercentage");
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
					this.SendPropertyChanging();
					this._ExtraTypeBChild2ChargeFixedFee = value;
					this.SendPropertyChanged("ExtraTypeBChild2ChargeFixedFee");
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
					this.SendPropertyChanging();
					this._ExtraTypeBChild2ChargeDayRatePercentage = value;
					this.SendPropertyChanged("ExtraTypeBChild2ChargeDayRatePercentage");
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
					this.SendPropertyChanging();
					this._ExtraTypeBChild3orMoreChargeFixedFee = value;
					this.SendPropertyChanged("ExtraTypeBChild3orMoreChargeFixedFee");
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
					this.SendPropertyChanging();
					this._ExtraTypeBChild3orMoreChargeDayRatePercentage = value;
					this.SendPropertyChanged("ExtraTypeBChild3orMoreChargeDayRatePercentage");
				}
			}
		}
		
		/// <summary>
		/// CreatedByUserID, LastChangedByUserID and LastChangedDate are set only by callers; no
		/// setter here updates them when other columns change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CreatedByUserID = value;
					this.SendPropertyChanged("CreatedByUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._LastChangedByUserID = value;
					this.SendPropertyChanged("LastChangedByUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastChangedDate
		{
			get
			{
				return this._LastChangedDate;
			}
			set
			{
				// The lifted comparison on DateTime? means clearing this to null raises events; a
				// non-null value must still lie inside the SQL datetime range or the submit fails.
				if ((this._LastChangedDate != value))
				{
					this.SendPropertyChanging();
					this._LastChangedDate = value;
					this.SendPropertyChanged("LastChangedDate");
				}
			}
		}
		
		/// <summary>
		/// A required bit stored as given; nothing in this class filters out rows where it is
		/// false.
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// A required datetime. A new object's default(DateTime) is below the SQL datetime range,
		/// so it has to be set before insert, and it has no AutoSync, so the database never
		/// refreshes it.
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
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		/// <summary>
		/// Optional text of up to 200 characters; null is stored as NULL.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// Required, up to 85 bytes. Its field is null after construction, so an insert without
		/// setting it violates the NOT NULL column.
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
		
		/// <summary>
		/// Not marked as database-generated, so the value held here at insert is written as is.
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		/// <summary>
		/// Row version for optimistic concurrency: updates and deletes match on the key and this
		/// value, so a row changed elsewhere since it was read makes SubmitChanges throw
		/// ChangeConflictException. AutoSync.Always reloads it after each insert and update, so the
		/// same object can be edited and submitted again.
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
				// The setter raises events like any other, but as a generated column it is not
				// sent as an update value; the database assigns a new one on each write.
				if ((this._RecordTimeStamp != value))
				{
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
				}
			}
		}
		
		/// <summary>
		/// A required datetime set by the caller; unlike RecordTimeStamp, it is not generated or
		/// refreshed through this mapping.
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
		/// PropertyChanging listeners get the shared args with no property name, while
		/// PropertyChanged listeners get the name of the column that changed.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can hook every setter in one place; an override that skips the
		/// base call hides edits to this object from the DataContext.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers there is no call and no allocation; a context tracking this
			// object is one such subscriber.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Also virtual; an override must still raise PropertyChanged for bound views to refresh.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Runs after the field write, so handlers reading the property see the new value;
				// each call builds a new args object.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
