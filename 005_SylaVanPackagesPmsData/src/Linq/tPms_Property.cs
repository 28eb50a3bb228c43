/*
 * Maps one row of the properties table to a LINQ to SQL entity that is the parent end of three
 * one-to-many associations: chart-of-accounts rows, general-ledger rows and entity-event rows,
 * each matched on PropertyID. Column setters raise PropertyChanging before and PropertyChanged
 * after writing a changed value, which feeds the DataContext change tracker. The constructor
 * builds the three EntitySet fields with attach and detach callbacks. Adding a child to a set runs
 * attach, which points the child's tPms_Property back at this object, and removing runs detach,
 * which clears it, so both ends of each link agree. RecordTimeStamp is the version column used for
 * conflict checks on update.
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
	/// Entity for one row of dbo.tPms_Properties: one hotel of a context, with its address, default
	/// currency and its online-reservation settings (forward booking limit, reservation charge,
	/// agent commission, accepted cards, PayPal credentials, child age ranges and booking texts).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_Properties")]
	public class tPms_Property : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PropertyID;
		
		private int _ContextID;
		
		/// <summary>
		/// Optional: null means the row carries no company number, and no association is mapped on
		/// this column in this class.
		/// </summary>
		private System.Nullable<int> _CompanyID;
		
		private string _Code;
		
		private string _Name;
		
		private string _Address;
		
		private string _AddressCity;
		
		private string _AddressZip;
		
		private string _AddressState;
		
		private string _AddressCountryCode;
		
		private string _Email;
		
		private string _Phone;
		
		private string _Fax;
		
		private string _WebSite;
		
		private string _FiscalNumber;
		
		private string _DefaultCurrencyCode;
		
		private string _OnlinePaymentCurrencyCode;
		
		private string _DefaultCulture;
		
		private string _TimeZone;
		
		/// <summary>
		/// Non-nullable, so a new object writes 0 unless the field is set; nothing in the entity
		/// limits its range.
		/// </summary>
		private int _NumberOfStars;
		
		private System.Nullable<int> _NumberOfRooms;
		
		private int _ReservationForwardDaysLimit;
		
		private int _ReservationCancellationDayLimitBeforeCheckIn;
		
		private decimal _ReservationChargePercentage;
		
		private decimal _ReservationChargeFixFee;
		
		private bool _AgentIsAuthorizatedToChargeReservation;
		
		private decimal _AgentCommissionPercentagePerReservationCharge;
		
		private decimal _AgentCommissionFixFeePerReservationCharge;
		
		private bool _UsePropertyOwnPayPalCredentials;
		
		private bool _EnableCreditCardVisa;
		
		private bool _EnableCreditCardAmex;
		
		private bool _EnableCreditCardMasterCard;
		
		private bool _EnableCreditCardDiners;
		
		/// <summary>
		/// These four optional strings sit in ordinary nvarchar columns and are loaded with every
		/// query that materializes the row.
		/// </summary>
		private string _PayPalAPIUserName;
		
		private string _PayPalAPIPassword;
		
		private string _PayPalAPISignature;
		
		private string _PayPalAPIStage;
		
		/// <summary>
		/// Holds two age ranges, A and B, each given as a start and an end integer; all four bounds
		/// default to 0 on a new object.
		/// </summary>
		private int _ChildTypeAStartAge;
		
		private int _ChildTypeAEndAge;
		
		private int _ChildTypeBStartAge;
		
		private int _ChildTypeBEndAge;
		
		private string _TermsAndConditions;
		
		private string _BookingInfoHeader;
		
		private string _BookingInfoMiddle1;
		
		private string _BookingInfoMiddle2;
		
		private string _BookingInfoFooter;
		
		/// <summary>
		/// The audit columns are nullable, so a row can exist with no creator, no last editor and
		/// no last change time recorded.
		/// </summary>
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private bool _IsActive;
		
		/// <summary>
		/// Starts at DateTime.MinValue on a new object, which is below the range of an SQL Server
		/// datetime column, so it must be set before insert; RecordDate below has the same
		/// requirement.
		/// </summary>
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		/// <summary>
		/// Not generated by the database, so the caller supplies this value before insert.
		/// </summary>
		private System.Guid _RecordID;
		
		/// <summary>
		/// Null on a new object until the insert reads the rowversion back.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// These three sets are created once in the constructor and are never replaced; the
		/// association setters below copy elements into them instead of swapping the instance.
		/// </summary>
		private EntitySet<tPms_AccountingChartOfAccount> _tPms_AccountingChartOfAccounts;
		
		private EntitySet<tPms_AccountingGeneralLedger> _tPms_AccountingGeneralLedgers;
		
		private EntitySet<tPms_EntityEvent> _tPms_EntityEvents;
		
		/// <summary>
		/// Sets are created with attach and detach callbacks that keep the child side in step;
		/// references start with neither a loaded nor an assigned value, so their key columns stay
		/// settable until one is set.
		/// </summary>
		public tPms_Property()
		{
			// The attach callback runs for each row added to a set and the detach callback for
			// each row removed, whether that happens through Add, Remove or Assign.
			this._tPms_AccountingChartOfAccounts = new EntitySet<tPms_AccountingChartOfAccount>(new Action<tPms_AccountingChartOfAccount>(this.attach_tPms_AccountingChartOfAccounts), new Action<tPms_AccountingChartOfAccount>(this.detach_tPms_AccountingChartOfAccounts));
			this._tPms_AccountingGeneralLedgers = new EntitySet<tPms_AccountingGeneralLedger>(new Action<tPms_AccountingGeneralLedger>(this.attach_tPms_AccountingGeneralLedgers), new Action<tPms_AccountingGeneralLedger>(this.detach_tPms_AccountingGeneralLedgers));
			this._tPms_EntityEvents = new EntitySet<tPms_EntityEvent>(new Action<tPms_EntityEvent>(this.attach_tPms_EntityEvents), new Action<tPms_EntityEvent>(this.detach_tPms_EntityEvents));
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PropertyID
		{
			get
			{
				return this._PropertyID;
			}
			// On a new object, a value set here is not sent with the INSERT because the column is
			// database generated. On a tracked object, a change alters its identity, and LINQ to
			// SQL rejects that with an exception at SubmitChanges.
			set
			{
				// An unchanged value raises no events, so reassigning the same key does not mark
				// the row as modified.
				if ((this._PropertyID != value))
				{
					// The tracker relies on this event to copy the original values before the
					// field changes; writing first would lose the old value it compares against.
					this.SendPropertyChanging();
					this._PropertyID = value;
					this.SendPropertyChanged("PropertyID");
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
			// No association is mapped on ContextID here, so only the raw number is held and
			// nothing checks it against another table.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				if ((this._CompanyID != value))
				{
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL with at most 20 characters, but the setter takes null or any length;
		/// those limits are met only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// Ordinal string comparison: "abc" over "ABC" counts as a change and raises both
				// events, while an equal string from another source does not.
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// Also NOT NULL, with up to 200 characters; the same rule as Code applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressCity", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string AddressCity
		{
			get
			{
				return this._AddressCity;
			}
			set
			{
				if ((this._AddressCity != value))
				{
					this.SendPropertyChanging();
					this._AddressCity = value;
					this.SendPropertyChanged("AddressCity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressZip", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string AddressZip
		{
			get
			{
				return this._AddressZip;
			}
			set
			{
				if ((this._AddressZip != value))
				{
					this.SendPropertyChanging();
					this._AddressZip = value;
					this.SendPropertyChanged("AddressZip");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressState", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string AddressState
		{
			get
			{
				return this._AddressState;
			}
			set
			{
				if ((this._AddressState != value))
				{
					this.SendPropertyChanging();
					this._AddressState = value;
					this.SendPropertyChanged("AddressState");
				}
			}
		}
		
		/// <summary>
		/// Declared for at most three characters; the entity itself neither checks the length nor
		/// validates the code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressCountryCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string AddressCountryCode
		{
			get
			{
				return this._AddressCountryCode;
			}
			set
			{
				if ((this._AddressCountryCode != value))
				{
					this.SendPropertyChanging();
					this._AddressCountryCode = value;
					this.SendPropertyChanged("AddressCountryCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebSite", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string WebSite
		{
			get
			{
				return this._WebSite;
			}
			set
			{
				if ((this._WebSite != value))
				{
					this.SendPropertyChanging();
					this._WebSite = value;
					this.SendPropertyChanged("WebSite");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiscalNumber", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._FiscalNumber = value;
					this.SendPropertyChanged("FiscalNumber");
				}
			}
		}
		
		/// <summary>
		/// The default currency and the online-payment currency are separate three-character
		/// columns; nothing here requires them to match or to be set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCurrencyCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string DefaultCurrencyCode
		{
			get
			{
				return this._DefaultCurrencyCode;
			}
			set
			{
				if ((this._DefaultCurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._DefaultCurrencyCode = value;
					this.SendPropertyChanged("DefaultCurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlinePaymentCurrencyCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string OnlinePaymentCurrencyCode
		{
			get
			{
				return this._OnlinePaymentCurrencyCode;
			}
			set
			{
				if ((this._OnlinePaymentCurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._OnlinePaymentCurrencyCode = value;
					this.SendPropertyChanged("OnlinePaymentCurrencyCode");
				}
			}
		}
		
		/// <summary>
		/// Stored as up to ten characters of text; no culture object is built or checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCulture", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string DefaultCulture
		{
			get
			{
				return this._DefaultCulture;
			}
			set
			{
				if ((this._DefaultCulture != value))
				{
					this.SendPropertyChanging();
					this._DefaultCulture = value;
					this.SendPropertyChanged("DefaultCulture");
				}
			}
		}
		
		/// <summary>
		/// Kept as plain text of up to 100 characters; no conversion to a time-zone object happens
		/// in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeZone", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string TimeZone
		{
			get
			{
				return this._TimeZone;
			}
			set
			{
				if ((this._TimeZone != value))
				{
					this.SendPropertyChanging();
					this._TimeZone = value;
					this.SendPropertyChanged("TimeZone");
				}
			}
		}
		
		/// <summary>
		/// Any integer is accepted, including 0 and negatives; the column only demands a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfStars", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfStars
		{
			get
			{
				return this._NumberOfStars;
			}
			set
			{
				if ((this._NumberOfStars != value))
				{
					this.SendPropertyChanging();
					this._NumberOfStars = value;
					this.SendPropertyChanged("NumberOfStars");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a property row may leave its room count unknown.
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
				// Null and a number compare as unequal, so clearing a known count raises both
				// events and writes NULL.
				if ((this._NumberOfRooms != value))
				{
					this.SendPropertyChanging();
					this._NumberOfRooms = value;
					this.SendPropertyChanged("NumberOfRooms");
				}
			}
		}
		
		/// <summary>
		/// How many days ahead of today an online booking may start; the availability search refuses
		/// later dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationForwardDaysLimit", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ReservationForwardDaysLimit
		{
			get
			{
				return this._ReservationForwardDaysLimit;
			}
			set
			{
				if ((this._ReservationForwardDaysLimit != value))
				{
					this.SendPropertyChanging();
					this._ReservationForwardDaysLimit = value;
					this.SendPropertyChanged("ReservationForwardDaysLimit");
				}
			}
		}
		
		/// <summary>
		/// Stored as a whole number of days in a NOT NULL column; a new object holds 0 until it is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationCancellationDayLimitBeforeCheckIn", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ReservationCancellationDayLimitBeforeCheckIn
		{
			get
			{
				return this._ReservationCancellationDayLimitBeforeCheckIn;
			}
			set
			{
				if ((this._ReservationCancellationDayLimitBeforeCheckIn != value))
				{
					this.SendPropertyChanging();
					this._ReservationCancellationDayLimitBeforeCheckIn = value;
					this.SendPropertyChanged("ReservationCancellationDayLimitBeforeCheckIn");
				}
			}
		}
		
		/// <summary>
		/// Share of the booking total charged at reservation time, 0 to 100; ReservationChargeFixFee is
		/// added on top.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationChargePercentage", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ReservationChargePercentage
		{
			get
			{
				return this._ReservationChargePercentage;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 10.00m over a stored 10.0m is
				// treated as no change and nothing is written.
				if ((this._ReservationChargePercentage != value))
				{
					this.SendPropertyChanging();
					this._ReservationChargePercentage = value;
					this.SendPropertyChanged("ReservationChargePercentage");
				}
			}
		}
		
		/// <summary>
		/// Like the percentage, this is decimal(18,2), so amounts read back carry two decimal
		/// places; the two values are stored independently and nothing here combines them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationChargeFixFee", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ReservationChargeFixFee
		{
			get
			{
				return this._ReservationChargeFixFee;
			}
			set
			{
				if ((this._ReservationChargeFixFee != value))
				{
					this.SendPropertyChanging();
					this._ReservationChargeFixFee = value;
					this.SendPropertyChanged("ReservationChargeFixFee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentIsAuthorizatedToChargeReservation", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AgentIsAuthorizatedToChargeReservation
		{
			get
			{
				return this._AgentIsAuthorizatedToChargeReservation;
			}
			set
			{
				if ((this._AgentIsAuthorizatedToChargeReservation != value))
				{
					this.SendPropertyChanging();
					this._AgentIsAuthorizatedToChargeReservation = value;
					this.SendPropertyChanged("AgentIsAuthorizatedToChargeReservation");
				}
			}
		}
		
		/// <summary>
		/// The agent commission percentage and fixed fee are separate decimal(18,2) columns; no
		/// computation involving them takes place in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCommissionPercentagePerReservationCharge", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal AgentCommissionPercentagePerReservationCharge
		{
			get
			{
				return this._AgentCommissionPercentagePerReservationCharge;
			}
			set
			{
				if ((this._AgentCommissionPercentagePerReservationCharge != value))
				{
					this.SendPropertyChanging();
					this._AgentCommissionPercentagePerReservationCharge = value;
					this.SendPropertyChanged("AgentCommissionPercentagePerReservationCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCommissionFixFeePerReservationCharge", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal AgentCommissionFixFeePerReservationCharge
		{
			get
			{
				return this._AgentCommissionFixFeePerReservationCharge;
			}
			set
			{
				if ((this._AgentCommissionFixFeePerReservationCharge != value))
				{
					this.SendPropertyChanging();
					this._AgentCommissionFixFeePerReservationCharge = value;
					this.SendPropertyChanged("AgentCommissionFixFeePerReservationCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePropertyOwnPayPalCredentials", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UsePropertyOwnPayPalCredentials
		{
			get
			{
				return this._UsePropertyOwnPayPalCredentials;
			}
			set
			{
				if ((this._UsePropertyOwnPayPalCredentials != value))
				{
					this.SendPropertyChanging();
					this._UsePropertyOwnPayPalCredentials = value;
					this.SendPropertyChanged("UsePropertyOwnPayPalCredentials");
				}
			}
		}
		
		/// <summary>
		/// Each card flag is its own NOT NULL bit column, so a new object starts with all four
		/// false until they are set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableCreditCardVisa", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnableCreditCardVisa
		{
			get
			{
				return this._EnableCreditCardVisa;
			}
			set
			{
				if ((this._EnableCreditCardVisa != value))
				{
					this.SendPropertyChanging();
					this._EnableCreditCardVisa = value;
					this.SendPropertyChanged("EnableCreditCardVisa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableCreditCardAmex", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnableCreditCardAmex
		{
			get
			{
				return this._EnableCreditCardAmex;
			}
			set
			{
				if ((this._EnableCreditCardAmex != value))
				{
					this.SendPropertyChanging();
					this._EnableCreditCardAmex = value;
					this.SendPropertyChanged("EnableCreditCardAmex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableCreditCardMasterCard", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnableCreditCardMasterCard
		{
			get
			{
				return this._EnableCreditCardMasterCard;
			}
			set
			{
				if ((this._EnableCreditCardMasterCard != value))
				{
					this.SendPropertyChanging();
					this._EnableCreditCardMasterCard = value;
					this.SendPropertyChanged("EnableCreditCardMasterCard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableCreditCardDiners", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool EnableCreditCardDiners
		{
			get
			{
				return this._EnableCreditCardDiners;
			}
			set
			{
				if ((this._EnableCreditCardDiners != value))
				{
					this.SendPropertyChanging();
					this._EnableCreditCardDiners = value;
					this.SendPropertyChanged("EnableCreditCardDiners");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPalAPIUserName", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string PayPalAPIUserName
		{
			get
			{
				return this._PayPalAPIUserName;
			}
			set
			{
				if ((this._PayPalAPIUserName != value))
				{
					this.SendPropertyChanging();
					this._PayPalAPIUserName = value;
					this.SendPropertyChanged("PayPalAPIUserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPalAPIPassword", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string PayPalAPIPassword
		{
			get
			{
				return this._PayPalAPIPassword;
			}
			set
			{
				if ((this._PayPalAPIPassword != value))
				{
					this.SendPropertyChanging();
					this._PayPalAPIPassword = value;
					this.SendPropertyChanged("PayPalAPIPassword");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPalAPISignature", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string PayPalAPISignature
		{
			get
			{
				return this._PayPalAPISignature;
			}
			set
			{
				if ((this._PayPalAPISignature != value))
				{
					this.SendPropertyChanging();
					this._PayPalAPISignature = value;
					this.SendPropertyChanged("PayPalAPISignature");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPalAPIStage", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string PayPalAPIStage
		{
			get
			{
				return this._PayPalAPIStage;
			}
			set
			{
				if ((this._PayPalAPIStage != value))
				{
					this.SendPropertyChanging();
					this._PayPalAPIStage = value;
					this.SendPropertyChanged("PayPalAPIStage");
				}
			}
		}
		
		/// <summary>
		/// Each bound is stored as given; any ordering between start and end, or between ranges A
		/// and B, is left to the code that sets them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildTypeAStartAge", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ChildTypeAStartAge
		{
			get
			{
				return this._ChildTypeAStartAge;
			}
			set
			{
				if ((this._ChildTypeAStartAge != value))
				{
					this.SendPropertyChanging();
					this._ChildTypeAStartAge = value;
					this.SendPropertyChanged("ChildTypeAStartAge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildTypeAEndAge", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ChildTypeAEndAge
		{
			get
			{
				return this._ChildTypeAEndAge;
			}
			set
			{
				if ((this._ChildTypeAEndAge != value))
				{
					this.SendPropertyChanging();
					this._ChildTypeAEndAge = value;
					this.SendPropertyChanged("ChildTypeAEndAge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildTypeBStartAge", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ChildTypeBStartAge
		{
			get
			{
				return this._ChildTypeBStartAge;
			}
			set
			{
				if ((this._ChildTypeBStartAge != value))
				{
					this.SendPropertyChanging();
					this._ChildTypeBStartAge = value;
					this.SendPropertyChanged("ChildTypeBStartAge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildTypeBEndAge", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ChildTypeBEndAge
		{
			get
			{
				return this._ChildTypeBEndAge;
			}
			set
			{
				if ((this._ChildTypeBEndAge != value))
				{
					this.SendPropertyChanging();
					this._ChildTypeBEndAge = value;
					this.SendPropertyChanged("ChildTypeBEndAge");
				}
			}
		}
		
		/// <summary>
		/// This column and the three booking texts below are nvarchar(MAX) and are not marked for
		/// delayed loading, so their full text is read every time the row is queried.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermsAndConditions", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string TermsAndConditions
		{
			get
			{
				return this._TermsAndConditions;
			}
			set
			{
				if ((this._TermsAndConditions != value))
				{
					this.SendPropertyChanging();
					this._TermsAndConditions = value;
					this.SendPropertyChanged("TermsAndConditions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingInfoHeader", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string BookingInfoHeader
		{
			get
			{
				return this._BookingInfoHeader;
			}
			set
			{
				if ((this._BookingInfoHeader != value))
				{
					this.SendPropertyChanging();
					this._BookingInfoHeader = value;
					this.SendPropertyChanged("BookingInfoHeader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingInfoMiddle1", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string BookingInfoMiddle1
		{
			get
			{
				return this._BookingInfoMiddle1;
			}
			set
			{
				if ((this._BookingInfoMiddle1 != value))
				{
					this.SendPropertyChanging();
					this._BookingInfoMiddle1 = value;
					this.SendPropertyChanged("BookingInfoMiddle1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingInfoMiddle2", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string BookingInfoMiddle2
		{
			get
			{
				return this._BookingInfoMiddle2;
			}
			set
			{
				if ((this._BookingInfoMiddle2 != value))
				{
					this.SendPropertyChanging();
					this._BookingInfoMiddle2 = value;
					this.SendPropertyChanged("BookingInfoMiddle2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingInfoFooter", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string BookingInfoFooter
		{
			get
			{
				return this._BookingInfoFooter;
			}
			set
			{
				if ((this._BookingInfoFooter != value))
				{
					this.SendPropertyChanging();
					this._BookingInfoFooter = value;
					this.SendPropertyChanged("BookingInfoFooter");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row can record no creator; no association to a user table is mapped on it
		/// here.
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
		
		/// <summary>
		/// Nullable, unlike CreationDate, so a row that has never been edited can leave it empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastChangedDate
		{
			get
			{
				return this._LastChangedDate;
			}
			set
			{
				// Nullable DateTime comparison treats null and a date as different, and two dates
				// as equal when their ticks match regardless of Kind.
				if ((this._LastChangedDate != value))
				{
					this.SendPropertyChanging();
					this._LastChangedDate = value;
					this.SendPropertyChanged("LastChangedDate");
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
		
		/// <summary>
		/// Must be set before insert on a new object, because the default DateTime.MinValue does
		/// not fit a datetime column.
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
		/// Declared NOT NULL, but the setter accepts null; the column constraint is met only when
		/// the row is written.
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
				// Binary's != compares the wrapped bytes, so a new Binary with the same contents
				// is treated as unchanged.
				if ((this._TenantID != value))
				{
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
				}
			}
		}
		
		/// <summary>
		/// Not generated by the database, so the caller must assign it before the row is inserted.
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
		/// The database rewrites this rowversion on each insert and update, and AutoSync.Always
		/// reads it back. LINQ to SQL includes the value held here in the WHERE clause of each
		/// UPDATE and DELETE, so a row changed elsewhere since it was read makes SubmitChanges
		/// throw ChangeConflictException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary RecordTimeStamp
		{
			get
			{
				return this._RecordTimeStamp;
			}
			// Assigning a different value here changes the version that the next UPDATE or DELETE
			// compares against.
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
		/// Rows of tPms_AccountingChartOfAccount whose PropertyID matches this row's PropertyID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Property_tPms_AccountingChartOfAccount", Storage="_tPms_AccountingChartOfAccounts", ThisKey="PropertyID", OtherKey="PropertyID")]
		public EntitySet<tPms_AccountingChartOfAccount> tPms_AccountingChartOfAccounts
		{
			// Returns the same EntitySet every time. When the object was materialized by a
			// DataContext with deferred loading on, the children are fetched on first enumeration.
			get
			{
				return this._tPms_AccountingChartOfAccounts;
			}
			set
			{
				// Assign replaces the set's contents with the given elements rather than swapping
				// the instance, so the detach callback runs for elements removed and the attach
				// callback for elements added.
				this._tPms_AccountingChartOfAccounts.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tPms_AccountingGeneralLedger whose PropertyID matches this row's PropertyID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Property_tPms_AccountingGeneralLedger", Storage="_tPms_AccountingGeneralLedgers", ThisKey="PropertyID", OtherKey="PropertyID")]
		public EntitySet<tPms_AccountingGeneralLedger> tPms_AccountingGeneralLedgers
		{
			get
			{
				return this._tPms_AccountingGeneralLedgers;
			}
			set
			{
				// Same behaviour as the chart-of-accounts setter: contents are replaced through
				// Assign, and the callbacks fire for each element moved in or out.
				this._tPms_AccountingGeneralLedgers.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tPms_EntityEvent whose PropertyID matches this row's PropertyID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Property_tPms_EntityEvent", Storage="_tPms_EntityEvents", ThisKey="PropertyID", OtherKey="PropertyID")]
		public EntitySet<tPms_EntityEvent> tPms_EntityEvents
		{
			get
			{
				return this._tPms_EntityEvents;
			}
			set
			{
				// Same pattern again: Assign keeps the constructor's EntitySet instance and runs
				// attach and detach for each element.
				this._tPms_EntityEvents.Assign(value);
			}
		}
		
		/// <summary>
		/// A DataContext that tracks this object listens to this event to take a copy of its
		/// original values before the first change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscriber the call does nothing; the null check avoids invoking an empty event
		/// field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments carrying the property name on every call. Derived classes may
		/// override either method to act on each column change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a chart-of-accounts row enters this set, including through Assign.
		/// </summary>
		private void attach_tPms_AccountingChartOfAccounts(tPms_AccountingChartOfAccount entity)
		{
			// Raising this object's changing event before touching the child lets the tracker
			// record this object's state ahead of the link change.
			this.SendPropertyChanging();
			// Setting the child's back reference to this object makes both ends of the association
			// point at each other.
			entity.tPms_Property = this;
		}
		
		/// <summary>
		/// Runs when a chart-of-accounts row leaves this set, including when Assign clears it.
		/// </summary>
		private void detach_tPms_AccountingChartOfAccounts(tPms_AccountingChartOfAccount entity)
		{
			this.SendPropertyChanging();
			// Clearing the back reference leaves the removed child with no parent object on its
			// side of the link.
			entity.tPms_Property = null;
		}
		
		/// <summary>
		/// Same steps for general-ledger rows: notify the tracker about this object first, then
		/// point the child back at it.
		/// </summary>
		private void attach_tPms_AccountingGeneralLedgers(tPms_AccountingGeneralLedger entity)
		{
			this.SendPropertyChanging();
			entity.tPms_Property = this;
		}
		
		/// <summary>
		/// Mirror of the attach callback: the child's back reference is cleared after this object's
		/// changing event.
		/// </summary>
		private void detach_tPms_AccountingGeneralLedgers(tPms_AccountingGeneralLedger entity)
		{
			this.SendPropertyChanging();
			entity.tPms_Property = null;
		}
		
		/// <summary>
		/// Entity-event rows added to the set get this object as their parent by the same two
		/// steps.
		/// </summary>
		private void attach_tPms_EntityEvents(tPms_EntityEvent entity)
		{
			this.SendPropertyChanging();
			entity.tPms_Property = this;
		}
		
		/// <summary>
		/// An entity-event row removed from the set loses its parent reference after this object's
		/// changing event.
		/// </summary>
		private void detach_tPms_EntityEvents(tPms_EntityEvent entity)
		{
			this.SendPropertyChanging();
			entity.tPms_Property = null;
		}
	}
}
#pragma warning restore 1591
