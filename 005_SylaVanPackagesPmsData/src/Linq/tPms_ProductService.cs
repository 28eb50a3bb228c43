/*
 * Maps one database row of products and services to a LINQ to SQL entity whose column values live
 * in private fields behind change-notifying properties. Each setter compares the new value with
 * the stored one. Only when they differ does it raise PropertyChanging before writing the field
 * and PropertyChanged after it, which is how a DataContext tracking the object learns that the row
 * must be written on SubmitChanges. Every column opts out of per-column update checks.
 * RecordTimeStamp is the version column, so conflict detection on update rests on the primary key
 * plus that rowversion, which the database refreshes after each write.
 */
#pragma warning disable 1591

namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for one row of dbo.tPms_ProductServices: an item a hotel sells or a payment type
	/// (ProductServiceTypeID 1), with its category, department, price and catalogue texts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_ProductServices")]
	public class tPms_ProductService : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProductServiceID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private int _ProductServiceTypeID;
		
		private System.Nullable<int> _ProductServiceCategoryID;
		
		private System.Nullable<int> _DepartmentID;
		
		private System.Nullable<int> _TaxRateID;
		
		private string _Code;
		
		private string _ShortDescription;
		
		/// <summary>
		/// Backs a decimal(18,2) column, so a value read back from the database carries at most two
		/// decimal places, whatever scale was assigned before the write.
		/// </summary>
		private decimal _Amount;
		
		private string _CurrencyCode;
		
		private string _ImageSrc;
		
		private string _Promotion;
		
		private string _PromotionSrc;
		
		private string _Comments;
		
		private bool _IsRoomChargeProduct;
		
		private System.Nullable<int> _ProductServiceOrder;
		
		private bool _IsActive;
		
		/// <summary>
		/// Starts at DateTime.MinValue on a new object, which lies below the earliest value an SQL
		/// Server datetime column can hold, so this must be set before the row is inserted;
		/// RecordDate below has the same requirement.
		/// </summary>
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Stays null on a new object until the insert reads the database-generated rowversion back
		/// into it.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		public tPms_ProductService()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductServiceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ProductServiceID
		{
			get
			{
				return this._ProductServiceID;
			}
			// On a new object, a value set here is left out of the INSERT because the column is
			// database generated. On an object the DataContext already tracks, changing it alters
			// the object's identity, which LINQ to SQL rejects with an exception at SubmitChanges.
			set
			{
				// Skipping equal values means that reassigning the same number neither raises
				// events nor marks the row as modified.
				if ((this._ProductServiceID != value))
				{
					// The changing event has to come before the field write, because the tracker
					// uses it to keep a copy of the original values; a write without it could
					// leave the change unnoticed and the row unsaved.
					this.SendPropertyChanging();
					this._ProductServiceID = value;
					// The name passed here must match the property name exactly, because listeners
					// such as data binding look the property up by this string.
					this.SendPropertyChanged("ProductServiceID");
				}
			}
		}
		
		/// <summary>
		/// No association is mapped on this column in this class, so the entity exposes only the
		/// raw number and nothing here checks it against another table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ContextID
		{
			get
			{
				return this._ContextID;
			}
			set
			{
				if ((this._ContextID != value))
				{
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PropertyID
		{
			get
			{
				return this._PropertyID;
			}
			set
			{
				if ((this._PropertyID != value))
				{
					this.SendPropertyChanging();
					this._PropertyID = value;
					this.SendPropertyChanged("PropertyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductServiceTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProductServiceTypeID
		{
			get
			{
				return this._ProductServiceTypeID;
			}
			set
			{
				if ((this._ProductServiceTypeID != value))
				{
					this.SendPropertyChanging();
					this._ProductServiceTypeID = value;
					this.SendPropertyChanged("ProductServiceTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductServiceCategoryID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProductServiceCategoryID
		{
			get
			{
				return this._ProductServiceCategoryID;
			}
			set
			{
				// For a nullable column, null and any number compare as unequal while two nulls
				// compare as equal, so switching between null and 5 raises both events and null to
				// null raises neither.
				if ((this._ProductServiceCategoryID != value))
				{
					this.SendPropertyChanging();
					this._ProductServiceCategoryID = value;
					this.SendPropertyChanged("ProductServiceCategoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DepartmentID
		{
			get
			{
				return this._DepartmentID;
			}
			set
			{
				if ((this._DepartmentID != value))
				{
					this.SendPropertyChanging();
					this._DepartmentID = value;
					this.SendPropertyChanged("DepartmentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRateID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TaxRateID
		{
			get
			{
				return this._TaxRateID;
			}
			set
			{
				if ((this._TaxRateID != value))
				{
					this.SendPropertyChanging();
					this._TaxRateID = value;
					this.SendPropertyChanged("TaxRateID");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares the column NOT NULL with room for 100 characters, but the setter
		/// accepts null and strings of any length; those limits are only met when the row reaches
		/// the database.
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
				// String != compares contents ordinally, so changing only letter case counts as a
				// change, while an equal string built elsewhere does not.
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortDescription", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string ShortDescription
		{
			get
			{
				return this._ShortDescription;
			}
			set
			{
				if ((this._ShortDescription != value))
				{
					this.SendPropertyChanging();
					this._ShortDescription = value;
					this.SendPropertyChanged("ShortDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 5.00m over a stored 5.0m
				// raises no events and leaves the row unmodified.
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Declared as optional and at most three characters long; as with the other text columns,
		/// the setter stores whatever string it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(3)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageSrc", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string ImageSrc
		{
			get
			{
				return this._ImageSrc;
			}
			set
			{
				if ((this._ImageSrc != value))
				{
					this.SendPropertyChanging();
					this._ImageSrc = value;
					this.SendPropertyChanged("ImageSrc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Promotion", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Promotion
		{
			get
			{
				return this._Promotion;
			}
			set
			{
				if ((this._Promotion != value))
				{
					this.SendPropertyChanging();
					this._Promotion = value;
					this.SendPropertyChanged("Promotion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionSrc", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string PromotionSrc
		{
			get
			{
				return this._PromotionSrc;
			}
			set
			{
				if ((this._PromotionSrc != value))
				{
					this.SendPropertyChanging();
					this._PromotionSrc = value;
					this.SendPropertyChanged("PromotionSrc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRoomChargeProduct", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsRoomChargeProduct
		{
			get
			{
				return this._IsRoomChargeProduct;
			}
			set
			{
				if ((this._IsRoomChargeProduct != value))
				{
					this.SendPropertyChanging();
					this._IsRoomChargeProduct = value;
					this.SendPropertyChanged("IsRoomChargeProduct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductServiceOrder", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ProductServiceOrder
		{
			get
			{
				return this._ProductServiceOrder;
			}
			set
			{
				if ((this._ProductServiceOrder != value))
				{
					this.SendPropertyChanging();
					this._ProductServiceOrder = value;
					this.SendPropertyChanged("ProductServiceOrder");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				// DateTime != compares ticks only, so a value that differs from the stored one in
				// Kind alone raises no events and is not written.
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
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
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Binary overloads != to compare the wrapped bytes, so a new Binary holding the
				// same bytes counts as unchanged.
				if ((this._TenantID != value))
				{
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
				}
			}
		}
		
		/// <summary>
		/// Neither a key nor database generated, so the database does not fill it in; the caller
		/// must assign it before the row is inserted.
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
		/// The database rewrites this rowversion on every insert and update, and AutoSync.Always
		/// reads it back each time. LINQ to SQL puts the value held here into the WHERE clause of
		/// each UPDATE and DELETE, so if the row was changed elsewhere since it was read,
		/// SubmitChanges throws ChangeConflictException.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for listeners first, because invoking a null event field would throw; with no
		/// subscriber the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh arguments carrying the property name on each call, unlike the changing
		/// event. Derived classes may override either method to add work around every column
		/// change.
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
