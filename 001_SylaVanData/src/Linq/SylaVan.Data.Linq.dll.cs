/*
 * Maps one row of the dbo.tSys_ASP_CustomerContacts table for LINQ to SQL. Each row is a link that
 * ties a customer to a contact through nullable foreign keys. Every column property writes into
 * the private field named by its Column attribute. A setter raises PropertyChanging before the
 * write and PropertyChanged after it, and only when the value actually differs. The two
 * association properties keep both sides in step: they move this row between the parents'
 * tSys_ASP_CustomerContacts collections and copy the parent's key into the matching foreign key
 * field.
 */
namespace SylaVan.Data.Linq {
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.tSys_ASP_CustomerContacts")]
    public class tSys_ASP_CustomerContact : object, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
        private int _CustomerContactID;
        private System.Nullable<int> _CustomerID;
        private System.Nullable<int> _ContactID;
        private System.Data.Linq.Binary _TenantID;
        private System.Guid _RecordID;
        private System.Data.Linq.Binary _RecordTimeStamp;
        private System.DateTime _RecordDate;
        private bool _HasExtensions;
        private System.Data.Linq.EntityRef<tSys_ASP_Contact> _tSys_ASP_Contact;
        private System.Data.Linq.EntityRef<tSys_ASP_Customer> _tSys_ASP_Customer;
        /// <summary>
        /// One instance with an empty property name is shared by every SendPropertyChanging call,
        /// so PropertyChanging listeners cannot tell which property is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Backing delegate for the PropertyChanging event; it is null while nobody is subscribed,
        /// which is why the send methods test it first.
        /// </summary>
        private System.ComponentModel.PropertyChangingEventHandler PropertyChangingEvent;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false until
        /// the DataContext loads it or a setter assigns it.
        /// </summary>
        public tSys_ASP_CustomerContact() {
            this._tSys_ASP_Contact = default(System.Data.Linq.EntityRef<tSys_ASP_Contact>);
            this._tSys_ASP_Customer = default(System.Data.Linq.EntityRef<tSys_ASP_Customer>);
        }

        /// <summary>
        /// The database generates this identity key, and AutoSync.OnInsert reads it back after an
        /// insert. Every column here has UpdateCheck.Never, so the version column alone carries the
        /// concurrency check.
        /// </summary>
        [Column(Storage="_CustomerContactID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int CustomerContactID {
            get {
                return this._CustomerContactID;
            }
            set {
                // The equality guard means that assigning the current value raises no events and
                // marks nothing as changed.
                if ((this._CustomerContactID != value)) {
                    this.SendPropertyChanging();
                    this._CustomerContactID = value;
                    this.SendPropertyChanged("CustomerContactID");
                }
            }
        }

        [Column(Storage="_CustomerID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> CustomerID {
            get {
                return this._CustomerID;
            }
            set {
                // Comparing Nullable<int> values treats null against null as equal, so clearing an
                // already null key does nothing.
                if ((this._CustomerID != value)) {
                    // Once a customer entity is loaded or assigned, a new raw key would contradict
                    // it. Such a key change throws, so change the customer through the
                    // tSys_ASP_Customer property instead.
                    if (this._tSys_ASP_Customer.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CustomerID = value;
                    this.SendPropertyChanged("CustomerID");
                }
            }
        }

        [Column(Storage="_ContactID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ContactID {
            get {
                return this._ContactID;
            }
            set {
                if ((this._ContactID != value)) {
                    // Same rule as CustomerID: once the contact reference is loaded or assigned,
                    // the key can change only through tSys_ASP_Contact.
                    if (this._tSys_ASP_Contact.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ContactID = value;
                    this.SendPropertyChanged("ContactID");
                }
            }
        }

        [Column(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary TenantID {
            get {
                return this._TenantID;
            }
            set {
                if ((this._TenantID != value)) {
                    this.SendPropertyChanging();
                    this._TenantID = value;
                    this.SendPropertyChanged("TenantID");
                }
            }
        }

        [Column(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.Guid RecordID {
            get {
                return this._RecordID;
            }
            set {
                if ((this._RecordID != value)) {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// A rowversion column marked IsVersion, which LINQ to SQL uses for optimistic concurrency.
        /// AutoSync.Always refreshes it from the database after both inserts and updates.
        /// </summary>
        [Column(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary RecordTimeStamp {
            get {
                return this._RecordTimeStamp;
            }
            set {
                if ((this._RecordTimeStamp != value)) {
                    this.SendPropertyChanging();
                    this._RecordTimeStamp = value;
                    this.SendPropertyChanged("RecordTimeStamp");
                }
            }
        }

        [Column(Storage="_RecordDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.DateTime RecordDate {
            get {
                return this._RecordDate;
            }
            set {
                if ((this._RecordDate != value)) {
                    this.SendPropertyChanging();
                    this._RecordDate = value;
                    this.SendPropertyChanged("RecordDate");
                }
            }
        }

        [Column(Storage="_HasExtensions", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool HasExtensions {
            get {
                return this._HasExtensions;
            }
            set {
                if ((this._HasExtensions != value)) {
                    this.SendPropertyChanging();
                    this._HasExtensions = value;
                    this.SendPropertyChanged("HasExtensions");
                }
            }
        }

        [Association(Name="tSys_ASP_Contact_tSys_ASP_CustomerContact", Storage="_tSys_ASP_Contact", ThisKey="ContactID", OtherKey="ContactID", IsForeignKey=true)]
        public tSys_ASP_Contact tSys_ASP_Contact {
            get {
                return this._tSys_ASP_Contact.Entity;
            }
            set {
                tSys_ASP_Contact previousValue = this._tSys_ASP_Contact.Entity;
                // The second test makes the first assignment always run, even when the values
                // match. For example, assigning null to a new entity finds previousValue and value
                // both null, but HasLoadedOrAssignedValue is false, so the block still marks the
                // reference as assigned and sets _ContactID to null.
                if (((previousValue != value) 
                            || (this._tSys_ASP_Contact.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before this row is removed from the old
                        // contact's collection, so anything reached from Remove that reads this
                        // property already sees no contact.
                        this._tSys_ASP_Contact.Entity = null;
                        previousValue.tSys_ASP_CustomerContacts.Remove(this);
                    }
                    this._tSys_ASP_Contact.Entity = value;
                    if ((value != null)) {
                        value.tSys_ASP_CustomerContacts.Add(this);
                        // This writes the field directly and skips the ContactID setter, which
                        // would throw now that the reference is assigned. As a result, only the
                        // tSys_ASP_Contact change events fire, not the ContactID ones.
                        this._ContactID = value.ContactID;
                    }
                    else {
                        // Detaching the contact also clears the foreign key, so the row is left
                        // pointing at no contact.
                        this._ContactID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("tSys_ASP_Contact");
                }
            }
        }

        [Association(Name="tSys_ASP_Customer_tSys_ASP_CustomerContact", Storage="_tSys_ASP_Customer", ThisKey="CustomerID", OtherKey="CustomerID", IsForeignKey=true)]
        public tSys_ASP_Customer tSys_ASP_Customer {
            get {
                return this._tSys_ASP_Customer.Entity;
            }
            set {
                tSys_ASP_Customer previousValue = this._tSys_ASP_Customer.Entity;
                // Works like the tSys_ASP_Contact setter: it detaches from the old customer,
                // attaches to the new one and copies CustomerID, or nulls the key when value is
                // null.
                if (((previousValue != value) 
                            || (this._tSys_ASP_Customer.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._tSys_ASP_Customer.Entity = null;
                        previousValue.tSys_ASP_CustomerContacts.Remove(this);
                    }
                    this._tSys_ASP_Customer.Entity = value;
                    if ((value != null)) {
                        value.tSys_ASP_CustomerContacts.Add(this);
                        this._CustomerID = value.CustomerID;
                    }
                    else {
                        this._CustomerID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("tSys_ASP_Customer");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging {
            add {
                // Delegate.Combine appends the handler. Removing the last handler leaves the field
                // null again.
                this.PropertyChangingEvent = ((System.ComponentModel.PropertyChangingEventHandler)(System.Delegate.Combine(this.PropertyChangingEvent, value)));
            }
            remove {
                this.PropertyChangingEvent = ((System.ComponentModel.PropertyChangingEventHandler)(System.Delegate.Remove(this.PropertyChangingEvent, value)));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedEvent, value)));
            }
            remove {
                this.PropertyChangedEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedEvent, value)));
            }
        }

        /// <summary>
        /// Called before any field write, and only after the equality guard, so a change tracker
        /// listening here can capture the state before the change.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChangingEvent != null)) {
                this.PropertyChangingEvent(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChangedEvent != null)) {
                // Unlike the changing event, a fresh args object carrying the property name is
                // made for each notification.
                this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
