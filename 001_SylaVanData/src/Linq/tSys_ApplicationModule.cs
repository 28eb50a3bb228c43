/*
 * Maps each row of the dbo.tSys_ApplicationModules table to an object that LINQ to SQL can track,
 * linking one application to one module with an ordering value. Each column setter ignores equal
 * values and otherwise raises PropertyChanging before the field is written and PropertyChanged
 * after it, so a DataContext can record edits. The two foreign key ints, ApplicationID and
 * ModuleID, share state with the tSys_Application and tSys_Module references. Assigning a
 * reference rewrites its key, and once a reference is loaded or assigned, setting that key
 * directly throws. The reference setters also keep the parent's tSys_ApplicationModules collection
 * in step with this row.
 */
namespace SylaVan.Data.Linq
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ApplicationModules")]
    public partial class tSys_ApplicationModule : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared args object with an empty property name is passed on every PropertyChanging
        /// raise, so no setter allocates for that event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ApplicationModuleID;
        
        private int _ApplicationID;
        
        private int _ModuleID;
        
        private int _ModuleOrder;
        
        /// <summary>
        /// Tenant key held as raw bytes; the mapping allows up to 85 bytes and no null.
        /// </summary>
        private Binary _TenantID;
        
        private System.Guid _RecordID;
        
        /// <summary>
        /// Row version written by the database; it is read back after every insert and update, so
        /// any value set here is overwritten.
        /// </summary>
        private Binary _RecordTimeStamp;
        
        private System.DateTime _RecordDate;
        
        private bool _HasExtensions;
        
        /// <summary>
        /// Holders for the two parent rows; while a holder has nothing loaded or assigned, the
        /// matching key setter accepts direct writes.
        /// </summary>
        private EntityRef<tSys_Module> _tSys_Module;
        
        private EntityRef<tSys_Application> _tSys_Application;

        #region Extensibility Method Definitions
        /// <summary>
        /// Each Changing hook receives the incoming value before the field is written and each
        /// Changed hook runs after; a hook with no implementation elsewhere in the partial class is
        /// dropped from the calls.
        /// </summary>
        partial void OnApplicationModuleIDChanging(int value);
        partial void OnApplicationModuleIDChanged();
        partial void OnApplicationIDChanging(int value);
        partial void OnApplicationIDChanged();
        partial void OnModuleIDChanging(int value);
        partial void OnModuleIDChanged();
        partial void OnModuleOrderChanging(int value);
        partial void OnModuleOrderChanged();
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
        /// Both references start as empty holders, which leaves ApplicationID and ModuleID free to
        /// be set as plain ints on a new object.
        /// </summary>
        public tSys_ApplicationModule()
        {
            this._tSys_Module = default(EntityRef<tSys_Module>);
            this._tSys_Application = default(EntityRef<tSys_Application>);
        }
        
        /// <summary>
        /// Identity primary key filled by the database: it is left out of inserts and copied back
        /// after the insert, so a value set beforehand never reaches the table. Because every
        /// column here has UpdateCheck.Never, update conflicts are detected through the rowversion
        /// column alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationModuleID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int ApplicationModuleID
        {
            get
            {
                return this._ApplicationModuleID;
            }
            set
            {
                // An equal value returns at once, so reassigning the same key raises no events and
                // leaves nothing marked as changed.
                if ((this._ApplicationModuleID != value))
                {
                    this.OnApplicationModuleIDChanging(value);
                    // PropertyChanging has to fire before the write so that change tracking still
                    // sees the old value.
                    this.SendPropertyChanging();
                    this._ApplicationModuleID = value;
                    this.SendPropertyChanged("ApplicationModuleID");
                    this.OnApplicationModuleIDChanged();
                }
            }
        }
        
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
                    // Once a tSys_Application is loaded or assigned, that reference owns the key,
                    // and changing the int alone would split the two. The setter therefore throws
                    // ForeignKeyReferenceAlreadyHasValueException, and the application has to be
                    // changed through tSys_Application.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ModuleID
        {
            get
            {
                return this._ModuleID;
            }
            set
            {
                if ((this._ModuleID != value))
                {
                    // Same rule as ApplicationID: after tSys_Module holds a value, the module can
                    // only be changed through that reference.
                    if (this._tSys_Module.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnModuleIDChanging(value);
                    this.SendPropertyChanging();
                    this._ModuleID = value;
                    this.SendPropertyChanged("ModuleID");
                    this.OnModuleIDChanged();
                }
            }
        }
        
        /// <summary>
        /// No range or uniqueness check is made here, so negative values or two rows with the same
        /// order are accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleOrder", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ModuleOrder
        {
            get
            {
                return this._ModuleOrder;
            }
            set
            {
                if ((this._ModuleOrder != value))
                {
                    this.OnModuleOrderChanging(value);
                    this.SendPropertyChanging();
                    this._ModuleOrder = value;
                    this.SendPropertyChanged("ModuleOrder");
                    this.OnModuleOrderChanged();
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
                // Binary's inequality operator compares contents, so a new Binary with the same
                // bytes counts as unchanged.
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
        /// The setter never generates a Guid; until one is assigned, the record carries Guid.Empty.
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
        /// Unset, this holds DateTime.MinValue (year 1), which is below the SQL Server datetime
        /// range starting in 1753, so an insert needs a real date.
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
        /// With DeleteOnNull, setting tSys_Module to null marks this row for deletion at the next
        /// submit instead of saving it without a module.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Module_tSys_ApplicationModule", Storage="_tSys_Module", ThisKey="ModuleID", OtherKey="ModuleID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public tSys_Module tSys_Module
        {
            get
            {
                return this._tSys_Module.Entity;
            }
            set
            {
                tSys_Module previousValue = this._tSys_Module.Entity;
                // The second test lets the assignment run even when old and new values are equal,
                // provided nothing was loaded or assigned yet. For example, assigning null to a
                // new object still runs and sets the key to 0.
                if (((previousValue != value) 
                            || (this._tSys_Module.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Entity is cleared before the removal. If removing this row from the old
                        // module's collection sets this reference back to null, that nested call
                        // sees no change and returns.
                        this._tSys_Module.Entity = null;
                        previousValue.tSys_ApplicationModules.Remove(this);
                    }
                    this._tSys_Module.Entity = value;
                    if ((value != null))
                    {
                        // The row joins the new module's collection and then copies its key. For
                        // example, a module with ModuleID 7 sets _ModuleID to 7 directly, which
                        // bypasses the ModuleID setter, its lock check and its events.
                        value.tSys_ApplicationModules.Add(this);
                        this._ModuleID = value.ModuleID;
                    }
                    else
                    {
                        // A null module leaves the key at 0; with DeleteOnNull the row is then
                        // removed at submit.
                        this._ModuleID = default(int);
                    }
                    this.SendPropertyChanged("tSys_Module");
                }
            }
        }
        
        /// <summary>
        /// Mirrors tSys_Module for the application side, with the same delete-on-null and cascade
        /// mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_ApplicationModule", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public tSys_Application tSys_Application
        {
            get
            {
                return this._tSys_Application.Entity;
            }
            set
            {
                tSys_Application previousValue = this._tSys_Application.Entity;
                // The same first-assignment rule as tSys_Module: equal values still pass while the
                // holder is empty.
                if (((previousValue != value) 
                            || (this._tSys_Application.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._tSys_Application.Entity = null;
                        previousValue.tSys_ApplicationModules.Remove(this);
                    }
                    this._tSys_Application.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_ApplicationModules.Add(this);
                        // The key is copied from the assigned application, so ApplicationID always
                        // matches a non-null tSys_Application after this setter runs.
                        this._ApplicationID = value.ApplicationID;
                    }
                    else
                    {
                        this._ApplicationID = default(int);
                    }
                    this.SendPropertyChanged("tSys_Application");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event with the shared empty-name args and does nothing when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, this one creates new args on each call so that handlers learn
        /// which property changed.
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
