/*
 * Maps one row of dbo.tSys_MessageTemplates to a LINQ to SQL entity whose setters raise
 * PropertyChanging before and PropertyChanged after each real change, letting a DataContext track
 * and save edits. A template can be linked to a tSys_ASP_Account and to a tSys_Context through two
 * nullable keys. Each key has a matching reference property, and once that reference is loaded or
 * assigned, the key can only change through it. The reference setters move this template between
 * the parents' tSys_MessageTemplates collections and copy the parent's key into the local field,
 * or null when cleared. Every column opts out of update checks, so only the RecordTimeStamp
 * version column serves conflict detection.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SylaVan.Data.Linq
{
    [Table(Name = "dbo.tSys_MessageTemplates")]
    public class tSys_MessageTemplate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared args instance serves every pending-change notification, so no allocation
        /// happens per change; it does not name the property about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MessageTemplateID;
        private System.Nullable<int> _ContextID;
        private System.Nullable<int> _AccountID;
        private string _Code;
        private string _Culture;
        private string _Body;
        private bool _IsActive;
        private bool _IsContextTemplate;
        private string _Description;
        private System.Data.Linq.Binary _TenantID;
        private System.Guid _RecordID;
        private System.Data.Linq.Binary _RecordTimeStamp;
        private System.DateTime _RecordDate;
        private bool _HasExtensions;
        /// <summary>
        /// Holds the related account; once loaded or assigned, AccountID can no longer be set
        /// directly.
        /// </summary>
        private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
        /// <summary>
        /// Holds the related context; once loaded or assigned, ContextID can no longer be set
        /// directly.
        /// </summary>
        private EntityRef<tSys_Context> _tSys_Context;

        /// <summary>
        /// Both references start unloaded and unassigned, so a new template can have its ContextID
        /// and AccountID set directly until the matching association is loaded or assigned.
        /// </summary>
        public tSys_MessageTemplate()
        {
            this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
            this._tSys_Context = default(EntityRef<tSys_Context>);
        }

        /// <summary>
        /// Identity primary key assigned by the database on insert and read back into
        /// _MessageTemplateID afterwards, so it stays 0 on an unsaved template unless set.
        /// </summary>
        [Column(Storage = "_MessageTemplateID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MessageTemplateID
        {
            get
            {
                return this._MessageTemplateID;
            }
            set
            {
                if ((this._MessageTemplateID != value))
                {
                    this.SendPropertyChanging();
                    this._MessageTemplateID = value;
                    this.SendPropertyChanged("MessageTemplateID");
                }
            }
        }

        /// <summary>
        /// Nullable column, so a template may have no context; null here means no tSys_Context
        /// link.
        /// </summary>
        [Column(Storage = "_ContextID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> ContextID
        {
            get
            {
                return this._ContextID;
            }
            set
            {
                // Nullable comparison treats two nulls as equal, so assigning null over null
                // raises nothing and never reaches the reference check.
                if ((this._ContextID != value))
                {
                    // Changing the key while the context reference is loaded or assigned would
                    // make them disagree, so this throws; assign tSys_Context instead to move the
                    // template.
                    if (this._tSys_Context.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ContextID = value;
                    this.SendPropertyChanged("ContextID");
                }
            }
        }

        /// <summary>
        /// Nullable column, so a template may have no account; null means no tSys_ASP_Account link.
        /// </summary>
        [Column(Storage = "_AccountID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> AccountID
        {
            get
            {
                return this._AccountID;
            }
            set
            {
                if ((this._AccountID != value))
                {
                    // Same rule as ContextID: once the account reference is loaded or assigned,
                    // the key must be changed through tSys_ASP_Account, or this throws.
                    if (this._tSys_ASP_Account.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AccountID = value;
                    this.SendPropertyChanged("AccountID");
                }
            }
        }

        [Column(Storage = "_Code", DbType = "NVarChar(100) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                // Equal strings, including two nulls, skip the events entirely.
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        [Column(Storage = "_Culture", DbType = "NVarChar(5) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Culture
        {
            get
            {
                return this._Culture;
            }
            set
            {
                if ((this._Culture != value))
                {
                    this.SendPropertyChanging();
                    this._Culture = value;
                    this.SendPropertyChanged("Culture");
                }
            }
        }

        [Column(Storage = "_Body", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Body
        {
            get
            {
                return this._Body;
            }
            set
            {
                if ((this._Body != value))
                {
                    this.SendPropertyChanging();
                    this._Body = value;
                    this.SendPropertyChanged("Body");
                }
            }
        }

        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

        [Column(Storage = "_IsContextTemplate", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool IsContextTemplate
        {
            get
            {
                return this._IsContextTemplate;
            }
            set
            {
                if ((this._IsContextTemplate != value))
                {
                    this.SendPropertyChanging();
                    this._IsContextTemplate = value;
                    this.SendPropertyChanged("IsContextTemplate");
                }
            }
        }

        [Column(Storage = "_Description", DbType = "NVarChar(250) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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
        /// Rowversion column written by the server on each insert and update; IsVersion makes it
        /// the value LINQ to SQL compares on update to detect concurrent edits, and AutoSync.Always
        /// reloads it after each write.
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
        /// Foreign-key side of the link joining this template's AccountID to the account's
        /// AccountID.
        /// </summary>
        [Association(Name = "tSys_ASP_Account_tSys_MessageTemplate", Storage = "_tSys_ASP_Account", ThisKey = "AccountID", OtherKey = "AccountID", IsForeignKey = true)]
        public tSys_ASP_Account tSys_ASP_Account
        {
            get
            {
                return this._tSys_ASP_Account.Entity;
            }
            set
            {
                tSys_ASP_Account previousValue = this._tSys_ASP_Account.Entity;
                // The unassigned test lets the first assignment run even if it matches the current
                // Entity; setting null on a new template therefore still marks the reference
                // assigned and clears AccountID.
                if (((previousValue != value)
                            || (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing the template from the old
                        // account's collection, so a call back into this setter during Remove
                        // finds no previous value and does not detach again.
                        this._tSys_ASP_Account.Entity = null;
                        previousValue.tSys_MessageTemplates.Remove(this);
                    }
                    this._tSys_ASP_Account.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_MessageTemplates.Add(this);
                        // The key field is written directly, bypassing the AccountID setter, which
                        // would throw now that the reference is assigned; no AccountID change
                        // event is raised. Assigning an account whose AccountID is 12 makes
                        // AccountID read 12.
                        this._AccountID = value.AccountID;
                    }
                    else
                    {
                        // Clearing the account leaves AccountID null, which the nullable column
                        // accepts.
                        this._AccountID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("tSys_ASP_Account");
                }
            }
        }

        /// <summary>
        /// Foreign-key side of the link joining this template's ContextID to the context's
        /// ContextID.
        /// </summary>
        [Association(Name = "tSys_Context_tSys_MessageTemplate", Storage = "_tSys_Context", ThisKey = "ContextID", OtherKey = "ContextID", IsForeignKey = true)]
        public tSys_Context tSys_Context
        {
            get
            {
                return this._tSys_Context.Entity;
            }
            set
            {
                tSys_Context previousValue = this._tSys_Context.Entity;
                // As with the account, the unassigned test lets a first assignment of an unchanged
                // value still run and mark the reference assigned.
                if (((previousValue != value)
                            || (this._tSys_Context.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing first means a reentrant call during Remove sees no previous
                        // context and skips the detach.
                        this._tSys_Context.Entity = null;
                        previousValue.tSys_MessageTemplates.Remove(this);
                    }
                    this._tSys_Context.Entity = value;
                    if ((value != null))
                    {
                        value.tSys_MessageTemplates.Add(this);
                        // Assigning a context whose ContextID is 7 adds this template to that
                        // context's collection and sets ContextID to 7; a later assignment of null
                        // removes it again and sets ContextID to null.
                        this._ContextID = value.ContextID;
                    }
                    else
                    {
                        this._ContextID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("tSys_Context");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Called by each setter before the field changes; with no subscribers it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Builds new args on each call, naming the property that has just changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
