/*
 * Maps one row of dbo.tSys_ApplicationExtensions to a LINQ to SQL entity object, holding contact,
 * link, category and record-keeping columns for an application. Each column property raises
 * PropertyChanging before its backing field is written and PropertyChanged after, so a DataContext
 * tracking this object can record which values changed. Two foreign-key references, to
 * tSys_Application and to tSys_Country, are held in EntityRef fields. Their setters keep the other
 * side's tSys_ApplicationExtensions collection and the matching key field in step. Once a
 * reference is loaded or assigned, the raw key property for that relation can no longer be set to
 * a different value.
 */
using System.Data;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.Collections.Generic;


namespace SylaVan.Data.Linq
{
    /// <summary>
    /// Besides the column attributes, the table mapping depends on the two notification interfaces:
    /// the setters call SendPropertyChanging and SendPropertyChanged in a fixed order, and the
    /// ApplicationID and ApplicationCountryCode setters throw while their reference is loaded or
    /// assigned.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ApplicationExtensions")]
	public class tSys_ApplicationExtension : INotifyPropertyChanging, INotifyPropertyChanged
	{
        /// <summary>
        /// One instance is shared by every object of this class, so raising PropertyChanging
        /// allocates nothing; it carries an empty property name, so a handler cannot tell which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
        /// <summary>
        /// Filled in by the database on insert (see the identity mapping below), so a new object
        /// holds the int default until SubmitChanges reads the value back.
        /// </summary>
        private int _ApplicationExtensionID;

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

        private string _ApplicationCountryCode;

        private string _ApplicationCity;

        private string _Address;

        private string _Location;

        private string _PostalCode;

        private string _Phone;

        private string _Fax;

        private string _PublicEmail;

        private string _ImagePath;

        /// <summary>
        /// Stored as a LINQ to SQL Binary wrapper, not a raw byte array, so the setter's inequality
        /// test compares contents.
        /// </summary>
        private System.Data.Linq.Binary _TenantID;

        private System.Guid _RecordID;

        /// <summary>
        /// Row version from the database; the mapping reads it back after every insert and update,
        /// so any value assigned here is replaced on the next submit.
        /// </summary>
        private System.Data.Linq.Binary _RecordTimeStamp;

        private System.DateTime _RecordDate;

        private bool _HasExtensions;

        /// <summary>
        /// Lazily held reference to the owning application; HasLoadedOrAssignedValue on this field
        /// is what locks the ApplicationID setter.
        /// </summary>
        private EntityRef<tSys_Application> _tSys_Application;

        /// <summary>
        /// Same role as _tSys_Application but for the country, locking ApplicationCountryCode.
        /// </summary>
        private EntityRef<tSys_Country> _tSys_Country;

		#region Constructors

		public tSys_ApplicationExtension()
		{
			// Both references start as default EntityRef values, which count as neither loaded nor
			// assigned, so the key setters work freely until a reference is set or loaded.
			this._tSys_Application = default(EntityRef<tSys_Application>);
			this._tSys_Country = default(EntityRef<tSys_Country>);
		}
#endregion

        /// <summary>
        /// Primary key generated by an IDENTITY column; AutoSync.OnInsert makes LINQ to SQL copy
        /// the new value into _ApplicationExtensionID after the insert, so callers should not rely
        /// on setting it themselves.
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
                // Assigning the value already held raises no events, so the change tracker sees no
                // modification and no update is issued for that column.
                if ((this._ApplicationExtensionID != value))
                {
                    // Changing must fire before the field is written, so a listener can still
                    // observe the old state; changed fires after with the property name.
                    this.SendPropertyChanging();
                    this._ApplicationExtensionID = value;
                    this.SendPropertyChanged("ApplicationExtensionID");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never, used on every column here, keeps the column out of the
        /// optimistic-concurrency test; conflicts are detected through RecordTimeStamp instead.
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
                    // With the tSys_Application reference in place, the key must come from that
                    // object; a differing value here throws
                    // ForeignKeyReferenceAlreadyHasValueException so key and reference cannot
                    // disagree. Setting the same value still passes, since the throw sits inside
                    // the inequality branch.
                    if (this._tSys_Application.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ApplicationID = value;
                    this.SendPropertyChanged("ApplicationID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category1", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string Category1
        {
            get
            {
                return this._Category1;
            }
            set
            {
                // String inequality in C# compares characters, not references, so assigning an
                // equal but distinct string raises nothing; null and "" count as different.
                if ((this._Category1 != value))
                {
                    this.SendPropertyChanging();
                    this._Category1 = value;
                    this.SendPropertyChanged("Category1");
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
                    this.SendPropertyChanging();
                    this._Category2 = value;
                    this.SendPropertyChanged("Category2");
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
                    this.SendPropertyChanging();
                    this._Category3 = value;
                    this.SendPropertyChanged("Category3");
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
                // Comparison on Nullable<int> is lifted: null against 5 is unequal and triggers
                // events, while null against null is equal and does not.
                if ((this._CategoryID != value))
                {
                    this.SendPropertyChanging();
                    this._CategoryID = value;
                    this.SendPropertyChanged("CategoryID");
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
                    this.SendPropertyChanging();
                    this._CategoryID1 = value;
                    this.SendPropertyChanged("CategoryID1");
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
                    this.SendPropertyChanging();
                    this._CategoryID2 = value;
                    this.SendPropertyChanged("CategoryID2");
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
                    this.SendPropertyChanging();
                    this._CategoryID3 = value;
                    this.SendPropertyChanged("CategoryID3");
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
                    this.SendPropertyChanging();
                    this._AppScore = value;
                    this.SendPropertyChanged("AppScore");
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
                    this.SendPropertyChanging();
                    this._AppLevel = value;
                    this.SendPropertyChanged("AppLevel");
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
                    this.SendPropertyChanging();
                    this._LinkTypeID = value;
                    this.SendPropertyChanged("LinkTypeID");
                }
            }
        }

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
                    this.SendPropertyChanging();
                    this._Link = value;
                    this.SendPropertyChanged("Link");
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
                    this.SendPropertyChanging();
                    this._ReciprocalLink = value;
                    this.SendPropertyChanged("ReciprocalLink");
                }
            }
        }

        /// <summary>
        /// Nullable bool column: null, true and false are three distinct stored states, and a
        /// change between any two of them raises the events.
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
                    this.SendPropertyChanging();
                    this._IsLinkActive = value;
                    this.SendPropertyChanged("IsLinkActive");
                }
            }
        }

        /// <summary>
        /// Nullable SQL datetime; null stays null, and a non-null value has to fall inside the SQL
        /// datetime range to be written.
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
                    this.SendPropertyChanging();
                    this._LastLinkUpdate = value;
                    this.SendPropertyChanged("LastLinkUpdate");
                }
            }
        }

        /// <summary>
        /// Holds at most three characters in the database and doubles as the foreign key to
        /// tSys_Country.CountryCode through the association further down.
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
                    // Mirrors the ApplicationID guard: once a tSys_Country reference is loaded or
                    // assigned, changing the code directly throws, so the code is changed by
                    // assigning the tSys_Country property instead.
                    if (this._tSys_Country.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ApplicationCountryCode = value;
                    this.SendPropertyChanged("ApplicationCountryCode");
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
                    this.SendPropertyChanging();
                    this._ApplicationCity = value;
                    this.SendPropertyChanged("ApplicationCity");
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
                    this.SendPropertyChanging();
                    this._Location = value;
                    this.SendPropertyChanged("Location");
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
                    this.SendPropertyChanging();
                    this._PostalCode = value;
                    this.SendPropertyChanged("PostalCode");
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
                    this.SendPropertyChanging();
                    this._PublicEmail = value;
                    this.SendPropertyChanged("PublicEmail");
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
                    this.SendPropertyChanging();
                    this._ImagePath = value;
                    this.SendPropertyChanged("ImagePath");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false together with NOT NULL means a null TenantID fails when changes are
        /// submitted; the column holds up to 85 bytes.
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
                // Binary's inequality operator compares byte contents, so assigning a new Binary
                // with the same bytes raises no events.
                if ((this._TenantID != value))
                {
                    this.SendPropertyChanging();
                    this._TenantID = value;
                    this.SendPropertyChanged("TenantID");
                }
            }
        }

        /// <summary>
        /// Not marked as database-generated, so the value on the object at insert time is the one
        /// written; callers have to assign it before the first submit.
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
        /// IsVersion makes this the concurrency token: updates and deletes include the old value in
        /// their WHERE clause and a mismatch yields a ChangeConflictException. IsDbGenerated with
        /// AutoSync.Always refreshes the field after each insert and update.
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
        /// Not generated by the database, so a value has to be set before insert; DateTime's
        /// default (year 1) lies below the SQL datetime range and the insert would be rejected.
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
        /// Non-nullable bit, so a new object is written as false unless set.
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
        /// Foreign-key side of the relation: ThisKey ApplicationID matches
        /// tSys_Application.ApplicationID, and the setter keeps both the key field and the parent's
        /// tSys_ApplicationExtensions set in step.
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
                // The second test lets a first assignment go through even when the value equals
                // the current Entity (null on a fresh object), so assigning null still marks the
                // reference as assigned and locks ApplicationID.
                if (((previousValue != value) 
                            || (this._tSys_Application.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removal so this object no longer points
                        // at the old parent while it is taken out of that parent's collection.
                        this._tSys_Application.Entity = null;
                        previousValue.tSys_ApplicationExtensions.Remove(this);
                    }
                    this._tSys_Application.Entity = value;
                    if ((value != null))
                    {
                        // Example: moving from application A to B removes this object from A's
                        // tSys_ApplicationExtensions, adds it to B's, and sets _ApplicationID to
                        // B.ApplicationID.
                        value.tSys_ApplicationExtensions.Add(this);
                        // Writes the backing field, not the ApplicationID property, because that
                        // setter would now throw; no separate ApplicationID change event is
                        // raised, only the one for tSys_Application.
                        this._ApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        // Detaching leaves the key at 0; since the column is NOT NULL, a submit in
                        // this state writes 0 unless a new parent is assigned.
                        this._ApplicationID = default(int);
                    }
                    this.SendPropertyChanged("tSys_Application");
                }
            }
        }

        /// <summary>
        /// Same pattern as tSys_Application, joining ApplicationCountryCode to
        /// tSys_Country.CountryCode and keeping that country's tSys_ApplicationExtensions
        /// collection in step.
        /// </summary>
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
                if (((previousValue != value) 
                            || (this._tSys_Country.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._tSys_Country.Entity = null;
                        previousValue.tSys_ApplicationExtensions.Remove(this);
                    }
                    this._tSys_Country.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_ApplicationExtensions.Add(this);
                        // The code is copied straight into the backing field so the guarded
                        // ApplicationCountryCode setter is bypassed.
                        this._ApplicationCountryCode = value.CountryCode;
                    }
                    else
                    {
                        // Unlike the application key, this column is nullable, so detaching stores
                        // null and the row has no country.
                        this._ApplicationCountryCode = default(string);
                    }
                    this.SendPropertyChanged("tSys_Country");
                }
            }
        }

        /// <summary>
        /// Raised before each change with the shared empty-name argument; LINQ to SQL subscribes to
        /// this to snapshot the object before it is modified.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each change with the property's own name, including the association
        /// property names tSys_Application and tSys_Country.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can change how notifications go out; a copy of the original
		/// values depends on this firing before any write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The handler is invoked directly after the null check; a subscriber removed
				// between the check and the call would make this throw.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates fresh arguments per call, unlike the changing event, because each carries the
		/// specific property name.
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
