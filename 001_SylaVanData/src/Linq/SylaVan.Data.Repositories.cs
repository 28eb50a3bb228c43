/*
 * Maps the SQL Server tables dbo.tSys_Contexts and dbo.tSys_ContextStates to change-tracking
 * entity classes that System.Data.Linq can query and persist. Every scalar setter skips equal
 * values. Otherwise it runs a partial Changing hook, raises PropertyChanging, stores the field,
 * raises PropertyChanged and runs a partial Changed hook, in that order. Foreign-key integers and
 * their EntityRef references are kept in step: assigning a related entity copies its key, and a
 * key can no longer be set by hand once the reference is loaded or assigned. EntitySet collections
 * call back into the child's reference setter on add and remove, so both ends of each one-to-many
 * link stay consistent whichever side is edited.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_Contexts")]
	public partial class tSys_Context : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every SendPropertyChanging call on this class, so raising
		/// PropertyChanging allocates nothing per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the identity primary key; it holds 0 on a new entity until an insert
		/// reads the database value back.
		/// </summary>
		private int _ContextID;
		
		private System.Guid _ContextGuid;
		
		/// <summary>
		/// Holds the key of the related tSys_ASP_Account; the tSys_ASP_Account setter writes it
		/// directly, and the AccountID setter guards it.
		/// </summary>
		private int _AccountID;
		
		private int _ContextStatusID;
		
		private int _ContextTypeID;
		
		/// <summary>
		/// The three BusinessRefID fields are nullable because their columns allow NULL, unlike the
		/// other integer columns here.
		/// </summary>
		private System.Nullable<int> _BusinessRefID1;
		
		private System.Nullable<int> _BusinessRefID2;
		
		private System.Nullable<int> _BusinessRefID3;
		
		private int _Quota;
		
		private System.DateTime _CreationDate;
		
		private string _Description;
		
		/// <summary>
		/// Unlike TenantID, this binary column is mapped without NOT NULL, so null is a valid
		/// stored value.
		/// </summary>
		private System.Data.Linq.Binary _ContextTenantID;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Holds the rowversion that LINQ to SQL uses for optimistic concurrency; the database sets
		/// it and it is read back after writes.
		/// </summary>
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;

        private bool _HasExtensions;

		/// <summary>
		/// The five EntitySet fields hold this context's child rows, matched on ContextID; the
		/// constructor wires each one to its attach and detach callbacks.
		/// </summary>
		private EntitySet<tSys_ContextData> _tSys_ContextDatas;
		
		private EntitySet<tSys_ContextMetaData> _tSys_ContextMetaDatas;
		
		private EntitySet<tSys_MailTemplate> _tSys_MailTemplates;
		
		private EntitySet<tSys_MessageTemplate> _tSys_MessageTemplates;
		
		private EntitySet<tSys_Application> _tSys_Applications;
		
		/// <summary>
		/// The three EntityRef fields hold the parent rows this context points to. A default
		/// EntityRef has no value, so HasLoadedOrAssignedValue is false until one is loaded or
		/// assigned.
		/// </summary>
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		private EntityRef<tSys_ContextState> _tSys_ContextState;
		
		private EntityRef<tSys_ContextType> _tSys_ContextType;
		
    #region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: when no other part of the class implements one, the language drops the
		/// declaration and every call to it. An implementation in another partial file is the place
		/// to add validation or side effects without touching these setters.
		/// </summary>
		partial void OnLoaded();
		/// <summary>
		/// LINQ to SQL calls OnValidate, if implemented, for each inserted, updated or deleted
		/// entity during SubmitChanges, passing the kind of change.
		/// </summary>
		partial void OnValidate(ChangeAction action);
		/// <summary>
		/// OnCreated runs at the end of the constructor, after the collections are wired, so an
		/// implementation can use them.
		/// </summary>
		partial void OnCreated();
		partial void OnContextIDChanging(int value);
		partial void OnContextIDChanged();
		partial void OnContextGuidChanging(System.Guid value);
		partial void OnContextGuidChanged();
		partial void OnAccountIDChanging(int value);
		partial void OnAccountIDChanged();
		partial void OnContextStatusIDChanging(int value);
		partial void OnContextStatusIDChanged();
		partial void OnContextTypeIDChanging(int value);
		partial void OnContextTypeIDChanged();
		partial void OnBusinessRefID1Changing(System.Nullable<int> value);
		partial void OnBusinessRefID1Changed();
		partial void OnBusinessRefID2Changing(System.Nullable<int> value);
		partial void OnBusinessRefID2Changed();
		partial void OnBusinessRefID3Changing(System.Nullable<int> value);
		partial void OnBusinessRefID3Changed();
		partial void OnQuotaChanging(int value);
		partial void OnQuotaChanged();
		partial void OnCreationDateChanging(System.DateTime value);
		partial void OnCreationDateChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnContextTenantIDChanging(Binary value);
		partial void OnContextTenantIDChanged();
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
		/// Builds empty child collections bound to this instance's callbacks. Adding an item to any
		/// of them therefore calls back into this object and sets the item's reference to it.
		/// </summary>
		public tSys_Context()
		{
			this._tSys_ContextDatas = new EntitySet<tSys_ContextData>(new Action<tSys_ContextData>(this.attach_tSys_ContextDatas), new Action<tSys_ContextData>(this.detach_tSys_ContextDatas));
			this._tSys_ContextMetaDatas = new EntitySet<tSys_ContextMetaData>(new Action<tSys_ContextMetaData>(this.attach_tSys_ContextMetaDatas), new Action<tSys_ContextMetaData>(this.detach_tSys_ContextMetaDatas));
			this._tSys_MailTemplates = new EntitySet<tSys_MailTemplate>(new Action<tSys_MailTemplate>(this.attach_tSys_MailTemplates), new Action<tSys_MailTemplate>(this.detach_tSys_MailTemplates));
			this._tSys_MessageTemplates = new EntitySet<tSys_MessageTemplate>(new Action<tSys_MessageTemplate>(this.attach_tSys_MessageTemplates), new Action<tSys_MessageTemplate>(this.detach_tSys_MessageTemplates));
			this._tSys_Applications = new EntitySet<tSys_Application>(new Action<tSys_Application>(this.attach_tSys_Applications), new Action<tSys_Application>(this.detach_tSys_Applications));
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			this._tSys_ContextState = default(EntityRef<tSys_ContextState>);
			this._tSys_ContextType = default(EntityRef<tSys_ContextType>);
			// Runs last so the hook sees fully initialised EntitySets and EntityRefs.
			OnCreated();
		}
		
		/// <summary>
		/// Database-generated identity key. AutoSync.OnInsert makes LINQ to SQL read the new value
		/// back after an insert. UpdateCheck.Never keeps it out of the concurrency check, which
		/// relies on RecordTimeStamp instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ContextID
		{
			get
			{
				return this._ContextID;
			}
			set
			{
				// Equal values return early: no hook runs, no event fires and the change tracker
				// sees no change.
				if ((this._ContextID != value))
				{
					this.OnContextIDChanging(value);
					// PropertyChanging is raised before the field changes, so a listening change
					// tracker can record the original state before it is overwritten.
					this.SendPropertyChanging();
					this._ContextID = value;
					// The property name is passed so bound UI or listeners know which value
					// changed.
					this.SendPropertyChanged("ContextID");
					this.OnContextIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextGuid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid ContextGuid
		{
			get
			{
				return this._ContextGuid;
			}
			set
			{
				if ((this._ContextGuid != value))
				{
					this.OnContextGuidChanging(value);
					this.SendPropertyChanging();
					this._ContextGuid = value;
					this.SendPropertyChanged("ContextGuid");
					this.OnContextGuidChanged();
				}
			}
		}
		
		/// <summary>
		/// Column side of the tSys_ASP_Account association. It may be set directly only while that
		/// reference has been neither loaded nor assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					// Once the reference holds an entity, editing the key alone would leave the
					// two out of step, so it throws. Example: after reading ctx.tSys_ASP_Account,
					// setting ctx.AccountID = 5 throws; assign an account whose AccountID is 5 to
					// ctx.tSys_ASP_Account instead, which updates _AccountID itself.
					if (this._tSys_ASP_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccountIDChanging(value);
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
					this.OnAccountIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ContextStatusID
		{
			get
			{
				return this._ContextStatusID;
			}
			set
			{
				if ((this._ContextStatusID != value))
				{
					// Same guard as AccountID: once tSys_ContextState has a loaded or assigned
					// value, change the status through that reference, not through this key.
					if (this._tSys_ContextState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContextStatusIDChanging(value);
					this.SendPropertyChanging();
					this._ContextStatusID = value;
					this.SendPropertyChanged("ContextStatusID");
					this.OnContextStatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ContextTypeID
		{
			get
			{
				return this._ContextTypeID;
			}
			set
			{
				if ((this._ContextTypeID != value))
				{
					// Same guard for the tSys_ContextType reference and its key.
					if (this._tSys_ContextType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContextTypeIDChanging(value);
					this.SendPropertyChanging();
					this._ContextTypeID = value;
					this.SendPropertyChanged("ContextTypeID");
					this.OnContextTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessRefID1", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BusinessRefID1
		{
			get
			{
				return this._BusinessRefID1;
			}
			set
			{
				// Comparison of nullable ints is lifted: null to 3 counts as a change, while null
				// to null counts as equal and raises nothing.
				if ((this._BusinessRefID1 != value))
				{
					this.OnBusinessRefID1Changing(value);
					this.SendPropertyChanging();
					this._BusinessRefID1 = value;
					this.SendPropertyChanged("BusinessRefID1");
					this.OnBusinessRefID1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessRefID2", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BusinessRefID2
		{
			get
			{
				return this._BusinessRefID2;
			}
			set
			{
				if ((this._BusinessRefID2 != value))
				{
					this.OnBusinessRefID2Changing(value);
					this.SendPropertyChanging();
					this._BusinessRefID2 = value;
					this.SendPropertyChanged("BusinessRefID2");
					this.OnBusinessRefID2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessRefID3", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BusinessRefID3
		{
			get
			{
				return this._BusinessRefID3;
			}
			set
			{
				if ((this._BusinessRefID3 != value))
				{
					this.OnBusinessRefID3Changing(value);
					this.SendPropertyChanging();
					this._BusinessRefID3 = value;
					this.SendPropertyChanged("BusinessRefID3");
					this.OnBusinessRefID3Changed();
				}
			}
		}
		
		/// <summary>
		/// Quota is a plain NOT NULL integer. No range is checked here, so any int, including
		/// negatives, is accepted unless OnQuotaChanging rejects it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quota", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Quota
		{
			get
			{
				return this._Quota;
			}
			set
			{
				if ((this._Quota != value))
				{
					this.OnQuotaChanging(value);
					this.SendPropertyChanging();
					this._Quota = value;
					this.SendPropertyChanged("Quota");
					this.OnQuotaChanged();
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
					this.OnCreationDateChanging(value);
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
					this.OnCreationDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Limited to 200 characters and nullable in the mapping; length is not checked here, so an
		/// overlong value fails only when the database receives it.
		/// </summary>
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Binary's equality operators compare byte contents, so assigning a new Binary holding the
		/// same bytes raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextTenantID", DbType="VarBinary(85)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ContextTenantID
		{
			get
			{
				return this._ContextTenantID;
			}
			set
			{
				if ((this._ContextTenantID != value))
				{
					this.OnContextTenantIDChanging(value);
					this.SendPropertyChanging();
					this._ContextTenantID = value;
					this.SendPropertyChanged("ContextTenantID");
					this.OnContextTenantIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL this column is never null, although the setter itself
		/// accepts null.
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
		
		/// <summary>
		/// RecordID is a separate GUID from the identity key and is not database-generated, so a
		/// caller must supply it before insert.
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Version column: IsVersion makes it the optimistic concurrency token, and AutoSync.Always
		/// refreshes it after every insert and update. Setting it by hand only changes the
		/// in-memory copy used in the next concurrency check.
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
		/// Not database-generated or auto-synced, so RecordDate keeps whatever value the caller
		/// set.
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
		
		/// <summary>
		/// Bit column mapped to bool; the default false is stored unless a caller sets it.
		/// </summary>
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
		/// One-to-many link to rows whose ContextID equals this context's ContextID. The setter
		/// does not replace the EntitySet instance; Assign swaps its contents, and each added or
		/// removed item passes through the attach and detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Context_tSys_ContextData", Storage="_tSys_ContextDatas", ThisKey="ContextID", OtherKey="ContextID")]
		public EntitySet<tSys_ContextData> tSys_ContextDatas
		{
			get
			{
				return this._tSys_ContextDatas;
			}
			set
			{
				// Assign keeps the original EntitySet, so callers holding the old reference still
				// see current contents.
				this._tSys_ContextDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Context_tSys_ContextMetaData", Storage="_tSys_ContextMetaDatas", ThisKey="ContextID", OtherKey="ContextID")]
		public EntitySet<tSys_ContextMetaData> tSys_ContextMetaDatas
		{
			get
			{
				return this._tSys_ContextMetaDatas;
			}
			set
			{
				this._tSys_ContextMetaDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Context_tSys_MailTemplate", Storage="_tSys_MailTemplates", ThisKey="ContextID", OtherKey="ContextID")]
		public EntitySet<tSys_MailTemplate> tSys_MailTemplates
		{
			get
			{
				return this._tSys_MailTemplates;
			}
			set
			{
				this._tSys_MailTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Context_tSys_MessageTemplate", Storage="_tSys_MessageTemplates", ThisKey="ContextID", OtherKey="ContextID")]
		public EntitySet<tSys_MessageTemplate> tSys_MessageTemplates
		{
			get
			{
				return this._tSys_MessageTemplates;
			}
			set
			{
				this._tSys_MessageTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Context_tSys_Application", Storage="_tSys_Applications", ThisKey="ContextID", OtherKey="ContextID")]
		public EntitySet<tSys_Application> tSys_Applications
		{
			get
			{
				return this._tSys_Applications;
			}
			set
			{
				this._tSys_Applications.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent side of the foreign key on AccountID. Assigning an account moves this context
		/// from the old account's tSys_Contexts set to the new one's and copies the account's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_Context", Storage="_tSys_ASP_Account", ThisKey="AccountID", OtherKey="AccountID", IsForeignKey=true)]
		public tSys_ASP_Account tSys_ASP_Account
		{
			get
			{
				return this._tSys_ASP_Account.Entity;
			}
			set
			{
				tSys_ASP_Account previousValue = this._tSys_ASP_Account.Entity;
				// The second test makes the first assignment always register, even null over an
				// unloaded null. Afterwards HasLoadedOrAssignedValue is true, which locks the
				// AccountID setter.
				if (((previousValue != value) 
							|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this context from the old
						// parent's set. Any callback that sets the reference back to null during
						// the removal then finds it already null and does nothing.
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_Contexts.Remove(this);
					}
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's set after the reference is stored means a
						// callback that assigns this same parent back finds nothing to change.
						value.tSys_Contexts.Add(this);
						// The key is copied into the field, bypassing the AccountID setter and its
						// guard, which would throw now that the reference is assigned.
						this._AccountID = value.AccountID;
					}
					else
					{
						// Clearing the reference leaves the key at 0, which the NOT NULL column
						// will store as 0 unless a new parent is assigned before submit.
						this._AccountID = default(int);
					}
					this.SendPropertyChanged("tSys_ASP_Account");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as tSys_ASP_Account, keyed on ContextStatusID; the tSys_ContextState class
		/// below shows both sides of the exchange.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ContextState_tSys_Context", Storage="_tSys_ContextState", ThisKey="ContextStatusID", OtherKey="ContextStatusID", IsForeignKey=true)]
		public tSys_ContextState tSys_ContextState
		{
			get
			{
				return this._tSys_ContextState.Entity;
			}
			set
			{
				tSys_ContextState previousValue = this._tSys_ContextState.Entity;
				// Re-entry stops here. Example: state.tSys_Contexts.Add(ctx) runs
				// attach_tSys_Contexts, which sets ctx.tSys_ContextState = state. If ctx already
				// holds state as a loaded or assigned value, the test is false and nothing
				// repeats.
				if (((previousValue != value) 
							|| (this._tSys_ContextState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ContextState.Entity = null;
						previousValue.tSys_Contexts.Remove(this);
					}
					this._tSys_ContextState.Entity = value;
					if ((value != null))
					{
						value.tSys_Contexts.Add(this);
						this._ContextStatusID = value.ContextStatusID;
					}
					else
					{
						// When the status is cleared, ContextStatusID becomes 0 without going
						// through its guarded setter.
						this._ContextStatusID = default(int);
					}
					this.SendPropertyChanged("tSys_ContextState");
				}
			}
		}
		
		/// <summary>
		/// Same pattern again for the context type, keeping _ContextTypeID equal to the assigned
		/// type's ContextTypeID, or 0 when it is cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ContextType_tSys_Context", Storage="_tSys_ContextType", ThisKey="ContextTypeID", OtherKey="ContextTypeID", IsForeignKey=true)]
		public tSys_ContextType tSys_ContextType
		{
			get
			{
				return this._tSys_ContextType.Entity;
			}
			set
			{
				tSys_ContextType previousValue = this._tSys_ContextType.Entity;
				if (((previousValue != value) 
							|| (this._tSys_ContextType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_ContextType.Entity = null;
						previousValue.tSys_Contexts.Remove(this);
					}
					this._tSys_ContextType.Entity = value;
					if ((value != null))
					{
						value.tSys_Contexts.Add(this);
						this._ContextTypeID = value.ContextTypeID;
					}
					else
					{
						this._ContextTypeID = default(int);
					}
					this.SendPropertyChanged("tSys_ContextType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared argument. Nothing is raised when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new argument per call because each one carries the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Callback for items added to tSys_ContextDatas: it marks this context as changing, then
		/// points the child's tSys_Context reference at this context.
		/// </summary>
		private void attach_tSys_ContextDatas(tSys_ContextData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = this;
		}
		
		/// <summary>
		/// Callback for items removed from tSys_ContextDatas: it sets the child's tSys_Context
		/// reference to null.
		/// </summary>
		private void detach_tSys_ContextDatas(tSys_ContextData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = null;
		}
		
		/// <summary>
		/// The metadata, mail template, message template and application callbacks below follow the
		/// same add and remove steps for their own collections.
		/// </summary>
		private void attach_tSys_ContextMetaDatas(tSys_ContextMetaData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = this;
		}
		
		private void detach_tSys_ContextMetaDatas(tSys_ContextMetaData entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = null;
		}
		
		private void attach_tSys_MailTemplates(tSys_MailTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = this;
		}
		
		private void detach_tSys_MailTemplates(tSys_MailTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = null;
		}
		
		private void attach_tSys_MessageTemplates(tSys_MessageTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = this;
		}
		
		private void detach_tSys_MessageTemplates(tSys_MessageTemplate entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = null;
		}
		
		private void attach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = this;
		}
		
		private void detach_tSys_Applications(tSys_Application entity)
		{
			this.SendPropertyChanging();
			entity.tSys_Context = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_ContextStates")]
	public partial class tSys_ContextState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every SendPropertyChanging call on tSys_ContextState.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ContextStatusID;
		
		private string _Code;
		
		private bool _IsActive;
		
		private string _Description;
		
		private System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;

        private bool _HasExtensions;

		/// <summary>
		/// Holds the contexts whose ContextStatusID matches this state's key; it is the other end
		/// of tSys_Context.tSys_ContextState.
		/// </summary>
		private EntitySet<tSys_Context> _tSys_Contexts;
		
    #region Extensibility Method Definitions
		/// <summary>
		/// Same partial hooks as tSys_Context, one Changing and Changed pair for each column of
		/// this table.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnContextStatusIDChanging(int value);
		partial void OnContextStatusIDChanged();
		partial void OnCodeChanging(string value);
		partial void OnCodeChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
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
		/// Wires the collection to this instance's callbacks before OnCreated runs, so contexts
		/// added to it get their status reference set to this state.
		/// </summary>
		public tSys_ContextState()
		{
			this._tSys_Contexts = new EntitySet<tSys_Context>(new Action<tSys_Context>(this.attach_tSys_Contexts), new Action<tSys_Context>(this.detach_tSys_Contexts));
			OnCreated();
		}
		
		/// <summary>
		/// Identity key read back after insert. tSys_Context copies this value into its
		/// ContextStatusID when a state is assigned, so a state not yet inserted gives its contexts
		/// the key 0 until after submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextStatusID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ContextStatusID
		{
			get
			{
				return this._ContextStatusID;
			}
			set
			{
				if ((this._ContextStatusID != value))
				{
					this.OnContextStatusIDChanging(value);
					this.SendPropertyChanging();
					this._ContextStatusID = value;
					this.SendPropertyChanged("ContextStatusID");
					this.OnContextStatusIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Required code of up to 100 characters; the setter itself accepts null and length is not
		/// checked here.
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
		/// Description here is required and up to 250 characters, unlike the optional 200-character
		/// Description on tSys_Context.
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
		/// Concurrency token for this table, refreshed after every insert and update.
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
		/// One-to-many link to contexts whose ContextStatusID equals this key; Assign replaces the
		/// contents item by item through the callbacks below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ContextState_tSys_Context", Storage="_tSys_Contexts", ThisKey="ContextStatusID", OtherKey="ContextStatusID")]
		public EntitySet<tSys_Context> tSys_Contexts
		{
			get
			{
				return this._tSys_Contexts;
			}
			set
			{
				this._tSys_Contexts.Assign(value);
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
		/// Called when a context is added to this state's set. It raises PropertyChanging, then
		/// sets the context's tSys_ContextState, which moves the context out of any other state's
		/// set and copies this ContextStatusID into it.
		/// </summary>
		private void attach_tSys_Contexts(tSys_Context entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ContextState = this;
		}
		
		/// <summary>
		/// Called when a context is removed from this state's set. It clears the context's status
		/// reference, and that setter resets the context's ContextStatusID to 0.
		/// </summary>
		private void detach_tSys_Contexts(tSys_Context entity)
		{
			this.SendPropertyChanging();
			entity.tSys_ContextState = null;
		}
	}
}
#pragma warning restore 1591
