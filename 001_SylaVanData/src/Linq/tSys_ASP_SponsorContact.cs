/*
 * Maps one row of dbo.tSys_ASP_SponsorContacts for LINQ to SQL and joins a Sponsor to a Contact
 * through nullable SponsorID and ContactID keys. Scalar setters skip unchanged values, and
 * otherwise send PropertyChanging, write the field and send PropertyChanged in that order. The two
 * EntityRef parents control the key setters: once a parent is loaded or assigned, its raw key can
 * only change through the association property. Setting a parent removes this row from the
 * previous parent's tSys_ASP_SponsorContacts, adds it to the new one's, and copies the new
 * parent's key.
 */
namespace SylaVan.Data.Linq
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.CompilerServices;

    [Table(Name="dbo.tSys_ASP_SponsorContacts")]
    public class tSys_ASP_SponsorContact : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This cached args object has an empty name and is static, so every instance and every
        /// property reuses it when announcing a pending change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _SponsorContactID;
        private int? _SponsorID;
        private int? _ContactID;
        private Binary _TenantID;
        private Guid _RecordID;
        private Binary _RecordTimeStamp;
        private DateTime _RecordDate;
        private bool _HasExtensions;
        private EntityRef<tSys_ASP_Contact> _tSys_ASP_Contact;
        /// <summary>
        /// The parent references begin unloaded. Their HasLoadedOrAssignedValue flag later decides
        /// whether SponsorID and ContactID may be set directly.
        /// </summary>
        private EntityRef<tSys_ASP_Sponsor> _tSys_ASP_Sponsor;
        public tSys_ASP_SponsorContact()
        {
            this._tSys_ASP_Contact = new EntityRef<tSys_ASP_Contact>();
            this._tSys_ASP_Sponsor = new EntityRef<tSys_ASP_Sponsor>();
        }

        /// <summary>
        /// This is the identity primary key, filled from the database after insert because of
        /// AutoSync.OnInsert. Before SubmitChanges it reads 0.
        /// </summary>
        [Column(Storage="_SponsorContactID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int SponsorContactID
        {
            get
            {
                return this._SponsorContactID;
            }
            set
            {
                // Skipping equal values prevents spurious change notifications and keeps an
                // untouched entity out of the update batch.
                if (this._SponsorContactID != value)
                {
                    this.SendPropertyChanging();
                    this._SponsorContactID = value;
                    this.SendPropertyChanged("SponsorContactID");
                }
            }
        }

        [Column(Storage="_SponsorID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? SponsorID
        {
            get
            {
                return this._SponsorID;
            }
            set
            {
                if (this._SponsorID != value)
                {
                    // This throws ForeignKeyReferenceAlreadyHasValueException when the Sponsor
                    // object is already present, because the key and the reference must agree. Use
                    // tSys_ASP_Sponsor to switch sponsors.
                    if (this._tSys_ASP_Sponsor.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SponsorID = value;
                    this.SendPropertyChanged("SponsorID");
                }
            }
        }

        [Column(Storage="_ContactID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? ContactID
        {
            get
            {
                return this._ContactID;
            }
            set
            {
                if (this._ContactID != value)
                {
                    // This guard works the same way for the Contact side. After a Contact is
                    // attached or lazily loaded, only tSys_ASP_Contact can change ContactID.
                    if (this._tSys_ASP_Contact.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ContactID = value;
                    this.SendPropertyChanged("ContactID");
                }
            }
        }

        [Column(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public Binary TenantID
        {
            get
            {
                return this._TenantID;
            }
            set
            {
                if (this._TenantID != value)
                {
                    this.SendPropertyChanging();
                    this._TenantID = value;
                    this.SendPropertyChanged("TenantID");
                }
            }
        }

        [Column(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if (this._RecordID != value)
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// This is the rowversion used as the concurrency token. The server generates it, LINQ to
        /// SQL never writes it, and AutoSync.Always refreshes it after every insert and update so
        /// the next update compares against the current value.
        /// </summary>
        [Column(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public Binary RecordTimeStamp
        {
            get
            {
                return this._RecordTimeStamp;
            }
            set
            {
                if (this._RecordTimeStamp != value)
                {
                    this.SendPropertyChanging();
                    this._RecordTimeStamp = value;
                    this.SendPropertyChanged("RecordTimeStamp");
                }
            }
        }

        [Column(Storage="_RecordDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public DateTime RecordDate
        {
            get
            {
                return this._RecordDate;
            }
            set
            {
                if (this._RecordDate != value)
                {
                    this.SendPropertyChanging();
                    this._RecordDate = value;
                    this.SendPropertyChanged("RecordDate");
                }
            }
        }

        [Column(Storage="_HasExtensions", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool HasExtensions
        {
            get
            {
                return this._HasExtensions;
            }
            set
            {
                if (this._HasExtensions != value)
                {
                    this.SendPropertyChanging();
                    this._HasExtensions = value;
                    this.SendPropertyChanged("HasExtensions");
                }
            }
        }

        [Association(Name="tSys_ASP_Contact_tSys_ASP_SponsorContact", Storage="_tSys_ASP_Contact", ThisKey="ContactID", OtherKey="ContactID", IsForeignKey=true)]
        public tSys_ASP_Contact tSys_ASP_Contact
        {
            get
            {
                return this._tSys_ASP_Contact.Entity;
            }
            set
            {
                tSys_ASP_Contact entity = this._tSys_ASP_Contact.Entity;
                // The reference is rewired when the new Contact differs or when the reference has
                // never been loaded or assigned. In the second case even a null assignment runs
                // and locks ContactID afterwards.
                if ((entity != value) || !this._tSys_ASP_Contact.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    // Detaching from the previous Contact comes first, so this row does not stay
                    // in two collections at once.
                    if (entity != null)
                    {
                        this._tSys_ASP_Contact.Entity = null;
                        entity.tSys_ASP_SponsorContacts.Remove(this);
                    }
                    this._tSys_ASP_Contact.Entity = value;
                    if (value != null)
                    {
                        // The new Contact's collection gains this row, so navigating from either
                        // end gives the same answer before submit.
                        value.tSys_ASP_SponsorContacts.Add(this);
                        // The key is copied straight into the field because ContactID's setter
                        // would now throw. For example, a Contact with ContactID 12 leaves
                        // _ContactID at 12.
                        this._ContactID = value.ContactID;
                    }
                    else
                    {
                        // A null Contact clears the key, so the column is saved as NULL.
                        this._ContactID = null;
                    }
                    this.SendPropertyChanged("tSys_ASP_Contact");
                }
            }
        }

        [Association(Name="tSys_ASP_Sponsor_tSys_ASP_SponsorContact", Storage="_tSys_ASP_Sponsor", ThisKey="SponsorID", OtherKey="SponsorID", IsForeignKey=true)]
        public tSys_ASP_Sponsor tSys_ASP_Sponsor
        {
            get
            {
                return this._tSys_ASP_Sponsor.Entity;
            }
            set
            {
                tSys_ASP_Sponsor entity = this._tSys_ASP_Sponsor.Entity;
                // The Sponsor association follows the same sequence: notify, detach from the old
                // sponsor, attach to the new one, sync _SponsorID, then notify.
                if ((entity != value) || !this._tSys_ASP_Sponsor.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (entity != null)
                    {
                        this._tSys_ASP_Sponsor.Entity = null;
                        entity.tSys_ASP_SponsorContacts.Remove(this);
                    }
                    this._tSys_ASP_Sponsor.Entity = value;
                    if (value != null)
                    {
                        value.tSys_ASP_SponsorContacts.Add(this);
                        // This writes the field directly, because SponsorID's setter rejects
                        // changes once a Sponsor is assigned.
                        this._SponsorID = value.SponsorID;
                    }
                    else
                    {
                        this._SponsorID = null;
                    }
                    this.SendPropertyChanged("tSys_ASP_Sponsor");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the field is written, this event carries the specific property name, unlike
        /// PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The change tracker relies on this being called before any field changes, so it can
        /// record the entity's original state.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}
