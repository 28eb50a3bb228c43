/*
 * Maps rows of the dbo.tSys_Localization_WorkAreas table to objects for LINQ to SQL, one field per
 * column, with the column attributes telling the DataContext the SQL types, the key and which
 * values the database fills in. Each property setter runs the same sequence when the new value
 * differs from the stored one: the OnXChanging hook, a PropertyChanging event, the field write, a
 * PropertyChanged event naming the property, then the OnXChanged hook. Change tracking and any
 * bound UI rely on that pair of events to see edits. Setting a property to its current value
 * raises nothing.
 */
namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Localization_WorkAreas")]
	public partial class tSys_Localization_WorkArea : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that a change is coming but not which property it affects.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LocalAreaID;
		
		private int _WorkAreaID;
		
		private int _LocalID;
		
		private System.Nullable<int> _ContextID;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks that another part of this class may implement to check or react to a value;
    /// where no body exists, the calls in the setters do nothing.
    /// </summary>
    partial void OnLocalAreaIDChanging(int value);
    partial void OnLocalAreaIDChanged();
    partial void OnWorkAreaIDChanging(int value);
    partial void OnWorkAreaIDChanged();
    partial void OnLocalIDChanging(int value);
    partial void OnLocalIDChanged();
    partial void OnContextIDChanging(System.Nullable<int> value);
    partial void OnContextIDChanged();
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
    #endregion
		/// <summary>
		/// Leaves every field at its type default; unlike the localization entity, this class
		/// declares no creation hook.
		/// </summary>
		public tSys_Localization_WorkArea()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert makes the
		/// DataContext read the new number back into the field after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalAreaID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int LocalAreaID
		{
			get
			{
				return this._LocalAreaID;
			}
			set
			{
				// Equal values return early, so no hook or event fires and the row is not marked
				// changed.
				if ((this._LocalAreaID != value))
				{
					// The Changing hook sees the new value while the field still holds the old
					// one, which allows validation before anything is written.
					this.OnLocalAreaIDChanging(value);
					this.SendPropertyChanging();
					this._LocalAreaID = value;
					this.SendPropertyChanged("LocalAreaID");
					this.OnLocalAreaIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkAreaID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int WorkAreaID
		{
			get
			{
				return this._WorkAreaID;
			}
			set
			{
				if ((this._WorkAreaID != value))
				{
					this.OnWorkAreaIDChanging(value);
					this.SendPropertyChanging();
					this._WorkAreaID = value;
					this.SendPropertyChanged("WorkAreaID");
					this.OnWorkAreaIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int LocalID
		{
			get
			{
				return this._LocalID;
			}
			set
			{
				if ((this._LocalID != value))
				{
					this.OnLocalIDChanging(value);
					this.SendPropertyChanging();
					this._LocalID = value;
					this.SendPropertyChanged("LocalID");
					this.OnLocalIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ContextID
		{
			get
			{
				return this._ContextID;
			}
			set
			{
				// Nullable comparison is lifted, so going from null to 0 counts as a change, and
				// null to null does not.
				if ((this._ContextID != value))
				{
					this.OnContextIDChanging(value);
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
					this.OnContextIDChanged();
				}
			}
		}
		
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
		/// A rowversion that the server rewrites on each update; IsVersion makes it the concurrency
		/// check for updates and deletes, since every other column opts out with UpdateCheck.Never,
		/// and AutoSync.Always reloads it after each insert or update.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes; the null test skips the call when nobody has
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
                ((PropertyChangingEventHandler)(this.PropertyChanging))(this, emptyChangingEventArgs);
            }
		}
		
		/// <summary>
		/// A new argument object carrying the property name is built for each call, unlike the
		/// shared one used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
                ((PropertyChangedEventHandler)(this.PropertyChanged))(this, new PropertyChangedEventArgs(propertyName));
            }
		}
    }
}
