/*
 * Maps one row of the dbo.tPms_AccountingChartOfAccounts table as a LINQ to SQL entity that
 * reports each change through INotifyPropertyChanging and INotifyPropertyChanged. Each column
 * property setter runs the same sequence: an equality check, a partial hook, a changing notice,
 * the field write, a changed notice and a second hook. The account codes link rows to each other,
 * so one row can hold child accounts and also point to a parent account. Other links go to general
 * ledger rows, a property row and a context row. The single-entity references and the matching
 * EntitySet collections call into each other so that both sides of a link, and the foreign key
 * field, stay in step.
 */
namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tPms_AccountingChartOfAccounts")]
	public partial class tPms_AccountingChartOfAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed to every PropertyChanging event, so no event args are
		/// allocated on each write; the empty name tells listeners that no particular property is
		/// named.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; the database assigns it, so a new unsaved entity
		/// holds 0 until the insert is read back.
		/// </summary>
		private int _LedgerAccountID;
		
		private int _ContextID;
		
		/// <summary>
		/// Nullable foreign key for the property link; null means the account is not tied to a
		/// property.
		/// </summary>
		private System.Nullable<int> _PropertyID;
		
		private string _LedgerMajorAccountNumber;
		
		/// <summary>
		/// Holds the LedgerAccountCode of the parent account, which is how the self link is stored;
		/// null means the account has no parent.
		/// </summary>
		private string _LedgerMajorAccountCode;
		
		private string _LedgerAccountNumber;
		
		private string _LedgerAccountCode;
		
		private bool _DoesDebitIncreaseValue;
		
		private string _LedgetAccountType;
		
		private bool _IsActive;
		
		private string _Description;
		
		private System.Nullable<int> _CreatedByUserID;
		
		private System.Nullable<int> _LastChangedByUserID;
		
		private System.Nullable<System.DateTime> _LastChangedDate;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Row version value filled in by the database; it is used to detect conflicting updates.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Child accounts: the rows whose LedgerMajorAccountCode equals this row's
		/// LedgerAccountCode.
		/// </summary>
		private EntitySet<tPms_AccountingChartOfAccount> _tPms_AccountingChartOfAccounts;
		
		/// <summary>
		/// General ledger rows matched on LedgerAccountCode.
		/// </summary>
		private EntitySet<tPms_AccountingGeneralLedger> _tPms_AccountingGeneralLedgers;
		
		/// <summary>
		/// General ledger rows whose LedgerMajorAccountCode equals this row's LedgerAccountCode.
		/// </summary>
		private EntitySet<tPms_AccountingGeneralLedger> _tPms_AccountingGeneralLedgers1;
		
		/// <summary>
		/// Parent account reference, the other side of the child account set; keeping it in step
		/// with _LedgerMajorAccountCode is the job of the tPms_AccountingChartOfAccount1 setter.
		/// </summary>
		private EntityRef<tPms_AccountingChartOfAccount> _tPms_AccountingChartOfAccount1;
		
		private EntityRef<tPms_Property> _tPms_Property;
		
		private EntityRef<tPms_Sys_Context> _tPms_Sys_Context;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks that other partial class files can implement; a hook with no body elsewhere
    /// does nothing when called.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnLedgerAccountIDChanging(int value);
    partial void OnLedgerAccountIDChanged();
    partial void OnContextIDChanging(int value);
    partial void OnContextIDChanged();
    partial void OnPropertyIDChanging(System.Nullable<int> value);
    partial void OnPropertyIDChanged();
    partial void OnLedgerMajorAccountNumberChanging(string value);
    partial void OnLedgerMajorAccountNumberChanged();
    partial void OnLedgerMajorAccountCodeChanging(string value);
    partial void OnLedgerMajorAccountCodeChanged();
    partial void OnLedgerAccountNumberChanging(string value);
    partial void OnLedgerAccountNumberChanged();
    partial void OnLedgerAccountCodeChanging(string value);
    partial void OnLedgerAccountCodeChanged();
    partial void OnDoesDebitIncreaseValueChanging(bool value);
    partial void OnDoesDebitIncreaseValueChanged();
    partial void OnLedgetAccountTypeChanging(string value);
    partial void OnLedgetAccountTypeChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnCreatedByUserIDChanging(System.Nullable<int> value);
    partial void OnCreatedByUserIDChanged();
    partial void OnLastChangedByUserIDChanging(System.Nullable<int> value);
    partial void OnLastChangedByUserIDChanged();
    partial void OnLastChangedDateChanging(System.Nullable<System.DateTime> value);
    partial void OnLastChangedDateChanged();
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
		/// The attach and detach callbacks passed here run when an item is added to or removed from
		/// each set, which is how adding a child also sets the child's parent reference. The
		/// EntityRefs start as default, so HasLoadedOrAssignedValue is false until a value is
		/// loaded or assigned. OnCreated runs last, so a hook sees the collections already built.
		/// </summary>
		public tPms_AccountingChartOfAccount()
		{
			this._tPms_AccountingChartOfAccounts = new EntitySet<tPms_AccountingChartOfAccount>(new Action<tPms_AccountingChartOfAccount>(this.attach_tPms_AccountingChartOfAccounts), new Action<tPms_AccountingChartOfAccount>(this.detach_tPms_AccountingChartOfAccounts));
			this._tPms_AccountingGeneralLedgers = new EntitySet<tPms_AccountingGeneralLedger>(new Action<tPms_AccountingGeneralLedger>(this.attach_tPms_AccountingGeneralLedgers), new Action<tPms_AccountingGeneralLedger>(this.detach_tPms_AccountingGeneralLedgers));
			this._tPms_AccountingGeneralLedgers1 = new EntitySet<tPms_AccountingGeneralLedger>(new Action<tPms_AccountingGeneralLedger>(this.attach_tPms_AccountingGeneralLedgers1), new Action<tPms_AccountingGeneralLedger>(this.detach_tPms_AccountingGeneralLedgers1));
			this._tPms_AccountingChartOfAccount1 = default(EntityRef<tPms_AccountingChartOfAccount>);
			this._tPms_Property = default(EntityRef<tPms_Property>);
			this._tPms_Sys_Context = default(EntityRef<tPms_Sys_Context>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key generated by the database (IDENTITY); AutoSync.OnInsert reads the new value
		/// back into the entity after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerAccountID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int LedgerAccountID
		{
			get
			{
				return this._LedgerAccountID;
			}
			set
			{
				// Writing the same value is a no-op, so no events or hooks fire; the events and
				// hooks only run on a real change.
				if ((this._LedgerAccountID != value))
				{
					this.OnLedgerAccountIDChanging(value);
					// The changing notice goes out before the field is overwritten, so change
					// tracking can still capture the old value.
					this.SendPropertyChanging();
					this._LedgerAccountID = value;
					this.SendPropertyChanged("LedgerAccountID");
					this.OnLedgerAccountIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the context row.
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
					// Once the context reference has been loaded or assigned, the raw key can no
					// longer be set; change the tPms_Sys_Context property instead, which updates
					// this field itself.
					if (this._tPms_Sys_Context.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContextIDChanging(value);
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
					this.OnContextIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PropertyID
		{
			get
			{
				return this._PropertyID;
			}
			set
			{
				// Lifted comparison on nullable ints: null to null counts as no change, and null
				// to 5 counts as a change.
				if ((this._PropertyID != value))
				{
					// Same guard as ContextID: when the property reference is loaded or assigned,
					// set tPms_Property rather than this key.
					if (this._tPms_Property.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPropertyIDChanging(value);
					this.SendPropertyChanging();
					this._PropertyID = value;
					this.SendPropertyChanged("PropertyID");
					this.OnPropertyIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerMajorAccountNumber", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LedgerMajorAccountNumber
		{
			get
			{
				return this._LedgerMajorAccountNumber;
			}
			set
			{
				if ((this._LedgerMajorAccountNumber != value))
				{
					this.OnLedgerMajorAccountNumberChanging(value);
					this.SendPropertyChanging();
					this._LedgerMajorAccountNumber = value;
					this.SendPropertyChanged("LedgerMajorAccountNumber");
					this.OnLedgerMajorAccountNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the foreign key side of the self link, which is why it is guarded by the parent
		/// reference and not by any other reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerMajorAccountCode", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LedgerMajorAccountCode
		{
			get
			{
				return this._LedgerMajorAccountCode;
			}
			set
			{
				if ((this._LedgerMajorAccountCode != value))
				{
					// Throws when the parent account reference is loaded or assigned; reparent
					// through tPms_AccountingChartOfAccount1, which rewrites this field.
					if (this._tPms_AccountingChartOfAccount1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLedgerMajorAccountCodeChanging(value);
					this.SendPropertyChanging();
					this._LedgerMajorAccountCode = value;
					this.SendPropertyChanged("LedgerMajorAccountCode");
					this.OnLedgerMajorAccountCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerAccountNumber", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string LedgerAccountNumber
		{
			get
			{
				return this._LedgerAccountNumber;
			}
			set
			{
				if ((this._LedgerAccountNumber != value))
				{
					this.OnLedgerAccountNumberChanging(value);
					this.SendPropertyChanging();
					this._LedgerAccountNumber = value;
					this.SendPropertyChanged("LedgerAccountNumber");
					this.OnLedgerAccountNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// The key that child accounts and both general ledger sets match against. This setter does
		/// not rewrite the LedgerMajorAccountCode of existing children, so changing it leaves any
		/// children already linked holding the old code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerAccountCode", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string LedgerAccountCode
		{
			get
			{
				return this._LedgerAccountCode;
			}
			set
			{
				if ((this._LedgerAccountCode != value))
				{
					this.OnLedgerAccountCodeChanging(value);
					this.SendPropertyChanging();
					this._LedgerAccountCode = value;
					this.SendPropertyChanged("LedgerAccountCode");
					this.OnLedgerAccountCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as Bit NOT NULL, so the column has no third state; a new entity defaults to
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoesDebitIncreaseValue", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DoesDebitIncreaseValue
		{
			get
			{
				return this._DoesDebitIncreaseValue;
			}
			set
			{
				if ((this._DoesDebitIncreaseValue != value))
				{
					this.OnDoesDebitIncreaseValueChanging(value);
					this.SendPropertyChanging();
					this._DoesDebitIncreaseValue = value;
					this.SendPropertyChanged("DoesDebitIncreaseValue");
					this.OnDoesDebitIncreaseValueChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false, so a null left here fails when the row is saved, not when
		/// the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgetAccountType", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string LedgetAccountType
		{
			get
			{
				return this._LedgetAccountType;
			}
			set
			{
				if ((this._LedgetAccountType != value))
				{
					this.OnLedgetAccountTypeChanging(value);
					this.SendPropertyChanging();
					this._LedgetAccountType = value;
					this.SendPropertyChanged("LedgetAccountType");
					this.OnLedgetAccountTypeChanged();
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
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
					this.OnCreatedByUserIDChanging(value);
					this.SendPropertyChanging();
					this._CreatedByUserID = value;
					this.SendPropertyChanged("CreatedByUserID");
					this.OnCreatedByUserIDChanged();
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
					this.OnLastChangedByUserIDChanging(value);
					this.SendPropertyChanging();
					this._LastChangedByUserID = value;
					this.SendPropertyChanged("LastChangedByUserID");
					this.OnLastChangedByUserIDChanged();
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
					this.OnLastChangedDateChanging(value);
					this.SendPropertyChanging();
					this._LastChangedDate = value;
					this.SendPropertyChanged("LastChangedDate");
					this.OnLastChangedDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Binary key of up to 85 bytes, required by the mapping; the setter compares with !=
		/// before writing, like every other column.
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
		/// Row version column: IsVersion makes it the value compared to spot concurrent updates,
		/// which is why every other column is UpdateCheck.Never. AutoSync.Always refreshes it after
		/// each insert and update, so a value set by hand is replaced once the row is saved.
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
		/// Required DateTime; an unset value stays at DateTime.MinValue, which the setter treats
		/// like any other value.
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
		/// Child accounts; assigning a collection goes through Assign, which replaces the set's
		/// contents and runs the attach and detach callbacks for the items it adds or removes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_AccountingChartOfAccount_tPms_AccountingChartOfAccount", Storage="_tPms_AccountingChartOfAccounts", ThisKey="LedgerAccountCode", OtherKey="LedgerMajorAccountCode")]
		public EntitySet<tPms_AccountingChartOfAccount> tPms_AccountingChartOfAccounts
		{
			get
			{
				return this._tPms_AccountingChartOfAccounts;
			}
			set
			{
				this._tPms_AccountingChartOfAccounts.Assign(value);
			}
		}
		
		/// <summary>
		/// General ledger rows joined on the same LedgerAccountCode column on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_AccountingChartOfAccount_tPms_AccountingGeneralLedger", Storage="_tPms_AccountingGeneralLedgers", ThisKey="LedgerAccountCode", OtherKey="LedgerAccountCode")]
		public EntitySet<tPms_AccountingGeneralLedger> tPms_AccountingGeneralLedgers
		{
			get
			{
				return this._tPms_AccountingGeneralLedgers;
			}
			set
			{
				this._tPms_AccountingGeneralLedgers.Assign(value);
			}
		}
		
		/// <summary>
		/// General ledger rows joined from this LedgerAccountCode to their LedgerMajorAccountCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_AccountingChartOfAccount_tPms_AccountingGeneralLedger1", Storage="_tPms_AccountingGeneralLedgers1", ThisKey="LedgerAccountCode", OtherKey="LedgerMajorAccountCode")]
		public EntitySet<tPms_AccountingGeneralLedger> tPms_AccountingGeneralLedgers1
		{
			get
			{
				return this._tPms_AccountingGeneralLedgers1;
			}
			set
			{
				this._tPms_AccountingGeneralLedgers1.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent account. The body runs when the value differs or the reference was never loaded,
		/// so setting null on a fresh entity still marks it as assigned. Entity is cleared before
		/// Remove, so the detach callback's write of null finds previousValue null with a loaded
		/// reference and stops there, with no recursion. Add likewise finds Entity already equal to
		/// value. The key field is written directly, past the LedgerMajorAccountCode guard.
		/// Example: a parent with LedgerAccountCode "4000" sets _LedgerMajorAccountCode to "4000",
		/// and no "LedgerMajorAccountCode" notice is raised.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_AccountingChartOfAccount_tPms_AccountingChartOfAccount", Storage="_tPms_AccountingChartOfAccount1", ThisKey="LedgerMajorAccountCode", OtherKey="LedgerAccountCode", IsForeignKey=true)]
		public tPms_AccountingChartOfAccount tPms_AccountingChartOfAccount1
		{
			get
			{
				return this._tPms_AccountingChartOfAccount1.Entity;
			}
			set
			{
				tPms_AccountingChartOfAccount previousValue = this._tPms_AccountingChartOfAccount1.Entity;
				if (((previousValue != value) 
							|| (this._tPms_AccountingChartOfAccount1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tPms_AccountingChartOfAccount1.Entity = null;
						// Takes this account out of the old parent's child set so the old parent
						// no longer lists it.
						previousValue.tPms_AccountingChartOfAccounts.Remove(this);
					}
					this._tPms_AccountingChartOfAccount1.Entity = value;
					if ((value != null))
					{
						value.tPms_AccountingChartOfAccounts.Add(this);
						this._LedgerMajorAccountCode = value.LedgerAccountCode;
					}
					else
					{
						// Clearing the parent sets the stored code back to null, so the row is
						// saved with no parent code.
						this._LedgerMajorAccountCode = default(string);
					}
					this.SendPropertyChanged("tPms_AccountingChartOfAccount1");
				}
			}
		}
		
		/// <summary>
		/// Property link: it copies the property's PropertyID into _PropertyID, and setting null
		/// clears the key to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Property_tPms_AccountingChartOfAccount", Storage="_tPms_Property", ThisKey="PropertyID", OtherKey="PropertyID", IsForeignKey=true)]
		public tPms_Property tPms_Property
		{
			get
			{
				return this._tPms_Property.Entity;
			}
			set
			{
				tPms_Property previousValue = this._tPms_Property.Entity;
				if (((previousValue != value) 
							|| (this._tPms_Property.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tPms_Property.Entity = null;
						// Drops this row from the previous property's collection, with the
						// reference already cleared so the collection's callback does not run this
						// setter again in a loop.
						previousValue.tPms_AccountingChartOfAccounts.Remove(this);
					}
					this._tPms_Property.Entity = value;
					if ((value != null))
					{
						value.tPms_AccountingChartOfAccounts.Add(this);
						this._PropertyID = value.PropertyID;
					}
					else
					{
						// Since PropertyID is nullable, unlinking stores null, not 0.
						this._PropertyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tPms_Property");
				}
			}
		}
		
		/// <summary>
		/// Context link: it keeps _ContextID equal to the context's ContextID. Because the column
		/// is a non-null int, setting null stores 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tPms_Sys_Context_tPms_AccountingChartOfAccount", Storage="_tPms_Sys_Context", ThisKey="ContextID", OtherKey="ContextID", IsForeignKey=true)]
		public tPms_Sys_Context tPms_Sys_Context
		{
			get
			{
				return this._tPms_Sys_Context.Entity;
			}
			set
			{
				tPms_Sys_Context previousValue = this._tPms_Sys_Context.Entity;
				if (((previousValue != value) 
							|| (this._tPms_Sys_Context.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tPms_Sys_Context.Entity = null;
						previousValue.tPms_AccountingChartOfAccounts.Remove(this);
					}
					this._tPms_Sys_Context.Entity = value;
					if ((value != null))
					{
						value.tPms_AccountingChartOfAccounts.Add(this);
						this._ContextID = value.ContextID;
					}
					else
					{
						// The default for int is 0, so a detached row holds ContextID 0 until it
						// is linked again.
						this._ContextID = default(int);
					}
					this.SendPropertyChanged("tPms_Sys_Context");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised just before a field changes; a LINQ to SQL DataContext tracking this entity uses
		/// it to snapshot original values, so the call must come before the write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event args object is made for each changed notice because it carries the property
		/// name, unlike the shared args used for changing notices.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to this account's child set. The changing notice marks this
		/// entity as modified, and setting the child's parent reference makes that setter copy this
		/// row's LedgerAccountCode into the child's LedgerMajorAccountCode.
		/// </summary>
		private void attach_tPms_AccountingChartOfAccounts(tPms_AccountingChartOfAccount entity)
		{
			this.SendPropertyChanging();
			entity.tPms_AccountingChartOfAccount1 = this;
		}
		
		/// <summary>
		/// Runs when a child is removed; setting the child's parent to null makes that setter clear
		/// the child's LedgerMajorAccountCode.
		/// </summary>
		private void detach_tPms_AccountingChartOfAccounts(tPms_AccountingChartOfAccount entity)
		{
			this.SendPropertyChanging();
			entity.tPms_AccountingChartOfAccount1 = null;
		}
		
		/// <summary>
		/// Runs when a general ledger row is added to tPms_AccountingGeneralLedgers; it points that
		/// row's tPms_AccountingChartOfAccount reference at this account.
		/// </summary>
		private void attach_tPms_AccountingGeneralLedgers(tPms_AccountingGeneralLedger entity)
		{
			this.SendPropertyChanging();
			entity.tPms_AccountingChartOfAccount = this;
		}
		
		/// <summary>
		/// Unlinks a general ledger row removed from tPms_AccountingGeneralLedgers by setting its
		/// tPms_AccountingChartOfAccount reference to null.
		/// </summary>
		private void detach_tPms_AccountingGeneralLedgers(tPms_AccountingGeneralLedger entity)
		{
			this.SendPropertyChanging();
			entity.tPms_AccountingChartOfAccount = null;
		}
		
		/// <summary>
		/// Same as the attach above but for the second ledger set, writing the ledger row's
		/// tPms_AccountingChartOfAccount1 reference.
		/// </summary>
		private void attach_tPms_AccountingGeneralLedgers1(tPms_AccountingGeneralLedger entity)
		{
			this.SendPropertyChanging();
			entity.tPms_AccountingChartOfAccount1 = this;
		}
		
		/// <summary>
		/// Removal from the second ledger set clears that row's tPms_AccountingChartOfAccount1
		/// reference.
		/// </summary>
		private void detach_tPms_AccountingGeneralLedgers1(tPms_AccountingGeneralLedger entity)
		{
			this.SendPropertyChanging();
			entity.tPms_AccountingChartOfAccount1 = null;
		}
	}
}
#pragma warning restore 1591
