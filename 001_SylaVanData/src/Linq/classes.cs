/*
 * Maps two database tables to LINQ to SQL entity classes: billing periodicities and catalog
 * component details. Each class tells listeners when a value is about to change and when it has
 * changed. Every column setter follows the same order: compare with the current value, call the
 * partial Changing hook, raise PropertyChanging, store the value, raise PropertyChanged, then call
 * the partial Changed hook. Collections of child rows are EntitySets whose attach and detach
 * callbacks set each child's back-reference. Foreign-key parents are EntityRefs whose setters keep
 * the matching key column in step. Both classes carry the same columns for tenant, record id,
 * rowversion stamp, record date and extension flag.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Billing_Periodicities")]
	public partial class tSys_ASP_Billing_Periodicity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Carries an empty property name, so PropertyChanging tells listeners only that something
		/// on this object is about to change, not which property; one static instance is shared by
		/// every instance of the class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key, written by the DataContext after an insert.
		/// </summary>
		private int _BillingPeriodicityID;
		
		private string _Code;
		
		private bool _IsActive;
		
		private string _Description;
		
		/// <summary>
		/// Tenant key held as raw bytes, mapped to a VarBinary(85) column.
		/// </summary>
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Holds the rowversion the database assigns; it is compared on update and delete to detect
		/// concurrent edits.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Child order details that point at this periodicity; created in the constructor and never
		/// replaced.
		/// </summary>
		private EntitySet<tSys_ASP_OM_OrderDetail> _tSys_ASP_OM_OrderDetails;
		
		private EntitySet<tSys_ASP_Pricing_Item> _tSys_ASP_Pricing_Items;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial method declarations; any hook that no other part of the partial class implements is
    /// removed along with its calls. LINQ to SQL calls OnLoaded after it builds an entity from a
    /// row, and OnValidate during SubmitChanges with the pending insert, update or delete.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the new value while the field still holds the old one; the
    /// Changed hook runs after the field and PropertyChanged are updated.
    /// </summary>
    partial void OnBillingPeriodicityIDChanging(int value);
    partial void OnBillingPeriodicityIDChanged();
    partial void OnCodeChanging(string value);
    partial void OnCodeChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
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
		/// Wires both child collections to their attach and detach callbacks, so adding or removing
		/// a child also sets that child's back-reference; OnCreated runs last, so a hook there sees
		/// the collections ready.
		/// </summary>
		public tSys_ASP_Billing_Periodicity()
		{
			this._tSys_ASP_OM_OrderDetails = new EntitySet<tSys_ASP_OM_OrderDetail>(new Action<tSys_ASP_OM_OrderDetail>(this.attach_tSys_ASP_OM_OrderDetails), new Action<tSys_ASP_OM_OrderDetail>(this.detach_tSys_ASP_OM_OrderDetails));
			this._tSys_ASP_Pricing_Items = new EntitySet<tSys_ASP_Pricing_Item>(new Action<tSys_ASP_Pricing_Item>(this.attach_tSys_ASP_Pricing_Items), new Action<tSys_ASP_Pricing_Item>(this.detach_tSys_ASP_Pricing_Items));
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key: the database produces the value, and AutoSync.OnInsert reads it
		/// back into this field after the insert. UpdateCheck.Never leaves it out of the
		/// concurrency check, which relies on RecordTimeStamp instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingPeriodicityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int BillingPeriodicityID
		{
			get
			{
				return this._BillingPeriodicityID;
			}
			set
			{
				// Setting the current value again raises no events and calls no hooks, so the
				// change tracker does not see a change. For example, with BillingPeriodicityID at
				// 3, assigning 3 does nothing.
				if ((this._BillingPeriodicityID != value))
				{
					// The hook runs before PropertyChanging, and both run before the assignment,
					// so listeners that take a snapshot of original values still read the old
					// field.
					this.OnBillingPeriodicityIDChanging(value);
					this.SendPropertyChanging();
					this._BillingPeriodicityID = value;
					this.SendPropertyChanged("BillingPeriodicityID");
					this.OnBillingPeriodicityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// String inequality compares contents, so an equal string in a different instance
				// is treated as no change.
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
		/// The column is NOT NULL and mapped with CanBeNull=false, but the setter does not check
		/// for null itself.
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
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Binary overloads != to compare byte contents, so equal bytes in a new Binary
				// instance count as no change.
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
		/// IsVersion makes this the concurrency token: updates and deletes include it in their
		/// check, and a mismatch makes SubmitChanges report a conflict. AutoSync.Always reloads it
		/// after every insert and update.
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
		
		/// <summary>
		/// Not generated by the database: if never set, it stays at DateTime.MinValue, which is
		/// earlier than SQL Server's datetime type accepts, so it must be set before an insert.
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
		/// One-to-many link: children whose BillingPeriodicityID equals this row's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Periodicity_tSys_ASP_OM_OrderDetail", Storage="_tSys_ASP_OM_OrderDetails", ThisKey="BillingPeriodicityID", OtherKey="BillingPeriodicityID")]
		public EntitySet<tSys_ASP_OM_OrderDetail> tSys_ASP_OM_OrderDetails
		{
			get
			{
				return this._tSys_ASP_OM_OrderDetails;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than swapping the
				// instance, so the attach and detach callbacks from the constructor stay in place.
				this._tSys_ASP_OM_OrderDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Periodicity_tSys_ASP_Pricing_Item", Storage="_tSys_ASP_Pricing_Items", ThisKey="BillingPeriodicityID", OtherKey="BillingPeriodicityID")]
		public EntitySet<tSys_ASP_Pricing_Item> tSys_ASP_Pricing_Items
		{
			get
			{
				return this._tSys_ASP_Pricing_Items;
			}
			set
			{
				this._tSys_ASP_Pricing_Items.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The DataContext subscribes to this event to track changes; with no subscribers, nothing
		/// is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new event arguments on each call so they can carry the name of the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on the parent, then points the added child back at this
		/// periodicity so both sides of the link agree.
		/// </summary>
		private void attach_tSys_ASP_OM_OrderDetails(tSys_ASP_OM_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Periodicity = this;
		}
		
		/// <summary>
		/// Clears the removed child's back-reference to this periodicity.
		/// </summary>
		private void detach_tSys_ASP_OM_OrderDetails(tSys_ASP_OM_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Periodicity = null;
		}
		
		private void attach_tSys_ASP_Pricing_Items(tSys_ASP_Pricing_Item entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Periodicity = this;
		}
		
		private void detach_tSys_ASP_Pricing_Items(tSys_ASP_Pricing_Item entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_Periodicity = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Catalog_ComponentDetails")]
	public partial class tSys_ASP_Catalog_ComponentDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name arguments, reused by every instance for PropertyChanging.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ComponentDetailID;
		
		private int _ServiceID;
		
		private int _ComponentID;
		
		private int _ParameterID;
		
		private string _ParameterValue;
		
		private string _Comments;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Pricing items that reference this component detail by ComponentDetailID.
		/// </summary>
		private EntitySet<tSys_ASP_Pricing_Item> _tSys_ASP_Pricing_Items;
		
		/// <summary>
		/// Holds the parent component, either loaded or assigned; ComponentID must match its key.
		/// </summary>
		private EntityRef<tSys_ASP_Catalog_Component> _tSys_ASP_Catalog_Component;
		
		private EntityRef<tSys_ASP_Catalog_Parameter> _tSys_ASP_Catalog_Parameter;
		
		private EntityRef<tSys_ASP_Catalog_Service> _tSys_ASP_Catalog_Service;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnComponentDetailIDChanging(int value);
    partial void OnComponentDetailIDChanged();
    partial void OnServiceIDChanging(int value);
    partial void OnServiceIDChanged();
    partial void OnComponentIDChanging(int value);
    partial void OnComponentIDChanged();
    partial void OnParameterIDChanging(int value);
    partial void OnParameterIDChanged();
    partial void OnParameterValueChanging(string value);
    partial void OnParameterValueChanged();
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
		/// Each EntityRef starts at its default, with no value loaded or assigned, so the key
		/// setters below accept changes until a parent entity is set or loaded.
		/// </summary>
		public tSys_ASP_Catalog_ComponentDetail()
		{
			this._tSys_ASP_Pricing_Items = new EntitySet<tSys_ASP_Pricing_Item>(new Action<tSys_ASP_Pricing_Item>(this.attach_tSys_ASP_Pricing_Items), new Action<tSys_ASP_Pricing_Item>(this.detach_tSys_ASP_Pricing_Items));
			this._tSys_ASP_Catalog_Component = default(EntityRef<tSys_ASP_Catalog_Component>);
			this._tSys_ASP_Catalog_Parameter = default(EntityRef<tSys_ASP_Catalog_Parameter>);
			this._tSys_ASP_Catalog_Service = default(EntityRef<tSys_ASP_Catalog_Service>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentDetailID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ComponentDetailID
		{
			get
			{
				return this._ComponentDetailID;
			}
			set
			{
				if ((this._ComponentDetailID != value))
				{
					this.OnComponentDetailIDChanging(value);
					this.SendPropertyChanging();
					this._ComponentDetailID = value;
					this.SendPropertyChanged("ComponentDetailID");
					this.OnComponentDetailIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the service; it can be changed directly only while no service entity is
		/// held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceID
		{
			get
			{
				return this._ServiceID;
			}
			set
			{
				if ((this._ServiceID != value))
				{
					// Once the service reference holds an entity, changing the raw key would
					// contradict it, so the setter throws; change the key through the
					// tSys_ASP_Catalog_Service property instead. Setting the same value still
					// passes silently because of the check above.
					if (this._tSys_ASP_Catalog_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnServiceIDChanging(value);
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
					this.OnServiceIDChanged();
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
					// Same rule for the component: with a component loaded or assigned, a new
					// ComponentID throws ForeignKeyReferenceAlreadyHasValueException.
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
					// Same rule for the parameter reference and ParameterID.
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
		
		/// <summary>
		/// Nullable column of up to 100 characters; no hook or setter checks the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterValue", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		/// Pricing items whose ComponentDetailID equals this row's key; maintained through the
		/// attach and detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_ComponentDetail_tSys_ASP_Pricing_Item", Storage="_tSys_ASP_Pricing_Items", ThisKey="ComponentDetailID", OtherKey="ComponentDetailID")]
		public EntitySet<tSys_ASP_Pricing_Item> tSys_ASP_Pricing_Items
		{
			get
			{
				return this._tSys_ASP_Pricing_Items;
			}
			set
			{
				this._tSys_ASP_Pricing_Items.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one link to the parent component; ComponentID is the foreign key that must match
		/// the component's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Component_tSys_ASP_Catalog_ComponentDetail", Storage="_tSys_ASP_Catalog_Component", ThisKey="ComponentID", OtherKey="ComponentID", IsForeignKey=true)]
		public tSys_ASP_Catalog_Component tSys_ASP_Catalog_Component
		{
			get
			{
				return this._tSys_ASP_Catalog_Component.Entity;
			}
			set
			{
				tSys_ASP_Catalog_Component previousValue = this._tSys_ASP_Catalog_Component.Entity;
				// The block also runs when the reference was never loaded or assigned, even if the
				// value matches. For example, on a new detail with ComponentID set to 5, assigning
				// null still runs the block, marks the reference as assigned and resets
				// ComponentID to 0.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Catalog_Component.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent removes this detail. If
						// that removal calls back into this setter with null, the check above
						// finds no change and returns.
						this._tSys_ASP_Catalog_Component.Entity = null;
						previousValue.tSys_ASP_Catalog_ComponentDetails.Remove(this);
					}
					this._tSys_ASP_Catalog_Component.Entity = value;
					if ((value != null))
					{
						// Joins the new parent's collection, then copies its key straight into the
						// backing field. The ComponentID setter would throw here, because the
						// reference now holds an entity.
						value.tSys_ASP_Catalog_ComponentDetails.Add(this);
						this._ComponentID = value.ComponentID;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._ComponentID = default(int);
					}
					// Only PropertyChanged is raised for the association name; the ComponentID
					// hooks and notifications do not fire on this path.
					this.SendPropertyChanged("tSys_ASP_Catalog_Component");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Parameter_tSys_ASP_Catalog_ComponentDetail", Storage="_tSys_ASP_Catalog_Parameter", ThisKey="ParameterID", OtherKey="ParameterID", IsForeignKey=true)]
		public tSys_ASP_Catalog_Parameter tSys_ASP_Catalog_Parameter
		{
			get
			{
				return this._tSys_ASP_Catalog_Parameter.Entity;
			}
			set
			{
				// Same steps as the component property: leave the old parameter's collection, join
				// the new one, and copy ParameterID into the backing field.
				tSys_ASP_Catalog_Parameter previousValue = this._tSys_ASP_Catalog_Parameter.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Catalog_Parameter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Catalog_Parameter.Entity = null;
						previousValue.tSys_ASP_Catalog_ComponentDetails.Remove(this);
					}
					this._tSys_ASP_Catalog_Parameter.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Catalog_ComponentDetails.Add(this);
						this._ParameterID = value.ParameterID;
					}
					else
					{
						// Clearing the parameter resets ParameterID to 0.
						this._ParameterID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Catalog_Parameter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_Service_tSys_ASP_Catalog_ComponentDetail", Storage="_tSys_ASP_Catalog_Service", ThisKey="ServiceID", OtherKey="ServiceID", IsForeignKey=true)]
		public tSys_ASP_Catalog_Service tSys_ASP_Catalog_Service
		{
			get
			{
				return this._tSys_ASP_Catalog_Service.Entity;
			}
			set
			{
				// Same steps for the service: the old service loses this detail, the new one gains
				// it, and ServiceID follows the new service's key.
				tSys_ASP_Catalog_Service previousValue = this._tSys_ASP_Catalog_Service.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Catalog_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Catalog_Service.Entity = null;
						previousValue.tSys_ASP_Catalog_ComponentDetails.Remove(this);
					}
					this._tSys_ASP_Catalog_Service.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Catalog_ComponentDetails.Add(this);
						this._ServiceID = value.ServiceID;
					}
					else
					{
						// Clearing the service resets ServiceID to 0.
						this._ServiceID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Catalog_Service");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each column or association change, so listeners can record original values
		/// before the field is overwritten.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Points an added pricing item at this component detail, after raising PropertyChanging on
		/// this object.
		/// </summary>
		private void attach_tSys_ASP_Pricing_Items(tSys_ASP_Pricing_Item entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_ComponentDetail = this;
		}
		
		/// <summary>
		/// Clears a removed pricing item's reference to this component detail.
		/// </summary>
		private void detach_tSys_ASP_Pricing_Items(tSys_ASP_Pricing_Item entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Catalog_ComponentDetail = null;
		}
	}
}
#pragma warning restore 1591
