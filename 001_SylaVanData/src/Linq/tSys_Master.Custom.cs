/*
 * Maps one row of dbo.tSys_Master to a LINQ to SQL entity whose properties notify listeners before
 * and after every real value change, so a DataContext can track edits and write them back. Each
 * scalar setter compares the new value, raises PropertyChanging, stores the value and raises
 * PropertyChanged with the property name; assigning an equal value does nothing.
 * DefaultCurrencyCode and the tSys_Currency reference carry the same foreign key. Once the
 * reference is loaded or assigned, the key can only change through the reference, whose setter
 * also keeps the currency's tSys_Masters collection in step. Every column opts out of update
 * checks, so conflict detection on update rests on the RecordTimeStamp version column alone.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SylaVan.Data.Linq
{
    [Table(Name = "dbo.tSys_Master")]
    public class tSys_Master : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance is raised for every pending change, so announcing a change
        /// allocates nothing; it names no specific property, so listeners learn only that the
        /// entity is about to change, not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MasterID;
        private DateTime _MasterNextCheck;
        private DateTime _BatchNextCheck;
        private bool _CompileAll;
        private bool _ValidateAll;
        private bool _DisableValidation;
        private bool _DisableCompilation;
        private string _DefaultCurrencyCode;
        private System.Data.Linq.Binary _TenantID;
        private System.Guid _RecordID;
        private System.Data.Linq.Binary _RecordTimeStamp;
        private System.DateTime _RecordDate;
        private bool _HasExtensions;
        /// <summary>
        /// Holder for the related currency row; its HasLoadedOrAssignedValue flag decides whether
        /// DefaultCurrencyCode may still be set directly.
        /// </summary>
        private EntityRef<tSys_Currency> _tSys_Currency;

        public tSys_Master()
        {
            // Starts the reference unloaded and unassigned, so on a new entity DefaultCurrencyCode
            // can be set directly until the association is loaded or assigned.
            this._tSys_Currency = default(EntityRef<tSys_Currency>);
        }

        /// <summary>
        /// Identity primary key: the database assigns it on insert and the value is read back into
        /// _MasterID afterwards, so on a new, unsaved entity it stays 0 unless set.
        /// </summary>
        [Column(Storage = "_MasterID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MasterID
        {
            get
            {
                return this._MasterID;
            }
            set
            {
                // Skipping equal values keeps a no-op assignment from raising either event.
                if ((this._MasterID != value))
                {
                    // Raised before the field is overwritten so a listener can still read the old
                    // value.
                    this.SendPropertyChanging();
                    this._MasterID = value;
                    this.SendPropertyChanged("MasterID");
                }
            }
        }

        [Column(Storage = "_MasterNextCheck", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime MasterNextCheck
        {
            get
            {
                return this._MasterNextCheck;
            }
            set
            {
                if ((this._MasterNextCheck != value))
                {
                    this.SendPropertyChanging();
                    this._MasterNextCheck = value;
                    this.SendPropertyChanged("MasterNextCheck");
                }
            }
        }

        [Column(Storage = "_BatchNextCheck", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime BatchNextCheck
        {
            get
            {
                return this._BatchNextCheck;
            }
            set
            {
                if ((this._BatchNextCheck != value))
                {
                    this.SendPropertyChanging();
                    this._BatchNextCheck = value;
                    this.SendPropertyChanged("BatchNextCheck");
                }
            }
        }

        [Column(Storage = "_CompileAll", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool CompileAll
        {
            get
            {
                return this._CompileAll;
            }
            set
            {
                if ((this._CompileAll != value))
                {
                    this.SendPropertyChanging();
                    this._CompileAll = value;
                    this.SendPropertyChanged("CompileAll");
                }
            }
        }

        [Column(Storage = "_ValidateAll", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool ValidateAll
        {
            get
            {
                return this._ValidateAll;
            }
            set
            {
                if ((this._ValidateAll != value))
                {
                    this.SendPropertyChanging();
                    this._ValidateAll = value;
                    this.SendPropertyChanged("ValidateAll");
                }
            }
        }

        [Column(Storage = "_DisableValidation", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool DisableValidation
        {
            get
            {
                return this._DisableValidation;
            }
            set
            {
                if ((this._DisableValidation != value))
                {
                    this.SendPropertyChanging();
                    this._DisableValidation = value;
                    this.SendPropertyChanged("DisableValidation");
                }
            }
        }

        [Column(Storage = "_DisableCompilation", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool DisableCompilation
        {
            get
            {
                return this._DisableCompilation;
            }
            set
            {
                if ((this._DisableCompilation != value))
                {
                    this.SendPropertyChanging();
                    this._DisableCompilation = value;
                    this.SendPropertyChanged("DisableCompilation");
                }
            }
        }

        [Column(Storage = "_DefaultCurrencyCode", DbType = "NVarChar(3) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string DefaultCurrencyCode
        {
            get
            {
                return this._DefaultCurrencyCode;
            }
            set
            {
                // An equal value returns before the reference check, so reassigning the current
                // code never throws, even when the currency is loaded.
                if ((this._DefaultCurrencyCode != value))
                {
                    // A loaded or assigned currency reference owns the key, and changing the key
                    // beneath it would leave the two disagreeing; this throws, and the key must
                    // instead be changed by assigning tSys_Currency.
                    if (this._tSys_Currency.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DefaultCurrencyCode = value;
                    this.SendPropertyChanged("DefaultCurrencyCode");
                }
            }
        }

        [Column(Storage = "_TenantID", DbType = "VarBinary(85) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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

        [Column(Storage = "_RecordID", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        /// Rowversion column the server sets on each insert and update; IsVersion makes LINQ to SQL
        /// compare it on update to detect concurrent edits, and AutoSync.Always reloads it after
        /// each write, so callers need not supply it.
        /// </summary>
        [Column(Storage = "_RecordTimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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

        [Column(Storage = "_RecordDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

        [Column(Storage = "_HasExtensions", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        /// Foreign-key side of the link to tSys_Currency, joining DefaultCurrencyCode to the
        /// currency's CurrencyCode.
        /// </summary>
        [Association(Name = "tSys_Currency_tSys_Master", Storage = "_tSys_Currency", ThisKey = "DefaultCurrencyCode", OtherKey = "CurrencyCode", IsForeignKey = true)]
        public tSys_Currency tSys_Currency
        {
            get
            {
                return this._tSys_Currency.Entity;
            }
            set
            {
                tSys_Currency previousValue = this._tSys_Currency.Entity;
                // The unassigned test lets the first assignment run even when it equals the
                // current Entity; for example, setting null on a new entity marks the reference as
                // assigned and clears the key.
                if (((previousValue != value)
                            || (this._tSys_Currency.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before removing this entity from the old
                        // currency's collection means any call back into this setter during Remove
                        // sees no previous value and skips this detach branch.
                        this._tSys_Currency.Entity = null;
                        previousValue.tSys_Masters.Remove(this);
                    }
                    this._tSys_Currency.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_Masters.Add(this);
                        // The key field is written directly rather than through
                        // DefaultCurrencyCode, whose setter would throw now that the reference is
                        // assigned; no separate DefaultCurrencyCode change event is raised.
                        // Assigning a currency whose CurrencyCode is "EUR" makes
                        // DefaultCurrencyCode read "EUR".
                        this._DefaultCurrencyCode = value.CurrencyCode;
                    }
                    else
                    {
                        // Clearing the currency sets the key field to null.
                        this._DefaultCurrencyCode = default(string);
                    }
                    this.SendPropertyChanged("tSys_Currency");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by each setter before any field is written; does nothing when no one is
        /// subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates new event args on each call, carrying the name of the property that just
        /// changed.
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
