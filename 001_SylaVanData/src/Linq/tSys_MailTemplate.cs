/*
 * Maps one mail template row for LINQ to SQL and reports changes so a DataContext can track the
 * row and write it back. The public setters raise PropertyChanging before and PropertyChanged
 * after each real change. The mapping attributes name the backing fields through Storage, so the
 * DataContext reads and writes those fields directly. The foreign keys ContextID and AccountID are
 * kept in step with the tSys_Context and tSys_ASP_Account references: assigning a reference
 * rewrites its key field, and once a reference is loaded or assigned, its key can no longer be
 * changed directly. Every column is UpdateCheck.Never, so the rowversion column is what detects
 * concurrent edits.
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
	/// One row of dbo.tSys_MailTemplates. One mail template, laid out like tSys_MessageTemplates (per
	/// context or account, code and culture) with the mail subject.
	/// </summary>
	[Table(Name="dbo.tSys_MailTemplates")]
	public class tSys_MailTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name is passed on every
		/// PropertyChanging, so nothing is allocated per change, but listeners cannot tell from it
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MailTemplateID;
		
		private System.Nullable<int> _ContextID;
		
		private System.Nullable<int> _AccountID;
		
		private string _Code;
		
		private string _Culture;
		
		private string _Subject;
		
		private string _Body;
		
		private bool _IsActive;
		
		private bool _IsContextTemplate;
		
		private string _Description;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the account reference. HasLoadedOrAssignedValue stays false until the DataContext
		/// loads the account or tSys_ASP_Account is assigned, and the AccountID setter checks that
		/// flag.
		/// </summary>
		private EntityRef<tSys_ASP_Account> _tSys_ASP_Account;
		
		private EntityRef<tSys_Context> _tSys_Context;
		
		public tSys_MailTemplate()
		{
			// Both references start unloaded, which leaves ContextID and AccountID free to be set
			// directly on a new template.
			this._tSys_ASP_Account = default(EntityRef<tSys_ASP_Account>);
			this._tSys_Context = default(EntityRef<tSys_Context>);
		}
		
		/// <summary>
		/// The database produces the identity value, and AutoSync.OnInsert copies it back into
		/// _MailTemplateID after the row is inserted, so a new object reads 0 until SubmitChanges
		/// has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailTemplateID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int MailTemplateID
		{
			get
			{
				return this._MailTemplateID;
			}
			set
			{
				// Assigning the value already held raises no events, so the change tracker does
				// not record a change.
				if ((this._MailTemplateID != value))
				{
					this.SendPropertyChanging();
					this._MailTemplateID = value;
					this.SendPropertyChanged("MailTemplateID");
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
				// Nullable comparison: null against null counts as equal and returns quietly,
				// while null against 5 counts as a change.
				if ((this._ContextID != value))
				{
					// Once the context has been loaded or assigned, the key has to change through
					// tSys_Context; a different ContextID here throws
					// ForeignKeyReferenceAlreadyHasValueException, so key and reference cannot
					// disagree. Setting the same value never reaches this check.
					if (this._tSys_Context.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContextID = value;
					this.SendPropertyChanged("ContextID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					// Same rule as ContextID: a loaded or assigned account blocks a direct change
					// of AccountID with ForeignKeyReferenceAlreadyHasValueException.
					if (this._tSys_ASP_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false maps the NOT NULL column; the field starts as null on a new object, so
		/// Code has to be given before insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Culture", DbType="NVarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Culture
		{
			get
			{
				return this._Culture;
			}
			set
			{
				if ((this._Culture != value))
				{
					this.SendPropertyChanging();
					this._Culture = value;
					this.SendPropertyChanged("Culture");
				}
			}
		}
		
		/// <summary>
		/// Subject is the only free-text column here that may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no length limit on the body, but it must not be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
				if ((this._Body != value))
				{
					this.SendPropertyChanging();
					this._Body = value;
					this.SendPropertyChanged("Body");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsContextTemplate", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsContextTemplate
		{
			get
			{
				return this._IsContextTemplate;
			}
			set
			{
				if ((this._IsContextTemplate != value))
				{
					this.SendPropertyChanging();
					this._IsContextTemplate = value;
					this.SendPropertyChanged("IsContextTemplate");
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
		
		/// <summary>
		/// Nothing in this class gives TenantID a value, and because it is not marked as generated,
		/// the insert sends whatever the field holds.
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
		/// The rowversion is produced by the database; IsVersion makes it the concurrency check on
		/// update and delete, and AutoSync.Always reloads it after every insert and update.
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
		
		/// <summary>
		/// Must be set before insert: the field starts at DateTime.MinValue, which lies below the
		/// range of the DateTime column type.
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
		/// Ties AccountID to tSys_ASP_Account.AccountID; IsForeignKey marks this side as the one
		/// that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_ASP_Account_tSys_MailTemplate", Storage="_tSys_ASP_Account", ThisKey="AccountID", OtherKey="AccountID", IsForeignKey=true)]
		public tSys_ASP_Account tSys_ASP_Account
		{
			get
			{
				return this._tSys_ASP_Account.Entity;
			}
			set
			{
				tSys_ASP_Account previousValue = this._tSys_ASP_Account.Entity;
				// The second condition lets the first assignment go through even when it equals
				// the current (null) entity, so the reference becomes marked as assigned.
				if (((previousValue != value) 
						|| (this._tSys_ASP_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if removal calls back into
						// this setter with null, the current value already equals null and the
						// guard stops the recursion.
						this._tSys_ASP_Account.Entity = null;
						previousValue.tSys_MailTemplates.Remove(this);
					}
					this._tSys_ASP_Account.Entity = value;
					if ((value != null))
					{
						// Adding this template to the new account's collection keeps both sides of
						// the relation in step.
						value.tSys_MailTemplates.Add(this);
						// The key is written to the field, not the AccountID property, because the
						// property would now throw when it sees the assigned reference. Example:
						// assigning an account whose AccountID is 7 leaves AccountID at 7, while
						// assigning null leaves it null.
						this._AccountID = value.AccountID;
					}
					else
					{
						this._AccountID = default(System.Nullable<int>);
					}
					// Only the reference's name is announced; no PropertyChanged is raised for
					// AccountID even though its field changed.
					this.SendPropertyChanged("tSys_ASP_Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_Context_tSys_MailTemplate", Storage="_tSys_Context", ThisKey="ContextID", OtherKey="ContextID", IsForeignKey=true)]
		public tSys_Context tSys_Context
		{
			get
			{
				return this._tSys_Context.Entity;
			}
			set
			{
				tSys_Context previousValue = this._tSys_Context.Entity;
				// Same steps as the account setter: detach from the old context, attach to the new
				// one, then copy its ContextID into the field, or null when the context is
				// cleared.
				if (((previousValue != value) 
						|| (this._tSys_Context.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSys_Context.Entity = null;
						previousValue.tSys_MailTemplates.Remove(this);
					}
					this._tSys_Context.Entity = value;
					if ((value != null))
					{
						value.tSys_MailTemplates.Add(this);
						this._ContextID = value.ContextID;
					}
					else
					{
						this._ContextID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("tSys_Context");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field is written, which gives the change tracker the chance to record
		/// the entity's original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object per call carries the name of the property that has just changed.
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
