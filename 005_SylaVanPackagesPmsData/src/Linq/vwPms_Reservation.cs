/*
 * Maps each row of a reservation view to a plain object that LINQ to SQL creates and fills when a
 * query over the view runs. Each column has a private field, named in its Storage setting, and the
 * mapper writes that field directly. The property setters therefore run only when other code
 * assigns a property. Each setter compares the new value with the stored one before storing it and
 * raises no change event, so assigning the same value again has no visible effect. Warning 1591,
 * which flags public members without XML comments, is turned off here and restored after the
 * namespace.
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
	/// Row of the view dbo.vwPms_Reservations: each booking with the codes of its agent, room type
	/// and rate and the name of its status. No member is marked IsPrimaryKey, so the context does
	/// not track these rows: treat them as read-only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPms_Reservations")]
	public class vwPms_Reservation
	{
		
		/// <summary>
		/// Fields hold the column values exactly as read. Value-type fields start at their defaults
		/// (0, false, DateTime.MinValue) until the mapper or a setter writes them.
		/// </summary>
		private int _ReservationID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		/// <summary>
		/// Int columns without NOT NULL map to int? fields, so a database null arrives as a null
		/// here. Int NOT NULL columns map to plain int fields.
		/// </summary>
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
		
		/// <summary>
		/// The five amount fields are plain decimals, not nullable, because their columns are NOT
		/// NULL. None of them is derived from another inside this class.
		/// </summary>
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
		
		private string _AgentCode;
		
		private string _RoomTypeCode;
		
		private string _RoomRateCode;
		
		private string _ReservationStatus;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		/// <summary>
		/// Binary is the LINQ to SQL wrapper for a varbinary value.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.DateTime _RecordDate;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create one object per result
		/// row. The constructor sets nothing, so every field keeps its default until the mapper
		/// fills it.
		/// </summary>
		public vwPms_Reservation()
		{
		}
		
		/// <summary>
		/// Storage names the field the mapper reads and writes, bypassing this property. Changing
		/// the field name without updating Storage breaks materialization when the mapping is first
		/// used. DbType describes the column and is also used when the type generates SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationID", DbType="Int NOT NULL")]
		public int ReservationID
		{
			get
			{
				return this._ReservationID;
			}
			set
			{
				// The guard only avoids storing an equal value. The class has no
				// INotifyPropertyChanging or INotifyPropertyChanged support, so nothing else
				// depends on the check.
				if ((this._ReservationID != value))
				{
					this._ReservationID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationCID", DbType="Int")]
		public System.Nullable<int> ReservationCID
		{
			get
			{
				return this._ReservationCID;
			}
			set
			{
				// For int? the != operator is lifted: null compared with null is equal, so nothing
				// is stored. null compared with 5 is unequal, so the new value replaces the old
				// one.
				if ((this._ReservationCID != value))
				{
					this._ReservationCID = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int")]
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
					this._EntityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationStatusID", DbType="Int NOT NULL")]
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
					this._ReservationStatusID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", DbType="Int")]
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
					this._ApplicationID = value;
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
		
		/// <summary>
		/// The SQL datetime type starts at 1 January 1753. A DateTime.MinValue left in an unset
		/// DateIn cannot be sent as a datetime parameter when it is used in a query filter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateIn", DbType="DateTime NOT NULL")]
		public System.DateTime DateIn
		{
			get
			{
				return this._DateIn;
			}
			set
			{
				if ((this._DateIn != value))
				{
					this._DateIn = value;
				}
			}
		}
		
		/// <summary>
		/// DateOut is read independently of DateIn. The class does not check that it falls after
		/// DateIn.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOut", DbType="DateTime NOT NULL")]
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
					this._DateOut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeID", DbType="Int")]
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
					this._RoomTypeID = value;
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
		
		/// <summary>
		/// The length in DbType (200 here) is not enforced by the setter. A longer string can be
		/// assigned to the object; the limit only describes the view column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestName", DbType="NVarChar(200)")]
		public string GuestName
		{
			get
			{
				return this._GuestName;
			}
			set
			{
				// String != compares by value, ordinally and with case. Assigning "smith" over
				// "Smith" therefore stores the new text.
				if ((this._GuestName != value))
				{
					this._GuestName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestEmail", DbType="NVarChar(100)")]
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
					this._GuestEmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestPhoneNumber", DbType="NVarChar(100)")]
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
					this._GuestPhoneNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestAddress", DbType="NVarChar(500)")]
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
					this._GuestAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestCity", DbType="NVarChar(100)")]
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
					this._GuestCity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestPostCode", DbType="NVarChar(50)")]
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
					this._GuestPostCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestCountry", DbType="NVarChar(100)")]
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
					this._GuestCountry = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestNotes", DbType="NVarChar(2000)")]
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
					this._GuestNotes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingType", DbType="NVarChar(50)")]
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
					this._BookingType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditCardType", DbType="NVarChar(50)")]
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
					this._CreditCardType = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two digits after the point and at most sixteen before it. The C#
		/// decimal holds whatever the reader returns for that column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Decimal(18,2) NOT NULL")]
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
					this._TotalAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationAmount", DbType="Decimal(18,2) NOT NULL")]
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
					this._ReservationAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentAmount", DbType="Decimal(18,2) NOT NULL")]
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
					this._PaymentAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionAmount", DbType="Decimal(18,2) NOT NULL")]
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
					this._CommissionAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Decimal(18,2) NOT NULL")]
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
					this._DiscountAmount = value;
				}
			}
		}
		
		/// <summary>
		/// CurrencyCode is at most three characters in the column. It may be null, since the column
		/// is not NOT NULL.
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
				if ((this._CurrencyCode != value))
				{
					this._CurrencyCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountCode", DbType="NVarChar(100)")]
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
					this._DiscountCode = value;
				}
			}
		}
		
		/// <summary>
		/// Room and guest counts are NOT NULL ints, so they read as numbers, never null. The class
		/// places no lower or upper bound on them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfRooms", DbType="Int NOT NULL")]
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
					this._NumberOfRooms = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfAdults", DbType="Int NOT NULL")]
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
					this._NumberOfAdults = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfTypeAChildren", DbType="Int NOT NULL")]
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
					this._NumberOfTypeAChildren = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfTypeBChildren", DbType="Int NOT NULL")]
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
					this._NumberOfTypeBChildren = value;
				}
			}
		}
		
		/// <summary>
		/// NumberOfNights is taken from the view as a separate column. It is not computed from
		/// DateIn and DateOut here, so any agreement between the two comes only from the view.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfNights", DbType="Int NOT NULL")]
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
					this._NumberOfNights = value;
				}
			}
		}
		
		/// <summary>
		/// AgentCode, RoomTypeCode and RoomRateCode have no NOT NULL. Each may read as null even
		/// when the matching ID field has a value, and callers must check before using them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCode", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeCode", DbType="NVarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomRateCode", DbType="NVarChar(100)")]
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
		/// ReservationStatus is a nullable string beside the NOT NULL ReservationStatusID. Code
		/// that needs a status that is always present should rely on the ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationStatus", DbType="NVarChar(100)")]
		public string ReservationStatus
		{
			get
			{
				return this._ReservationStatus;
			}
			set
			{
				if ((this._ReservationStatus != value))
				{
					this._ReservationStatus = value;
				}
			}
		}
		
		/// <summary>
		/// CreationDate and RecordDate are separate NOT NULL datetime columns. The class does not
		/// relate either one to DateIn or DateOut.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)")]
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
		/// CanBeNull=false tells the mapper the column never holds null. A null TenantID assigned
		/// in code is not rejected by the setter, though.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// System.Data.Linq.Binary overloads != to compare the byte contents. Two separate
				// instances holding the same bytes therefore count as equal, and the field is left
				// unchanged.
				if ((this._TenantID != value))
				{
					this._TenantID = value;
				}
			}
		}
		
		/// <summary>
		/// RecordDate follows the same field-backed pattern and datetime range as the other NOT
		/// NULL date columns.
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
	}
}
#pragma warning restore 1591
