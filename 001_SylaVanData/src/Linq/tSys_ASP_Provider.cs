/*
 * Maps rows of the dbo.tSys_ASP_Providers table to a LINQ to SQL entity that reports its own
 * changes. Each column property's setter does nothing when the new value equals the stored one.
 * Otherwise it raises PropertyChanging before storing the value and PropertyChanged after, and a
 * DataContext uses these events to learn which rows to write. Nine EntitySet collections hold the
 * child rows whose ProviderID matches this one. The constructor wires each collection to an
 * attach/detach pair that sets or clears the child's tSys_ASP_Provider reference, so the parent's
 * collection and the child's back-reference stay in step.
 */
namespace SylaVan.Data.Linq
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// Binds the class to the table; each property's ColumnAttribute below maps one field to a
    /// column by its Storage name.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Providers")]
    public class tSys_ASP_Provider : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every PropertyChanging call, so no allocation happens per
        /// set. Its empty property name means listeners learn only that something on this object is
        /// about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields are what LINQ to SQL reads and writes directly through the Storage names,
        /// so loading rows from the database bypasses the setters and raises no events.
        /// </summary>
        private int _ProviderID;

        private string _Name;

        private string _Comments;

        private bool _IsActive;

        private string _Description;

        /// <summary>
        /// VarBinary(85) column held as a LINQ Binary wrapper; it is NOT NULL in the mapping, so it
        /// needs a value before insert.
        /// </summary>
        private Binary _TenantID;

        private System.Guid _RecordID;

        /// <summary>
        /// Filled by the database rather than by this code; see the RecordTimeStamp property
        /// mapping.
        /// </summary>
        private Binary _RecordTimeStamp;

        private System.DateTime _RecordDate;

        private bool _HasExtensions;

        /// <summary>
        /// The nine EntitySet fields are created in the constructor and never replaced; the
        /// association setters below change their contents through Assign instead.
        /// </summary>
        private EntitySet<tSys_ASP_Account> _tSys_ASP_Accounts;

        private EntitySet<tSys_ASP_Billing_Bill> _tSys_ASP_Billing_Bills;

        private EntitySet<tSys_ASP_Catalog_Package> _tSys_ASP_Catalog_Packages;

        private EntitySet<tSys_ASP_Catalog_Service> _tSys_ASP_Catalog_Services;

        private EntitySet<tSys_ASP_OM_Order> _tSys_ASP_OM_Orders;

        private EntitySet<tSys_ASP_Pricing_Plan> _tSys_ASP_Pricing_Plans;

        private EntitySet<tSys_ASP_ProviderAddress> _tSys_ASP_ProviderAddresses;

        private EntitySet<tSys_ASP_ProviderContact> _tSys_ASP_ProviderContacts;

        private EntitySet<tSys_ASP_Sponsor> _tSys_ASP_Sponsors;

        /// <summary>
        /// Builds the nine child collections up front, so the association getters never return null
        /// even for a new, unsaved provider.
        /// </summary>
        public tSys_ASP_Provider()
        {
            // The first delegate runs when an entity is added to the set and the second when one
            // is removed. That keeps each child's back-reference matched to membership in this
            // collection.
            this._tSys_ASP_Accounts = new EntitySet<tSys_ASP_Account>(new Action<tSys_ASP_Account>(this.attach_tSys_ASP_Accounts), new Action<tSys_ASP_Account>(this.detach_tSys_ASP_Accounts));
            this._tSys_ASP_Billing_Bills = new EntitySet<tSys_ASP_Billing_Bill>(new Action<tSys_ASP_Billing_Bill>(this.attach_tSys_ASP_Billing_Bills), new Action<tSys_ASP_Billing_Bill>(this.detach_tSys_ASP_Billing_Bills));
            this._tSys_ASP_Catalog_Packages = new EntitySet<tSys_ASP_Catalog_Package>(new Action<tSys_ASP_Catalog_Package>(this.attach_tSys_ASP_Catalog_Packages), new Action<tSys_ASP_Catalog_Package>(this.detach_tSys_ASP_Catalog_Packages));
            this._tSys_ASP_Catalog_Services = new EntitySet<tSys_ASP_Catalog_Service>(new Action<tSys_ASP_Catalog_Service>(this.attach_tSys_ASP_Catalog_Services), new Action<tSys_ASP_Catalog_Service>(this.detach_tSys_ASP_Catalog_Services));
            this._tSys_ASP_OM_Orders = new EntitySet<tSys_ASP_OM_Order>(new Action<tSys_ASP_OM_Order>(this.attach_tSys_ASP_OM_Orders), new Action<tSys_ASP_OM_Order>(this.detach_tSys_ASP_OM_Orders));
            this._tSys_ASP_Pricing_Plans = new EntitySet<tSys_ASP_Pricing_Plan>(new Action<tSys_ASP_Pricing_Plan>(this.attach_tSys_ASP_Pricing_Plans), new Action<tSys_ASP_Pricing_Plan>(this.detach_tSys_ASP_Pricing_Plans));
            this._tSys_ASP_ProviderAddresses = new EntitySet<tSys_ASP_ProviderAddress>(new Action<tSys_ASP_ProviderAddress>(this.attach_tSys_ASP_ProviderAddresses), new Action<tSys_ASP_ProviderAddress>(this.detach_tSys_ASP_ProviderAddresses));
            this._tSys_ASP_ProviderContacts = new EntitySet<tSys_ASP_ProviderContact>(new Action<tSys_ASP_ProviderContact>(this.attach_tSys_ASP_ProviderContacts), new Action<tSys_ASP_ProviderContact>(this.detach_tSys_ASP_ProviderContacts));
            this._tSys_ASP_Sponsors = new EntitySet<tSys_ASP_Sponsor>(new Action<tSys_ASP_Sponsor>(this.attach_tSys_ASP_Sponsors), new Action<tSys_ASP_Sponsor>(this.detach_tSys_ASP_Sponsors));
        }

        /// <summary>
        /// Identity primary key: the database assigns it on insert, and AutoSync.OnInsert reads the
        /// new value back into _ProviderID after SubmitChanges inserts the row. Until then a new
        /// object holds the default 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int ProviderID
        {
            get
            {
                return this._ProviderID;
            }
            set
            {
                // Skipping equal values keeps a same-value assignment from raising events and so
                // from marking the entity as changed.
                if ((this._ProviderID != value))
                {
                    // Changing must fire before the field is overwritten, because a tracking
                    // DataContext keeps the original values at this point; firing it after the
                    // store would lose the old value.
                    this.SendPropertyChanging();
                    this._ProviderID = value;
                    this.SendPropertyChanged("ProviderID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL column, so a null Name is turned down when changes
        /// are submitted rather than at this setter, which accepts any string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Unlike Name and Description, Comments is nullable, so null is a valid stored value here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
        public string Comments
        {
            get
            {
                return this._Comments;
            }
            set
            {
                if ((this._Comments != value))
                {
                    this.SendPropertyChanging();
                    this._Comments = value;
                    this.SendPropertyChanged("Comments");
                }
            }
        }

        /// <summary>
        /// Bool setters follow the same compare-then-notify pattern; setting false on a new object
        /// whose field is already false raises no events.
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
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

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
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// The != check here compares Binary references through whatever equality the Binary type
        /// defines; the setter itself puts no limit on length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public Binary TenantID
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
        /// A Guid column separate from the integer key; nothing in this class generates it, so
        /// callers must supply it before insert.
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
        /// rowversion column flagged IsVersion, so update and delete conflict checks compare this
        /// value. AutoSync.Always refreshes it after every insert and update, which keeps the next
        /// submit comparing against the database's current version.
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
                    this.SendPropertyChanging();
                    this._RecordTimeStamp = value;
                    this.SendPropertyChanged("RecordTimeStamp");
                }
            }
        }

        /// <summary>
        /// Stored as given; no default is set here, so a new entity carries DateTime.MinValue
        /// unless the caller assigns one.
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
        /// Plain flag column with the same notify-on-change setter as IsActive.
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
        /// Links the rows of this collection to this provider where the child's ProviderID equals
        /// this one's. The other eight associations use the same key pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Account", Storage="_tSys_ASP_Accounts", ThisKey="ProviderID", OtherKey="ProviderID")]
        public EntitySet<tSys_ASP_Account> tSys_ASP_Accounts
        {
            get
            {
                return this._tSys_ASP_Accounts;
            }
            set
            {
                // Assign replaces the set's contents with the given sequence. Removed items pass
                // through the detach callback and added ones through attach, so their
                // back-references are updated as well.
                this._tSys_ASP_Accounts.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_Bills", ThisKey="ProviderID", OtherKey="ProviderID")]
        public EntitySet<tSys_ASP_Billing_Bill> tSys_ASP_Billing_Bills
        {
            get
            {
                return this._tSys_ASP_Billing_Bills;
            }
            set
            {
                this._tSys_ASP_Billing_Bills.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Catalog_Package", Storage="_tSys_ASP_Catalog_Packages", ThisKey="ProviderID", OtherKey="ProviderID")]
        public EntitySet<tSys_ASP_Catalog_Package> tSys_ASP_Catalog_Packages
        {
            get
            {
                return this._tSys_ASP_Catalog_Packages;
            }
            set
            {
                this._tSys_ASP_Catalog_Packages.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Catalog_Service", Storage="_tSys_ASP_Catalog_Services", ThisKey="ProviderID", OtherKey="ProviderID")]
        public EntitySet<tSys_ASP_Catalog_Service> tSys_ASP_Catalog_Services
        {
            get
            {
                return this._tSys_ASP_Catalog_Services;
            }
            set
            {
                this._tSys_ASP_Catalog_Services.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_OM_Order", Storage="_tSys_ASP_OM_Orders", ThisKey="ProviderID", OtherKey="ProviderID")]
        public EntitySet<tSys_ASP_OM_Order> tSys_ASP_OM_Orders
        {
            get
            {
                return this._tSys_ASP_OM_Orders;
            }
            set
            {
                this._tSys_ASP_OM_Orders.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Pricing_Plan", Storage="_tSys_ASP_Pricing_Plans", ThisKey="ProviderID", OtherKey="ProviderID")]
        public EntitySet<tSys_ASP_Pricing_Plan> tSys_ASP_Pricing_Plans
        {
            get
            {
                return this._tSys_ASP_Pricing_Plans;
            }
            set
            {
                this._tSys_ASP_Pricing_Plans.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_ProviderAddress", Storage="_tSys_ASP_ProviderAddresses", ThisKey="ProviderID", OtherKey="ProviderID")]
        public EntitySet<tSys_ASP_ProviderAddress> tSys_ASP_ProviderAddresses
        {
            get
            {
                return this._tSys_ASP_ProviderAddresses;
            }
            set
            {
                this._tSys_ASP_ProviderAddresses.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_ProviderContact", Storage="_tSys_ASP_ProviderContacts", ThisKey="ProviderID", OtherKey="ProviderID")]
        public EntitySet<tSys_ASP_ProviderContact> tSys_ASP_ProviderContacts
        {
            get
            {
                return this._tSys_ASP_ProviderContacts;
            }
            set
            {
                this._tSys_ASP_ProviderContacts.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Sponsor", Storage="_tSys_ASP_Sponsors", ThisKey="ProviderID", OtherKey="ProviderID")]
        public EntitySet<tSys_ASP_Sponsor> tSys_ASP_Sponsors
        {
            get
            {
                return this._tSys_ASP_Sponsors;
            }
            set
            {
                this._tSys_ASP_Sponsors.Assign(value);
            }
        }

        /// <summary>
        /// Subscribed by a DataContext that is tracking this entity; with no subscriber the Send
        /// methods below do nothing.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Carries the property name, unlike PropertyChanging, so UI bindings can tell which value
        /// changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Also called from every attach and detach callback, so changing a child collection
        /// notifies listeners on the parent too.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Reuses the shared empty-name arguments rather than naming the property.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called only after the backing field already holds the new value, so handlers that read
        /// the property see the updated state.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs is built per call because the name varies; a
                // missing or misspelled name is passed through unchecked.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when an account is added to tSys_ASP_Accounts. Setting the child's reference to
        /// this provider ties its ProviderID to this one when changes are submitted.
        /// </summary>
        private void attach_tSys_ASP_Accounts(tSys_ASP_Account entity)
        {
            this.SendPropertyChanging();
            // Assigning the back-reference here lets a caller add to the collection alone and
            // still get a consistent link from both sides.
            entity.tSys_ASP_Provider = this;
        }

        /// <summary>
        /// Runs on removal from the collection. Clearing the child's reference cuts its link to
        /// this provider, which the DataContext then treats as a change to that child.
        /// </summary>
        private void detach_tSys_ASP_Accounts(tSys_ASP_Account entity)
        {
            this.SendPropertyChanging();
            // After this the child has no provider in memory; what the database makes of that
            // depends on the child's own mapping.
            entity.tSys_ASP_Provider = null;
        }

        /// <summary>
        /// Same attach pattern for bills: notify, then point the child back at this provider.
        /// </summary>
        private void attach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = this;
        }

        private void detach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = null;
        }

        /// <summary>
        /// Packages, services, orders, plans, addresses, contacts and sponsors all repeat this
        /// attach/detach pair, differing only in element type.
        /// </summary>
        private void attach_tSys_ASP_Catalog_Packages(tSys_ASP_Catalog_Package entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = this;
        }

        private void detach_tSys_ASP_Catalog_Packages(tSys_ASP_Catalog_Package entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = null;
        }

        private void attach_tSys_ASP_Catalog_Services(tSys_ASP_Catalog_Service entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = this;
        }

        private void detach_tSys_ASP_Catalog_Services(tSys_ASP_Catalog_Service entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = null;
        }

        /// <summary>
        /// Attach for orders; an order added here is given this provider as its tSys_ASP_Provider.
        /// </summary>
        private void attach_tSys_ASP_OM_Orders(tSys_ASP_OM_Order entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = this;
        }

        private void detach_tSys_ASP_OM_Orders(tSys_ASP_OM_Order entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = null;
        }

        private void attach_tSys_ASP_Pricing_Plans(tSys_ASP_Pricing_Plan entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = this;
        }

        private void detach_tSys_ASP_Pricing_Plans(tSys_ASP_Pricing_Plan entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = null;
        }

        /// <summary>
        /// Attach for addresses, with the same notify-then-link order as the other collections.
        /// </summary>
        private void attach_tSys_ASP_ProviderAddresses(tSys_ASP_ProviderAddress entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = this;
        }

        private void detach_tSys_ASP_ProviderAddresses(tSys_ASP_ProviderAddress entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = null;
        }

        private void attach_tSys_ASP_ProviderContacts(tSys_ASP_ProviderContact entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = this;
        }

        private void detach_tSys_ASP_ProviderContacts(tSys_ASP_ProviderContact entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = null;
        }

        /// <summary>
        /// The last attach callback, for sponsors; it is passed to the sponsors EntitySet in the
        /// constructor.
        /// </summary>
        private void attach_tSys_ASP_Sponsors(tSys_ASP_Sponsor entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = this;
        }

        /// <summary>
        /// Detach for sponsors; it clears the child's provider reference just as the other detach
        /// callbacks do.
        /// </summary>
        private void detach_tSys_ASP_Sponsors(tSys_ASP_Sponsor entity)
        {
            this.SendPropertyChanging();
            entity.tSys_ASP_Provider = null;
        }
    }
}
