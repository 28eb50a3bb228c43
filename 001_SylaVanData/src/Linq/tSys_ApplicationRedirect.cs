/*
 * Maps each row of dbo.tSys_ApplicationRedirects, which pairs a source application id and a target
 * application id with an active flag. Only the target is tied to an object: the single
 * tSys_Application reference uses RedirectToApplicationID as its key. RedirectFromApplicationID
 * stays a plain int with no reference and no lock. Column setters raise PropertyChanging before a
 * write and PropertyChanged after it, skipping equal values. The reference setter keeps the target
 * application's tSys_ApplicationRedirects collection and the target key in step.
 */
namespace SylaVan.Data.Linq
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ApplicationRedirects")]
    public partial class tSys_ApplicationRedirect : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared empty-name args reused for every PropertyChanging raise on every instance.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ApplicationRedirectID;
        
        private int _RedirectFromApplicationID;
        
        private int _RedirectToApplicationID;
        
        private bool _IsActive;
        
        private Binary _TenantID;
        
        private System.Guid _RecordID;
        
        private Binary _RecordTimeStamp;
        
        private System.DateTime _RecordDate;
        
        private bool _HasExtensions;
        
        /// <summary>
        /// Holder for the target application only; when empty, RedirectToApplicationID can be
        /// written directly.
        /// </summary>
        private EntityRef<tSys_Application> _tSys_Application;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks run around each column write, the Changing one with the incoming value; a hook
        /// with no implementation is dropped from the calls.
        /// </summary>
        partial void OnApplicationRedirectIDChanging(int value);
        partial void OnApplicationRedirectIDChanged();
        partial void OnRedirectFromApplicationIDChanging(int value);
        partial void OnRedirectFromApplicationIDChanged();
        partial void OnRedirectToApplicationIDChanging(int value);
        partial void OnRedirectToApplicationIDChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnTenantIDChanging(Binary value);
        partial void OnTenantIDChanged();
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnRecordTimeStampChanging(Binary value);
        partial void OnRecordTimeStampChanged();
        partial void OnRecordDateChanging(System.DateTime value);
        partial void OnRecordDateChanged();
        partial void OnHasExtensionsChanging(bool value);
        partial void OnHasExtensionsChanged();
        #endregion

        /// <summary>
        /// Starts with an empty target holder and nothing loaded.
        /// </summary>
        public tSys_ApplicationRedirect()
        {
            this._tSys_Application = default(EntityRef<tSys_Application>);
        }
        
        /// <summary>
        /// Identity key from the database, left out of inserts and copied back afterwards. Only the
        /// rowversion column takes part in update conflict checks, since every column is marked
        /// UpdateCheck.Never.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationRedirectID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int ApplicationRedirectID
        {
            get
            {
                return this._ApplicationRedirectID;
            }
            set
            {
                if ((this._ApplicationRedirectID != value))
                {
                    this.OnApplicationRedirectIDChanging(value);
                    this.SendPropertyChanging();
                    this._ApplicationRedirectID = value;
                    this.SendPropertyChanged("ApplicationRedirectID");
                    this.OnApplicationRedirectIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Not bound to any reference, so this setter never throws. Any int is accepted, including
        /// one equal to the target, such as a redirect from 5 to 5.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedirectFromApplicationID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int RedirectFromApplicationID
        {
            get
            {
                return this._RedirectFromApplicationID;
            }
            set
            {
                if ((this._RedirectFromApplicationID != value))
                {
                    this.OnRedirectFromApplicationIDChanging(value);
                    this.SendPropertyChanging();
                    this._RedirectFromApplicationID = value;
                    this.SendPropertyChanged("RedirectFromApplicationID");
                    this.OnRedirectFromApplicationIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedirectToApplicationID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int RedirectToApplicationID
        {
            get
            {
                return this._RedirectToApplicationID;
            }
            set
            {
                if ((this._RedirectToApplicationID != value))
                {
                    // After tSys_Application is loaded or assigned, the target key belongs to that
                    // reference. Writing the int directly throws
                    // ForeignKeyReferenceAlreadyHasValueException, so the target has to be changed
                    // through the reference.
                    if (this._tSys_Application.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnRedirectToApplicationIDChanging(value);
                    this.SendPropertyChanging();
                    this._RedirectToApplicationID = value;
                    this.SendPropertyChanged("RedirectToApplicationID");
                    this.OnRedirectToApplicationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain flag with no side effects; toggling it only raises the two change events.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public Binary TenantID
        {
            get
            {
                return this._TenantID;
            }
            set
            {
                // Compared with Binary's content-based inequality, so equal bytes in a new object
                // raise no events.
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
        /// Database-written row version, refreshed after each insert and update and used for
        /// conflict detection.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public Binary RecordTimeStamp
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
        /// Default DateTime.MinValue lies below the SQL Server datetime range, so it must be set
        /// before an insert.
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
        /// Without DeleteOnNull, setting this to null does not delete the row; the target key
        /// simply drops to 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationRedirect", Storage="_tSys_Application", ThisKey="RedirectToApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
        public tSys_Application tSys_Application
        {
            get
            {
                return this._tSys_Application.Entity;
            }
            set
            {
                tSys_Application previousValue = this._tSys_Application.Entity;
                // An equal value still goes through while the holder has nothing loaded or
                // assigned, so a first assignment always takes effect.
                if (((previousValue != value) 
                            || (this._tSys_Application.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing Entity first means that if removal from the old target's
                        // collection calls back into this setter with null, the callback finds
                        // nothing to change.
                        this._tSys_Application.Entity = null;
                        previousValue.tSys_ApplicationRedirects.Remove(this);
                    }
                    this._tSys_Application.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new target's collection, then copies its key. An application
                        // with ApplicationID 12 gives _RedirectToApplicationID 12 without calling
                        // the RedirectToApplicationID setter.
                        value.tSys_ApplicationRedirects.Add(this);
                        this._RedirectToApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        // A null target leaves the key at 0 while the row stays tracked.
                        this._RedirectToApplicationID = default(int);
                    }
                    this.SendPropertyChanged("tSys_Application");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging with the shared args and does nothing without subscribers; it is
        /// virtual, so a subclass can change how this is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates fresh args carrying the changed property's name on each call.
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
