/*
 * Maps one row of the dbo.tSys_Errors table to a LINQ to SQL entity, with a private field for each
 * column that LINQ to SQL reads and writes through the Storage names in the column attributes.
 * Every setter follows one pattern: it does nothing when the value is unchanged, otherwise raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. The
 * database fills the key and the row version, and only the row version takes part in update
 * concurrency checks.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SylaVan.Data.Linq
{
	/// <summary>
	/// Binds the class to the table; each column is mapped by the ColumnAttribute on its property,
	/// so a property without one is not persisted.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Errors")]
	public class tSys_Error : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance because the changing notice carries no property name, so one
		/// empty-named argument object serves all setters without a new allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ErrorId;
		
		private string _Application;
		
		private string _Host;
		
		private string _Type;
		
		private string _Source;
		
		private string _Message;
		
		private string _ErrorUser;
		
		private System.Nullable<int> _StatusCode;
		
		private System.Nullable<System.DateTime> _TimeUtc;
		
		private System.Nullable<int> _Sequence;
		
		private string _AllXml;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		public tSys_Error()
		{
		}
		
		/// <summary>
		/// Identity primary key: the database assigns it on insert and AutoSync.OnInsert copies the
		/// new value back into _ErrorId after SubmitChanges, so a new entity reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ErrorId
		{
			get
			{
				return this._ErrorId;
			}
			set
			{
				// The equality check keeps repeated assignments of the same value from raising
				// events or marking the entity modified; the changing notice is raised before the
				// field write so listeners still see the old state.
				if ((this._ErrorId != value))
				{
					this.SendPropertyChanging();
					this._ErrorId = value;
					this.SendPropertyChanged("ErrorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Application", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Application
		{
			get
			{
				return this._Application;
			}
			set
			{
				if ((this._Application != value))
				{
					this.SendPropertyChanging();
					this._Application = value;
					this.SendPropertyChanged("Application");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Host", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Host
		{
			get
			{
				return this._Host;
			}
			set
			{
				if ((this._Host != value))
				{
					this.SendPropertyChanging();
					this._Host = value;
					this.SendPropertyChanged("Host");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorUser", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string ErrorUser
		{
			get
			{
				return this._ErrorUser;
			}
			set
			{
				if ((this._ErrorUser != value))
				{
					this.SendPropertyChanging();
					this._ErrorUser = value;
					this.SendPropertyChanged("ErrorUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusCode", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> StatusCode
		{
			get
			{
				return this._StatusCode;
			}
			set
			{
				// The lifted != on nullable ints treats two nulls as equal and null against any
				// number as a change, so assigning null to a null StatusCode raises nothing.
				if ((this._StatusCode != value))
				{
					this.SendPropertyChanging();
					this._StatusCode = value;
					this.SendPropertyChanged("StatusCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeUtc", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> TimeUtc
		{
			get
			{
				return this._TimeUtc;
			}
			set
			{
				if ((this._TimeUtc != value))
				{
					this.SendPropertyChanging();
					this._TimeUtc = value;
					this.SendPropertyChanged("TimeUtc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequence", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Sequence
		{
			get
			{
				return this._Sequence;
			}
			set
			{
				if ((this._Sequence != value))
				{
					this.SendPropertyChanging();
					this._Sequence = value;
					this.SendPropertyChanged("Sequence");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllXml", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string AllXml
		{
			get
			{
				return this._AllXml;
			}
			set
			{
				if ((this._AllXml != value))
				{
					this.SendPropertyChanging();
					this._AllXml = value;
					this.SendPropertyChanged("AllXml");
				}
			}
		}
		
		/// <summary>
		/// Required binary column of at most 85 bytes; CanBeNull=false tells LINQ to SQL that null
		/// is not a valid value here.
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
				// Binary overloads != to compare contents, so assigning a different Binary holding
				// the same bytes is not counted as a change.
				if ((this._TenantID != value))
				{
					this.SendPropertyChanging();
					this._TenantID = value;
					this.SendPropertyChanged("TenantID");
				}
			}
		}
		
		/// <summary>
		/// Not marked as database generated, so whatever the entity holds is inserted; left unset,
		/// that is Guid.Empty.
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
		/// IsVersion makes LINQ to SQL compare this value in the WHERE clause of updates and
		/// deletes, and since every other column has UpdateCheck.Never it is the only concurrency
		/// check; AutoSync.Always reloads the new stamp after each insert and update.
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
		/// Non-nullable, so an entity whose RecordDate is never set carries DateTime.MinValue,
		/// which lies below the range of the SQL DateTime type.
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
		
		/// <summary>
		/// Raised before a field changes, which lets LINQ to SQL record the entity's original
		/// values before the first edit.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for subscribers first because invoking a null event would throw; being virtual, a
		/// derived class may override how notices are raised.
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
				// Unlike the changing notice, a new argument object is built each time because it
				// carries the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
