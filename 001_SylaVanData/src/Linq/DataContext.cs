#pragma warning disable 1591
namespace SylaVan.Data.Linq {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Sponsors")]
	public partial class tSys_ASP_Sponsor : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Reused for every PropertyChanging raise in this class. The empty property name tells
		/// listeners only that the entity is about to change, not which member, and no argument
		/// object is allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key filled by the database; it holds 0 on a new object until an insert
		/// reads the generated value back.
		/// </summary>
		private int _SponsorID;
		
		/// <summary>
		/// Foreign key to the provider table; null means no provider. The tSys_ASP_Provider setter
		/// writes it directly so it matches the referenced provider's key.
		/// </summary>
		private System.Nullable<int> _ProviderID;
		
		private string _SponsorName;
		
		private string _SponsorHtml1;
		
		private string _SponsorUrl1;
		
		private string _SponsorHtml2;
		
		private string _SponsorUrl2;
		
		private string _SponsorHtml3;
		
		private string _SponsorUrl3;
		
		private string _SponsorHtml4;
		
		private string _SponsorUrl4;
		
		private string _SponsorExcludePages;
		
		private string _SponsorCustomConfiguration;
		
		private string _Description;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		/// <summary>
		/// Tenant key as raw bytes, mapped to VarBinary(85) NOT NULL in this table.
		/// </summary>
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Row version that the database rewrites on every insert and update; see the
		/// RecordTimeStamp mapping.
		/// </summary>
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Child rows whose SponsorID equals this sponsor's. This and the two sets below are built
		/// in the constructor with attach and detach callbacks, so adding or removing an item
		/// updates that item's back reference.
		/// </summary>
		private EntitySet<tSys_ASP_SponsorAddress> _tSys_ASP_SponsorAddresses;
		
		private EntitySet<tSys_ASP_SponsorContact> _tSys_ASP_SponsorContacts;
		
		private EntitySet<tSys_Application> _tSys_Applications;
		
		/// <summary>
		/// Holder for the parent provider. It starts empty, which is what lets ProviderID be set
		/// directly until a provider is loaded or assigned.
		/// </summary>
		private EntityRef<tSys_ASP_Provider> _tSys_ASP_Provider;

		/// <summary>
		/// PropertyChanging fires while the old value is still stored, so the change tracker can
		/// record the entity as modified; PropertyChanged follows once the field holds the new
		/// value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
    public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Hooks for other parts of this partial class. A call to a partial method with no
		/// implementation is removed by the compiler, so unused hooks cost nothing. A Changing hook
		/// receives the incoming value while the field still holds the old one.
		/// </summary>
		partial void OnCreated();
		partial void OnSponsorIDChanging(int value);
		partial void OnSponsorIDChanged();
		partial void OnProviderIDChanging(System.Nullable<int> value);
		partial void OnProviderIDChanged();
		partial void OnSponsorNameChanging(string value);
		partial void OnSponsorNameChanged();
		partial void OnSponsorHtml1Changing(string value);
		partial void OnSponsorHtml1Changed();
		partial void OnSponsorUrl1Changing(string value);
		partial void OnSponsorUrl1Changed();
		partial void OnSponsorHtml2Changing(string value);
		partial void OnSponsorHtml2Changed();
		partial void OnSponsorUrl2Changing(string value);
		partial void OnSponsorUrl2Changed();
		partial void OnSponsorHtml3Changing(string value);
		partial void OnSponsorHtml3Changed();
		partial void OnSponsorUrl3Changing(string value);
		partial void OnSponsorUrl3Changed();
		partial void OnSponsorHtml4Changing(string value);
		partial void OnSponsorHtml4Changed();
		partial void OnSponsorUrl4Changing(string value);
		partial void OnSponsorUrl4Changed();
		partial void OnSponsorExcludePagesChanging(string value);
		partial void OnSponsorExcludePagesChanged();
		partial void OnSponsorCustomConfigurationChanging(string value);
		partial void OnSponsorCustomConfigurationChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnCreationDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreationDateChanged();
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

		/// <summary>
		/// Builds the three child collections with callbacks bound to this instance before
		/// OnCreated runs, so a hook implementation finds them ready.
		/// </summary>
		public tSys_ASP_Sponsor() {
			_tSys_ASP_SponsorAddresses = new EntitySet<tSys_ASP_SponsorAddress>(new Action<tSys_ASP_SponsorAddress>(this.attach_tSys_ASP_SponsorAddresses), new Action<tSys_ASP_SponsorAddress>(this.detach_tSys_ASP_SponsorAddresses));
			_tSys_ASP_SponsorContacts = new EntitySet<tSys_ASP_SponsorContact>(new Action<tSys_ASP_SponsorContact>(this.attach_tSys_ASP_SponsorContacts), new Action<tSys_ASP_SponsorContact>(this.detach_tSys_ASP_SponsorContacts));
			_tSys_Applications = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications), new Action<tSys_Application>(this.detach_tSys_Applications));
			// An empty reference reports no loaded or assigned value; the ProviderID setter checks
			// exactly that.
			_tSys_ASP_Provider = default(EntityRef<tSys_ASP_Provider>);
			OnCreated();
		}
		
		/// <summary>
		/// The identity value is read back after insert. UpdateCheck.Never here and on every other
		/// column leaves conflict detection to the version column RecordTimeStamp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int SponsorID {
			get {
				return this._SponsorID;
			}
			set {
				// An equal value returns at once: no hooks, no events, and the entity is not
				// marked as changed.
				if ((this._SponsorID != value))
				{
					// The order matters. PropertyChanging goes out while the field still has its
					// old value, and PropertyChanged goes out only after the store.
					this.OnSponsorIDChanging(value);
					this.SendPropertyChanging();
					this._SponsorID = value;
					this.SendPropertyChanged("SponsorID");
					this.OnSponsorIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProviderID {
			get {
				return this._ProviderID;
			}
			set {
				// This is a Nullable comparison: going from null to 5 or from 5 to null counts as
				// a change, while null to null does not.
				if ((this._ProviderID != value))
				{
					// Once the provider reference has been loaded or assigned, the id may not be
					// changed apart from it. Change the link through tSys_ASP_Provider instead,
					// which writes _ProviderID itself.
					if (this._tSys_ASP_Provider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProviderIDChanging(value);
					this.SendPropertyChanging();
					this._ProviderID = value;
					this.SendPropertyChanged("ProviderID");
					this.OnProviderIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Length and NOT NULL come only from the mapping. The setter itself checks neither, so
		/// limits are applied by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string SponsorName {
			get {
				return this._SponsorName;
			}
			set {
				if ((this._SponsorName != value))
				{
					this.OnSponsorNameChanging(value);
					this.SendPropertyChanging();
					this._SponsorName = value;
					this.SendPropertyChanged("SponsorName");
					this.OnSponsorNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Four numbered slots each pair an HTML text of up to 4000 characters with a URL of up to
		/// 250. Every slot uses the same setter pattern and none depends on another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorHtml1", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorHtml1 {
			get {
				return this._SponsorHtml1;
			}
			set {
				if ((this._SponsorHtml1 != value))
				{
					this.OnSponsorHtml1Changing(value);
					this.SendPropertyChanging();
					this._SponsorHtml1 = value;
					this.SendPropertyChanged("SponsorHtml1");
					this.OnSponsorHtml1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorUrl1", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorUrl1 {
			get {
				return this._SponsorUrl1;
			}
			set {
				if ((this._SponsorUrl1 != value))
				{
					this.OnSponsorUrl1Changing(value);
					this.SendPropertyChanging();
					this._SponsorUrl1 = value;
					this.SendPropertyChanged("SponsorUrl1");
					this.OnSponsorUrl1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorHtml2", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorHtml2 {
			get {
				return this._SponsorHtml2;
			}
			set {
				if ((this._SponsorHtml2 != value))
				{
					this.OnSponsorHtml2Changing(value);
					this.SendPropertyChanging();
					this._SponsorHtml2 = value;
					this.SendPropertyChanged("SponsorHtml2");
					this.OnSponsorHtml2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorUrl2", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorUrl2 {
			get {
				return this._SponsorUrl2;
			}
			set {
				if ((this._SponsorUrl2 != value))
				{
					this.OnSponsorUrl2Changing(value);
					this.SendPropertyChanging();
					this._SponsorUrl2 = value;
					this.SendPropertyChanged("SponsorUrl2");
					this.OnSponsorUrl2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorHtml3", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorHtml3 {
			get {
				return this._SponsorHtml3;
			}
			set {
				if ((this._SponsorHtml3 != value))
				{
					this.OnSponsorHtml3Changing(value);
					this.SendPropertyChanging();
					this._SponsorHtml3 = value;
					this.SendPropertyChanged("SponsorHtml3");
					this.OnSponsorHtml3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorUrl3", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorUrl3 {
			get {
				return this._SponsorUrl3;
			}
			set {
				if ((this._SponsorUrl3 != value))
				{
					this.OnSponsorUrl3Changing(value);
					this.SendPropertyChanging();
					this._SponsorUrl3 = value;
					this.SendPropertyChanged("SponsorUrl3");
					this.OnSponsorUrl3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorHtml4", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorHtml4 {
			get {
				return this._SponsorHtml4;
			}
			set {
				if ((this._SponsorHtml4 != value))
				{
					this.OnSponsorHtml4Changing(value);
					this.SendPropertyChanging();
					this._SponsorHtml4 = value;
					this.SendPropertyChanged("SponsorHtml4");
					this.OnSponsorHtml4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorUrl4", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorUrl4 {
			get {
				return this._SponsorUrl4;
			}
			set {
				if ((this._SponsorUrl4 != value))
				{
					this.OnSponsorUrl4Changing(value);
					this.SendPropertyChanging();
					this._SponsorUrl4 = value;
					this.SendPropertyChanged("SponsorUrl4");
					this.OnSponsorUrl4Changed();
				}
			}
		}
		
		/// <summary>
		/// Stored as a single string of up to 500 characters; this class does not parse it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorExcludePages", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorExcludePages {
			get {
				return this._SponsorExcludePages;
			}
			set {
				if ((this._SponsorExcludePages != value))
				{
					this.OnSponsorExcludePagesChanging(value);
					this.SendPropertyChanging();
					this._SponsorExcludePages = value;
					this.SendPropertyChanged("SponsorExcludePages");
					this.OnSponsorExcludePagesChanged();
				}
			}
		}
		
		/// <summary>
		/// Free-form text of up to 4000 characters; this class does not parse it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SponsorCustomConfiguration", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		public string SponsorCustomConfiguration {
			get {
				return this._SponsorCustomConfiguration;
			}
			set {
				if ((this._SponsorCustomConfiguration != value))
				{
					this.OnSponsorCustomConfigurationChanging(value);
					this.SendPropertyChanging();
					this._SponsorCustomConfiguration = value;
					this.SendPropertyChanged("SponsorCustomConfiguration");
					this.OnSponsorCustomConfigurationChanged();
				}
			}
		}
		
		/// <summary>
		/// Required column, like SponsorName; both are marked CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Description {
			get {
				return this._Description;
			}
			set {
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
		
		/// <summary>
		/// Nullable, unlike RecordDate, which is DateTime NOT NULL in this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreationDate {
			get {
				return this._CreationDate;
			}
			set {
				if ((this._CreationDate != value))
				{
					this.OnCreationDateChanging(value);
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
					this.OnCreationDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Compared with != before storing, so assigning the same Binary instance raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public Binary TenantID {
			get {
				return this._TenantID;
			}
			set {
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
		/// Not marked as database-generated, so whatever value the object holds is what gets
		/// inserted; nothing in this class assigns one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid RecordID {
			get {
				return this._RecordID;
			}
			set {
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
		/// AutoSync.Always reads the new row version back after every insert and update. IsVersion
		/// makes it the value LINQ to SQL checks when updating or deleting, so a row changed
		/// elsewhere since it was loaded makes the submit fail with a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public Binary RecordTimeStamp {
			get {
				return this._RecordTimeStamp;
			}
			set {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime RecordDate {
			get {
				return this._RecordDate;
			}
			set {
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
		/// Bit NOT NULL maps to a plain bool, so a new object holds false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasExtensions", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool HasExtensions {
			get {
				return this._HasExtensions;
			}
			set {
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
		/// One-to-many link: rows of the address table whose SponsorID matches this sponsor's
		/// SponsorID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Sponsor_tSys_ASP_SponsorAddress", Storage="_tSys_ASP_SponsorAddresses", ThisKey="SponsorID", OtherKey="SponsorID")]
		public EntitySet<tSys_ASP_SponsorAddress> tSys_ASP_SponsorAddresses {
			get {
				return this._tSys_ASP_SponsorAddresses;
			}
			set {
				// Assign replaces the collection's contents with the given items. The EntitySet
				// instance itself stays the same, so its attach and detach callbacks keep running
				// for the new items.
				this._tSys_ASP_SponsorAddresses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Sponsor_tSys_ASP_SponsorContact", Storage="_tSys_ASP_SponsorContacts", ThisKey="SponsorID", OtherKey="SponsorID")]
		public EntitySet<tSys_ASP_SponsorContact> tSys_ASP_SponsorContacts {
			get {
				return this._tSys_ASP_SponsorContacts;
			}
			set {
				this._tSys_ASP_SponsorContacts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Sponsor_tSys_Application", Storage="_tSys_Applications", ThisKey="SponsorID", OtherKey="SponsorID")]
		public EntitySet<tSys_Application> tSys_Applications {
			get {
				return this._tSys_Applications;
			}
			set {
				this._tSys_Applications.Assign(value);
			}
		}
		
		/// <summary>
		/// Child side of the provider link; IsForeignKey marks this row's ProviderID as the key
		/// that points at the provider.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Sponsor", Storage="_tSys_ASP_Provider", ThisKey="ProviderID", OtherKey="ProviderID", IsForeignKey=true)]
		public tSys_ASP_Provider tSys_ASP_Provider {
			get {
				return this._tSys_ASP_Provider.Entity;
			}
			set {
				tSys_ASP_Provider previousValue = this._tSys_ASP_Provider.Entity;
				// The body also runs when the value is unchanged but nothing has been loaded or
				// assigned yet. That way a first assignment, even of null, still marks the
				// reference as assigned and sets _ProviderID.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removal calls back into this
						// setter with null, the guard finds null already stored and an assigned
						// reference and does nothing, so the two sides do not recurse.
						this._tSys_ASP_Provider.Entity = null;
						previousValue.tSys_ASP_Sponsors.Remove(this);
					}
					// The new parent is stored before Add for the same reason: a callback with
					// this same parent finds nothing to change.
					this._tSys_ASP_Provider.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Sponsors.Add(this);
						// Writes the field rather than the ProviderID property, so that setter's
						// throw is not hit and no ProviderID events or hooks fire. For example,
						// assigning a provider whose ProviderID is 12 makes ProviderID 12, and
						// assigning null makes it null.
						this._ProviderID = value.ProviderID;
					}
					else
					{
						this._ProviderID = default(Nullable<int>);
					}
					// Raised once for the reference, after both sides and the id have been
					// updated.
					this.SendPropertyChanged("tSys_ASP_Provider");
				}
			}
		}
		
		/// <summary>
		/// Virtual so a derived class can change how notification is raised. Nothing is raised when
		/// no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument is built on each call because it carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an address is added to the collection. It marks this sponsor as changing, then
		/// points the child at this sponsor through the child's reference setter.
		/// </summary>
		private void attach_tSys_ASP_SponsorAddresses(tSys_ASP_SponsorAddress entity) {
			this.SendPropertyChanging();
			entity.tSys_ASP_Sponsor = this;
		}
		
		/// <summary>
		/// Runs when an address leaves the collection; it sets the child's sponsor reference to
		/// null.
		/// </summary>
		private void detach_tSys_ASP_SponsorAddresses(tSys_ASP_SponsorAddress entity) {
			this.SendPropertyChanging();
			entity.tSys_ASP_Sponsor = null;
		}
		
		/// <summary>
		/// Same attach and detach pair, for the contacts collection.
		/// </summary>
		private void attach_tSys_ASP_SponsorContacts(tSys_ASP_SponsorContact entity) {
			this.SendPropertyChanging();
			entity.tSys_ASP_Sponsor = this;
		}
		
		private void detach_tSys_ASP_SponsorContacts(tSys_ASP_SponsorContact entity) {
			this.SendPropertyChanging();
			entity.tSys_ASP_Sponsor = null;
		}
		
		/// <summary>
		/// Same attach and detach pair, for the applications collection.
		/// </summary>
		private void attach_tSys_Applications(tSys_Application entity) {
			this.SendPropertyChanging();
			entity.tSys_ASP_Sponsor = this;
		}
		
		private void detach_tSys_Applications(tSys_Application entity) {
			this.SendPropertyChanging();
			entity.tSys_ASP_Sponsor = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Authorizations")]
	public partial class tSys_Authorization : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Same empty-name argument as in the sponsor class, but held separately for this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key, read back from the database after insert.
		/// </summary>
		private int _AuthorizationID;
		
		/// <summary>
		/// UserID, ApplicationID and RoleID are NOT NULL foreign keys, each paired with a reference
		/// field further down.
		/// </summary>
		private int _UserID;
		
		private int _ApplicationID;
		
		private int _RoleID;
		
		private Binary _TenantID;
		
		/// <summary>
		/// RecordID, RecordDate and HasExtensions are nullable here, unlike the NOT NULL columns of
		/// the same names in the sponsor table.
		/// </summary>
		private System.Nullable<System.Guid> _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.Nullable<System.DateTime> _RecordDate;
		
		private System.Nullable<bool> _HasExtensions;
		
		/// <summary>
		/// Parent references to a role, a user and an application. Each starts empty, so its id can
		/// be set directly until a value is loaded or assigned.
		/// </summary>
		private EntityRef<tSys_Role> _tSys_Role;
		
		private EntityRef<tSys_User> _tSys_User;
		
		private EntityRef<tSys_Application> _tSys_Application;
		
    /// <summary>
    /// Same notification pair as in the sponsor class, raised by every setter below.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
    public event PropertyChangedEventHandler PropertyChanged;

		partial void OnCreated();
		partial void OnAuthorizationIDChanging(int value);
		partial void OnAuthorizationIDChanged();
		partial void OnUserIDChanging(int value);
		partial void OnUserIDChanged();
		partial void OnApplicationIDChanging(int value);
		partial void OnApplicationIDChanged();
		partial void OnRoleIDChanging(int value);
		partial void OnRoleIDChanged();
		partial void OnTenantIDChanging(Binary value);
		partial void OnTenantIDChanged();
		partial void OnRecordIDChanging(System.Nullable<System.Guid> value);
		partial void OnRecordIDChanged();
		partial void OnRecordTimeStampChanging(Binary value);
		partial void OnRecordTimeStampChanged();
		partial void OnRecordDateChanging(System.Nullable<System.DateTime> value);
		partial void OnRecordDateChanged();
		partial void OnHasExtensionsChanging(System.Nullable<bool> value);
		partial void OnHasExtensionsChanged();

		/// <summary>
		/// This class has no child collections, so only the three references need initializing
		/// before OnCreated.
		/// </summary>
		public tSys_Authorization() {
			_tSys_Role = default(EntityRef<tSys_Role>);
			_tSys_User = default(EntityRef<tSys_User>);
			_tSys_Application = default(EntityRef<tSys_Application>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorizationID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int AuthorizationID {
			get {
				return this._AuthorizationID;
			}
			set {
				if ((this._AuthorizationID != value))
				{
					this.OnAuthorizationIDChanging(value);
					this.SendPropertyChanging();
					this._AuthorizationID = value;
					this.SendPropertyChanged("AuthorizationID");
					this.OnAuthorizationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UserID {
			get {
				return this._UserID;
			}
			set {
				if ((this._UserID != value))
				{
					// Same guard as ProviderID in the sponsor class, applied to each of the three
					// ids. Once the user reference holds a value, UserID changes only through
					// tSys_User.
					if (this._tSys_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserIDChanging(value);
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ApplicationID {
			get {
				return this._ApplicationID;
			}
			set {
				if ((this._ApplicationID != value))
				{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int RoleID {
			get {
				return this._RoleID;
			}
			set {
				if ((this._RoleID != value))
				{
					if (this._tSys_Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRoleIDChanging(value);
					this.SendPropertyChanging();
					this._RoleID = value;
					this.SendPropertyChanged("RoleID");
					this.OnRoleIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike in the sponsor table, the tenant bytes may be null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85)", UpdateCheck=UpdateCheck.Never)]
		public Binary TenantID {
			get {
				return this._TenantID;
			}
			set {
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
		/// Nullable Guid: going from null to a value or back counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> RecordID {
			get {
				return this._RecordID;
			}
			set {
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
		/// This version column has no NOT NULL. It is still read back after every insert and update
		/// and used for the conflict check, as in the sponsor class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public Binary RecordTimeStamp {
			get {
				return this._RecordTimeStamp;
			}
			set {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RecordDate {
			get {
				return this._RecordDate;
			}
			set {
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
		/// Nullable bool, so HasExtensions has three states: null, false and true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasExtensions", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> HasExtensions {
			get {
				return this._HasExtensions;
			}
			set {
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Role_tSys_Authorization", Storage="_tSys_Role", ThisKey="RoleID", OtherKey="RoleID", IsForeignKey=true)]
		public tSys_Role tSys_Role {
			get {
				return this._tSys_Role.Entity;
			}
			set {
				tSys_Role previousValue = this._tSys_Role.Entity;
				// Also runs on a first assignment when nothing has been loaded or assigned, so the
				// id gets set even if the value matches.
				if (((previousValue != value) 
							|| (this._tSys_Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal so that a callback with null
						// finds nothing left to change.
						this._tSys_Role.Entity = null;
						previousValue.tSys_Authorizations.Remove(this);
					}
					this._tSys_Role.Entity = value;
					if ((value != null))
					{
						value.tSys_Authorizations.Add(this);
						// Writes the field directly and skips the RoleID setter's guard and
						// events.
						this._RoleID = value.RoleID;
					}
					else
					{
						// The id is an int, so clearing the role sets RoleID to 0 rather than
						// null; assigning a role with RoleID 7 sets RoleID to 7.
						this._RoleID = default(int);
					}
					this.SendPropertyChanged("tSys_Role");
				}
			}
		}
		
		/// <summary>
		/// Each reference setter adds this authorization to its parent's tSys_Authorizations
		/// collection. One row can therefore sit in a role's, a user's and an application's
		/// collection at the same time.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_User_tSys_Authorization", Storage="_tSys_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public tSys_User tSys_User {
			get {
				return this._tSys_User.Entity;
			}
			set {
				tSys_User previousValue = this._tSys_User.Entity;
				if (((previousValue != value) 
							|| (this._tSys_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_User.Entity = null;
						previousValue.tSys_Authorizations.Remove(this);
					}
					this._tSys_User.Entity = value;
					if ((value != null))
					{
						value.tSys_Authorizations.Add(this);
						this._UserID = value.UserID;
					}
					else
					{
						// Clearing the user leaves UserID at 0, which the NOT NULL column accepts
						// but which matches whatever user has key 0, if any.
						this._UserID = default(int);
					}
					this.SendPropertyChanged("tSys_User");
				}
			}
		}
		
		/// <summary>
		/// The application is itself the child of a sponsor, as the sponsor's attach handler shows,
		/// so an authorization reaches a sponsor only through its application.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Application_tSys_Authorization", Storage="_tSys_Application", ThisKey="ApplicationID", OtherKey="ApplicationID", IsForeignKey=true)]
		public tSys_Application tSys_Application {
			get {
				return this._tSys_Application.Entity;
			}
			set {
				tSys_Application previousValue = this._tSys_Application.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Application.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Application.Entity = null;
						previousValue.tSys_Authorizations.Remove(this);
					}
					this._tSys_Application.Entity = value;
					if ((value != null))
					{
						value.tSys_Authorizations.Add(this);
						this._ApplicationID = value.ApplicationID;
					}
					else
					{
						// Clearing the application resets ApplicationID to 0, in the same way as
						// the role and user setters.
						this._ApplicationID = default(int);
					}
					this.SendPropertyChanged("tSys_Application");
				}
			}
		}
		
		/// <summary>
		/// Same notification helpers as in the sponsor class, raising nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
