/*
 * Maps one row of the dbo.tSys_ASP_OM_OrderDetails table to an object that LINQ to SQL can load,
 * track and save, and keeps its foreign keys consistent with the related entities. Each column
 * property's setter ignores assignments that change nothing. Otherwise it calls a partial Changing
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged and calls a partial
 * Changed hook. The five key columns that point at other tables refuse a raw change once the
 * matching related entity is loaded or assigned. The five association properties update both ends
 * of the link and copy the related entity's key into the key field. The billing item collection
 * sets each item's back-reference through attach and detach callbacks registered in the
 * constructor.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_OM_OrderDetails")]
	public partial class tSys_ASP_OM_OrderDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, because that event always
		/// carries an empty property name here. Listeners therefore learn that something on this
		/// entity is about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key, assigned by the database on insert, so it stays 0 on a new object
		/// until it is saved.
		/// </summary>
		private int _OrderDetailID;
		
		private int _OrderID;
		
		private int _ComponentID;
		
		private string _ComponentName;
		
		private string _ComponentDescription;
		
		private int _ParameterID;
		
		private string _ParameterName;
		
		private string _ParameterDescription;
		
		private string _ParameterValue;
		
		private int _Quantity;
		
		private decimal _UnitValue;
		
		private decimal _NetValue;
		
		private decimal _TaxValue;
		
		private decimal _TaxPerc;
		
		private decimal _TotalValue;
		
		private string _CurrencyCode;
		
		private int _BillingPeriodicityID;
		
		private string _BillingPeriodicityDescription;
		
		private System.DateTime _CreationDate;
		
		private string _Comments;
		
		/// <summary>
		/// Kept as a LINQ Binary wrapper over the varbinary(85) column rather than as a plain byte
		/// array.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Row version read back from the database; LINQ to SQL uses it for optimistic concurrency,
		/// as the column mapping on RecordTimeStamp shows.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// One-to-many side: billing items whose OrderDetailID points at this row. It is created
		/// once in the constructor and never replaced, so its attach and detach callbacks stay
		/// wired.
		/// </summary>
		private EntitySet<tSys_ASP_Billing_Item> _tSys_ASP_Billing_Items;
		
		/// <summary>
		/// Many-to-one sides. An EntityRef holds either nothing or one related entity, and its
		/// HasLoadedOrAssignedValue flag decides whether the matching raw key setter may run.
		/// </summary>
		private EntityRef<tSys_ASP_Billing_Periodicity> _tSys_ASP_Billing_Periodicity;
		
		private EntityRef<tSys_ASP_Catalog_Component> _tSys_ASP_Catalog_Component;
		
		private EntityRef<tSys_ASP_Catalog_Parameter> _tSys_ASP_Catalog_Parameter;
		
		private EntityRef<tSys_ASP_OM_Order> _tSys_ASP_OM_Order;
		
		private EntityRef<tSys_Currency> _tSys_Currency;

		#region Extensibility Method Definitions
		/// <summary>
		/// C# removes calls to a partial method that has no body anywhere in the class, so these
		/// hooks cost nothing unless another part of the class implements them.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook gets the new value while the old one is still stored. Each Changed
		/// hook runs after the store and after PropertyChanged. An exception thrown in a Changing
		/// hook stops the assignment before any event fires.
		/// </summary>
		partial void OnOrderDetailIDChanging(int value);
		partial void OnOrderDetailIDChanged();
		partial void OnOrderIDChanging(int value);
		partial void OnOrderIDChanged();
		partial void OnComponentIDChanging(int value);
		partial void OnComponentIDChanged();
		partial void OnComponentNameChanging(string value);
		partial void OnComponentNameChanged();
		partial void OnComponentDescriptionChanging(string value);
		partial void OnComponentDescriptionChanged();
		partial void OnParameterIDChanging(int value);
		partial void OnParameterIDChanged();
		partial void OnParameterNameChanging(string value);
		partial void OnParameterNameChanged();
		partial void OnParameterDescriptionChanging(string value);
		partial void OnParameterDescriptionChanged();
		partial void OnParameterValueChanging(string value);
		partial void OnParameterValueChanged();
		partial void OnQuantityChanging(int value);
		partial void OnQuantityChanged();
		partial void OnUnitValueChanging(decimal value);
		partial void OnUnitValueChanged();
		partial void OnNetValueChanging(decimal value);
		partial void OnNetValueChanged();
		partial void OnTaxValueChanging(decimal value);
		partial void OnTaxValueChanged();
		partial void OnTaxPercChanging(decimal value);
		partial void OnTaxPercChanged();
		partial void OnTotalValueChanging(decimal value);
		partial void OnTotalValueChanged();
		partial void OnCurrencyCodeChanging(string value);
		partial void OnCurrencyCodeChanged();
		partial void OnBillingPeriodicityIDChanging(int value);
		partial void OnBillingPeriodicityIDChanged();
		partial void OnBillingPeriodicityDescriptionChanging(string value);
		partial void OnBillingPeriodicityDescriptionChanged();
		partial void OnCreationDateChanging(System.DateTime value);
		partial void OnCreationDateChanged();
		partial void OnCommentsChanging(string value);
		partial void OnCommentsChanged();
		partial void OnTenantIDChanging(System.Data.Linq.Binary value);
		partial void OnTenantIDChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnRecordTimeStampChanging(System.Data.Linq.Binary value);
		partial void OnRecordTimeStampChanged();
		partial void OnRecordDateChanging(System.DateTime value);
		partial void OnRecordDateChanged();
		partial void OnHasExtensionsChanging(bool value);
		partial void OnHasExtensionsChanged();
    #endregion

		/// <summary>
		/// Prepares the relation fields before anything can touch them; column fields keep their
		/// type defaults until they are set or filled from a query.
		/// </summary>
		public tSys_ASP_OM_OrderDetail()
		{
			// Passing the two callbacks means any add to or removal from this collection also
			// points the item's back-reference at this detail or clears it.
			this._tSys_ASP_Billing_Items = new EntitySet<tSys_ASP_Billing_Item>(new Action<tSys_ASP_Billing_Item>(this.attach_tSys_ASP_Billing_Items), new Action<tSys_ASP_Billing_Item>(this.detach_tSys_ASP_Billing_Items));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// which is what lets the raw key setters below run on a new object.
			this._tSys_ASP_Billing_Periodicity = default(EntityRef<tSys_ASP_Billing_Periodicity>);
			this._tSys_ASP_Catalog_Component = default(EntityRef<tSys_ASP_Catalog_Component>);
			this._tSys_ASP_Catalog_Parameter = default(EntityRef<tSys_ASP_Catalog_Parameter>);
			this._tSys_ASP_OM_Order = default(EntityRef<tSys_ASP_OM_Order>);
			this._tSys_Currency = default(EntityRef<tSys_Currency>);
			// Runs last, so a hook implementation can rely on every relation field being
			// initialised.
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert reads the identity value back into _OrderDetailID after an insert.
		/// UpdateCheck.Never keeps the column out of the concurrency comparison, leaving that to
		/// RecordTimeStamp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int OrderDetailID
		{
			get
			{
				return this._OrderDetailID;
			}
			set
			{
				// Assigning the current value does nothing: no hooks run, no events fire and the
				// change tracker does not see the entity as modified.
				if ((this._OrderDetailID != value))
				{
					this.OnOrderDetailIDChanging(value);
					// PropertyChanging must fire before the field is overwritten, so a tracking
					// DataContext can still capture the original values.
					this.SendPropertyChanging();
					this._OrderDetailID = value;
					this.SendPropertyChanged("OrderDetailID");
					this.OnOrderDetailIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the order. The rule in its setter pairs it with the tSys_ASP_OM_Order
		/// association property further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				if ((this._OrderID != value))
				{
					// Once the related order is loaded or assigned, the raw key is locked and the
					// setter throws. For example, a detail read together with its order throws on
					// OrderID = 5, while assigning an order whose OrderID is 5 to
					// tSys_ASP_OM_Order sets this field to 5 without error.
					if (this._tSys_ASP_OM_Order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrderIDChanging(value);
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
					this.OnOrderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ComponentID
		{
			get
			{
				return this._ComponentID;
			}
			set
			{
				if ((this._ComponentID != value))
				{
					// Same lock as OrderID: change the component through
					// tSys_ASP_Catalog_Component once that reference is loaded or assigned.
					if (this._tSys_ASP_Catalog_Component.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnComponentIDChanging(value);
					this.SendPropertyChanging();
					this._ComponentID = value;
					this.SendPropertyChanged("ComponentID");
					this.OnComponentIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable for LINQ to SQL. Neither this setter
		/// nor the others check string length against the NVarChar size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ComponentName
		{
			get
			{
				return this._ComponentName;
			}
			set
			{
				// String != in C# compares text, so assigning an equal string held in a different
				// instance counts as no change.
				if ((this._ComponentName != value))
				{
					this.OnComponentNameChanging(value);
					this.SendPropertyChanging();
					this._ComponentName = value;
					this.SendPropertyChanged("ComponentName");
					this.OnComponentNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentDescription", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ComponentDescription
		{
			get
			{
				return this._ComponentDescription;
			}
			set
			{
				if ((this._ComponentDescription != value))
				{
					this.OnComponentDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ComponentDescription = value;
					this.SendPropertyChanged("ComponentDescription");
					this.OnComponentDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ParameterID
		{
			get
			{
				return this._ParameterID;
			}
			set
			{
				if ((this._ParameterID != value))
				{
					// Same lock as OrderID, tied to the tSys_ASP_Catalog_Parameter reference.
					if (this._tSys_ASP_Catalog_Parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnParameterIDChanging(value);
					this.SendPropertyChanging();
					this._ParameterID = value;
					this.SendPropertyChanged("ParameterID");
					this.OnParameterIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterName", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ParameterName
		{
			get
			{
				return this._ParameterName;
			}
			set
			{
				if ((this._ParameterName != value))
				{
					this.OnParameterNameChanging(value);
					this.SendPropertyChanging();
					this._ParameterName = value;
					this.SendPropertyChanged("ParameterName");
					this.OnParameterNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterDescription", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ParameterDescription
		{
			get
			{
				return this._ParameterDescription;
			}
			set
			{
				if ((this._ParameterDescription != value))
				{
					this.OnParameterDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ParameterDescription = value;
					this.SendPropertyChanged("ParameterDescription");
					this.OnParameterDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterValue", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ParameterValue
		{
			get
			{
				return this._ParameterValue;
			}
			set
			{
				if ((this._ParameterValue != value))
				{
					this.OnParameterValueChanging(value);
					this.SendPropertyChanging();
					this._ParameterValue = value;
					this.SendPropertyChanged("ParameterValue");
					this.OnParameterValueChanged();
				}
			}
		}
		
		/// <summary>
		/// No range check: zero and negative quantities are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter keeps whatever decimal it receives; the column's scale of three decimal
		/// places applies only when the value goes to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitValue", DbType="Decimal(18,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal UnitValue
		{
			get
			{
				return this._UnitValue;
			}
			set
			{
				if ((this._UnitValue != value))
				{
					this.OnUnitValueChanging(value);
					this.SendPropertyChanging();
					this._UnitValue = value;
					this.SendPropertyChanged("UnitValue");
					this.OnUnitValueChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class derives NetValue, TaxValue or TotalValue from UnitValue, Quantity
		/// or TaxPerc. Each is stored exactly as assigned, so callers must keep them consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetValue", DbType="Decimal(18,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal NetValue
		{
			get
			{
				return this._NetValue;
			}
			set
			{
				if ((this._NetValue != value))
				{
					this.OnNetValueChanging(value);
					this.SendPropertyChanging();
					this._NetValue = value;
					this.SendPropertyChanged("NetValue");
					this.OnNetValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxValue", DbType="Decimal(18,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal TaxValue
		{
			get
			{
				return this._TaxValue;
			}
			set
			{
				if ((this._TaxValue != value))
				{
					this.OnTaxValueChanging(value);
					this.SendPropertyChanging();
					this._TaxValue = value;
					this.SendPropertyChanged("TaxValue");
					this.OnTaxValueChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as an independent decimal like the other money columns; no tax calculation
		/// happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxPerc", DbType="Decimal(18,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal TaxPerc
		{
			get
			{
				return this._TaxPerc;
			}
			set
			{
				if ((this._TaxPerc != value))
				{
					this.OnTaxPercChanging(value);
					this.SendPropertyChanging();
					this._TaxPerc = value;
					this.SendPropertyChanged("TaxPerc");
					this.OnTaxPercChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalValue", DbType="Decimal(18,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal TotalValue
		{
			get
			{
				return this._TotalValue;
			}
			set
			{
				if ((this._TotalValue != value))
				{
					this.OnTotalValueChanging(value);
					this.SendPropertyChanging();
					this._TotalValue = value;
					this.SendPropertyChanged("TotalValue");
					this.OnTotalValueChanged();
				}
			}
		}
		
		/// <summary>
		/// String foreign key to the currency table, locked the same way as the integer keys once
		/// tSys_Currency is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					// Checked before any hook or event, so a rejected change leaves the entity
					// untouched.
					if (this._tSys_Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
					this.OnCurrencyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingPeriodicityID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int BillingPeriodicityID
		{
			get
			{
				return this._BillingPeriodicityID;
			}
			set
			{
				if ((this._BillingPeriodicityID != value))
				{
					// Same lock as OrderID, tied to the tSys_ASP_Billing_Periodicity reference.
					if (this._tSys_ASP_Billing_Periodicity.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBillingPeriodicityIDChanging(value);
					this.SendPropertyChanging();
					this._BillingPeriodicityID = value;
					this.SendPropertyChanged("BillingPeriodicityID");
					this.OnBillingPeriodicityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingPeriodicityDescription", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string BillingPeriodicityDescription
		{
			get
			{
				return this._BillingPeriodicityDescription;
			}
			set
			{
				if ((this._BillingPeriodicityDescription != value))
				{
					this.OnBillingPeriodicityDescriptionChanging(value);
					this.SendPropertyChanging();
					this._BillingPeriodicityDescription = value;
					this.SendPropertyChanged("BillingPeriodicityDescription");
					this.OnBillingPeriodicityDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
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
		/// The only column mapped as nullable in the database, so null is a valid stored value
		/// here.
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
					this.OnCommentsChanging(value);
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
					this.OnCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Binary overloads != to compare the wrapped bytes, so a new Binary with the same
				// contents counts as no change.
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
		/// The database generates a new rowversion on every write. AutoSync.Always copies it back
		/// after both inserts and updates, and IsVersion makes LINQ to SQL use it to detect that
		/// another writer changed the row. Code should not set this property.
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
					this.OnRecordTimeStampChanging(value);
					this.SendPropertyChanging();
					this._RecordTimeStamp = value;
					this.SendPropertyChanged("RecordTimeStamp");
					this.OnRecordTimeStampChanged();
				}
			}
		}
		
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
		/// ThisKey and OtherKey join this row's OrderDetailID to the items' OrderDetailID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_OM_OrderDetail_tSys_ASP_Billing_Item", Storage="_tSys_ASP_Billing_Items", ThisKey="OrderDetailID", OtherKey="OrderDetailID")]
		public EntitySet<tSys_ASP_Billing_Item> tSys_ASP_Billing_Items
		{
			get
			{
				return this._tSys_ASP_Billing_Items;
			}
			set
			{
				// Assign replaces the contents of the existing collection instead of swapping the
				// instance, so the attach and detach callbacks fire for the items that leave and
				// join.
				this._tSys_ASP_Billing_Items.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side, whose BillingPeriodicityID column holds the key, as the
		/// child end of the relation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Periodicity_tSys_ASP_OM_OrderDetail", Storage="_tSys_ASP_Billing_Periodicity", ThisKey="BillingPeriodicityID", OtherKey="BillingPeriodicityID", IsForeignKey=true)]
		public tSys_ASP_Billing_Periodicity tSys_ASP_Billing_Periodicity
		{
			get
			{
				return this._tSys_ASP_Billing_Periodicity.Entity;
			}
			set
			{
				tSys_ASP_Billing_Periodicity previousValue = this._tSys_ASP_Billing_Periodicity.Entity;
				// The second test lets the body run on a first assignment even when the value
				// equals the current one. For example, assigning null to a fresh object still
				// marks the reference as assigned and resets the key to 0.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_Periodicity.HasLoadedOrAssignedValue == false)))
				{
					// Raised once for the whole reassignment, before either end of the link
					// changes.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before calling Remove stops the recursion. If
						// removal on the other side sets this property back to null, the setter
						// sees null equal to null with a loaded reference and does nothing.
						this._tSys_ASP_Billing_Periodicity.Entity = null;
						previousValue.tSys_ASP_OM_OrderDetails.Remove(this);
					}
					// Set before Add for the same reason: if adding on the other side assigns this
					// property again, it finds the same entity already in place and returns at
					// once.
					this._tSys_ASP_Billing_Periodicity.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_OM_OrderDetails.Add(this);
						// Writes the key field directly rather than through the
						// BillingPeriodicityID setter. That setter would throw now that the
						// reference is assigned, and it would fire a second round of events.
						this._BillingPeriodicityID = value.BillingPeriodicityID;
					}
					else
					{
						// Clearing the reference sets the key to 0, the default for int.
						this._BillingPeriodicityID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Billing_Periodicity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Component_tSys_ASP_OM_OrderDetail", Storage="_tSys_ASP_Catalog_Component", ThisKey="ComponentID", OtherKey="ComponentID", IsForeignKey=true)]
		public tSys_ASP_Catalog_Component tSys_ASP_Catalog_Component
		{
			get
			{
				return this._tSys_ASP_Catalog_Component.Entity;
			}
			set
			{
				tSys_ASP_Catalog_Component previousValue = this._tSys_ASP_Catalog_Component.Entity;
				// Same first-assignment rule as the billing periodicity setter above.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Catalog_Component.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal so a callback from the component side cannot
						// re-enter this setter.
						this._tSys_ASP_Catalog_Component.Entity = null;
						previousValue.tSys_ASP_OM_OrderDetails.Remove(this);
					}
					this._tSys_ASP_Catalog_Component.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_OM_OrderDetails.Add(this);
						// Keeps ComponentID equal to the assigned component's key without going
						// through its locked setter.
						this._ComponentID = value.ComponentID;
					}
					else
					{
						this._ComponentID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Catalog_Component");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Parameter_tSys_ASP_OM_OrderDetail", Storage="_tSys_ASP_Catalog_Parameter", ThisKey="ParameterID", OtherKey="ParameterID", IsForeignKey=true)]
		public tSys_ASP_Catalog_Parameter tSys_ASP_Catalog_Parameter
		{
			get
			{
				return this._tSys_ASP_Catalog_Parameter.Entity;
			}
			set
			{
				tSys_ASP_Catalog_Parameter previousValue = this._tSys_ASP_Catalog_Parameter.Entity;
				// Same guard as the other association setters: skip a repeat of the same entity
				// only when the reference is already loaded.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Catalog_Parameter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Catalog_Parameter.Entity = null;
						previousValue.tSys_ASP_OM_OrderDetails.Remove(this);
					}
					this._tSys_ASP_Catalog_Parameter.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_OM_OrderDetails.Add(this);
						// Copies the parameter's key straight into the field, bypassing the
						// ParameterID setter and its events.
						this._ParameterID = value.ParameterID;
					}
					else
					{
						this._ParameterID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Catalog_Parameter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_OM_Order_tSys_ASP_OM_OrderDetail", Storage="_tSys_ASP_OM_Order", ThisKey="OrderID", OtherKey="OrderID", IsForeignKey=true)]
		public tSys_ASP_OM_Order tSys_ASP_OM_Order
		{
			get
			{
				return this._tSys_ASP_OM_Order.Entity;
			}
			set
			{
				tSys_ASP_OM_Order previousValue = this._tSys_ASP_OM_Order.Entity;
				// Reassigning the order moves this detail from the old order's
				// tSys_ASP_OM_OrderDetails to the new one's and copies the new OrderID.
				if (((previousValue != value) 
							|| (this._tSys_ASP_OM_Order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_OM_Order.Entity = null;
						previousValue.tSys_ASP_OM_OrderDetails.Remove(this);
					}
					this._tSys_ASP_OM_Order.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_OM_OrderDetails.Add(this);
						// The copied OrderID is whatever the order holds at that moment; for an
						// order not yet inserted it may be 0.
						this._OrderID = value.OrderID;
					}
					else
					{
						this._OrderID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_OM_Order");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Currency_tSys_ASP_OM_OrderDetail", Storage="_tSys_Currency", ThisKey="CurrencyCode", OtherKey="CurrencyCode", IsForeignKey=true)]
		public tSys_Currency tSys_Currency
		{
			get
			{
				return this._tSys_Currency.Entity;
			}
			set
			{
				tSys_Currency previousValue = this._tSys_Currency.Entity;
				// Same pattern as the other four references, except that the key is a string.
				if (((previousValue != value) 
							|| (this._tSys_Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Currency.Entity = null;
						previousValue.tSys_ASP_OM_OrderDetails.Remove(this);
					}
					this._tSys_Currency.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_OM_OrderDetails.Add(this);
						this._CurrencyCode = value.CurrencyCode;
					}
					else
					{
						// Clearing the currency sets CurrencyCode to null, the default for string.
						this._CurrencyCode = default(string);
					}
					this.SendPropertyChanged("tSys_Currency");
				}
			}
		}
		
		/// <summary>
		/// Raised with an empty property name before any column or reference change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change with the name of the column or association property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can add to or replace notification. A null check guards
		/// against the case where no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike PropertyChanging, this allocates new event arguments on each call so they
				// can carry the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when an item joins tSys_ASP_Billing_Items. This detail is flagged as changing
		/// first, and then the item's back-reference is pointed here.
		/// </summary>
		private void attach_tSys_ASP_Billing_Items(tSys_ASP_Billing_Item entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_OM_OrderDetail = this;
		}
		
		private void detach_tSys_ASP_Billing_Items(tSys_ASP_Billing_Item entity)
		{
			this.SendPropertyChanging();
			// Runs when an item leaves the collection. The item's reference to this detail is set
			// to null rather than to another detail.
			entity.tSys_ASP_OM_OrderDetail = null;
		}
	}
}
#pragma warning restore 1591
