/*
 * Maps one row of the dbo.tSys_ASP_Billing_BillStates table to an object that LINQ to SQL can
 * query and track. Each column setter compares the new value with the stored one, and only when
 * they differ raises PropertyChanging, writes the field, then raises PropertyChanged, so a
 * listening DataContext can record the old value before it is lost. The bills collection is an
 * EntitySet whose attach and detach callbacks point each added bill back at this state and clear
 * that pointer on removal. Bills belong here where their BillStatusID equals this BillStatusID.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ASP_Billing_BillStates")]
	public class tSys_ASP_Billing_BillState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so raising it allocates nothing, but listeners cannot learn from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _BillStatusID;

		private string _Code;

		private bool _IsActive;

		private string _Description;

		private System.Data.Linq.Binary _TenantID;

		private System.Guid _RecordID;

		private System.Data.Linq.Binary _RecordTimeStamp;

		private System.DateTime _RecordDate;

		private bool _HasExtensions;

		/// <summary>
		/// Created once in the constructor and never replaced; the property setter copies into it
		/// through Assign instead.
		/// </summary>
		private EntitySet<tSys_ASP_Billing_Bill> _tSys_ASP_Billing_Bills;

		public tSys_ASP_Billing_BillState()
		{
			// The two callbacks run when a bill enters or leaves this set, keeping the bill's
			// reference to its state in step with set membership.
			this._tSys_ASP_Billing_Bills = new EntitySet<tSys_ASP_Billing_Bill>(new Action<tSys_ASP_Billing_Bill>(this.attach_tSys_ASP_Billing_Bills), new Action<tSys_ASP_Billing_Bill>(this.detach_tSys_ASP_Billing_Bills));
		}

		/// <summary>
		/// Primary key supplied by the caller, since IsDbGenerated is not set; UpdateCheck.Never on
		/// this and every other column leaves conflict detection to the RecordTimeStamp version
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillStatusID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int BillStatusID
		{
			get
			{
				return this._BillStatusID;
			}
			set
			{
				// Assigning the value already held raises no events, so the change tracker records
				// no modification.
				if ((this._BillStatusID != value))
				{
					this.SendPropertyChanging();
					this._BillStatusID = value;
					this.SendPropertyChanged("BillStatusID");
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
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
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
		/// Rowversion written by the database and marked IsVersion, so updates and deletes are
		/// checked against it for concurrency; AutoSync.Always reads it back after each insert and
		/// update, replacing whatever was set here.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Billing_BillState_tSys_ASP_Billing_Bill", Storage="_tSys_ASP_Billing_Bills", ThisKey="BillStatusID", OtherKey="BillStatusID")]
		public EntitySet<tSys_ASP_Billing_Bill> tSys_ASP_Billing_Bills
		{
			get
			{
				return this._tSys_ASP_Billing_Bills;
			}
			set
			{
				// Assign replaces the set's contents with those of value, so each bill leaving
				// goes through detach and each bill arriving goes through attach.
				this._tSys_ASP_Billing_Bills.Assign(value);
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

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			// This state raises PropertyChanging before the bill is touched, so a tracker sees the
			// state as about to change along with its collection.
			this.SendPropertyChanging();
			entity.tSys_ASP_Billing_BillState = this;
		}

		private void detach_tSys_ASP_Billing_Bills(tSys_ASP_Billing_Bill entity)
		{
			this.SendPropertyChanging();
			// Clearing the back-reference is the removal counterpart of attach; together they keep
			// the bill's state reference matching whether it sits in this set.
			entity.tSys_ASP_Billing_BillState = null;
		}
	}
}
