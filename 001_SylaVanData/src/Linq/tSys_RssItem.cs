/*
 * Maps one row of the dbo.tSys_RssItems table to an object that LINQ to SQL can load, track and
 * write back. Every column setter raises PropertyChanging before and PropertyChanged after a real
 * change, so a change tracker can note the old state first and bound views can refresh afterwards.
 * The tSys_RssChannel property and the ChannelID field are kept in step: assigning the channel
 * rewrites ChannelID and moves this item between the channels' tSys_RssItems collections. Setting
 * ChannelID directly is refused once a channel has been loaded or assigned. Conflicting edits are
 * detected through RecordTimeStamp alone, because every other column opts out of update checks.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_RssItems")]
	public class tSys_RssItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging call,
		/// so no allocation is made per change; listeners learn only that this object is about to
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ItemID;
		
		private int _ChannelID;
		
		private bool _IsActive;
		
		private string _Title;
		
		private string _Link;
		
		private string _Description;
		
		private System.Nullable<System.DateTime> _PubDate;
		
		private string _Author;
		
		private string _Category;
		
		private string _Comments;
		
		private string _Enclosure;
		
		private string _Guid;
		
		private string _Source;
		
		private Binary _TenantID;
		
		private System.Guid _RecordID;
		
		private Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Holds the related channel; its HasLoadedOrAssignedValue flag decides whether ChannelID
		/// may still be set directly.
		/// </summary>
		private EntityRef<tSys_RssChannel> _tSys_RssChannel;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Required for Code Generation")]
		public tSys_RssItem()
		{
			// The default reference is empty and not loaded, so ChannelID stays freely settable
			// until a channel is loaded or assigned.
			this._tSys_RssChannel = default(EntityRef<tSys_RssChannel>);
		}
		
		/// <summary>
		/// The database picks this identity value on insert, and AutoSync.OnInsert copies it back
		/// into _ItemID after submit, so a new item reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				// Assigning the current value returns without raising either event.
				if ((this._ItemID != value))
				{
					// PropertyChanging fires before the field is overwritten so a listener can
					// still read the old value.
					this.SendPropertyChanging();
					this._ItemID = value;
					this.SendPropertyChanged("ItemID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ChannelID
		{
			get
			{
				return this._ChannelID;
			}
			set
			{
				if ((this._ChannelID != value))
				{
					// Once the channel reference is loaded or assigned, the tSys_RssChannel setter
					// owns this key, and a direct change throws so key and entity cannot disagree.
					// Example: after item.tSys_RssChannel is set to a channel with ChannelID 7,
					// item.ChannelID = 9 throws, while item.ChannelID = 7 does nothing because the
					// equality test comes first.
					if (this._tSys_RssChannel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChannelID = value;
					this.SendPropertyChanged("ChannelID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Link", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Link
		{
			get
			{
				return this._Link;
			}
			set
			{
				if ((this._Link != value))
				{
					this.SendPropertyChanging();
					this._Link = value;
					this.SendPropertyChanged("Link");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PubDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> PubDate
		{
			get
			{
				return this._PubDate;
			}
			set
			{
				// The != on Nullable<DateTime> is lifted, so null to null counts as no change and
				// null to a date counts as a change.
				if ((this._PubDate != value))
				{
					this.SendPropertyChanging();
					this._PubDate = value;
					this.SendPropertyChanged("PubDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Author", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Author
		{
			get
			{
				return this._Author;
			}
			set
			{
				if ((this._Author != value))
				{
					this.SendPropertyChanging();
					this._Author = value;
					this.SendPropertyChanged("Author");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enclosure", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Enclosure
		{
			get
			{
				return this._Enclosure;
			}
			set
			{
				if ((this._Enclosure != value))
				{
					this.SendPropertyChanging();
					this._Enclosure = value;
					this.SendPropertyChanged("Enclosure");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Binary overloads != to compare contents, so assigning a new Binary with the same
				// bytes raises no events.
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
		/// The database generates this row version, and AutoSync.Always refreshes it after each
		/// insert and update; as the IsVersion column it is what LINQ to SQL compares on updates
		/// and deletes to detect conflicting edits.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_RssChannel_tSys_RssItem", Storage="_tSys_RssChannel", ThisKey="ChannelID", OtherKey="ChannelID", IsForeignKey=true)]
		public tSys_RssChannel tSys_RssChannel
		{
			get
			{
				return this._tSys_RssChannel.Entity;
			}
			set
			{
				tSys_RssChannel previousValue = this._tSys_RssChannel.Entity;
				// The block also runs when the reference was never loaded or assigned, so even
				// assigning null to a fresh item marks the reference as assigned and locks
				// ChannelID.
				if (((previousValue != value) 
							|| (this._tSys_RssChannel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the item is removed from the old
						// channel's collection, so if that removal calls back into this setter,
						// previousValue is already null, the guard sees no change and the call
						// does not recurse.
						this._tSys_RssChannel.Entity = null;
						previousValue.tSys_RssItems.Remove(this);
					}
					// The new entity is stored before the Add for the same reason: a callback that
					// assigns this same channel back finds it already set and returns.
					this._tSys_RssChannel.Entity = value;
					if ((value != null))
					{
						value.tSys_RssItems.Add(this);
						// The key goes straight into the field because the ChannelID setter would
						// now throw, and no separate ChannelID event is raised. Example: assigning
						// a channel with ChannelID 7 sets _ChannelID to 7, and assigning null sets
						// it to 0.
						this._ChannelID = value.ChannelID;
					}
					else
					{
						this._ChannelID = default(int);
					}
					this.SendPropertyChanged("tSys_RssChannel");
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
				// Unlike the shared changing args, each call builds new args that carry the
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
