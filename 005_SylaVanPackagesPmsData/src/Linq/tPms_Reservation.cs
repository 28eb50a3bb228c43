/*
 * Holds one reservation row as a LINQ to SQL entity: each public property is mapped to a column
 * and bound to its private field through Storage, so the data context fills the fields directly
 * when it reads rows, while assignments in code go through the setters. Every setter follows one
 * path: it compares the new value with the field, and only when they differ raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. A data
 * context tracking the instance takes its copy of the original values on the first event, so
 * changes must be made through the properties for SubmitChanges to write them. Every column is
 * marked UpdateCheck.Never, so conflict detection rests on the RecordTimeStamp rowversion alone,
 * and that value is read back from the database after each submit.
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
	/// Entity for one row of dbo.tPms_Reservations: one booking with its guest data, stay dates,
	/// occupancy and amounts (the values spPms_CreateReservation takes). Card numbers are not kept
	/// here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_Reservations")]
	public class tPms_Reservation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The data context reaches these backing fields through the Storage names in the column
		/// attributes, so renaming a field also requires changing its Storage string to match.
		/// </summary>
		private int _ReservationID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private System.Nullable<int> _ReservationCID;
		
		private System.Nullable<int> _AgentID;
		
		private System.Nullable<int> _EntityID;
		
		private int _ReservationStatusID;
		
		private System.Nullable<int> _ApplicationID;
		
		private System.Nullable<int> _UserID;
		
		private System.DateTime _DateIn;
		
		private System.DateTime _DateOut;
		
		private System.Nullable<int> _RoomTypeID;
		
		private System.Nullable<int> _RoomRateID;
		
		private string _GuestName;
		
		private string _GuestEmail;
		
		private string _GuestPhoneNumber;
		
		private string _GuestAddress;
		
		private string _GuestCity;
		
		private string _GuestPostCode;
		
		private string _GuestCountry;
		
		private string _GuestNotes;
		
		private string _BookingType;
		
		private string _CreditCardType;
		
		private decimal _TotalAmount;
		
		private decimal _ReservationAmount;
		
		private decimal _PaymentAmount;
		
		private decimal _CommissionAmount;
		
		private decimal _DiscountAmount;
		
		private string _CurrencyCode;
		
		private string _DiscountCode;
		
		private int _NumberOfRooms;
		
		private int _NumberOfAdults;
		
		private int _NumberOfTypeAChildren;
		
		private int _NumberOfTypeBChildren;
		
		private int _NumberOfNights;
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Leaves every field at its default: ints and decimals 0, nullables and strings null,
		/// Binary values null, DateTimes at DateTime.MinValue. The NOT NULL date columns must
		/// therefore be set before insert, because year 1 lies below the 1753-01-01 floor of the
		/// SQL datetime type and the insert fails. TenantID must be set too, because its column is
		/// NOT NULL and mapped with CanBeNull=false.
		/// </summary>
		public tPms_Reservation()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ReservationID
		{
			get
			{
				return this._ReservationID;
			}
			set
			{
				// The guard turns a same-value assignment into a no-op. No events fire, so the
				// tracker does not see a change for this property and SubmitChanges writes nothing
				// for it. Every setter below repeats this pattern.
				if ((this._ReservationID != value))
				{
					// PropertyChanging has to fire before the field is written, because the
					// tracker copies the original values on this event. If the store came first,
					// the copy would already hold the new value and the change would not be
					// detected.
					this.SendPropertyChanging();
					this._ReservationID = value;
					this.SendPropertyChanged("ReservationID");
				}
			}
		}
		
		/// <summary>
		/// The database does not generate this column, so an insert writes whatever the field
		/// holds, which is 0 if it was never set.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReservationCID
		{
			get
			{
				return this._ReservationCID;
			}
			set
			{
				// Nullable<int> uses the lifted operator, so two nulls count as equal and null
				// against a value counts as different. Changing null to 5 raises both events,
				// while assigning null when the value is already null raises none.
				if ((this._ReservationCID != value))
				{
					this.SendPropertyChanging();
					this._ReservationCID = value;
					this.SendPropertyChanged("ReservationCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._AgentID = value;
					this.SendPropertyChanged("AgentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityID
		{
			get
			{
				return this._EntityID;
			}
			set
			{
				if ((this._EntityID != value))
				{
					this.SendPropertyChanging();
					this._EntityID = value;
					this.SendPropertyChanged("EntityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ReservationStatusID
		{
			get
			{
				return this._ReservationStatusID;
			}
			set
			{
				if ((this._ReservationStatusID != value))
				{
					this.SendPropertyChanging();
					this._ReservationStatusID = value;
					this.SendPropertyChanged("ReservationStatusID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ApplicationID
		{
			get
			{
				return this._ApplicationID;
			}
			set
			{
				if ((this._ApplicationID != value))
				{
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		/// <summary>
		/// A SQL datetime holds dates from 1753-01-01 and rounds times to steps of about 3.33 ms. A
		/// value read back after a submit can therefore differ from the assigned one in its last
		/// milliseconds; for example, 10:00:00.001 comes back as 10:00:00.000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateIn", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DateIn
		{
			get
			{
				return this._DateIn;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind, so reassigning the same
				// instant with a different Kind raises no events and is not saved.
				if ((this._DateIn != value))
				{
					this.SendPropertyChanging();
					this._DateIn = value;
					this.SendPropertyChanged("DateIn");
				}
			}
		}
		
		/// <summary>
		/// Nothing in the entity checks DateOut against DateIn or ties either one to
		/// NumberOfNights. A stay from the 10th to the 13th reads as three nights only if the
		/// caller also sets NumberOfNights to 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOut", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DateOut
		{
			get
			{
				return this._DateOut;
			}
			set
			{
				if ((this._DateOut != value))
				{
					this.SendPropertyChanging();
					this._DateOut = value;
					this.SendPropertyChanged("DateOut");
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
		/// The column holds up to 200 characters. The setter does not check the length, so a longer
		/// name is passed on to the database as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestName", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string GuestName
		{
			get
			{
				return this._GuestName;
			}
			set
			{
				// String inequality compares content ordinally and case-sensitively. Changing
				// "Smith" to "smith" raises the events, while assigning an equal string held in
				// another instance does not.
				if ((this._GuestName != value))
				{
					this.SendPropertyChanging();
					this._GuestName = value;
					this.SendPropertyChanged("GuestName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestEmail", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string GuestEmail
		{
			get
			{
				return this._GuestEmail;
			}
			set
			{
				if ((this._GuestEmail != value))
				{
					this.SendPropertyChanging();
					this._GuestEmail = value;
					this.SendPropertyChanged("GuestEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestPhoneNumber", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string GuestPhoneNumber
		{
			get
			{
				return this._GuestPhoneNumber;
			}
			set
			{
				if ((this._GuestPhoneNumber != value))
				{
					this.SendPropertyChanging();
					this._GuestPhoneNumber = value;
					this.SendPropertyChanged("GuestPhoneNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestAddress", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string GuestAddress
		{
			get
			{
				return this._GuestAddress;
			}
			set
			{
				if ((this._GuestAddress != value))
				{
					this.SendPropertyChanging();
					this._GuestAddress = value;
					this.SendPropertyChanged("GuestAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestCity", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string GuestCity
		{
			get
			{
				return this._GuestCity;
			}
			set
			{
				if ((this._GuestCity != value))
				{
					this.SendPropertyChanging();
					this._GuestCity = value;
					this.SendPropertyChanged("GuestCity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestPostCode", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string GuestPostCode
		{
			get
			{
				return this._GuestPostCode;
			}
			set
			{
				if ((this._GuestPostCode != value))
				{
					this.SendPropertyChanging();
					this._GuestPostCode = value;
					this.SendPropertyChanged("GuestPostCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestCountry", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string GuestCountry
		{
			get
			{
				return this._GuestCountry;
			}
			set
			{
				if ((this._GuestCountry != value))
				{
					this.SendPropertyChanging();
					this._GuestCountry = value;
					this.SendPropertyChanged("GuestCountry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestNotes", DbType="NVarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string GuestNotes
		{
			get
			{
				return this._GuestNotes;
			}
			set
			{
				if ((this._GuestNotes != value))
				{
					this.SendPropertyChanging();
					this._GuestNotes = value;
					this.SendPropertyChanged("GuestNotes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingType", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string BookingType
		{
			get
			{
				return this._BookingType;
			}
			set
			{
				if ((this._BookingType != value))
				{
					this.SendPropertyChanging();
					this._BookingType = value;
					this.SendPropertyChanged("BookingType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditCardType", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string CreditCardType
		{
			get
			{
				return this._CreditCardType;
			}
			set
			{
				if ((this._CreditCardType != value))
				{
					this.SendPropertyChanging();
					this._CreditCardType = value;
					this.SendPropertyChanged("CreditCardType");
				}
			}
		}
		
		/// <summary>
		/// Decimal inequality is numeric, so replacing 10.00m with 10.0m raises nothing. The column
		/// keeps two decimal places, so a value such as 12.345 is not stored with its third digit.
		/// Nothing here derives this amount from the other amount fields below; each one is set on
		/// its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				if ((this._TotalAmount != value))
				{
					this.SendPropertyChanging();
					this._TotalAmount = value;
					this.SendPropertyChanged("TotalAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ReservationAmount
		{
			get
			{
				return this._ReservationAmount;
			}
			set
			{
				if ((this._ReservationAmount != value))
				{
					this.SendPropertyChanging();
					this._ReservationAmount = value;
					this.SendPropertyChanged("ReservationAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal PaymentAmount
		{
			get
			{
				return this._PaymentAmount;
			}
			set
			{
				if ((this._PaymentAmount != value))
				{
					this.SendPropertyChanging();
					this._PaymentAmount = value;
					this.SendPropertyChanged("PaymentAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal CommissionAmount
		{
			get
			{
				return this._CommissionAmount;
			}
			set
			{
				if ((this._CommissionAmount != value))
				{
					this.SendPropertyChanging();
					this._CommissionAmount = value;
					this.SendPropertyChanged("CommissionAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal DiscountAmount
		{
			get
			{
				return this._DiscountAmount;
			}
			set
			{
				if ((this._DiscountAmount != value))
				{
					this.SendPropertyChanging();
					this._DiscountAmount = value;
					this.SendPropertyChanged("DiscountAmount");
				}
			}
		}
		
		/// <summary>
		/// The column holds three characters at most. The entity does not pad, upper-case or
		/// otherwise check the code.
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
		
		/// <summary>
		/// Room and guest counts are plain ints with no range check, so 0 or a negative number is
		/// stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfRooms", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfRooms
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfAdults", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfAdults
		{
			get
			{
				return this._NumberOfAdults;
			}
			set
			{
				if ((this._NumberOfAdults != value))
				{
					this.SendPropertyChanging();
					this._NumberOfAdults = value;
					this.SendPropertyChanged("NumberOfAdults");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfTypeAChildren", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfTypeAChildren
		{
			get
			{
				return this._NumberOfTypeAChildren;
			}
			set
			{
				if ((this._NumberOfTypeAChildren != value))
				{
					this.SendPropertyChanging();
					this._NumberOfTypeAChildren = value;
					this.SendPropertyChanged("NumberOfTypeAChildren");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfTypeBChildren", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfTypeBChildren
		{
			get
			{
				return this._NumberOfTypeBChildren;
			}
			set
			{
				if ((this._NumberOfTypeBChildren != value))
				{
					this.SendPropertyChanging();
					this._NumberOfTypeBChildren = value;
					this.SendPropertyChanged("NumberOfTypeBChildren");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfNights", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int NumberOfNights
		{
			get
			{
				return this._NumberOfNights;
			}
			set
			{
				if ((this._NumberOfNights != value))
				{
					this.SendPropertyChanging();
					this._NumberOfNights = value;
					this.SendPropertyChanged("NumberOfNights");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class fills these two user ids or LastChangedDate when the row changes;
		/// they hold whatever the caller assigns.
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
		/// Null here writes SQL NULL, so unlike the NOT NULL dates, an unset value does not make
		/// the insert fail.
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
				if ((this._LastChangedDate != value))
				{
					this.SendPropertyChanging();
					this._LastChangedDate = value;
					this.SendPropertyChanged("LastChangedDate");
				}
			}
		}
		
		/// <summary>
		/// The column is not marked IsDbGenerated, so LINQ to SQL sends this value on insert and a
		/// database default for the column would not apply. The caller must set it.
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
		/// Binary overloads == to compare contents, so assigning a new Binary with the same bytes
		/// raises no events. The column allows at most 85 bytes.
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
		/// The database does not generate this value in this mapping, so the caller supplies it
		/// before insert.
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
		/// As the version member, this value goes into the WHERE clause of every UPDATE and DELETE
		/// for the row. If another writer changed the row since it was read, no row matches and
		/// SubmitChanges raises ChangeConflictException. IsDbGenerated keeps it out of the written
		/// columns, and AutoSync.Always reads the new value back after each insert and update so
		/// the next submit compares against it.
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
		/// Like CreationDate, this is a plain NOT NULL datetime that the database does not generate
		/// in this mapping. An unset value stays at year 1 and makes the insert fail.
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
		/// The data context subscribes here to learn that a tracked entity is about to be modified.
		/// Without a subscriber, the setters still store values but notify no one.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so that a subclass can add behaviour. An override that does not call this base
		/// method keeps the tracker from copying original values, and the entity's later changes
		/// are then not detected.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds a new args object that carries the property
		/// name. It runs after the store, so handlers such as data bindings read the new value from
		/// the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
