/*
 * Maps one row of dbo.tSys_ASP_Pricing_Plans for LINQ to SQL, using the same change-notifying
 * column setters as the pricing items. A plan owns an EntitySet of pricing items wired to attach
 * and detach callbacks. Adding or removing an item here therefore also sets or clears that item's
 * plan reference, which in turn updates its PricingPlanID. The plan also points to one provider
 * through an EntityRef, kept in step with ProviderID, and the raw id is locked once the provider
 * is loaded or assigned. Only the rowversion column takes part in concurrency checks.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Pricing_Plans")]
	public class tSys_ASP_Pricing_Plan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object, shared by all instances, is used for every PropertyChanging and names
		/// no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PricingPlanID;
		
		private int _ProviderID;
		
		private int _Version;
		
		private System.DateTime _StartDate;
		
		private System.DateTime _EndDate;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private global::System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private global::System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the child items keyed by PricingPlanID. The set is created once in the
		/// constructor, and the property setter only copies contents into it.
		/// </summary>
		private EntitySet<tSys_ASP_Pricing_Item> _tSys_ASP_Pricing_Items;

		private EntityRef<tSys_ASP_Provider> _tSys_ASP_Provider;
		
		public tSys_ASP_Pricing_Plan()
		{
			// The callbacks are bound here because they keep each item's plan reference in step
			// whenever this set gains or loses an item.
			this._tSys_ASP_Pricing_Items = new EntitySet<tSys_ASP_Pricing_Item>(new Action<tSys_ASP_Pricing_Item>(this.attach_tSys_ASP_Pricing_Items), new Action<tSys_ASP_Pricing_Item>(this.detach_tSys_ASP_Pricing_Items));
			this._tSys_ASP_Provider = default(EntityRef<tSys_ASP_Provider>);
		}
		
		/// <summary>
		/// Identity key copied back on insert. An item assigned this plan copies PricingPlanID at
		/// that moment, so before insert it copies the value the plan holds then, normally 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricingPlanID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._PricingPlanID = value;
					this.SendPropertyChanged("PricingPlanID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProviderID
		{
			get
			{
				return this._ProviderID;
			}
			set
			{
				if ((this._ProviderID != value))
				{
					// While a provider is loaded or assigned, ProviderID can only change by
					// assigning the tSys_ASP_Provider association; setting the raw id throws.
					if (this._tSys_ASP_Provider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProviderID = value;
					this.SendPropertyChanged("ProviderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
				}
			}
		}
		
		/// <summary>
		/// StartDate, EndDate and CreationDate are stored as given, and no ordering between them is
		/// enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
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
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		/// <summary>
		/// Description is the only column in this table whose database type allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
		/// The rowversion is the sole concurrency token; it is refreshed after every insert and
		/// update.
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
		/// This association has no IsForeignKey because it is the parent side: it matches this
		/// PricingPlanID against each item's PricingPlanID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Pricing_Plan_tSys_ASP_Pricing_Item", Storage="_tSys_ASP_Pricing_Items", ThisKey="PricingPlanID", OtherKey="PricingPlanID")]
		public EntitySet<tSys_ASP_Pricing_Item> tSys_ASP_Pricing_Items
		{
			get
			{
				return this._tSys_ASP_Pricing_Items;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the
				// field, so the set and its bound callbacks stay in place.
				this._tSys_ASP_Pricing_Items.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Provider_tSys_ASP_Pricing_Plan", Storage="_tSys_ASP_Provider", ThisKey="ProviderID", OtherKey="ProviderID", IsForeignKey=true)]
		public tSys_ASP_Provider tSys_ASP_Provider
		{
			get
			{
				return this._tSys_ASP_Provider.Entity;
			}
			set
			{
				tSys_ASP_Provider previousValue = this._tSys_ASP_Provider.Entity;
				// Same pattern as the item's plan reference: the plan leaves the old provider's
				// tSys_ASP_Pricing_Plans, joins the new provider's, and takes its ProviderID.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Provider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ASP_Provider.Entity = null;
						previousValue.tSys_ASP_Pricing_Plans.Remove(this);
					}
					this._tSys_ASP_Provider.Entity = value;
					if ((value != null))
					{
						value.tSys_ASP_Pricing_Plans.Add(this);
						// The field is written directly because the ProviderID setter would throw
						// once the reference is assigned.
						this._ProviderID = value.ProviderID;
					}
					else
					{
						// Clearing the provider resets ProviderID to 0.
						this._ProviderID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Provider");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
		/// Runs when an item is added to the set. It raises this plan's PropertyChanging, then
		/// points the item at this plan; the item's setter copies PricingPlanID, so an item added
		/// to plan 7 gets PricingPlanID 7.
		/// </summary>
		private void attach_tSys_ASP_Pricing_Items(tSys_ASP_Pricing_Item entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Pricing_Plan = this;
		}
		
		/// <summary>
		/// Runs when an item is removed. Clearing the item's plan goes through the item's setter,
		/// which resets that item's PricingPlanID to 0.
		/// </summary>
		private void detach_tSys_ASP_Pricing_Items(tSys_ASP_Pricing_Item entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ASP_Pricing_Plan = null;
		}
	}
}
#pragma warning restore 1591
