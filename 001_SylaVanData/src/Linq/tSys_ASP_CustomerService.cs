/*
 * Maps one customer-service row for LINQ to SQL and links it to its owning tSys_ASP_Customer.
 * Column setters raise PropertyChanging before writing and PropertyChanged after, so a DataContext
 * can copy the old values first. CustomerID and the customer reference share one key. Once that
 * reference is loaded or assigned, the key moves only through the reference setter. Every column
 * is UpdateCheck.Never and RecordTimeStamp is the version column, so update conflict checks
 * compare only the row version.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SylaVan.Data.Linq
{
	/// <summary>
	/// One row of dbo.tSys_ASP_CustomerServices. One catalog service that a customer holds.
	/// </summary>
	[Table(Name="dbo.tSys_ASP_CustomerServices")]
	public class tSys_ASP_CustomerService : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances, so PropertyChanging always carries an empty property name and
		/// handlers aren't told which member is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustomerServiceID;
		
		private int _CustomerID;
		
		private int _ServiceID;
		
		private System.DateTime _CreationDate;
		
		private string _Comments;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		private EntityRef<tSys_ASP_Customer> _tSys_ASP_Customer;
		
		public tSys_ASP_CustomerService()
		{
			// Starts neither loaded nor assigned, so CustomerID may be set directly until a
			// customer is loaded or assigned here.
			this._tSys_ASP_Customer = default(EntityRef<tSys_ASP_Customer>);
		}
		
		/// <summary>
		/// IsDbGenerated keeps the key out of the INSERT, and AutoSync.OnInsert copies the
		/// database's value back afterwards. Until then a new row holds 0 unless it was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerServiceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CustomerServiceID
		{
			get
			{
				return this._CustomerServiceID;
			}
			set
			{
				// Equal values return early without events. On a real change, PropertyChanging
				// comes before the write, so a tracker copying the original values still sees the
				// old one.
				if ((this._CustomerServiceID != value))
				{
					this.SendPropertyChanging();
					this._CustomerServiceID = value;
					this.SendPropertyChanged("CustomerServiceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				if ((this._CustomerID != value))
				{
					// Once the customer reference has been loaded or assigned, a new raw key would
					// disagree with the referenced customer, so the setter throws. Assign
					// tSys_ASP_Customer instead, which rewrites this field itself.
					if (this._tSys_ASP_Customer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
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
		/// Binary's != compares byte contents, so assigning an equal copy raises no events.
		/// CanBeNull=false tells LINQ to SQL the value is required.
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
		/// The database issues a new rowversion on every insert and update, and AutoSync.Always
		/// reads it back. IsVersion makes updates and deletes compare the loaded value, raising
		/// ChangeConflictException if the row changed in the meantime.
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
		/// Foreign-key side of the link: this row's CustomerID is matched against the customer's
		/// CustomerID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Customer_tSys_ASP_CustomerService", Storage="_tSys_ASP_Customer", ThisKey="CustomerID", OtherKey="CustomerID", IsForeignKey=true)]
		public tSys_ASP_Customer tSys_ASP_Customer
		{
			get
			{
				return this._tSys_ASP_Customer.Entity;
			}
			set
			{
				tSys_ASP_Customer previousValue = this._tSys_ASP_Customer.Entity;
				// The second test lets the body run even for an equal value, such as null over a
				// reference with nothing loaded, so the reference still becomes assigned.
				if (((previousValue != value) 
						|| (this._tSys_ASP_Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removing from the old
						// customer's collection sets this property again, the nested call then
						// finds no previous customer and does not remove a second time.
						this._tSys_ASP_Customer.Entity = null;
						previousValue.tSys_ASP_CustomerServices.Remove(this);
					}
					this._tSys_ASP_Customer.Entity = value;
					if ((value != null))
					{
						// Joins the new customer's collection so both ends of the link list each
						// other.
						value.tSys_ASP_CustomerServices.Add(this);
						// Sets the field, not the CustomerID property, because that setter would
						// now throw with the reference assigned, and no CustomerID event is
						// raised. Assigning a customer whose CustomerID is 7 leaves CustomerID at
						// 7.
						this._CustomerID = value.CustomerID;
					}
					else
					{
						// With no customer the key drops to 0 instead of keeping the previous
						// customer's id.
						this._CustomerID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Customer");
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
				// Unlike PropertyChanging, this builds new args on each call because they carry
				// the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
