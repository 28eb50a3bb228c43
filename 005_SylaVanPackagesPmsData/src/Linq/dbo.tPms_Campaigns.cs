/*
 * Maps one row of the dbo.tPms_Campaigns table to a LINQ to SQL entity, with one private field and
 * one attributed property per column. Every property setter runs the same sequence: return if the
 * new value equals the stored one, raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property's name. A DataContext tracking the object listens to these
 * events to learn which entities were modified, so assignments that go around the setters are not
 * seen at SubmitChanges. The database fills the identity key on insert, and fills the rowversion
 * column on every insert and update; the context copies those values back, and the rowversion also
 * serves as the concurrency check.
 */
namespace SylaVan.Packages.Pms.Data.Linq {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// LINQ to SQL puts this schema-qualified name into the SQL it builds, so a renamed or moved
	/// table has to be changed here too.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_Campaigns")]
	public class tPms_Campaign : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is shared by every object of this class and
		/// reused for every PropertyChanging event, which saves an allocation per assignment. In
		/// exchange, a handler cannot tell from these arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Holds 0 on a new object unless assigned; after a successful insert it receives the key
		/// the database generated.
		/// </summary>
		private int _CampaignID;
		
		private int _ContextID;
		
		private System.Nullable<int> _CampaignCID;
		
		private int _PropertyID;
		
		private System.Nullable<int> _CampaignTypeID;
		
		private System.Nullable<int> _CampaignStatusID;
		
		private string _Name;
		
		private string _CampaignCode;
		
		private System.Nullable<long> _ADWAccountID;
		
		private System.Nullable<long> _ADWCampaignID;
		
		private System.Nullable<long> _ADWAdGroupID;
		
		private System.Nullable<long> _ADWKeywordID;
		
		private System.Nullable<long> _ADWAdID;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<int> _StopTriggerByOccupation;
		
		private System.Nullable<System.DateTime> _StopTriggerByOccupationStartDate;
		
		private System.Nullable<System.DateTime> _StopTriggerByOccupationEndDate;
		
		private string _DiscountCode;
		
		private string _DestinationBehaviorCode;
		
		private System.Nullable<int> _RoomRateID;
		
		private System.Nullable<long> _AdImpressions;
		
		private System.Nullable<long> _AdClicks;
		
		private System.Nullable<decimal> _AdCost;
		
		private System.Nullable<long> _AdConversions;
		
		private System.Nullable<int> _Conversions1;
		
		private System.Nullable<int> _Conversions2;
		
		private System.Nullable<int> _Conversions3;
		
		private System.Nullable<decimal> _ConversionValue1;
		
		private System.Nullable<decimal> _ConversionValue2;
		
		private System.Nullable<decimal> _ConversionValue3;
		
		private string _CurrencyCode;
		
		private System.Nullable<System.DateTime> _LastAquisitionDate;
		
		private System.Nullable<System.DateTime> _LastActivationDate;
		
		private System.Nullable<System.DateTime> _LastRetainedDate;
		
		private System.Nullable<System.DateTime> _LastRevenueDate;
		
		private string _LastDiscountCodeApplied;
		
		private string _LastDBApplied;
		
		private System.Nullable<int> _LastRoomRateIDApplied;
		
		private string _LastUserAgent;
		
		private string _LastUserHostAddress;
		
		private string _LastUrlReferrer;
		
		private System.Nullable<int> _NumberOfAcquired;
		
		private System.Nullable<int> _NumberOfActivated;
		
		private System.Nullable<int> _NumberOfRetained;
		
		private System.Nullable<int> _NumberOfRevenue;
		
		private string _AdSubject;
		
		private string _AdHeader;
		
		private string _AdBody;
		
		private string _AdFooter;
		
		private string _AdHeadline;
		
		private string _AdDescription1;
		
		private string _AdDescription2;
		
		private string _AdDisplayUrl;
		
		private string _AdUrl;
		
		private string _AdHtml;
		
		private System.Nullable<int> _ItemsTotal;
		
		private System.Nullable<int> _ItemsProcessed;
		
		private System.Nullable<int> _ItemsFailed;
		
		private string _Description;
		
		private string _Data;
		
		/// <summary>
		/// Bit NOT NULL with a bool field, so a new object is inserted as false unless IsActive is
		/// set.
		/// </summary>
		private bool _IsActive;
		
		/// <summary>
		/// DateTime's default value lies below the range of SQL datetime. A new object whose
		/// CreationDate was never assigned therefore fails on insert.
		/// </summary>
		private System.DateTime _CreationDate;
		
		/// <summary>
		/// A reference that is null on a new object, while the column is NOT NULL with
		/// CanBeNull=false, so TenantID must be assigned before the insert.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		/// <summary>
		/// A value type that nothing in this class assigns; whatever the field holds at insert is
		/// written to the NOT NULL column.
		/// </summary>
		private System.Guid _RecordID;
		
		/// <summary>
		/// Null on a new object. The database generates the rowversion and the context copies it
		/// in, so this field changes after each insert and update.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		/// <summary>
		/// Has the same range limit as CreationDate: an unassigned RecordDate carries DateTime's
		/// default and cannot be stored in a datetime column.
		/// </summary>
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Leaves every field at its type default. LINQ to SQL sends every column not marked
		/// IsDbGenerated on insert, so table-level defaults do not take the place of these values.
		/// </summary>
		public tPms_Campaign()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes this the key for the DataContext's identity cache. IsDbGenerated
		/// keeps it out of the INSERT column list, and AutoSync.OnInsert reads the new value back.
		/// Example: a new object holding 0 is inserted, the table assigns 42, and CampaignID reads
		/// 42 after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampaignID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CampaignID
		{
			get
			{
				return this._CampaignID;
			}
			// Every setter in the class follows this same pattern, so a change to the notification
			// logic belongs in SendPropertyChanging and SendPropertyChanged, not here.
			set
			{
				// Assigning the value already held returns early. No events are raised, and the
				// context does not count the entity as modified.
				if ((this._CampaignID != value))
				{
					// This must run before the field is written, because the context copies the
					// original values in its handler. If the order were reversed, the copy would
					// already hold the new value and no difference would be found to update.
					this.SendPropertyChanging();
					this._CampaignID = value;
					// Sends the property name as a literal string. If the property is renamed
					// without updating this string, listeners receive a name that no longer
					// exists.
					this.SendPropertyChanged("CampaignID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never is set on this column and on every other column in the class. That
		/// keeps them out of the optimistic-concurrency WHERE clause and leaves RecordTimeStamp as
		/// the only check.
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
		
		/// <summary>
		/// Nullable int: null maps to SQL NULL and is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampaignCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CampaignCID
		{
			get
			{
				return this._CampaignCID;
			}
			set
			{
				// The lifted != on Nullable<int> treats null against 0 as different and null
				// against null as equal. So setting 0 over a null raises both events, while
				// setting null again raises none.
				if ((this._CampaignCID != value))
				{
					this.SendPropertyChanging();
					this._CampaignCID = value;
					this.SendPropertyChanged("CampaignCID");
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
		/// Stored as given; nothing here checks that the number refers to an existing type row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampaignTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CampaignTypeID
		{
			get
			{
				return this._CampaignTypeID;
			}
			set
			{
				if ((this._CampaignTypeID != value))
				{
					this.SendPropertyChanging();
					this._CampaignTypeID = value;
					this.SendPropertyChanged("CampaignTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampaignStatusID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CampaignStatusID
		{
			get
			{
				return this._CampaignStatusID;
			}
			set
			{
				if ((this._CampaignStatusID != value))
				{
					this.SendPropertyChanging();
					this._CampaignStatusID = value;
					this.SendPropertyChanged("CampaignStatusID");
				}
			}
		}
		
		/// <summary>
		/// The 250-character limit is not checked here. The setter accepts a longer string, and
		/// only the database enforces the limit, at SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String != compares contents ordinally. A different string object with the same
				// characters raises no events, but null and the empty string count as different.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// At most 100 characters at the database; there is no format or uniqueness check in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampaignCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string CampaignCode
		{
			get
			{
				return this._CampaignCode;
			}
			set
			{
				if ((this._CampaignCode != value))
				{
					this.SendPropertyChanging();
					this._CampaignCode = value;
					this.SendPropertyChanged("CampaignCode");
				}
			}
		}
		
		/// <summary>
		/// BigInt maps to Nullable&lt;long&gt;, so the full 64-bit range fits. The value is stored
		/// as given with no validation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADWAccountID", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> ADWAccountID
		{
			get
			{
				return this._ADWAccountID;
			}
			set
			{
				if ((this._ADWAccountID != value))
				{
					this.SendPropertyChanging();
					this._ADWAccountID = value;
					this.SendPropertyChanged("ADWAccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADWCampaignID", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> ADWCampaignID
		{
			get
			{
				return this._ADWCampaignID;
			}
			set
			{
				if ((this._ADWCampaignID != value))
				{
					this.SendPropertyChanging();
					this._ADWCampaignID = value;
					this.SendPropertyChanged("ADWCampaignID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADWAdGroupID", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> ADWAdGroupID
		{
			get
			{
				return this._ADWAdGroupID;
			}
			set
			{
				if ((this._ADWAdGroupID != value))
				{
					this.SendPropertyChanging();
					this._ADWAdGroupID = value;
					this.SendPropertyChanged("ADWAdGroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADWKeywordID", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> ADWKeywordID
		{
			get
			{
				return this._ADWKeywordID;
			}
			set
			{
				if ((this._ADWKeywordID != value))
				{
					this.SendPropertyChanging();
					this._ADWKeywordID = value;
					this.SendPropertyChanged("ADWKeywordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADWAdID", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> ADWAdID
		{
			get
			{
				return this._ADWAdID;
			}
			set
			{
				if ((this._ADWAdID != value))
				{
					this.SendPropertyChanging();
					this._ADWAdID = value;
					this.SendPropertyChanged("ADWAdID");
				}
			}
		}
		
		/// <summary>
		/// StartDate and EndDate are independent. Nothing here requires either to be set or checks
		/// that StartDate falls before EndDate.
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
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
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
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		/// <summary>
		/// A nullable int stored as given, with no range check. It is unrelated in code to the two
		/// date properties that follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StopTriggerByOccupation", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StopTriggerByOccupation
		{
			get
			{
				return this._StopTriggerByOccupation;
			}
			set
			{
				if ((this._StopTriggerByOccupation != value))
				{
					this.SendPropertyChanging();
					this._StopTriggerByOccupation = value;
					this.SendPropertyChanged("StopTriggerByOccupation");
				}
			}
		}
		
		/// <summary>
		/// Like StartDate and EndDate, this pair of dates is not ordered or validated by the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StopTriggerByOccupationStartDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StopTriggerByOccupationStartDate
		{
			get
			{
				return this._StopTriggerByOccupationStartDate;
			}
			set
			{
				if ((this._StopTriggerByOccupationStartDate != value))
				{
					this.SendPropertyChanging();
					this._StopTriggerByOccupationStartDate = value;
					this.SendPropertyChanged("StopTriggerByOccupationStartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StopTriggerByOccupationEndDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StopTriggerByOccupationEndDate
		{
			get
			{
				return this._StopTriggerByOccupationEndDate;
			}
			set
			{
				if ((this._StopTriggerByOccupationEndDate != value))
				{
					this.SendPropertyChanging();
					this._StopTriggerByOccupationEndDate = value;
					this.SendPropertyChanged("StopTriggerByOccupationEndDate");
				}
			}
		}
		
		/// <summary>
		/// Limited to 100 characters, the same width as LastDiscountCodeApplied below, so any
		/// stored DiscountCode also fits there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._DiscountCode = value;
					this.SendPropertyChanged("DiscountCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestinationBehaviorCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DestinationBehaviorCode
		{
			get
			{
				return this._DestinationBehaviorCode;
			}
			set
			{
				if ((this._DestinationBehaviorCode != value))
				{
					this.SendPropertyChanging();
					this._DestinationBehaviorCode = value;
					this.SendPropertyChanged("DestinationBehaviorCode");
				}
			}
		}
		
		/// <summary>
		/// Only a plain nullable int: no association is mapped on this class, so there is no
		/// navigation property to a rate row.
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
					this.SendPropertyChanging();
					this._RoomRateID = value;
					this.SendPropertyChanged("RoomRateID");
				}
			}
		}
		
		/// <summary>
		/// The ad counters are plain nullable longs that the setter replaces whole. Accumulating a
		/// count means reading, adding and assigning in the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdImpressions", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> AdImpressions
		{
			get
			{
				return this._AdImpressions;
			}
			set
			{
				if ((this._AdImpressions != value))
				{
					this.SendPropertyChanging();
					this._AdImpressions = value;
					this.SendPropertyChanged("AdImpressions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdClicks", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> AdClicks
		{
			get
			{
				return this._AdClicks;
			}
			set
			{
				if ((this._AdClicks != value))
				{
					this.SendPropertyChanging();
					this._AdClicks = value;
					this.SendPropertyChanged("AdClicks");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two fractional digits, so a value such as 12.345 set here does not
		/// come back the same after a reload. Because this column has no AutoSync, the object keeps
		/// the unrounded value until it is reloaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdCost", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> AdCost
		{
			get
			{
				return this._AdCost;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 5.00 over 5.0 counts as no
				// change and raises no events.
				if ((this._AdCost != value))
				{
					this.SendPropertyChanging();
					this._AdCost = value;
					this.SendPropertyChanged("AdCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdConversions", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> AdConversions
		{
			get
			{
				return this._AdConversions;
			}
			set
			{
				if ((this._AdConversions != value))
				{
					this.SendPropertyChanging();
					this._AdConversions = value;
					this.SendPropertyChanged("AdConversions");
				}
			}
		}
		
		/// <summary>
		/// Conversions1 through Conversions3 are int, while AdConversions is BigInt. The class does
		/// not relate any of them to each other or to ConversionValue1 through ConversionValue3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conversions1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Conversions1
		{
			get
			{
				return this._Conversions1;
			}
			set
			{
				if ((this._Conversions1 != value))
				{
					this.SendPropertyChanging();
					this._Conversions1 = value;
					this.SendPropertyChanged("Conversions1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conversions2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Conversions2
		{
			get
			{
				return this._Conversions2;
			}
			set
			{
				if ((this._Conversions2 != value))
				{
					this.SendPropertyChanging();
					this._Conversions2 = value;
					this.SendPropertyChanged("Conversions2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conversions3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Conversions3
		{
			get
			{
				return this._Conversions3;
			}
			set
			{
				if ((this._Conversions3 != value))
				{
					this.SendPropertyChanging();
					this._Conversions3 = value;
					this.SendPropertyChanged("Conversions3");
				}
			}
		}
		
		/// <summary>
		/// Has the same two-decimal column as AdCost, so the same rounding on a round trip applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversionValue1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ConversionValue1
		{
			get
			{
				return this._ConversionValue1;
			}
			set
			{
				if ((this._ConversionValue1 != value))
				{
					this.SendPropertyChanging();
					this._ConversionValue1 = value;
					this.SendPropertyChanged("ConversionValue1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversionValue2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ConversionValue2
		{
			get
			{
				return this._ConversionValue2;
			}
			set
			{
				if ((this._ConversionValue2 != value))
				{
					this.SendPropertyChanging();
					this._ConversionValue2 = value;
					this.SendPropertyChanged("ConversionValue2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConversionValue3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ConversionValue3
		{
			get
			{
				return this._ConversionValue3;
			}
			set
			{
				if ((this._ConversionValue3 != value))
				{
					this.SendPropertyChanging();
					this._ConversionValue3 = value;
					this.SendPropertyChanged("ConversionValue3");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(3) caps the value at three characters at the database; its contents are not
		/// checked here.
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
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		/// <summary>
		/// The Last...Date properties only hold what a caller assigns. No code here compares a new
		/// date with the previous one or keeps the later of the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAquisitionDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastAquisitionDate
		{
			get
			{
				return this._LastAquisitionDate;
			}
			set
			{
				if ((this._LastAquisitionDate != value))
				{
					this.SendPropertyChanging();
					this._LastAquisitionDate = value;
					this.SendPropertyChanged("LastAquisitionDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastActivationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastActivationDate
		{
			get
			{
				return this._LastActivationDate;
			}
			set
			{
				if ((this._LastActivationDate != value))
				{
					this.SendPropertyChanging();
					this._LastActivationDate = value;
					this.SendPropertyChanged("LastActivationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRetainedDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastRetainedDate
		{
			get
			{
				return this._LastRetainedDate;
			}
			set
			{
				if ((this._LastRetainedDate != value))
				{
					this.SendPropertyChanging();
					this._LastRetainedDate = value;
					this.SendPropertyChanged("LastRetainedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRevenueDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastRevenueDate
		{
			get
			{
				return this._LastRevenueDate;
			}
			set
			{
				if ((this._LastRevenueDate != value))
				{
					this.SendPropertyChanging();
					this._LastRevenueDate = value;
					this.SendPropertyChanged("LastRevenueDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDiscountCodeApplied", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LastDiscountCodeApplied
		{
			get
			{
				return this._LastDiscountCodeApplied;
			}
			set
			{
				if ((this._LastDiscountCodeApplied != value))
				{
					this.SendPropertyChanging();
					this._LastDiscountCodeApplied = value;
					this.SendPropertyChanged("LastDiscountCodeApplied");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDBApplied", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LastDBApplied
		{
			get
			{
				return this._LastDBApplied;
			}
			set
			{
				if ((this._LastDBApplied != value))
				{
					this.SendPropertyChanging();
					this._LastDBApplied = value;
					this.SendPropertyChanged("LastDBApplied");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRoomRateIDApplied", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LastRoomRateIDApplied
		{
			get
			{
				return this._LastRoomRateIDApplied;
			}
			set
			{
				if ((this._LastRoomRateIDApplied != value))
				{
					this.SendPropertyChanging();
					this._LastRoomRateIDApplied = value;
					this.SendPropertyChanged("LastRoomRateIDApplied");
				}
			}
		}
		
		/// <summary>
		/// At most 500 characters at the database; longer text has to be shortened before
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUserAgent", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string LastUserAgent
		{
			get
			{
				return this._LastUserAgent;
			}
			set
			{
				if ((this._LastUserAgent != value))
				{
					this.SendPropertyChanging();
					this._LastUserAgent = value;
					this.SendPropertyChanged("LastUserAgent");
				}
			}
		}
		
		/// <summary>
		/// NChar is fixed-length, so the database pads shorter values with spaces. For example,
		/// "abc" comes back after a reload as "abc" followed by 97 spaces. That padded value no
		/// longer equals the original string, so assigning "abc" again counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUserHostAddress", DbType="NChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LastUserHostAddress
		{
			get
			{
				return this._LastUserHostAddress;
			}
			set
			{
				if ((this._LastUserHostAddress != value))
				{
					this.SendPropertyChanging();
					this._LastUserHostAddress = value;
					this.SendPropertyChanged("LastUserHostAddress");
				}
			}
		}
		
		/// <summary>
		/// Allows up to 1000 characters, the same width as AdUrl.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUrlReferrer", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string LastUrlReferrer
		{
			get
			{
				return this._LastUrlReferrer;
			}
			set
			{
				if ((this._LastUrlReferrer != value))
				{
					this.SendPropertyChanging();
					this._LastUrlReferrer = value;
					this.SendPropertyChanged("LastUrlReferrer");
				}
			}
		}
		
		/// <summary>
		/// A null count is distinct from 0. Lifted arithmetic keeps it null, so null + 1 is null,
		/// and a caller incrementing from an unset count must treat null as 0 itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfAcquired", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NumberOfAcquired
		{
			get
			{
				return this._NumberOfAcquired;
			}
			set
			{
				if ((this._NumberOfAcquired != value))
				{
					this.SendPropertyChanging();
					this._NumberOfAcquired = value;
					this.SendPropertyChanged("NumberOfAcquired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfActivated", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NumberOfActivated
		{
			get
			{
				return this._NumberOfActivated;
			}
			set
			{
				if ((this._NumberOfActivated != value))
				{
					this.SendPropertyChanging();
					this._NumberOfActivated = value;
					this.SendPropertyChanged("NumberOfActivated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfRetained", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NumberOfRetained
		{
			get
			{
				return this._NumberOfRetained;
			}
			set
			{
				if ((this._NumberOfRetained != value))
				{
					this.SendPropertyChanging();
					this._NumberOfRetained = value;
					this.SendPropertyChanged("NumberOfRetained");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfRevenue", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NumberOfRevenue
		{
			get
			{
				return this._NumberOfRevenue;
			}
			set
			{
				if ((this._NumberOfRevenue != value))
				{
					this.SendPropertyChanging();
					this._NumberOfRevenue = value;
					this.SendPropertyChanged("NumberOfRevenue");
				}
			}
		}
		
		/// <summary>
		/// Limited to 250 characters at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdSubject", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string AdSubject
		{
			get
			{
				return this._AdSubject;
			}
			set
			{
				if ((this._AdSubject != value))
				{
					this.SendPropertyChanging();
					this._AdSubject = value;
					this.SendPropertyChanged("AdSubject");
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(MAX) columns AdHeader, AdBody, AdFooter, AdHtml and Data are plain string
		/// fields with no deferred loading. Their full text is fetched every time the entity is
		/// queried.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdHeader", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string AdHeader
		{
			get
			{
				return this._AdHeader;
			}
			set
			{
				if ((this._AdHeader != value))
				{
					this.SendPropertyChanging();
					this._AdHeader = value;
					this.SendPropertyChanged("AdHeader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdBody", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string AdBody
		{
			get
			{
				return this._AdBody;
			}
			set
			{
				if ((this._AdBody != value))
				{
					this.SendPropertyChanging();
					this._AdBody = value;
					this.SendPropertyChanged("AdBody");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdFooter", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string AdFooter
		{
			get
			{
				return this._AdFooter;
			}
			set
			{
				if ((this._AdFooter != value))
				{
					this.SendPropertyChanging();
					this._AdFooter = value;
					this.SendPropertyChanged("AdFooter");
				}
			}
		}
		
		/// <summary>
		/// AdHeadline, AdDescription1, AdDescription2 and AdDisplayUrl share the 250-character
		/// limit, and none of them is checked in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdHeadline", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string AdHeadline
		{
			get
			{
				return this._AdHeadline;
			}
			set
			{
				if ((this._AdHeadline != value))
				{
					this.SendPropertyChanging();
					this._AdHeadline = value;
					this.SendPropertyChanged("AdHeadline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdDescription1", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string AdDescription1
		{
			get
			{
				return this._AdDescription1;
			}
			set
			{
				if ((this._AdDescription1 != value))
				{
					this.SendPropertyChanging();
					this._AdDescription1 = value;
					this.SendPropertyChanged("AdDescription1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdDescription2", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string AdDescription2
		{
			get
			{
				return this._AdDescription2;
			}
			set
			{
				if ((this._AdDescription2 != value))
				{
					this.SendPropertyChanging();
					this._AdDescription2 = value;
					this.SendPropertyChanged("AdDescription2");
				}
			}
		}
		
		/// <summary>
		/// A display URL longer than 250 characters fits in AdUrl's 1000 but fails here when saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdDisplayUrl", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string AdDisplayUrl
		{
			get
			{
				return this._AdDisplayUrl;
			}
			set
			{
				if ((this._AdDisplayUrl != value))
				{
					this.SendPropertyChanging();
					this._AdDisplayUrl = value;
					this.SendPropertyChanged("AdDisplayUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdUrl", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string AdUrl
		{
			get
			{
				return this._AdUrl;
			}
			set
			{
				if ((this._AdUrl != value))
				{
					this.SendPropertyChanging();
					this._AdUrl = value;
					this.SendPropertyChanged("AdUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdHtml", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string AdHtml
		{
			get
			{
				return this._AdHtml;
			}
			set
			{
				if ((this._AdHtml != value))
				{
					this.SendPropertyChanging();
					this._AdHtml = value;
					this.SendPropertyChanged("AdHtml");
				}
			}
		}
		
		/// <summary>
		/// ItemsTotal, ItemsProcessed and ItemsFailed are independent. Nothing here keeps processed
		/// plus failed within the total or stops them from being negative.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemsTotal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ItemsTotal
		{
			get
			{
				return this._ItemsTotal;
			}
			set
			{
				if ((this._ItemsTotal != value))
				{
					this.SendPropertyChanging();
					this._ItemsTotal = value;
					this.SendPropertyChanged("ItemsTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemsProcessed", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ItemsProcessed
		{
			get
			{
				return this._ItemsProcessed;
			}
			set
			{
				if ((this._ItemsProcessed != value))
				{
					this.SendPropertyChanging();
					this._ItemsProcessed = value;
					this.SendPropertyChanged("ItemsProcessed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemsFailed", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ItemsFailed
		{
			get
			{
				return this._ItemsFailed;
			}
			set
			{
				if ((this._ItemsFailed != value))
				{
					this.SendPropertyChanging();
					this._ItemsFailed = value;
					this.SendPropertyChanged("ItemsFailed");
				}
			}
		}
		
		/// <summary>
		/// Limited to 250 characters at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
		/// Stored and returned as an opaque string; this class does not parse or check its format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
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
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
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
				// Binary is a reference type whose == and != operators compare the byte contents.
				// Assigning a new Binary with the same bytes raises no events.
				if ((this._TenantID != value))
				{
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
				}
			}
		}
		
		/// <summary>
		/// UniqueIdentifier NOT NULL and not database-generated, so the value sent on insert is
		/// whatever the caller placed in the field.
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
		/// IsVersion puts the original rowversion into the WHERE clause of UPDATE and DELETE. If
		/// another writer changed the row after it was read, no row matches and SubmitChanges
		/// reports a change conflict. AutoSync.Always copies the new value back after each insert
		/// and update, so the next update checks against the current version.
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
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable like CreationDate, and no code in this class sets it on insert or update.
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
		
		/// <summary>
		/// Bit NOT NULL, so a new object inserts false unless this is set.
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
					this.SendPropertyChanging();
					this._HasExtensions = value;
					this.SendPropertyChanged("HasExtensions");
				}
			}
		}
		
		/// <summary>
		/// Subscribers receive the shared empty-name arguments and are notified before the field
		/// changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Subscribers receive the changed property's name, after the field already holds the new
		/// value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so that a derived class can add its own handling. With no subscribers nothing
		/// happens, and the setter still writes the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Sends this object as the sender and the shared static arguments, so every call
				// passes the same instance.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the literal name each setter passes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Allocates new arguments on each call because each one carries a different
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
