/*
 * Maps one row of the dbo.tPms_CampaignDetails table to a LINQ to SQL entity whose public
 * properties each wrap a private field, named by the Storage value in the column attribute. Reads
 * return the field directly. Every setter runs the same sequence: it stops if the new value equals
 * the stored one, calls the column's Changing hook, raises PropertyChanging through
 * SendPropertyChanging, stores the value, raises PropertyChanged through SendPropertyChanged with
 * the column name, then calls the Changed hook. A DataContext tracking the object relies on the
 * PropertyChanging notification arriving before the field changes, so that order inside each
 * setter matters. The identity key and the row-version column are produced by the database and
 * read back after submission.
 */
#pragma warning disable 1591

namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_CampaignDetails")]
	public partial class tPms_CampaignDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, immutable argument object is reused for every PropertyChanging notification,
		/// so setters allocate nothing on that path. Its property name is empty, which tells
		/// listeners that the object as a whole is about to change rather than naming a column. A
		/// handler therefore cannot learn from it which property is being set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the identity key. It stays 0 on a new object until a submitted insert
		/// reads the database-generated value back into it, so code needing the key of a freshly
		/// added row must read it only after the insert has been submitted.
		/// </summary>
		private int _CampaignDetailID;
		
		/// <summary>
		/// Non-nullable value-type fields such as this one start at 0. Because the column is NOT
		/// NULL and the field cannot express a missing value, an insert writes 0 if the field was
		/// never assigned.
		/// </summary>
		private int _ContextID;
		
		private int _PropertyID;
		
		/// <summary>
		/// Nullable&lt;int&gt; fields map the nullable Int columns. Null here round-trips as a
		/// database NULL, which stays distinct from 0.
		/// </summary>
		private System.Nullable<int> _CampaignID;
		
		/// <summary>
		/// Holds a BigInt column, so it uses long rather than int. Values above 2147483647 fit here
		/// but would not fit an int variable they are copied into.
		/// </summary>
		private System.Nullable<long> _ADWCampaignID;
		
		private System.Nullable<int> _CampaignDetailTypeID;
		
		private System.Nullable<int> _CampaignDetailStatusID;
		
		private System.Nullable<int> _EntityID;
		
		/// <summary>
		/// String fields are null until assigned or loaded. Null maps to a database NULL, while an
		/// empty string is stored as an empty value, so the two stay distinct through a save and
		/// reload.
		/// </summary>
		private string _EntityEmail;
		
		private string _EntityName;
		
		private string _EntityContact1;
		
		private string _EntityContact2;
		
		private string _EntityContact3;
		
		private string _EntityAddress;
		
		private string _EntityStreet;
		
		private string _EntityCity;
		
		private string _EntityState;
		
		private string _EntityZip;
		
		private string _EntityAddressCountryCode;
		
		private string _EntityCountryCode;
		
		private string _DestinationBehaviorCode;
		
		private string _DiscountCode;
		
		private System.Nullable<int> _RoomRateID;
		
		private System.Nullable<int> _ReservationID;
		
		private System.Nullable<int> _RoomStayID;
		
		private System.Nullable<long> _ItemImpressions;
		
		private System.Nullable<long> _ItemClicks;
		
		/// <summary>
		/// Decimal(18,2) columns such as this one keep two digits after the point and at most
		/// sixteen before it, so the largest storable value is 9999999999999999.99. A C# decimal
		/// can carry more digits than the column holds.
		/// </summary>
		private System.Nullable<decimal> _ItemCost;
		
		private System.Nullable<long> _ItemConversion;
		
		private string _ItemFrom;
		
		private string _ItemTo;
		
		private string _ItemCC;
		
		private string _ItemBCC;
		
		private string _ItemSubject;
		
		private string _ItemBody;
		
		/// <summary>
		/// Nullable DateTime fields accept values the SQL Server DateTime type cannot represent,
		/// such as DateTime.MinValue. Such values only meet the column's range when the row is
		/// submitted.
		/// </summary>
		private System.Nullable<System.DateTime> _ItemDate;
		
		private string _ItemUrl1;
		
		private string _ItemUrl2;
		
		private string _ItemUrl3;
		
		private System.Nullable<int> _Conversions1;
		
		private System.Nullable<int> _Conversions2;
		
		private System.Nullable<int> _Conversions3;
		
		private System.Nullable<decimal> _ConversionValue1;
		
		private System.Nullable<decimal> _ConversionValue2;
		
		private System.Nullable<decimal> _ConversionValue3;
		
		private string _Data1;
		
		private string _Data2;
		
		private string _Data3;
		
		private System.Nullable<System.DateTime> _Date1;
		
		private System.Nullable<System.DateTime> _Date2;
		
		private System.Nullable<System.DateTime> _Date3;
		
		private System.Nullable<decimal> _Amount1;
		
		private System.Nullable<decimal> _Amount2;
		
		private System.Nullable<decimal> _Amount3;
		
		private System.Nullable<int> _Value1;
		
		private System.Nullable<int> _Value2;
		
		private System.Nullable<int> _Value3;
		
		private string _LastDiscountCodeApplied;
		
		private string _LastDBApplied;
		
		private System.Nullable<int> _LastRoomRateIDApplied;
		
		private string _LastUserAgent;
		
		/// <summary>
		/// Backed by a fixed-length NChar(100) column, so a value read from the database comes back
		/// padded with trailing spaces to 100 characters. For example, a stored 3-character value
		/// reads back as those 3 characters followed by 97 spaces.
		/// </summary>
		private string _LastUserHostAddress;
		
		private string _LastUrlReferrer;
		
		private string _Data;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.DateTime> _LastUpdate;
		
		/// <summary>
		/// A nullable bool, so three states exist here, true, false and null, and each round-trips
		/// through the Bit column.
		/// </summary>
		private System.Nullable<bool> _HasExceptions;
		
		private string _Exception;
		
		/// <summary>
		/// Plain bool on a Bit NOT NULL column. A new object holds false until set, and false is
		/// what an insert writes if it was never assigned.
		/// </summary>
		private bool _IsActive;
		
		private string _Description;
		
		/// <summary>
		/// Required DateTime. A new object carries DateTime.MinValue until assigned, which is below
		/// the lowest value the SQL Server DateTime type accepts, so it must be set before the row
		/// is inserted.
		/// </summary>
		private System.DateTime _CreationDate;
		
		/// <summary>
		/// Variable-length binary key of up to 85 bytes, held in a Binary wrapper. Being a
		/// reference type, it is null on a new object even though the column is NOT NULL, so it has
		/// to be assigned before an insert.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		/// <summary>
		/// The mapping marks this Guid neither as a key nor as generated, so its value comes from
		/// whoever creates the row rather than from the database.
		/// </summary>
		private System.Guid _RecordID;
		
		/// <summary>
		/// Row-version stamp maintained by the database. The mapping marks it as generated and
		/// re-reads it after each insert and update, so callers do not set it themselves.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		/// <summary>
		/// Like CreationDate, a required DateTime that starts at DateTime.MinValue and needs an
		/// in-range value before insert.
		/// </summary>
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Runs at the end of construction. An implementation elsewhere in this partial class can set
    /// defaults there, such as the required dates and keys. A partial method without a body is
    /// dropped by the language together with its call.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each column has a Changing hook, which receives the proposed value before the field or any
    /// event is touched, and a Changed hook, which runs after PropertyChanged. Unimplemented hooks
    /// cost nothing. Neither hook can return a value or cancel the set, although a Changing hook
    /// may throw to stop it.
    /// </summary>
    partial void OnCampaignDetailIDChanging(int value);
    partial void OnCampaignDetailIDChanged();
    partial void OnContextIDChanging(int value);
    partial void OnContextIDChanged();
    partial void OnPropertyIDChanging(int value);
    partial void OnPropertyIDChanged();
    partial void OnCampaignIDChanging(System.Nullable<int> value);
    partial void OnCampaignIDChanged();
    partial void OnADWCampaignIDChanging(System.Nullable<long> value);
    partial void OnADWCampaignIDChanged();
    partial void OnCampaignDetailTypeIDChanging(System.Nullable<int> value);
    partial void OnCampaignDetailTypeIDChanged();
    partial void OnCampaignDetailStatusIDChanging(System.Nullable<int> value);
    partial void OnCampaignDetailStatusIDChanged();
    partial void OnEntityIDChanging(System.Nullable<int> value);
    partial void OnEntityIDChanged();
    partial void OnEntityEmailChanging(string value);
    partial void OnEntityEmailChanged();
    partial void OnEntityNameChanging(string value);
    partial void OnEntityNameChanged();
    partial void OnEntityContact1Changing(string value);
    partial void OnEntityContact1Changed();
    partial void OnEntityContact2Changing(string value);
    partial void OnEntityContact2Changed();
    partial void OnEntityContact3Changing(string value);
    partial void OnEntityContact3Changed();
    partial void OnEntityAddressChanging(string value);
    partial void OnEntityAddressChanged();
    partial void OnEntityStreetChanging(string value);
    partial void OnEntityStreetChanged();
    partial void OnEntityCityChanging(string value);
    partial void OnEntityCityChanged();
    partial void OnEntityStateChanging(string value);
    partial void OnEntityStateChanged();
    partial void OnEntityZipChanging(string value);
    partial void OnEntityZipChanged();
    partial void OnEntityAddressCountryCodeChanging(string value);
    partial void OnEntityAddressCountryCodeChanged();
    partial void OnEntityCountryCodeChanging(string value);
    partial void OnEntityCountryCodeChanged();
    partial void OnDestinationBehaviorCodeChanging(string value);
    partial void OnDestinationBehaviorCodeChanged();
    partial void OnDiscountCodeChanging(string value);
    partial void OnDiscountCodeChanged();
    partial void OnRoomRateIDChanging(System.Nullable<int> value);
    partial void OnRoomRateIDChanged();
    partial void OnReservationIDChanging(System.Nullable<int> value);
    partial void OnReservationIDChanged();
    partial void OnRoomStayIDChanging(System.Nullable<int> value);
    partial void OnRoomStayIDChanged();
    partial void OnItemImpressionsChanging(System.Nullable<long> value);
    partial void OnItemImpressionsChanged();
    partial void OnItemClicksChanging(System.Nullable<long> value);
    partial void OnItemClicksChanged();
    partial void OnItemCostChanging(System.Nullable<decimal> value);
    partial void OnItemCostChanged();
    partial void OnItemConversionChanging(System.Nullable<long> value);
    partial void OnItemConversionChanged();
    partial void OnItemFromChanging(string value);
    partial void OnItemFromChanged();
    partial void OnItemToChanging(string value);
    partial void OnItemToChanged();
    partial void OnItemCCChanging(string value);
    partial void OnItemCCChanged();
    partial void OnItemBCCChanging(string value);
    partial void OnItemBCCChanged();
    partial void OnItemSubjectChanging(string value);
    partial void OnItemSubjectChanged();
    partial void OnItemBodyChanging(string value);
    partial void OnItemBodyChanged();
    partial void OnItemDateChanging(System.Nullable<System.DateTime> value);
    partial void OnItemDateChanged();
    partial void OnItemUrl1Changing(string value);
    partial void OnItemUrl1Changed();
    partial void OnItemUrl2Changing(string value);
    partial void OnItemUrl2Changed();
    partial void OnItemUrl3Changing(string value);
    partial void OnItemUrl3Changed();
    partial void OnConversions1Changing(System.Nullable<int> value);
    partial void OnConversions1Changed();
    partial void OnConversions2Changing(System.Nullable<int> value);
    partial void OnConversions2Changed();
    partial void OnConversions3Changing(System.Nullable<int> value);
    partial void OnConversions3Changed();
    partial void OnConversionValue1Changing(System.Nullable<decimal> value);
    partial void OnConversionValue1Changed();
    partial void OnConversionValue2Changing(System.Nullable<decimal> value);
    partial void OnConversionValue2Changed();
    partial void OnConversionValue3Changing(System.Nullable<decimal> value);
    partial void OnConversionValue3Changed();
    partial void OnData1Changing(string value);
    partial void OnData1Changed();
    partial void OnData2Changing(string value);
    partial void OnData2Changed();
    partial void OnData3Changing(string value);
    partial void OnData3Changed();
    partial void OnDate1Changing(System.Nullable<System.DateTime> value);
    partial void OnDate1Changed();
    partial void OnDate2Changing(System.Nullable<System.DateTime> value);
    partial void OnDate2Changed();
    partial void OnDate3Changing(System.Nullable<System.DateTime> value);
    partial void OnDate3Changed();
    partial void OnAmount1Changing(System.Nullable<decimal> value);
    partial void OnAmount1Changed();
    partial void OnAmount2Changing(System.Nullable<decimal> value);
    partial void OnAmount2Changed();
    partial void OnAmount3Changing(System.Nullable<decimal> value);
    partial void OnAmount3Changed();
    partial void OnValue1Changing(System.Nullable<int> value);
    partial void OnValue1Changed();
    partial void OnValue2Changing(System.Nullable<int> value);
    partial void OnValue2Changed();
    partial void OnValue3Changing(System.Nullable<int> value);
    partial void OnValue3Changed();
    partial void OnLastDiscountCodeAppliedChanging(string value);
    partial void OnLastDiscountCodeAppliedChanged();
    partial void OnLastDBAppliedChanging(string value);
    partial void OnLastDBAppliedChanged();
    partial void OnLastRoomRateIDAppliedChanging(System.Nullable<int> value);
    partial void OnLastRoomRateIDAppliedChanged();
    partial void OnLastUserAgentChanging(string value);
    partial void OnLastUserAgentChanged();
    partial void OnLastUserHostAddressChanging(string value);
    partial void OnLastUserHostAddressChanged();
    partial void OnLastUrlReferrerChanging(string value);
    partial void OnLastUrlReferrerChanged();
    partial void OnDataChanging(string value);
    partial void OnDataChanged();
    partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
    partial void OnStartDateChanged();
    partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
    partial void OnEndDateChanged();
    partial void OnLastUpdateChanging(System.Nullable<System.DateTime> value);
    partial void OnLastUpdateChanged();
    partial void OnHasExceptionsChanging(System.Nullable<bool> value);
    partial void OnHasExceptionsChanged();
    partial void OnExceptionChanging(string value);
    partial void OnExceptionChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnCreationDateChanging(System.DateTime value);
    partial void OnCreationDateChanged();
    partial void OnTenantIDChanging(System.Data.Linq.Binary value);
    partial void OnTenantIDChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnRecordTimeStampChanging(System.Data.Linq.Binary value);
    partial void OnRecordTimeStampChanged();
    partial void OnRecordDateChanging(System.DateTime value);
    partial void OnRecordDateChanged();
    partial void OnHasExtensionsChanging(bool value);
    partial void OnHasExtensionsChanged();
    #endregion

        /// <summary>
        /// Raised before a field changes, carrying the shared empty-named argument. A DataContext
        /// that tracks this object subscribes here so it can take a copy of the original values on
        /// the first change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised after a field changes and carries the property name, for data binding and other
        /// observers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fields keep their language defaults (0, false, null, DateTime.MinValue, Guid.Empty)
		/// until assigned. The constructor only hands control to OnCreated.
		/// </summary>
		public tPms_CampaignDetail()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps LINQ to SQL from sending a value for this IDENTITY key on insert,
		/// and AutoSync.OnInsert copies the generated number back afterward. Being the primary key,
		/// it identifies the tracked object, and LINQ to SQL refuses at submit time a change to the
		/// key of an object it already tracks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampaignDetailID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CampaignDetailID
		{
			// Getters return the stored field with no hook or event, so reading a property never
			// marks the row as changed.
			get
			{
				return this._CampaignDetailID;
			}
			set
			{
				// The guard skips everything when the value is unchanged, so reassigning the same
				// number raises no events and does not make the object look modified. For example,
				// setting 42 when the field already holds 42 leaves the object as it was.
				if ((this._CampaignDetailID != value))
				{
					// Called before the change-tracking notification, so an exception thrown from
					// an implementation aborts the set while both the field and the tracker still
					// hold the old value.
					this.OnCampaignDetailIDChanging(value);
					// Must come before the assignment. The tracker copies the object's values when
					// it hears this event, so raising it after the store would record the new
					// value as the original and lose the update.
					this.SendPropertyChanging();
					this._CampaignDetailID = value;
					// The literal must match the property name exactly, because binding and
					// observers look properties up by it. Renaming the property without changing
					// this string leaves listeners watching a name that no longer exists.
					this.SendPropertyChanged("CampaignDetailID");
					// Runs last, when the field and observers are already updated, so an
					// implementation sees the new value through the property.
					this.OnCampaignDetailIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never, which every column here uses, leaves this column out of the WHERE
		/// clause of generated UPDATE and DELETE statements. Conflicts are detected through the
		/// RecordTimeStamp version column instead.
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
					this.OnContextIDChanging(value);
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
					this.OnContextIDChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int like ContextID, so an unassigned object writes 0 here on insert rather than
		/// failing for a missing value.
		/// </summary>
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
					this.OnPropertyIDChanging(value);
					this.SendPropertyChanging();
					this._PropertyID = value;
					this.SendPropertyChanged("PropertyID");
					this.OnPropertyIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column, so both null and any int are accepted, and null is saved as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampaignID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CampaignID
		{
			get
			{
				return this._CampaignID;
			}
			set
			{
				// Nullable comparison is lifted. Null against null counts as equal and skips the
				// set, while null against 5, or 5 against null, counts as different, so clearing a
				// value to null does raise the events.
				if ((this._CampaignID != value))
				{
					this.OnCampaignIDChanging(value);
					this.SendPropertyChanging();
					this._CampaignID = value;
					this.SendPropertyChanged("CampaignID");
					this.OnCampaignIDChanged();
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
					this.OnADWCampaignIDChanging(value);
					this.SendPropertyChanging();
					this._ADWCampaignID = value;
					this.SendPropertyChanged("ADWCampaignID");
					this.OnADWCampaignIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampaignDetailTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CampaignDetailTypeID
		{
			get
			{
				return this._CampaignDetailTypeID;
			}
			set
			{
				if ((this._CampaignDetailTypeID != value))
				{
					this.OnCampaignDetailTypeIDChanging(value);
					this.SendPropertyChanging();
					this._CampaignDetailTypeID = value;
					this.SendPropertyChanged("CampaignDetailTypeID");
					this.OnCampaignDetailTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampaignDetailStatusID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CampaignDetailStatusID
		{
			get
			{
				return this._CampaignDetailStatusID;
			}
			set
			{
				if ((this._CampaignDetailStatusID != value))
				{
					this.OnCampaignDetailStatusIDChanging(value);
					this.SendPropertyChanging();
					this._CampaignDetailStatusID = value;
					this.SendPropertyChanged("CampaignDetailStatusID");
					this.OnCampaignDetailStatusIDChanged();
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
					this.OnEntityIDChanging(value);
					this.SendPropertyChanging();
					this._EntityID = value;
					this.SendPropertyChanged("EntityID");
					this.OnEntityIDChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(250) bounds the stored text to 250 characters. The setter does not check
		/// length, so a longer string is accepted here and meets that limit only when submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityEmail", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string EntityEmail
		{
			get
			{
				return this._EntityEmail;
			}
			set
			{
				// String inequality compares contents ordinally and case-sensitively, so changing
				// "abc" to "ABC" counts as a change, and so does changing null to an empty string.
				if ((this._EntityEmail != value))
				{
					this.OnEntityEmailChanging(value);
					this.SendPropertyChanging();
					this._EntityEmail = value;
					this.SendPropertyChanged("EntityEmail");
					this.OnEntityEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityName", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string EntityName
		{
			get
			{
				return this._EntityName;
			}
			set
			{
				if ((this._EntityName != value))
				{
					this.OnEntityNameChanging(value);
					this.SendPropertyChanging();
					this._EntityName = value;
					this.SendPropertyChanged("EntityName");
					this.OnEntityNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityContact1", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string EntityContact1
		{
			get
			{
				return this._EntityContact1;
			}
			set
			{
				if ((this._EntityContact1 != value))
				{
					this.OnEntityContact1Changing(value);
					this.SendPropertyChanging();
					this._EntityContact1 = value;
					this.SendPropertyChanged("EntityContact1");
					this.OnEntityContact1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityContact2", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string EntityContact2
		{
			get
			{
				return this._EntityContact2;
			}
			set
			{
				if ((this._EntityContact2 != value))
				{
					this.OnEntityContact2Changing(value);
					this.SendPropertyChanging();
					this._EntityContact2 = value;
					this.SendPropertyChanged("EntityContact2");
					this.OnEntityContact2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityContact3", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string EntityContact3
		{
			get
			{
				return this._EntityContact3;
			}
			set
			{
				if ((this._EntityContact3 != value))
				{
					this.OnEntityContact3Changing(value);
					this.SendPropertyChanging();
					this._EntityContact3 = value;
					this.SendPropertyChanged("EntityContact3");
					this.OnEntityContact3Changed();
				}
			}
		}
		
		/// <summary>
		/// At 1000 characters this is the widest address column. Street, city and state allow 200,
		/// the zip 50 and the country codes 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityAddress", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string EntityAddress
		{
			get
			{
				return this._EntityAddress;
			}
			set
			{
				if ((this._EntityAddress != value))
				{
					this.OnEntityAddressChanging(value);
					this.SendPropertyChanging();
					this._EntityAddress = value;
					this.SendPropertyChanged("EntityAddress");
					this.OnEntityAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityStreet", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string EntityStreet
		{
			get
			{
				return this._EntityStreet;
			}
			set
			{
				if ((this._EntityStreet != value))
				{
					this.OnEntityStreetChanging(value);
					this.SendPropertyChanging();
					this._EntityStreet = value;
					this.SendPropertyChanged("EntityStreet");
					this.OnEntityStreetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityCity", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string EntityCity
		{
			get
			{
				return this._EntityCity;
			}
			set
			{
				if ((this._EntityCity != value))
				{
					this.OnEntityCityChanging(value);
					this.SendPropertyChanging();
					this._EntityCity = value;
					this.SendPropertyChanged("EntityCity");
					this.OnEntityCityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityState", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string EntityState
		{
			get
			{
				return this._EntityState;
			}
			set
			{
				if ((this._EntityState != value))
				{
					this.OnEntityStateChanging(value);
					this.SendPropertyChanging();
					this._EntityState = value;
					this.SendPropertyChanged("EntityState");
					this.OnEntityStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityZip", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string EntityZip
		{
			get
			{
				return this._EntityZip;
			}
			set
			{
				if ((this._EntityZip != value))
				{
					this.OnEntityZipChanging(value);
					this.SendPropertyChanging();
					this._EntityZip = value;
					this.SendPropertyChanged("EntityZip");
					this.OnEntityZipChanged();
				}
			}
		}
		
		/// <summary>
		/// Limited to 3 characters. A longer code is accepted by the setter but cannot fit the
		/// column on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityAddressCountryCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string EntityAddressCountryCode
		{
			get
			{
				return this._EntityAddressCountryCode;
			}
			set
			{
				if ((this._EntityAddressCountryCode != value))
				{
					this.OnEntityAddressCountryCodeChanging(value);
					this.SendPropertyChanging();
					this._EntityAddressCountryCode = value;
					this.SendPropertyChanged("EntityAddressCountryCode");
					this.OnEntityAddressCountryCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityCountryCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string EntityCountryCode
		{
			get
			{
				return this._EntityCountryCode;
			}
			set
			{
				if ((this._EntityCountryCode != value))
				{
					this.OnEntityCountryCodeChanging(value);
					this.SendPropertyChanging();
					this._EntityCountryCode = value;
					this.SendPropertyChanged("EntityCountryCode");
					this.OnEntityCountryCodeChanged();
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
					this.OnDestinationBehaviorCodeChanging(value);
					this.SendPropertyChanging();
					this._DestinationBehaviorCode = value;
					this.SendPropertyChanged("DestinationBehaviorCode");
					this.OnDestinationBehaviorCodeChanged();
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
					this.OnDiscountCodeChanging(value);
					this.SendPropertyChanging();
					this._DiscountCode = value;
					this.SendPropertyChanged("DiscountCode");
					this.OnDiscountCodeChanged();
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
					this.OnRoomRateIDChanging(value);
					this.SendPropertyChanging();
					this._RoomRateID = value;
					this.SendPropertyChanged("RoomRateID");
					this.OnRoomRateIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReservationID
		{
			get
			{
				return this._ReservationID;
			}
			set
			{
				if ((this._ReservationID != value))
				{
					this.OnReservationIDChanging(value);
					this.SendPropertyChanging();
					this._ReservationID = value;
					this.SendPropertyChanged("ReservationID");
					this.OnReservationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomStayID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RoomStayID
		{
			get
			{
				return this._RoomStayID;
			}
			set
			{
				if ((this._RoomStayID != value))
				{
					this.OnRoomStayIDChanging(value);
					this.SendPropertyChanging();
					this._RoomStayID = value;
					this.SendPropertyChanged("RoomStayID");
					this.OnRoomStayIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemImpressions", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> ItemImpressions
		{
			get
			{
				return this._ItemImpressions;
			}
			set
			{
				if ((this._ItemImpressions != value))
				{
					this.OnItemImpressionsChanging(value);
					this.SendPropertyChanging();
					this._ItemImpressions = value;
					this.SendPropertyChanged("ItemImpressions");
					this.OnItemImpressionsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemClicks", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> ItemClicks
		{
			get
			{
				return this._ItemClicks;
			}
			set
			{
				if ((this._ItemClicks != value))
				{
					this.OnItemClicksChanging(value);
					this.SendPropertyChanging();
					this._ItemClicks = value;
					this.SendPropertyChanged("ItemClicks");
					this.OnItemClicksChanged();
				}
			}
		}
		
		/// <summary>
		/// The two-place scale applies in the database, not here: a value such as 1.005 keeps three
		/// decimal places on the object, while the column stores at most two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCost", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ItemCost
		{
			get
			{
				return this._ItemCost;
			}
			set
			{
				if ((this._ItemCost != value))
				{
					this.OnItemCostChanging(value);
					this.SendPropertyChanging();
					this._ItemCost = value;
					this.SendPropertyChanged("ItemCost");
					this.OnItemCostChanged();
				}
			}
		}
		
		/// <summary>
		/// Uses long because the column is BigInt, unlike the numbered Conversions columns, which
		/// are Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemConversion", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> ItemConversion
		{
			get
			{
				return this._ItemConversion;
			}
			set
			{
				if ((this._ItemConversion != value))
				{
					this.OnItemConversionChanging(value);
					this.SendPropertyChanging();
					this._ItemConversion = value;
					this.SendPropertyChanged("ItemConversion");
					this.OnItemConversionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemFrom", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string ItemFrom
		{
			get
			{
				return this._ItemFrom;
			}
			set
			{
				if ((this._ItemFrom != value))
				{
					this.OnItemFromChanging(value);
					this.SendPropertyChanging();
					this._ItemFrom = value;
					this.SendPropertyChanged("ItemFrom");
					this.OnItemFromChanged();
				}
			}
		}
		
		/// <summary>
		/// ItemTo, ItemCC and ItemBCC each allow 200 characters, while ItemFrom allows only 100.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemTo", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string ItemTo
		{
			get
			{
				return this._ItemTo;
			}
			set
			{
				if ((this._ItemTo != value))
				{
					this.OnItemToChanging(value);
					this.SendPropertyChanging();
					this._ItemTo = value;
					this.SendPropertyChanged("ItemTo");
					this.OnItemToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCC", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string ItemCC
		{
			get
			{
				return this._ItemCC;
			}
			set
			{
				if ((this._ItemCC != value))
				{
					this.OnItemCCChanging(value);
					this.SendPropertyChanging();
					this._ItemCC = value;
					this.SendPropertyChanged("ItemCC");
					this.OnItemCCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemBCC", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string ItemBCC
		{
			get
			{
				return this._ItemBCC;
			}
			set
			{
				if ((this._ItemBCC != value))
				{
					this.OnItemBCCChanging(value);
					this.SendPropertyChanging();
					this._ItemBCC = value;
					this.SendPropertyChanged("ItemBCC");
					this.OnItemBCCChanged();
				}
			}
		}
		
		/// <summary>
		/// The subject allows 500 characters, the same bound as the three ItemUrl columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemSubject", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ItemSubject
		{
			get
			{
				return this._ItemSubject;
			}
			set
			{
				if ((this._ItemSubject != value))
				{
					this.OnItemSubjectChanging(value);
					this.SendPropertyChanging();
					this._ItemSubject = value;
					this.SendPropertyChanged("ItemSubject");
					this.OnItemSubjectChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) sets no fixed length, so a whole body text fits. The same type backs Data
		/// and Exception.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemBody", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string ItemBody
		{
			get
			{
				return this._ItemBody;
			}
			set
			{
				if ((this._ItemBody != value))
				{
					this.OnItemBodyChanging(value);
					this.SendPropertyChanging();
					this._ItemBody = value;
					this.SendPropertyChanged("ItemBody");
					this.OnItemBodyChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server's DateTime type stores time in steps of about three milliseconds, so after a
		/// reload a value may differ slightly from the one assigned. For example, 12:00:00.001
		/// comes back as 12:00:00.000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ItemDate
		{
			get
			{
				return this._ItemDate;
			}
			set
			{
				// DateTime equality compares ticks and ignores DateTimeKind, so assigning the same
				// instant with a different Kind counts as no change and leaves the old Kind in
				// place.
				if ((this._ItemDate != value))
				{
					this.OnItemDateChanging(value);
					this.SendPropertyChanging();
					this._ItemDate = value;
					this.SendPropertyChanged("ItemDate");
					this.OnItemDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemUrl1", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ItemUrl1
		{
			get
			{
				return this._ItemUrl1;
			}
			set
			{
				if ((this._ItemUrl1 != value))
				{
					this.OnItemUrl1Changing(value);
					this.SendPropertyChanging();
					this._ItemUrl1 = value;
					this.SendPropertyChanged("ItemUrl1");
					this.OnItemUrl1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemUrl2", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ItemUrl2
		{
			get
			{
				return this._ItemUrl2;
			}
			set
			{
				if ((this._ItemUrl2 != value))
				{
					this.OnItemUrl2Changing(value);
					this.SendPropertyChanging();
					this._ItemUrl2 = value;
					this.SendPropertyChanged("ItemUrl2");
					this.OnItemUrl2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemUrl3", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ItemUrl3
		{
			get
			{
				return this._ItemUrl3;
			}
			set
			{
				if ((this._ItemUrl3 != value))
				{
					this.OnItemUrl3Changing(value);
					this.SendPropertyChanging();
					this._ItemUrl3 = value;
					this.SendPropertyChanged("ItemUrl3");
					this.OnItemUrl3Changed();
				}
			}
		}
		
		/// <summary>
		/// Conversions, ConversionValue, Data, Date, Amount and Value each come as three same-typed
		/// columns numbered 1 to 3. Each member is mapped and notified independently of its
		/// siblings.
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
					this.OnConversions1Changing(value);
					this.SendPropertyChanging();
					this._Conversions1 = value;
					this.SendPropertyChanged("Conversions1");
					this.OnConversions1Changed();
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
					this.OnConversions2Changing(value);
					this.SendPropertyChanging();
					this._Conversions2 = value;
					this.SendPropertyChanged("Conversions2");
					this.OnConversions2Changed();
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
					this.OnConversions3Changing(value);
					this.SendPropertyChanging();
					this._Conversions3 = value;
					this.SendPropertyChanged("Conversions3");
					this.OnConversions3Changed();
				}
			}
		}
		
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
					this.OnConversionValue1Changing(value);
					this.SendPropertyChanging();
					this._ConversionValue1 = value;
					this.SendPropertyChanged("ConversionValue1");
					this.OnConversionValue1Changed();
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
					this.OnConversionValue2Changing(value);
					this.SendPropertyChanging();
					this._ConversionValue2 = value;
					this.SendPropertyChanged("ConversionValue2");
					this.OnConversionValue2Changed();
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
					this.OnConversionValue3Changing(value);
					this.SendPropertyChanging();
					this._ConversionValue3 = value;
					this.SendPropertyChanged("ConversionValue3");
					this.OnConversionValue3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data1", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Data1
		{
			get
			{
				return this._Data1;
			}
			set
			{
				if ((this._Data1 != value))
				{
					this.OnData1Changing(value);
					this.SendPropertyChanging();
					this._Data1 = value;
					this.SendPropertyChanged("Data1");
					this.OnData1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data2", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Data2
		{
			get
			{
				return this._Data2;
			}
			set
			{
				if ((this._Data2 != value))
				{
					this.OnData2Changing(value);
					this.SendPropertyChanging();
					this._Data2 = value;
					this.SendPropertyChanged("Data2");
					this.OnData2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data3", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Data3
		{
			get
			{
				return this._Data3;
			}
			set
			{
				if ((this._Data3 != value))
				{
					this.OnData3Changing(value);
					this.SendPropertyChanging();
					this._Data3 = value;
					this.SendPropertyChanged("Data3");
					this.OnData3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Date1
		{
			get
			{
				return this._Date1;
			}
			set
			{
				if ((this._Date1 != value))
				{
					this.OnDate1Changing(value);
					this.SendPropertyChanging();
					this._Date1 = value;
					this.SendPropertyChanged("Date1");
					this.OnDate1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date2", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Date2
		{
			get
			{
				return this._Date2;
			}
			set
			{
				if ((this._Date2 != value))
				{
					this.OnDate2Changing(value);
					this.SendPropertyChanging();
					this._Date2 = value;
					this.SendPropertyChanged("Date2");
					this.OnDate2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date3", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Date3
		{
			get
			{
				return this._Date3;
			}
			set
			{
				if ((this._Date3 != value))
				{
					this.OnDate3Changing(value);
					this.SendPropertyChanging();
					this._Date3 = value;
					this.SendPropertyChanged("Date3");
					this.OnDate3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount1", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Amount1
		{
			get
			{
				return this._Amount1;
			}
			set
			{
				if ((this._Amount1 != value))
				{
					this.OnAmount1Changing(value);
					this.SendPropertyChanging();
					this._Amount1 = value;
					this.SendPropertyChanged("Amount1");
					this.OnAmount1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount2", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Amount2
		{
			get
			{
				return this._Amount2;
			}
			set
			{
				if ((this._Amount2 != value))
				{
					this.OnAmount2Changing(value);
					this.SendPropertyChanging();
					this._Amount2 = value;
					this.SendPropertyChanged("Amount2");
					this.OnAmount2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount3", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Amount3
		{
			get
			{
				return this._Amount3;
			}
			set
			{
				if ((this._Amount3 != value))
				{
					this.OnAmount3Changing(value);
					this.SendPropertyChanging();
					this._Amount3 = value;
					this.SendPropertyChanged("Amount3");
					this.OnAmount3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Value1
		{
			get
			{
				return this._Value1;
			}
			set
			{
				if ((this._Value1 != value))
				{
					this.OnValue1Changing(value);
					this.SendPropertyChanging();
					this._Value1 = value;
					this.SendPropertyChanged("Value1");
					this.OnValue1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Value2
		{
			get
			{
				return this._Value2;
			}
			set
			{
				if ((this._Value2 != value))
				{
					this.OnValue2Changing(value);
					this.SendPropertyChanging();
					this._Value2 = value;
					this.SendPropertyChanged("Value2");
					this.OnValue2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Value3
		{
			get
			{
				return this._Value3;
			}
			set
			{
				if ((this._Value3 != value))
				{
					this.OnValue3Changing(value);
					this.SendPropertyChanging();
					this._Value3 = value;
					this.SendPropertyChanged("Value3");
					this.OnValue3Changed();
				}
			}
		}
		
		/// <summary>
		/// Shares DiscountCode's NVarChar(100) bound, but the two are separate columns with their
		/// own events, so setting one never touches the other.
		/// </summary>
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
					this.OnLastDiscountCodeAppliedChanging(value);
					this.SendPropertyChanging();
					this._LastDiscountCodeApplied = value;
					this.SendPropertyChanged("LastDiscountCodeApplied");
					this.OnLastDiscountCodeAppliedChanged();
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
					this.OnLastDBAppliedChanging(value);
					this.SendPropertyChanging();
					this._LastDBApplied = value;
					this.SendPropertyChanged("LastDBApplied");
					this.OnLastDBAppliedChanged();
				}
			}
		}
		
		/// <summary>
		/// Kept apart from RoomRateID. Each setter writes only its own field, so the two can hold
		/// different ids.
		/// </summary>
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
					this.OnLastRoomRateIDAppliedChanging(value);
					this.SendPropertyChanging();
					this._LastRoomRateIDApplied = value;
					this.SendPropertyChanged("LastRoomRateIDApplied");
					this.OnLastRoomRateIDAppliedChanged();
				}
			}
		}
		
		/// <summary>
		/// Allows 500 characters, half the 1000 allowed for LastUrlReferrer.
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
					this.OnLastUserAgentChanging(value);
					this.SendPropertyChanging();
					this._LastUserAgent = value;
					this.SendPropertyChanged("LastUserAgent");
					this.OnLastUserAgentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUserHostAddress", DbType="NChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LastUserHostAddress
		{
			get
			{
				return this._LastUserHostAddress;
			}
			set
			{
				// Because of the NChar padding, a freshly loaded value differs from the unpadded
				// text. Assigning "abc" over a loaded "abc" plus its padding therefore raises both
				// events and marks the row changed.
				if ((this._LastUserHostAddress != value))
				{
					this.OnLastUserHostAddressChanging(value);
					this.SendPropertyChanging();
					this._LastUserHostAddress = value;
					this.SendPropertyChanged("LastUserHostAddress");
					this.OnLastUserHostAddressChanged();
				}
			}
		}
		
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
					this.OnLastUrlReferrerChanging(value);
					this.SendPropertyChanging();
					this._LastUrlReferrer = value;
					this.SendPropertyChanged("LastUrlReferrer");
					this.OnLastUrlReferrerChanged();
				}
			}
		}
		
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
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// StartDate and EndDate are set independently, and neither setter compares one
				// with the other, so an EndDate earlier than StartDate is accepted.
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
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
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastUpdate
		{
			get
			{
				return this._LastUpdate;
			}
			set
			{
				if ((this._LastUpdate != value))
				{
					this.OnLastUpdateChanging(value);
					this.SendPropertyChanging();
					this._LastUpdate = value;
					this.SendPropertyChanged("LastUpdate");
					this.OnLastUpdateChanged();
				}
			}
		}
		
		/// <summary>
		/// This Bit column maps to Nullable&lt;bool&gt;, unlike IsActive and HasExtensions, whose
		/// Bit NOT NULL columns use plain bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasExceptions", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> HasExceptions
		{
			get
			{
				return this._HasExceptions;
			}
			set
			{
				// Comparison has three states, so moving from null to false counts as a change and
				// raises the events, even though both read as not true.
				if ((this._HasExceptions != value))
				{
					this.OnHasExceptionsChanging(value);
					this.SendPropertyChanging();
					this._HasExceptions = value;
					this.SendPropertyChanged("HasExceptions");
					this.OnHasExceptionsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exception", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Exception
		{
			get
			{
				return this._Exception;
			}
			set
			{
				if ((this._Exception != value))
				{
					this.OnExceptionChanging(value);
					this.SendPropertyChanging();
					this._Exception = value;
					this.SendPropertyChanged("Exception");
					this.OnExceptionChanged();
				}
			}
		}
		
		/// <summary>
		/// The class gives this flag no meaning of its own; queries that want only active rows must
		/// filter on it themselves.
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing here prevents changing this date after insert. With UpdateCheck.Never, a later
		/// update writes the new value without checking the old one.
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
					this.OnCreationDateChanging(value);
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
					this.OnCreationDateChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the Binary wrapper non-nullable to the mapping, matching
		/// VarBinary(85) NOT NULL, since a reference-typed member would otherwise be treated as
		/// nullable.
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
				// Binary defines equality on its bytes, so assigning a new Binary with the same
				// bytes as the current one counts as no change and raises no events.
				if ((this._TenantID != value))
				{
					this.OnTenantIDChanging(value);
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
					this.OnTenantIDChanged();
				}
			}
		}
		
		/// <summary>
		/// A Guid cannot be null, so an unassigned field is still written on insert with its
		/// default value instead of being rejected as missing.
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this column the concurrency token. Updates and deletes include the
		/// last-read stamp in their WHERE clause, and if another writer has changed the row since,
		/// no row matches and SubmitChanges reports a ChangeConflictException. AutoSync.Always
		/// reloads the stamp after each insert and update, so the next save compares against the
		/// current value.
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
					this.OnRecordTimeStampChanging(value);
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
					this.OnRecordTimeStampChanged();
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
					this.OnRecordDateChanging(value);
					this.SendPropertyChanging();
					this._RecordDate = value;
					this.SendPropertyChanged("RecordDate");
					this.OnRecordDateChanged();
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
					this.OnHasExtensionsChanging(value);
					this.SendPropertyChanging();
					this._HasExtensions = value;
					this.SendPropertyChanged("HasExtensions");
					this.OnHasExtensionsChanged();
				}
			}
		}
		
		/// <summary>
		/// Protected and virtual, so a derived class can extend or replace the changing
		/// notification. Every setter calls it just before the field is overwritten.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
            // With no subscribers, for example an object neither attached to a DataContext nor
            // bound to a view, the event field is null and nothing is raised.
            if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-named argument rather than the column name, so a
				// listener learns only that this object is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing path, this builds a new argument on each call so that the column
		/// name travels with it. An override receives the same name string the setter passed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// The check is needed because an event with no handlers is null, and invoking it would
			// throw NullReferenceException.
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously in subscription order before the setter reaches its
				// Changed hook. A handler that throws skips that hook even though the field has
				// already been written.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
#pragma warning restore 1591
