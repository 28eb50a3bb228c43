/*
 * Maps one row of the dbo.tSys_RssChannels table to an object through LINQ to SQL attributes,
 * holding RSS channel fields plus account, application, tenant and record bookkeeping columns.
 * Every mapped property setter compares the incoming value with the stored field and, only when
 * they differ, raises PropertyChanging before the write and PropertyChanged with the property name
 * after it, which is how a DataContext notices edits. The tSys_RssItems collection relates
 * channels to items through ChannelID, and its attach and detach callbacks keep each item's
 * back-reference in step with membership. Every column is marked UpdateCheck.Never, so optimistic
 * concurrency depends only on the RecordTimeStamp version column.
 */
namespace SylaVan.Data.Linq
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSys_RssChannels")]
	public class tSys_RssChannel : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every PropertyChanging event; because it carries an empty
		/// property name, listeners learn that something is about to change but not which property.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		private int _ChannelID;
		
		private global::System.Nullable<int> _AccountID;
		
		private global::System.Nullable<int> _ApplicationID;
		
		private bool _IsDefault;
		
		private bool _IsActive;
		
		private string _Title;
		
		private string _Link;
		
		private string _Description;
		
		private string _Language;
		
		private string _Copyright;
		
		private string _ManagingEditor;
		
		private string _WebMaster;
		
		private global::System.Nullable<System.DateTime> _PubDate;
		
		private global::System.Nullable<System.DateTime> _LastBuildDate;
		
		private string _Category;
		
		private string _Generator;
		
		private string _Docs;
		
		private string _Cloud;
		
		private global::System.Nullable<int> _TTL;
		
		private string _Image;
		
		private string _Rating;
		
		private string _TextInput;
		
		private string _SkipHours;
		
		private string _SkipDays;
		
		/// <summary>
		/// Held as a LINQ to SQL Binary, so the setter's inequality test goes through that type's
		/// operator rather than plain reference comparison.
		/// </summary>
		private global::System.Data.Linq.Binary _TenantID;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Row version written by the database; see the RecordTimeStamp property for how it is
		/// refreshed and used.
		/// </summary>
		private global::System.Data.Linq.Binary _RecordTimeStamp;
		
		private System.DateTime _RecordDate;
		
		private bool _HasExtensions;
		
		/// <summary>
		/// Created once in the constructor and never replaced, so the tSys_RssItems getter does not
		/// return null.
		/// </summary>
		private global::System.Data.Linq.EntitySet<tSys_RssItem> _tSys_RssItems;
		
		public tSys_RssChannel()
		{
			// The two callbacks run whenever an item enters or leaves this set, including
			// additions made by assigning a whole collection through the tSys_RssItems setter.
			this._tSys_RssItems = new global::System.Data.Linq.EntitySet<tSys_RssItem>(new global::System.Action<tSys_RssItem>(this.attach_tSys_RssItems), new global::System.Action<tSys_RssItem>(this.detach_tSys_RssItems));
		}
		
		/// <summary>
		/// The database fills this IDENTITY key on insert and AutoSync.OnInsert copies the
		/// generated value back into _ChannelID after SubmitChanges. Because it is marked
		/// IsDbGenerated, LINQ to SQL leaves it out of the INSERT, so any value assigned beforehand
		/// does not become the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public int ChannelID
		{
			get
			{
				return this._ChannelID;
			}
			set
			{
				// Assigning the value already held is a no-op: no events fire, so the change
				// tracker sees no edit.
				if ((this._ChannelID != value))
				{
					this.SendPropertyChanging();
					this._ChannelID = value;
					this.SendPropertyChanged("ChannelID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Nullable<int> AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				// The lifted comparison on Nullable<int> treats null against 5 as different and
				// null against null as equal, so clearing an already-null value raises nothing.
				if ((this._AccountID != value))
				{
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicationID", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Nullable<int> ApplicationID
		{
			get
			{
				return this._ApplicationID;
			}
			set
			{
				if ((this._ApplicationID != value))
				{
					this.SendPropertyChanging();
					this._ApplicationID = value;
					this.SendPropertyChanged("ApplicationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		/// CanBeNull=false describes the column to LINQ to SQL, but the setter itself does not test
		/// for null; the NOT NULL rule is met or broken only when the row reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String inequality compares characters, so assigning a different string instance
				// with the same text raises no events.
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Link", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		
		/// <summary>
		/// The setter does not check length; a string longer than 4000 characters is only limited
		/// by the column when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		/// Only five characters fit in this column, and nothing here trims or checks a longer value
		/// before submission.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Language", DbType="NVarChar(5)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Language
		{
			get
			{
				return this._Language;
			}
			set
			{
				if ((this._Language != value))
				{
					this.SendPropertyChanging();
					this._Language = value;
					this.SendPropertyChanged("Language");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Copyright", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Copyright
		{
			get
			{
				return this._Copyright;
			}
			set
			{
				if ((this._Copyright != value))
				{
					this.SendPropertyChanging();
					this._Copyright = value;
					this.SendPropertyChanged("Copyright");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManagingEditor", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string ManagingEditor
		{
			get
			{
				return this._ManagingEditor;
			}
			set
			{
				if ((this._ManagingEditor != value))
				{
					this.SendPropertyChanging();
					this._ManagingEditor = value;
					this.SendPropertyChanged("ManagingEditor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebMaster", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string WebMaster
		{
			get
			{
				return this._WebMaster;
			}
			set
			{
				if ((this._WebMaster != value))
				{
					this.SendPropertyChanging();
					this._WebMaster = value;
					this.SendPropertyChanged("WebMaster");
				}
			}
		}
		
		/// <summary>
		/// Mapped to SQL datetime, whose range is narrower than .NET DateTime, so a value below
		/// that type's minimum cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PubDate", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Nullable<System.DateTime> PubDate
		{
			get
			{
				return this._PubDate;
			}
			set
			{
				if ((this._PubDate != value))
				{
					this.SendPropertyChanging();
					this._PubDate = value;
					this.SendPropertyChanged("PubDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastBuildDate", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Nullable<System.DateTime> LastBuildDate
		{
			get
			{
				return this._LastBuildDate;
			}
			set
			{
				if ((this._LastBuildDate != value))
				{
					this.SendPropertyChanging();
					this._LastBuildDate = value;
					this.SendPropertyChanged("LastBuildDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Generator", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Generator
		{
			get
			{
				return this._Generator;
			}
			set
			{
				if ((this._Generator != value))
				{
					this.SendPropertyChanging();
					this._Generator = value;
					this.SendPropertyChanged("Generator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Docs", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Docs
		{
			get
			{
				return this._Docs;
			}
			set
			{
				if ((this._Docs != value))
				{
					this.SendPropertyChanging();
					this._Docs = value;
					this.SendPropertyChanged("Docs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cloud", DbType="NVarChar(4000)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Cloud
		{
			get
			{
				return this._Cloud;
			}
			set
			{
				if ((this._Cloud != value))
				{
					this.SendPropertyChanging();
					this._Cloud = value;
					this.SendPropertyChanged("Cloud");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so an absent value is stored as NULL rather than zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTL", DbType="Int", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Nullable<int> TTL
		{
			get
			{
				return this._TTL;
			}
			set
			{
				if ((this._TTL != value))
				{
					this.SendPropertyChanging();
					this._TTL = value;
					this.SendPropertyChanged("TTL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this.SendPropertyChanging();
					this._Image = value;
					this.SendPropertyChanged("Image");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rating", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Rating
		{
			get
			{
				return this._Rating;
			}
			set
			{
				if ((this._Rating != value))
				{
					this.SendPropertyChanging();
					this._Rating = value;
					this.SendPropertyChanged("Rating");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextInput", DbType="NVarChar(4000)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string TextInput
		{
			get
			{
				return this._TextInput;
			}
			set
			{
				if ((this._TextInput != value))
				{
					this.SendPropertyChanging();
					this._TextInput = value;
					this.SendPropertyChanged("TextInput");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkipHours", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string SkipHours
		{
			get
			{
				return this._SkipHours;
			}
			set
			{
				if ((this._SkipHours != value))
				{
					this.SendPropertyChanging();
					this._SkipHours = value;
					this.SendPropertyChanged("SkipHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkipDays", DbType="NVarChar(500)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string SkipDays
		{
			get
			{
				return this._SkipDays;
			}
			set
			{
				if ((this._SkipDays != value))
				{
					this.SendPropertyChanging();
					this._SkipDays = value;
					this.SendPropertyChanged("SkipDays");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any Binary, including null, although the column is declared NOT NULL;
		/// length is bounded only by the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenantID", DbType="VarBinary(85) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Data.Linq.Binary TenantID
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
		/// Not marked as database-generated, so whatever value the caller assigns is what gets
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		/// reads it back each time. As the version column, LINQ to SQL adds its current value to
		/// the WHERE clause of updates and deletes; if another writer changed the row meanwhile, no
		/// row matches and SubmitChanges reports a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordTimeStamp", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public global::System.Data.Linq.Binary RecordTimeStamp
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
		/// Non-nullable and mapped to SQL datetime, so the default DateTime value falls below the
		/// smallest value that type holds and must be replaced before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordDate", DbType="DateTime NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		
		/// <summary>
		/// Stored as a NOT NULL bit, so an unset entity is written as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasExtensions", DbType="Bit NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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
		/// Items belong to this channel when their ChannelID equals this channel's ChannelID; the
		/// set loads them from the database when first enumerated unless loading was configured
		/// otherwise.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSys_RssChannel_tSys_RssItem", Storage="_tSys_RssItems", ThisKey="ChannelID", OtherKey="ChannelID")]
		public global::System.Data.Linq.EntitySet<tSys_RssItem> tSys_RssItems
		{
			get
			{
				return this._tSys_RssItems;
			}
			set
			{
				// Assign replaces the set's contents rather than the EntitySet instance, so the
				// attach and detach callbacks wired in the constructor stay in effect for the new
				// items.
				this._tSys_RssItems.Assign(value);
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before a field is overwritten so a tracker can record the old state; when no
		/// handler is attached, nothing happens. Virtual, so a subclass can change how notification
		/// is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-named arguments, so no allocation happens per change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field holds the new value, with the public property name rather than
		/// the backing field name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new arguments object is built per call because each carries a different
				// property name.
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on the channel first, then points the added item at this channel
		/// so both sides of the relation agree.
		/// </summary>
		private void attach_tSys_RssItems(tSys_RssItem entity)
		{
			this.SendPropertyChanging();
			entity.tSys_RssChannel = this;
		}
		
		private void detach_tSys_RssItems(tSys_RssItem entity)
		{
			// Raises PropertyChanging on the channel, then clears the removed item's channel
			// reference so it no longer points here.
			this.SendPropertyChanging();
			entity.tSys_RssChannel = null;
		}
	}
}
