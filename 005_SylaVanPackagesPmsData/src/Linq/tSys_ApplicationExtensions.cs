/*
 * Maps one row of dbo.tSys_ApplicationExtensions to a LINQ to SQL entity, with each mapped column
 * behind a property that acts only when the new value differs from the stored one. Every such
 * setter runs in the same order: the partial Changing hook, PropertyChanging, the field write,
 * PropertyChanged, then the partial Changed hook. This order lets a tracking DataContext see the
 * old state before it is overwritten. Two EntityRef associations link the row to a parent
 * tSys_Application and a tSys_Country, and their setters keep each parent's
 * tSys_ApplicationExtensions collection and the scalar key columns in step. Once an association
 * holds a value, writing the matching key column directly throws, so parents must be changed
 * through the association properties.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace SylaVan.Packages.Pms.Data.Linq
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ApplicationExtensions")]
	public partial class tSys_ApplicationExtension : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for the identity primary key; it stays 0 on a new object until the
		/// database assigns a value on insert and LINQ to SQL copies it back.
		/// </summary>
		private int _ApplicationExtensionID;
		
		/// <summary>
		/// Foreign key to the parent application; it is written either by the ApplicationID setter
		/// or, bypassing that setter, by the tSys_Application association when a parent is
		/// assigned.
		/// </summary>
		private int _ApplicationID;
		
		private string _Category1;
		
		private string _Category2;
		
		private string _Category3;
		
		private System.Nullable<int> _CategoryID;
		
		private System.Nullable<int> _CategoryID1;
		
		private System.Nullable<int> _CategoryID2;
		
		private System.Nullable<int> _CategoryID3;
		
		private System.Nullable<int> _AppScore;
		
		private System.Nullable<int> _AppLevel;
		
		private System.Nullable<int> _LinkTypeID;
		
		private string _Link;
		
		private string _ReciprocalLink;
		
		private System.Nullable<bool> _IsLinkActive;
		
		private System.Nullable<System.DateTime> _LastLinkUpdate;
		
		/// <summary>
		/// Foreign key matched against tSys_Country.CountryCode; the tSys_Country association
		/// overwrites it directly when a country is assigned or cleared.
		/// </summary>
		private string _ApplicationCountryCode;
		
		private string _ApplicationCity;
		
		private string _Address;
		
		private string _Location;
		
		private string _PostalCode;
		
		private string _Phone;
		
		private string _Fax;
		
		private string _PublicEmail;
		
		private string _ImagePath;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Row version filled in by the database; see the RecordTimeStamp property for how it takes
		/// part in updates.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Reference to the parent application; its default has nothing loaded or assigned, which
		/// is what lets ApplicationID be set freely until a parent is attached.
		/// </summary>
		private EntityRef<tSys_Application> _tSys_Application;
		
		/// <summary>
		/// Same role as the application reference, but for the country looked up through
		/// ApplicationCountryCode.
		/// </summary>
		private EntityRef<tSys_Country> _tSys_Country;

		#region Extensibility Method Definitions
		/// <summary>
		/// Under C# partial-method rules, a hook with no implementing declaration is dropped
		/// together with every call to it, so each hook below costs nothing unless a companion
		/// partial class implements it.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value before the field is written and before
		/// any event fires, so an implementation can compare it with the current field; the
		/// matching Changed hook runs after PropertyChanged.
		/// </summary>
		partial void OnApplicationExtensionIDChanging(int value);
		partial void OnApplicationExtensionIDChanged();
		partial void OnApplicationIDChanging(int value);
		partial void OnApplicationIDChanged();
		partial void OnCategory1Changing(string value);
		partial void OnCategory1Changed();
		partial void OnCategory2Changing(string value);
		partial void OnCategory2Changed();
		partial void OnCategory3Changing(string value);
		partial void OnCategory3Changed();
		partial void OnCategoryIDChanging(System.Nullable<int> value);
		partial void OnCategoryIDChanged();
		partial void OnCategoryID1Changing(System.Nullable<int> value);
		partial void OnCategoryID1Changed();
		partial void OnCategoryID2Changing(System.Nullable<int> value);
		partial void OnCategoryID2Changed();
		partial void OnCategoryID3Changing(System.Nullable<int> value);
		partial void OnCategoryID3Changed();
		partial void OnAppScoreChanging(System.Nullable<int> value);
		partial void OnAppScoreChanged();
		partial void OnAppLevelChanging(System.Nullable<int> value);
		partial void OnAppLevelChanged();
		partial void OnLinkTypeIDChanging(System.Nullable<int> value);
		partial void OnLinkTypeIDChanged();
		partial void OnLinkChanging(string value);
		partial void OnLinkChanged();
		partial void OnReciprocalLinkChanging(string value);
		partial void OnReciprocalLinkChanged();
		partial void OnIsLinkActiveChanging(System.Nullable<bool> value);
		partial void OnIsLinkActiveChanged();
		partial void OnLastLinkUpdateChanging(System.Nullable<System.DateTime> value);
		partial void OnLastLinkUpdateChanged();
		partial void OnApplicationCountryCodeChanging(string value);
		partial void OnApplicationCountryCodeChanged();
		partial void OnApplicationCityChanging(string value);
		partial void OnApplicationCityChanged();
		partial void OnAddressChanging(string value);
		partial void OnAddressChanged();
		partial void OnLocationChanging(string value);
		partial void OnLocationChanged();
		partial void OnPostalCodeChanging(string value);
		partial void OnPostalCodeChanged();
		partial void OnPhoneChanging(string value);
		partial void OnPhoneChanged();
		partial void OnFaxChanging(string value);
		partial void OnFaxChanged();
		partial void OnPublicEmailChanging(string value);
		partial void OnPublicEmailChanged();
		partial void OnImagePathChanging(string value);
		partial void OnImagePathChanged();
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
		partial void OntSys_ApplicationChanging(tSys_Application value);
		partial void OntSys_ApplicationChanged();
		partial void OntSys_CountryChanging(tSys_Country value);
		partial void OntSys_CountryChanged();
		#endregion

		/// <summary>
		/// Leaves both associations empty and then calls OnCreated, the point where a companion
		/// partial can set defaults for a fresh object.
		/// </summary>
		public tSys_ApplicationExtension()
		{
			// The default EntityRef has no loaded or assigned entity, so HasLoadedOrAssignedValue
			// starts false for both references.
			this._tSys_Application = default(EntityRef<tSys_Application>);
			this._tSys_Country = default(EntityRef<tSys_Country>);
			OnCreated();
		}

		/// <summary>
		/// One shared instance serves every PropertyChanging raise, so no args object is allocated
		/// per change; it does not identify which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before a field is written, because LINQ to SQL change tracking uses this
		/// notification from INotifyPropertyChanging entities to capture original values; a mapped
		/// field written without this call first may not be seen as modified.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this creates a fresh args object carrying the property name
		/// on each raise; both methods are virtual, so a subclass can intercept every notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database supplies this key and its value
		/// is read back into the field right after an insert. UpdateCheck.Never, used on every
		/// column in this class, means no column's original value is compared at update time;
		/// conflicts are detected through RecordTimeStamp instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationExtensionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]

		public int ApplicationExtensionID
		{
			get
			{
				return this._ApplicationExtensionID;
			}
			set
			{
				// Equal values skip the whole block, so assigning the current value raises no
				// events and runs no hooks.
				if ((this._ApplicationExtensionID != value))
				{
					this.OnApplicationExtensionIDChanging(value);
					this.SendPropertyChanging();
					this._ApplicationExtensionID = value;
					this.SendPropertyChanged("ApplicationExtensionID");
					this.OnApplicationExtensionIDChanged();
				}
			}
		}

		/// <summary>
		/// Plain NOT NULL int whose value also drives the tSys_Application association through
		/// ThisKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]

		public int ApplicationID
		{
			get
			{
				return this._ApplicationID;
			}
			set
			{
				if ((this._ApplicationID != value))
				{
					// Once a parent has been loaded or assigned, changing the raw key would leave
					// it disagreeing with the referenced entity, so the setter throws instead. For
					// example, reading tSys_Application and then setting ApplicationID to 7 fails,
					// while assigning a different tSys_Application updates the key. Setting the
					// same number is still allowed, because the equality check comes first.
					if (this._tSys_Application.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnApplicationIDChanging(value);
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
					this.OnApplicationIDChanged();
				}
			}
		}


		/// <summary>
		/// The length in DbType is enforced by the database, not by this setter, which accepts any
		/// string including null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category1", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]

		public string Category1
		{
			get
			{
				return this._Category1;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance changes nothing, while going from null to any string counts as a
				// change.
				if ((this._Category1 != value))
				{
					this.OnCategory1Changing(value);
					this.SendPropertyChanging();
					this._Category1 = value;
					this.SendPropertyChanged("Category1");
					this.OnCategory1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category2", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]

		public string Category2
		{
			get
			{
				return this._Category2;
			}
			set
			{
				if ((this._Category2 != value))
				{
					this.OnCategory2Changing(value);
					this.SendPropertyChanging();
					this._Category2 = value;
					this.SendPropertyChanged("Category2");
					this.OnCategory2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category3", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]

		public string Category3
		{
			get
			{
				return this._Category3;
			}
			set
			{
				if ((this._Category3 != value))
				{
					this.OnCategory3Changing(value);
					this.SendPropertyChanging();
					this._Category3 = value;
					this.SendPropertyChanged("Category3");
					this.OnCategory3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Int", UpdateCheck=UpdateCheck.Never)]

		public System.Nullable<int> CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				// On Nullable<int>, the lifted != treats two nulls as equal and null versus any
				// number as unequal. Null to null fires nothing, null to 3 fires the full
				// sequence, and 3 back to null fires it again.
				if ((this._CategoryID != value))
				{
					this.OnCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
					this.OnCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID1", DbType="Int", UpdateCheck=UpdateCheck.Never)]

		public System.Nullable<int> CategoryID1
		{
			get
			{
				return this._CategoryID1;
			}
			set
			{
				if ((this._CategoryID1 != value))
				{
					this.OnCategoryID1Changing(value);
					this.SendPropertyChanging();
					this._CategoryID1 = value;
					this.SendPropertyChanged("CategoryID1");
					this.OnCategoryID1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID2", DbType="Int", UpdateCheck=UpdateCheck.Never)]

		public System.Nullable<int> CategoryID2
		{
			get
			{
				return this._CategoryID2;
			}
			set
			{
				if ((this._CategoryID2 != value))
				{
					this.OnCategoryID2Changing(value);
					this.SendPropertyChanging();
					this._CategoryID2 = value;
					this.SendPropertyChanged("CategoryID2");
					this.OnCategoryID2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID3", DbType="Int", UpdateCheck=UpdateCheck.Never)]

		public System.Nullable<int> CategoryID3
		{
			get
			{
				return this._CategoryID3;
			}
			set
			{
				if ((this._CategoryID3 != value))
				{
					this.OnCategoryID3Changing(value);
					this.SendPropertyChanging();
					this._CategoryID3 = value;
					this.SendPropertyChanged("CategoryID3");
					this.OnCategoryID3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppScore", DbType="Int", UpdateCheck=UpdateCheck.Never)]

		public System.Nullable<int> AppScore
		{
			get
			{
				return this._AppScore;
			}
			set
			{
				if ((this._AppScore != value))
				{
					this.OnAppScoreChanging(value);
					this.SendPropertyChanging();
					this._AppScore = value;
					this.SendPropertyChanged("AppScore");
					this.OnAppScoreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppLevel", DbType="Int", UpdateCheck=UpdateCheck.Never)]

		public System.Nullable<int> AppLevel
		{
			get
			{
				return this._AppLevel;
			}
			set
			{
				if ((this._AppLevel != value))
				{
					this.OnAppLevelChanging(value);
					this.SendPropertyChanging();
					this._AppLevel = value;
					this.SendPropertyChanged("AppLevel");
					this.OnAppLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]

		public System.Nullable<int> LinkTypeID
		{
			get
			{
				return this._LinkTypeID;
			}
			set
			{
				if ((this._LinkTypeID != value))
				{
					this.OnLinkTypeIDChanging(value);
					this.SendPropertyChanging();
					this._LinkTypeID = value;
					this.SendPropertyChanged("LinkTypeID");
					this.OnLinkTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Link and ReciprocalLink both map to NVarChar(250); like the other strings, they are
		/// stored as given, with no format check in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Link", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]

		public string Link
		{
			get
			{
				return this._Link;
			}
			set
			{
				if ((this._Link != value))
				{
					this.OnLinkChanging(value);
					this.SendPropertyChanging();
					this._Link = value;
					this.SendPropertyChanged("Link");
					this.OnLinkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReciprocalLink", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]

		public string ReciprocalLink
		{
			get
			{
				return this._ReciprocalLink;
			}
			set
			{
				if ((this._ReciprocalLink != value))
				{
					this.OnReciprocalLinkChanging(value);
					this.SendPropertyChanging();
					this._ReciprocalLink = value;
					this.SendPropertyChanged("ReciprocalLink");
					this.OnReciprocalLinkChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit, so three states reach the database (true, false and null); null to false
		/// counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLinkActive", DbType="Bit", UpdateCheck=UpdateCheck.Never)]

		public System.Nullable<bool> IsLinkActive
		{
			get
			{
				return this._IsLinkActive;
			}
			set
			{
				if ((this._IsLinkActive != value))
				{
					this.OnIsLinkActiveChanging(value);
					this.SendPropertyChanging();
					this._IsLinkActive = value;
					this.SendPropertyChanged("IsLinkActive");
					this.OnIsLinkActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class stamps this value automatically; it changes only when a caller
		/// assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLinkUpdate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]

		public System.Nullable<System.DateTime> LastLinkUpdate
		{
			get
			{
				return this._LastLinkUpdate;
			}
			set
			{
				if ((this._LastLinkUpdate != value))
				{
					this.OnLastLinkUpdateChanging(value);
					this.SendPropertyChanging();
					this._LastLinkUpdate = value;
					this.SendPropertyChanged("LastLinkUpdate");
					this.OnLastLinkUpdateChanged();
				}
			}
		}
		
		/// <summary>
		/// Three-character code that keys the tSys_Country association through that entity's
		/// CountryCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationCountryCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]

		public string ApplicationCountryCode
		{
			get
			{
				return this._ApplicationCountryCode;
			}
			set
			{
				if ((this._ApplicationCountryCode != value))
				{
					// Same guard as ApplicationID: once a country entity is loaded or assigned,
					// the code can only be changed by assigning tSys_Country, which rewrites this
					// field itself.
					if (this._tSys_Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnApplicationCountryCodeChanging(value);
					this.SendPropertyChanging();
					this._ApplicationCountryCode = value;
					this.SendPropertyChanged("ApplicationCountryCode");
					this.OnApplicationCountryCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationCity", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]

		public string ApplicationCity
		{
			get
			{
				return this._ApplicationCity;
			}
			set
			{
				if ((this._ApplicationCity != value))
				{
					this.OnApplicationCityChanging(value);
					this.SendPropertyChanging();
					this._ApplicationCity = value;
					this.SendPropertyChanged("ApplicationCity");
					this.OnApplicationCityChanged();
				}
			}
		}
		
		/// <summary>
		/// Address and ImagePath allow up to 500 characters, the widest strings here; the other
		/// text columns allow 250 or fewer.
		/// </summary>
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
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]

		public string Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.OnLocationChanging(value);
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
					this.OnLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]

		public string PostalCode
		{
			get
			{
				return this._PostalCode;
			}
			set
			{
				if ((this._PostalCode != value))
				{
					this.OnPostalCodeChanging(value);
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
					this.OnPostalCodeChanged();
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
					this.OnPhoneChanging(value);
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
					this.OnPhoneChanged();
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
					this.OnFaxChanging(value);
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
					this.OnFaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicEmail", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]

		public string PublicEmail
		{
			get
			{
				return this._PublicEmail;
			}
			set
			{
				if ((this._PublicEmail != value))
				{
					this.OnPublicEmailChanging(value);
					this.SendPropertyChanging();
					this._PublicEmail = value;
					this.SendPropertyChanged("PublicEmail");
					this.OnPublicEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagePath", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]

		public string ImagePath
		{
			get
			{
				return this._ImagePath;
			}
			set
			{
				if ((this._ImagePath != value))
				{
					this.OnImagePathChanging(value);
					this.SendPropertyChanging();
					this._ImagePath = value;
					this.SendPropertyChanged("ImagePath");
					this.OnImagePathChanged();
				}
			}
		}

		
		/// <summary>
		/// The column is NOT NULL, and CanBeNull=false tells LINQ to SQL the same, so a value must
		/// be assigned before a new row is inserted.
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
				// Binary's equality operator compares byte contents, so an equal array wrapped in
				// a new Binary counts as no change.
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
		/// The column is not marked as database-generated, so whatever Guid the caller assigns is
		/// the value inserted; nothing in this class creates one.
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
		/// IsVersion makes this rowversion the concurrency token: updates and deletes include its
		/// original value in their WHERE clause, and a mismatch surfaces as a
		/// ChangeConflictException from SubmitChanges. AutoSync.Always reads the new value back
		/// after every insert and update.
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
		
		/// <summary>
		/// A new object holds DateTime.MinValue here until assigned, which lies outside the SQL
		/// Server DateTime range, so the value must be set before inserting.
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
					this.OnRecordDateChanging(value);
					this.SendPropertyChanging();
					this._RecordDate = value;
					this.SendPropertyChanged("RecordDate");
					this.OnRecordDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable Bit; a new object starts false until assigned.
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
					this.OnHasExtensionsChanging(value);
					this.SendPropertyChanging();
					this._HasExtensions = value;
					this.SendPropertyChanged("HasExtensions");
					this.OnHasExtensionsChanged();
				}
			}
		}

		/// <summary>
		/// ThisKey and OtherKey join this row's ApplicationID to the parent's ApplicationID, and
		/// IsForeignKey marks this side as the child holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationExtension", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application
		{
			get
			{
				return this._tSys_Application.Entity;
			}
			set
			{
				tSys_Application previousValue = this._tSys_Application.Entity;
				// The second condition lets the first assignment through even when the value
				// matches (for example, null assigned to an unloaded reference), so the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.OntSys_ApplicationChanging(value);
					this.SendPropertyChanging();
					// The reference is cleared before the old parent's collection drops this row.
					// If that removal sets this property back to null, previousValue and value are
					// both null and the reference already counts as assigned, so the call returns
					// without recursing.
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						previousValue.tSys_ApplicationExtensions.Remove(this);
					}
					// The new entity is stored before this row is added to the new parent's
					// collection, so any reentry from Add finds previousValue equal to value and
					// stops.
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_ApplicationExtensions.Add(this);
						// Written to the field, not through ApplicationID, because that setter
						// would throw now that the reference holds a value; as a result, no
						// ApplicationID events fire. Example: assigning a parent whose
						// ApplicationID is 42 leaves ApplicationID reading 42.
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// Clearing the parent resets the key to 0, again without ApplicationID
						// events.
						this._ApplicationID = default(int);
					}
					this.SendPropertyChanged("tSys_Application");
					this.OntSys_ApplicationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Country_tSys_ApplicationExtension", Storage="_tSys_Country", ThisKey="ApplicationCountryCode", OtherKey="CountryCode", IsForeignKey=true)]

		public tSys_Country tSys_Country
		{
			get
			{
				return this._tSys_Country.Entity;
			}
			set
			{
				tSys_Country previousValue = this._tSys_Country.Entity;
				// Same first-assignment rule as the application reference.
				if (((previousValue != value) 
							|| (this._tSys_Country.HasLoadedOrAssignedValue == false)))
				{
					this.OntSys_CountryChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Country.Entity = null;
						// Detaches this row from the old country's collection after the reference
						// is cleared, mirroring the application setter.
						previousValue.tSys_ApplicationExtensions.Remove(this);
					}
					this._tSys_Country.Entity = value;
					if ((value != null))
					{
						value.tSys_ApplicationExtensions.Add(this);
						// The key is copied directly for the same reason as in the application
						// setter, so ApplicationCountryCode change events do not fire here.
						this._ApplicationCountryCode = value.CountryCode;
					}
					else
					{
						// Removing the country sets the code to null, which the nullable
						// NVarChar(3) column accepts.
						this._ApplicationCountryCode = default(string);
					}
					this.SendPropertyChanged("tSys_Country");
					// The hook runs last, after the collections, the key and the PropertyChanged
					// event all reflect the new country.
					this.OntSys_CountryChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
