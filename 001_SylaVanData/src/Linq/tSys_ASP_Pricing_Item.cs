/*
 * Maps one row of the dbo.tSys_ASP_Pricing_Items table for LINQ to SQL and raises change
 * notifications so that a DataContext can track edits. Each column setter compares the new value
 * with the old one, fires PropertyChanging, stores the value, then fires PropertyChanged with the
 * column name. Four foreign-key ids are paired with EntityRef associations. While an association
 * holds a loaded or assigned entity, its raw id can no longer be set. Assigning the association
 * rewrites the id and moves this item between the parents' tSys_ASP_Pricing_Items collections.
 * Concurrency checks rest on the rowversion column alone, because every other column opts out of
 * update checks.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SylaVan.Data.Linq
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Pricing_Items")]
	public class tSys_ASP_Pricing_Item : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object and every change. Its empty property name means
		/// PropertyChanging never says which member is about to change, only that one is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PricingItemID;
		
		private int _ComponentDetailID;
		
		private int _PricingPlanID;
		
		private decimal _UnitValue;
		
		private decimal _DiscountUnitValue;
		
		private decimal _TaxPerc;
		
		private bool _IsActive;
		
		private int _BillingPeriodicityID;
		
		private string _CurrencyCode;
		
		private global::System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private global::System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;

		/// <summary>
		/// These four references hold the parent rows, and each one shadows an id column below. The
		/// id setters consult HasLoadedOrAssignedValue on them before allowing a change.
		/// </summary>
		private EntityRef<tSys_ASP_Billing_Periodicity> _tSys_ASP_Billing_Periodicity;
		
		private EntityRef<tSys_ASP_Catalog_ComponentDetail> _tSys_ASP_Catalog_ComponentDetail;
		
		private EntityRef<tSys_ASP_Pricing_Plan> _tSys_ASP_Pricing_Plan;
		
		private EntityRef<tSys_Currency> _tSys_Currency;
		
		public tSys_ASP_Pricing_Item()
		{
			// A default reference is neither loaded nor assigned. In that state the id setters
			// accept raw ids on a fresh object, and the association setters run their first
			// assignment even when the value is null.
			this._tSys_ASP_Billing_Periodicity = default(EntityRef<tSys_ASP_Billing_Periodicity>);
			this._tSys_ASP_Catalog_ComponentDetail = default(EntityRef<tSys_ASP_Catalog_ComponentDetail>);
			this._tSys_ASP_Pricing_Plan = default(EntityRef<tSys_ASP_Pricing_Plan>);
			this._tSys_Currency = default(EntityRef<tSys_Currency>);
		}
		
		/// <summary>
		/// Identity primary key generated by the database; AutoSync.OnInsert copies it back after
		/// the insert, so a new item keeps whatever value it had, normally 0, until it is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingItemID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int PricingItemID
		{
			get
			{
				return this._PricingItemID;
			}
			set
			{
				// The equality check suppresses both events when the value is unchanged, so
				// assigning the same id again raises no notifications.
				if ((this._PricingItemID != value))
				{
					this.SendPropertyChanging();
					this._PricingItemID = value;
					this.SendPropertyChanged("PricingItemID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComponentDetailID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once a component detail has been loaded or assigned, the id must follow that
					// entity. Changing the number alone would let the two disagree, so the setter
					// throws and callers must assign the association instead.
					if (this._tSys_ASP_Catalog_ComponentDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ComponentDetailID = value;
					this.SendPropertyChanged("ComponentDetailID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingPlanID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PricingPlanID
		{
			get
			{
				return this._PricingPlanID;
			}
			set
			{
				if ((this._PricingPlanID != value))
				{
					// Same guard as ComponentDetailID: with a plan attached whose PricingPlanID is
					// 7, setting this to 8 throws rather than leave the id and the referenced plan
					// out of step.
					if (this._tSys_ASP_Pricing_Plan.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PricingPlanID = value;
					this.SendPropertyChanged("PricingPlanID");
				}
			}
		}

		/// <summary>
		/// UnitValue, DiscountUnitValue and TaxPerc are Decimal(18,3) columns, and their setters
		/// accept any decimal, including negatives.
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
					this.SendPropertyChanging();
					this._UnitValue = value;
					this.SendPropertyChanged("UnitValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountUnitValue", DbType="Decimal(18,3) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal DiscountUnitValue
		{
			get
			{
				return this._DiscountUnitValue;
			}
			set
			{
				if ((this._DiscountUnitValue != value))
				{
					this.SendPropertyChanging();
					this._DiscountUnitValue = value;
					this.SendPropertyChanged("DiscountUnitValue");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._TaxPerc = value;
					this.SendPropertyChanged("TaxPerc");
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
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
					if (this._tSys_ASP_Billing_Periodicity.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BillingPeriodicityID = value;
					this.SendPropertyChanged("BillingPeriodicityID");
				}
			}
		}
		
		/// <summary>
		/// String inequality compares by value, so assigning an equal code held in another string
		/// instance raises no events. CanBeNull=false marks the column as required in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3) NOT NULL", CanBeNull = false, UpdateCheck=UpdateCheck.Never)]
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
					// The same foreign-key guard applies to the currency: while a tSys_Currency is
					// attached, the code can only change by assigning a different currency entity.
					if (this._tSys_Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}

		/// <summary>
		/// Binary overloads != to compare contents, so assigning an equal byte sequence wrapped in
		/// a new Binary raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public global::System.Data.Linq.Binary TenantID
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
		/// The rowversion column is the only concurrency token. IsVersion makes LINQ to SQL include
		/// it in update and delete conditions, and AutoSync.Always reloads the new stamp after
		/// every insert and update so the next submit compares against the current value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public global::System.Data.Linq.Binary RecordTimeStamp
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
		/// ThisKey and OtherKey tie BillingPeriodicityID here to the parent's BillingPeriodicityID,
		/// and IsForeignKey marks this side as the child that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_Periodicity_tSys_ASP_Pricing_Item", Storage="_tSys_ASP_Billing_Periodicity", ThisKey="BillingPeriodicityID", OtherKey="BillingPeriodicityID", IsForeignKey=true)]
		public tSys_ASP_Billing_Periodicity tSys_ASP_Billing_Periodicity
		{
			get
			{
				return this._tSys_ASP_Billing_Periodicity.Entity;
			}
			set
			{
				tSys_ASP_Billing_Periodicity previousValue = this._tSys_ASP_Billing_Periodicity.Entity;
				// The block runs when the entity changes, and also on the first assignment even if
				// old and new are both null. That first run makes the reference count as assigned
				// and syncs the key.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Billing_Periodicity.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the item leaves the old parent's
						// collection, so any callback from that collection finds the item already
						// unlinked.
						this._tSys_ASP_Billing_Periodicity.Entity = null;
						previousValue.tSys_ASP_Pricing_Items.Remove(this);
					}
					this._tSys_ASP_Billing_Periodicity.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Pricing_Items.Add(this);
						// The key is written to the field directly. Going through
						// BillingPeriodicityID would throw, because the reference now holds an
						// assigned value.
						this._BillingPeriodicityID = value.BillingPeriodicityID;
					}
					else
					{
						// Assigning null resets the key to 0.
						this._BillingPeriodicityID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Billing_Periodicity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Catalog_ComponentDetail_tSys_ASP_Pricing_Item", Storage="_tSys_ASP_Catalog_ComponentDetail", ThisKey="ComponentDetailID", OtherKey="ComponentDetailID", IsForeignKey=true)]
		public tSys_ASP_Catalog_ComponentDetail tSys_ASP_Catalog_ComponentDetail
		{
			get
			{
				return this._tSys_ASP_Catalog_ComponentDetail.Entity;
			}
			set
			{
				tSys_ASP_Catalog_ComponentDetail previousValue = this._tSys_ASP_Catalog_ComponentDetail.Entity;
				// Follows the same sequence as the billing periodicity setter: notify, unlink from
				// the old detail, link to the new one, then copy its ComponentDetailID.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Catalog_ComponentDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Catalog_ComponentDetail.Entity = null;
						previousValue.tSys_ASP_Pricing_Items.Remove(this);
					}
					this._tSys_ASP_Catalog_ComponentDetail.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Pricing_Items.Add(this);
						this._ComponentDetailID = value.ComponentDetailID;
					}
					else
					{
						this._ComponentDetailID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Catalog_ComponentDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Pricing_Plan_tSys_ASP_Pricing_Item", Storage="_tSys_ASP_Pricing_Plan", ThisKey="PricingPlanID", OtherKey="PricingPlanID", IsForeignKey=true)]
		public tSys_ASP_Pricing_Plan tSys_ASP_Pricing_Plan
		{
			get
			{
				return this._tSys_ASP_Pricing_Plan.Entity;
			}
			set
			{
				tSys_ASP_Pricing_Plan previousValue = this._tSys_ASP_Pricing_Plan.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ASP_Pricing_Plan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Removing the item from the old plan's EntitySet runs that plan's detach
						// callback, which sets this property to null. Entity is already null here
						// and the reference counts as assigned, so that nested call finds nothing
						// to change and returns.
						this._tSys_ASP_Pricing_Plan.Entity = null;
						previousValue.tSys_ASP_Pricing_Items.Remove(this);
					}
					this._tSys_ASP_Pricing_Plan.Entity = value;
					if ((value != null))
					{
						// Adding the item runs the new plan's attach callback, which assigns this
						// property again with the same plan. Entity already equals that plan, so
						// the nested call does nothing. An item assigned plan 7 ends with
						// PricingPlanID 7 and sits in plan 7's collection.
						value.tSys_ASP_Pricing_Items.Add(this);
						this._PricingPlanID = value.PricingPlanID;
					}
					else
					{
						this._PricingPlanID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Pricing_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Currency_tSys_ASP_Pricing_Item", Storage="_tSys_Currency", ThisKey="CurrencyCode", OtherKey="CurrencyCode", IsForeignKey=true)]
		public tSys_Currency tSys_Currency
		{
			get
			{
				return this._tSys_Currency.Entity;
			}
			set
			{
				tSys_Currency previousValue = this._tSys_Currency.Entity;
				if (((previousValue != value) 
							|| (this._tSys_Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Currency.Entity = null;
						previousValue.tSys_ASP_Pricing_Items.Remove(this);
					}
					this._tSys_Currency.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Pricing_Items.Add(this);
						this._CurrencyCode = value.CurrencyCode;
					}
					else
					{
						// With no currency, the code becomes null rather than an empty string.
						this._CurrencyCode = default(string);
					}
					this.SendPropertyChanged("tSys_Currency");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires with the shared empty-named args before any field changes, so a change tracker can
		/// snapshot the original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, this passes the actual member name in new args on each call.
		/// Association setters pass the association name only, not the key column they also
		/// changed.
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
#pragma warning restore 1591
