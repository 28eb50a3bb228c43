/*
 * Maps each row of dbo.tSys_ApplicationStates, a list of application states with a code, a
 * description and an active flag. Unlike the other tables' rows, its primary key is not
 * database-generated, so callers supply ApplicationStatusID. It is the parent side of a link: an
 * EntitySet holds the tSys_Application rows whose ApplicationStatusID matches. The set's attach
 * and detach callbacks set each child's tSys_ApplicationState, so adding to or removing from the
 * collection also updates the child's reference. Column setters follow the usual changing/changed
 * event order and skip equal values.
 */
namespace SylaVan.Data.Linq
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ApplicationStates")]
    public partial class tSys_ApplicationState : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Reused empty-name args for every PropertyChanging raise, avoiding an allocation per
        /// setter.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ApplicationStatusID;
        
        private string _Code;
        
        private bool _IsActive;
        
        private string _Description;
        
        private Binary _TenantID;
        
        private System.Guid _RecordID;
        
        private Binary _RecordTimeStamp;
        
        private System.DateTime _RecordDate;
        
        private bool _HasExtensions;
        
        /// <summary>
        /// Child applications in this state; the set is created in the constructor and never
        /// replaced.
        /// </summary>
        private EntitySet<tSys_Application> _tSys_Applications;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks run around each column write, the Changing one with the incoming value; a hook
        /// with no implementation is dropped from the calls.
        /// </summary>
        partial void OnApplicationStatusIDChanging(int value);
        partial void OnApplicationStatusIDChanged();
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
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

        public tSys_ApplicationState()
        {
            // The set is wired to attach and detach so that each Add or Remove on the collection
            // reaches back into the child object; without this, the two sides could disagree.
            this._tSys_Applications = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications), new Action<tSys_Application>(this.detach_tSys_Applications));
        }
        
        /// <summary>
        /// Primary key without IsDbGenerated: the value set here is the one inserted, and an unset
        /// key inserts as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationStatusID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int ApplicationStatusID
        {
            get
            {
                return this._ApplicationStatusID;
            }
            set
            {
                if ((this._ApplicationStatusID != value))
                {
                    this.OnApplicationStatusIDChanging(value);
                    this.SendPropertyChanging();
                    this._ApplicationStatusID = value;
                    this.SendPropertyChanged("ApplicationStatusID");
                    this.OnApplicationStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// String inequality compares by value, so assigning equal text raises no events. The
        /// mapping allows up to 100 characters and no null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.OnCodeChanging(value);
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                    this.OnCodeChanged();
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
                    this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Up to 250 characters, no null; a null left here fails at insert rather than in this
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public Binary TenantID
        {
            get
            {
                return this._TenantID;
            }
            set
            {
                // Binary's inequality operator compares contents, so identical bytes count as
                // unchanged.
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
        /// Written by the database and read back after every insert and update; used to detect
        /// conflicting updates.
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
        /// Must be set before insert; the DateTime default is below the SQL Server datetime range.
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
        /// This is the one side of the link, not a foreign key; the key lives in each
        /// tSys_Application row as ApplicationStatusID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ApplicationState_tSys_Application", Storage="_tSys_Applications", ThisKey="ApplicationStatusID", OtherKey="ApplicationStatusID")]
        public EntitySet<tSys_Application> tSys_Applications
        {
            get
            {
                return this._tSys_Applications;
            }
            set
            {
                // Assign replaces the set's contents instead of the set object, so each row added
                // or removed goes through the attach and detach callbacks.
                this._tSys_Applications.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called both by the column setters and by attach and detach, so a collection change is
        /// reported as a pending change on this state as well.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// New args carrying the property name on each call; skipped when nothing is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Invoked when a child enters the set. It raises PropertyChanging and then points the
        /// child at this state, which lets the child's own setter update its key.
        /// </summary>
        private void attach_tSys_Applications(tSys_Application entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ApplicationState = this;
        }
        
        private void detach_tSys_Applications(tSys_Application entity)
        {
            this.SendPropertyChanging();
            // Clearing the child's reference on removal keeps it from pointing at a state whose
            // collection no longer holds it.
            entity.tSys_ApplicationState = null;
        }
    }
}
