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
	/// Entity for one row of dbo.tPms_Agents: a sales channel of a hotel (travel agent, online
	/// travel agency or the hotel's own direct channel). IsCustomerDirect marks the direct online
	/// channel whose pricing plans the public availability search uses.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_Agents")]
	public class tPms_Agent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every change, so the change tracker only
		/// learns that something is about to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AgentID;
		
		private int _ContextID;
		
		private int _PropertyID;
		
		private System.Nullable<int> _AgentCID;
		
		private string _Code;
		
		private System.Nullable<int> _EntityID;
		
		private bool _IsCustomerDirect;
		
		private System.Nullable<decimal> _CommissionPercentage;
		
		private System.Nullable<decimal> _CommissionFixFee;
		
		private string _CurrencyCode;
		
		private string _Email;
		
		private string _Phone;
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private bool _IsActive;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		public tPms_Agent()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. It reads 0 until insert, and AutoSync.OnInsert copies
		/// the new value back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int AgentID
		{
			get
			{
				return this._AgentID;
			}
			set
			{
				// Assigning an equal value raises no events, so the entity is not marked as
				// changed.
				if ((this._AgentID != value))
				{
					// Changing is raised before the field is written so the change tracker can
					// keep the original value.
					this.SendPropertyChanging();
					this._AgentID = value;
					this.SendPropertyChanged("AgentID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never on every column leaves conflict detection to RecordTimeStamp alone.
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
		
		/// <summary>
		/// May be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AgentCID
		{
			get
			{
				return this._AgentCID;
			}
			set
			{
				if ((this._AgentCID != value))
				{
					this.SendPropertyChanging();
					this._AgentCID = value;
					this.SendPropertyChanged("AgentCID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false: a null code fails on submit.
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
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityID
		{
			get
			{
				return this._EntityID;
			}
			set
			{
				if ((this._EntityID != value))
				{
					this.SendPropertyChanging();
					this._EntityID = value;
					this.SendPropertyChanged("EntityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCustomerDirect", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsCustomerDirect
		{
			get
			{
				return this._IsCustomerDirect;
			}
			set
			{
				if ((this._IsCustomerDirect != value))
				{
					this.SendPropertyChanging();
					this._IsCustomerDirect = value;
					this.SendPropertyChanged("IsCustomerDirect");
				}
			}
		}
		
		/// <summary>
		/// The column keeps two decimals, so 12.5 is stored as 12.50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionPercentage", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CommissionPercentage
		{
			get
			{
				return this._CommissionPercentage;
			}
			set
			{
				if ((this._CommissionPercentage != value))
				{
					this.SendPropertyChanging();
					this._CommissionPercentage = value;
					this.SendPropertyChanged("CommissionPercentage");
				}
			}
		}
		
		/// <summary>
		/// Also two decimals; may be null when no fixed fee applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionFixFee", DbType="Decimal(18,2)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CommissionFixFee
		{
			get
			{
				return this._CommissionFixFee;
			}
			set
			{
				if ((this._CommissionFixFee != value))
				{
					this.SendPropertyChanging();
					this._CommissionFixFee = value;
					this.SendPropertyChanged("CommissionFixFee");
				}
			}
		}
		
		/// <summary>
		/// At most three characters.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreatedByUserID
		{
			get
			{
				return this._CreatedByUserID;
			}
			set
			{
				if ((this._CreatedByUserID != value))
				{
					this.SendPropertyChanging();
					this._CreatedByUserID = value;
					this.SendPropertyChanged("CreatedByUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedByUserID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LastChangedByUserID
		{
			get
			{
				return this._LastChangedByUserID;
			}
			set
			{
				if ((this._LastChangedByUserID != value))
				{
					this.SendPropertyChanging();
					this._LastChangedByUserID = value;
					this.SendPropertyChanged("LastChangedByUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastChangedDate
		{
			get
			{
				return this._LastChangedDate;
			}
			set
			{
				if ((this._LastChangedDate != value))
				{
					this.SendPropertyChanging();
					this._LastChangedDate = value;
					this.SendPropertyChanged("LastChangedDate");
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
		
		/// <summary>
		/// SQL datetime starts in 1753, so an unset DateTime (year 1) fails on insert.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		/// Binary's != compares the bytes, so a new Binary with the same content raises no change.
		/// </summary>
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
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
				}
			}
		}
		
		/// <summary>
		/// Not generated by the database: the value set here is what gets inserted.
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
		/// SQL Server sets this on every insert and update, and AutoSync.Always reads it back after
		/// each submit. SubmitChanges throws ChangeConflictException when the stored value differs
		/// from this one, so it must not be set by hand.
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
		
		/// <summary>
		/// Like CreationDate, it must be set before insert, because the default DateTime lies
		/// outside the SQL datetime range.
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
		/// Virtual so a subclass can add to or replace the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every change gets the shared empty-name args; listeners cannot tell which
				// property is changing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike Changing, each call builds new args carrying the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
