/*
 * Maps rows of the database table dbo.tSys_WorkAreasCache to .NET objects through LINQ to SQL
 * attribute mapping. Each column has a private backing field and a public property, and the Column
 * attribute on the property names that field as its Storage. When a query returns rows, LINQ to
 * SQL creates the object with the empty constructor and fills the fields directly. Every column is
 * nullable on the .NET side. None of the columns is marked as a primary key, and all but the
 * rowversion column opt out of update checks.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SylaVan.Data.Linq
{
	/// <summary>
	/// The Table attribute ties the class to dbo.tSys_WorkAreasCache. No Column here sets
	/// IsPrimaryKey, so a DataContext can read rows into this class but will not insert, update or
	/// delete them through SubmitChanges. It throws instead.
	/// </summary>
	[Table(Name = "dbo.tSys_WorkAreasCache")]
	public class tSys_WorkAreasCache
	{
		#region Column Member Variables
		/// <summary>
		/// The Storage value in each Column attribute refers to one of these fields. LINQ to SQL
		/// assigns a loaded row's values straight into them, so the property setters below do not
		/// run during materialization. Renaming a field without changing the matching Storage
		/// string breaks the mapping.
		/// </summary>
		private System.Nullable<int> _SelApplicationID;
		private System.Nullable<int> _SelParentWorkAreaID;
		private string _SelCulture;
		private System.Nullable<bool> _SelAll;
		private System.Nullable<int> _NestLevel;
		private System.Nullable<bool> _HasChilds;
		private System.Nullable<int> _ModuleID;
		private System.Nullable<int> _ExtensionApplicationID;
		private System.Nullable<int> _TypeID;
		private System.Nullable<int> _WorkAreaID;
		private System.Nullable<int> _ParentWorkAreaID;
		private System.Nullable<int> _WorkAreaOrder;
		private string _Name;
		private System.Nullable<bool> _IsRoot;
		private System.Nullable<bool> _IsDefault;
		private string _TitleLocalizationKey;
		private string _DescriptionLocalizationKey;
		private string _MenuImagePath;
		private string _MenuLocalizationKey;
		private string _MenuLocalizedText;
		private string _AuthorizedRoles;
		private string _MenuUrl;
		private string _MenuTarget;
		private System.Nullable<bool> _ShowMenu;
		private System.Nullable<byte> _MenuDepth;
		private System.Nullable<bool> _ShowMenuSystem;
		private System.Nullable<bool> _ShowSideBar;
		private System.Nullable<bool> _ShowBreadCrumbs;
		private System.Nullable<bool> _ShowTab;
		private string _DocID;
		private string _DocPath;
		private System.Nullable<System.Guid> _WorkAreaGuid;
		private System.Data.Linq.Binary _TenantID;
		private System.Nullable<System.Guid> _RecordID;
		private System.Data.Linq.Binary _RecordTimeStamp;
		private System.Nullable<System.DateTime> _RecordDate;
		private System.Nullable<bool> _HasExtensions;
		#endregion

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create instances for query results.
		/// It sets nothing, so every column value starts as null until a row is loaded or a
		/// property is set.
		/// </summary>
		public tSys_WorkAreasCache()
		{
		}

		#region Column Properties

		/// <summary>
		/// UpdateCheck.Never keeps this column out of the WHERE clause that optimistic concurrency
		/// would build on update. Only the rowversion column is left to take part in conflict
		/// checks.
		/// </summary>
		[Column(Storage = "_SelApplicationID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> SelApplicationID
		{
			get
			{
				return this._SelApplicationID;
			}
			set
			{
				// The lifted != on Nullable<int> treats null and null as equal and null and 5 as
				// unequal. Assigning the same value skips the write. The setter raises no change
				// events, so the class does not report edits to a DataContext on its own.
				if ((this._SelApplicationID != value))
				{
					this._SelApplicationID = value;
				}
			}
		}

		[Column(Storage = "_SelParentWorkAreaID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> SelParentWorkAreaID
		{
			get
			{
				return this._SelParentWorkAreaID;
			}
			set
			{
				if ((this._SelParentWorkAreaID != value))
				{
					this._SelParentWorkAreaID = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(5) describes the database column and is what DataContext.CreateDatabase would
		/// use. The setter does not check length, so a string longer than five characters is
		/// accepted here and any limit is met only at the database.
		/// </summary>
		[Column(Storage = "_SelCulture", DbType = "NVarChar(5)", UpdateCheck = UpdateCheck.Never)]
		public string SelCulture
		{
			get
			{
				return this._SelCulture;
			}
			set
			{
				// For strings, != compares contents ordinally, not references. Two separate string
				// objects holding the same text count as equal and skip the assignment.
				if ((this._SelCulture != value))
				{
					this._SelCulture = value;
				}
			}
		}

		[Column(Storage = "_SelAll", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> SelAll
		{
			get
			{
				return this._SelAll;
			}
			set
			{
				if ((this._SelAll != value))
				{
					this._SelAll = value;
				}
			}
		}

		[Column(Storage = "_NestLevel", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> NestLevel
		{
			get
			{
				return this._NestLevel;
			}
			set
			{
				if ((this._NestLevel != value))
				{
					this._NestLevel = value;
				}
			}
		}

		[Column(Storage = "_HasChilds", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> HasChilds
		{
			get
			{
				return this._HasChilds;
			}
			set
			{
				if ((this._HasChilds != value))
				{
					this._HasChilds = value;
				}
			}
		}

		[Column(Storage = "_ModuleID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> ModuleID
		{
			get
			{
				return this._ModuleID;
			}
			set
			{
				if ((this._ModuleID != value))
				{
					this._ModuleID = value;
				}
			}
		}

		[Column(Storage = "_ExtensionApplicationID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> ExtensionApplicationID
		{
			get
			{
				return this._ExtensionApplicationID;
			}
			set
			{
				if ((this._ExtensionApplicationID != value))
				{
					this._ExtensionApplicationID = value;
				}
			}
		}

		[Column(Storage = "_TypeID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					this._TypeID = value;
				}
			}
		}

		[Column(Storage = "_WorkAreaID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> WorkAreaID
		{
			get
			{
				return this._WorkAreaID;
			}
			set
			{
				if ((this._WorkAreaID != value))
				{
					this._WorkAreaID = value;
				}
			}
		}

		[Column(Storage = "_ParentWorkAreaID", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> ParentWorkAreaID
		{
			get
			{
				return this._ParentWorkAreaID;
			}
			set
			{
				if ((this._ParentWorkAreaID != value))
				{
					this._ParentWorkAreaID = value;
				}
			}
		}

		[Column(Storage = "_WorkAreaOrder", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> WorkAreaOrder
		{
			get
			{
				return this._WorkAreaOrder;
			}
			set
			{
				if ((this._WorkAreaOrder != value))
				{
					this._WorkAreaOrder = value;
				}
			}
		}

		/// <summary>
		/// The declared length of 100 is not enforced by this property. Callers that build values
		/// for this column need to keep within it themselves.
		/// </summary>
		[Column(Storage = "_Name", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}

		[Column(Storage = "_IsRoot", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> IsRoot
		{
			get
			{
				return this._IsRoot;
			}
			set
			{
				if ((this._IsRoot != value))
				{
					this._IsRoot = value;
				}
			}
		}

		[Column(Storage = "_IsDefault", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this._IsDefault = value;
				}
			}
		}

		[Column(Storage = "_TitleLocalizationKey", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string TitleLocalizationKey
		{
			get
			{
				return this._TitleLocalizationKey;
			}
			set
			{
				if ((this._TitleLocalizationKey != value))
				{
					this._TitleLocalizationKey = value;
				}
			}
		}

		[Column(Storage = "_DescriptionLocalizationKey", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string DescriptionLocalizationKey
		{
			get
			{
				return this._DescriptionLocalizationKey;
			}
			set
			{
				if ((this._DescriptionLocalizationKey != value))
				{
					this._DescriptionLocalizationKey = value;
				}
			}
		}

		[Column(Storage = "_MenuImagePath", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string MenuImagePath
		{
			get
			{
				return this._MenuImagePath;
			}
			set
			{
				if ((this._MenuImagePath != value))
				{
					this._MenuImagePath = value;
				}
			}
		}

		[Column(Storage = "_MenuLocalizationKey", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string MenuLocalizationKey
		{
			get
			{
				return this._MenuLocalizationKey;
			}
			set
			{
				if ((this._MenuLocalizationKey != value))
				{
					this._MenuLocalizationKey = value;
				}
			}
		}

		[Column(Storage = "_MenuLocalizedText", DbType = "NVarChar(250)", UpdateCheck = UpdateCheck.Never)]
		public string MenuLocalizedText
		{
			get
			{
				return this._MenuLocalizedText;
			}
			set
			{
				if ((this._MenuLocalizedText != value))
				{
					this._MenuLocalizedText = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) sets no fixed length on the column, unlike the other text columns in this
		/// class, which are capped between 5 and 250 characters.
		/// </summary>
		[Column(Storage = "_AuthorizedRoles", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
		public string AuthorizedRoles
		{
			get
			{
				return this._AuthorizedRoles;
			}
			set
			{
				if ((this._AuthorizedRoles != value))
				{
					this._AuthorizedRoles = value;
				}
			}
		}

		[Column(Storage = "_MenuUrl", DbType = "NVarChar(250)", UpdateCheck = UpdateCheck.Never)]
		public string MenuUrl
		{
			get
			{
				return this._MenuUrl;
			}
			set
			{
				if ((this._MenuUrl != value))
				{
					this._MenuUrl = value;
				}
			}
		}

		[Column(Storage = "_MenuTarget", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
		public string MenuTarget
		{
			get
			{
				return this._MenuTarget;
			}
			set
			{
				if ((this._MenuTarget != value))
				{
					this._MenuTarget = value;
				}
			}
		}

		[Column(Storage = "_ShowMenu", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> ShowMenu
		{
			get
			{
				return this._ShowMenu;
			}
			set
			{
				if ((this._ShowMenu != value))
				{
					this._ShowMenu = value;
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte, so the .NET type already limits the value to 0 through 255. A
		/// larger number cannot be assigned without an explicit cast, which in an unchecked context
		/// would wrap, for example 256 to 0.
		/// </summary>
		[Column(Storage = "_MenuDepth", DbType = "TinyInt", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<byte> MenuDepth
		{
			get
			{
				return this._MenuDepth;
			}
			set
			{
				if ((this._MenuDepth != value))
				{
					this._MenuDepth = value;
				}
			}
		}

		[Column(Storage = "_ShowMenuSystem", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> ShowMenuSystem
		{
			get
			{
				return this._ShowMenuSystem;
			}
			set
			{
				if ((this._ShowMenuSystem != value))
				{
					this._ShowMenuSystem = value;
				}
			}
		}

		[Column(Storage = "_ShowSideBar", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> ShowSideBar
		{
			get
			{
				return this._ShowSideBar;
			}
			set
			{
				if ((this._ShowSideBar != value))
				{
					this._ShowSideBar = value;
				}
			}
		}

		[Column(Storage = "_ShowBreadCrumbs", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> ShowBreadCrumbs
		{
			get
			{
				return this._ShowBreadCrumbs;
			}
			set
			{
				if ((this._ShowBreadCrumbs != value))
				{
					this._ShowBreadCrumbs = value;
				}
			}
		}

		[Column(Storage = "_ShowTab", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> ShowTab
		{
			get
			{
				return this._ShowTab;
			}
			set
			{
				if ((this._ShowTab != value))
				{
					this._ShowTab = value;
				}
			}
		}

		[Column(Storage = "_DocID", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string DocID
		{
			get
			{
				return this._DocID;
			}
			set
			{
				if ((this._DocID != value))
				{
					this._DocID = value;
				}
			}
		}

		[Column(Storage = "_DocPath", DbType = "NVarChar(250)", UpdateCheck = UpdateCheck.Never)]
		public string DocPath
		{
			get
			{
				return this._DocPath;
			}
			set
			{
				if ((this._DocPath != value))
				{
					this._DocPath = value;
				}
			}
		}

		/// <summary>
		/// Guid values have no null of their own, so Nullable&lt;Guid&gt; is what lets a database
		/// NULL come through. An all-zero Guid and null are distinct values to the != check below.
		/// </summary>
		[Column(Storage = "_WorkAreaGuid", DbType = "UniqueIdentifier", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<System.Guid> WorkAreaGuid
		{
			get
			{
				return this._WorkAreaGuid;
			}
			set
			{
				if ((this._WorkAreaGuid != value))
				{
					this._WorkAreaGuid = value;
				}
			}
		}

		/// <summary>
		/// VarBinary(85) maps to System.Data.Linq.Binary, a reference type, so null stands for a
		/// database NULL here without a Nullable wrapper.
		/// </summary>
		[Column(Storage = "_TenantID", DbType = "VarBinary(85)", UpdateCheck = UpdateCheck.Never)]
		public System.Data.Linq.Binary TenantID
		{
			get
			{
				return this._TenantID;
			}
			set
			{
				// Binary overloads != to compare the byte contents. Two Binary instances holding
				// the same bytes count as equal and skip the assignment, while a null and a
				// non-null value count as different.
				if ((this._TenantID != value))
				{
					this._TenantID = value;
				}
			}
		}

		[Column(Storage = "_RecordID", DbType = "UniqueIdentifier", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<System.Guid> RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this._RecordID = value;
				}
			}
		}

		/// <summary>
		/// This rowversion column is filled by the database. IsDbGenerated stops LINQ to SQL from
		/// sending a value for it. AutoSync.Always reads it back after each insert or update.
		/// IsVersion makes it the value LINQ to SQL uses to detect conflicting changes, which is
		/// why the other columns can all use UpdateCheck.Never.
		/// </summary>
		[Column(Storage = "_RecordTimeStamp", AutoSync = AutoSync.Always, DbType = "rowversion", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true)]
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
					this._RecordTimeStamp = value;
				}
			}
		}

		/// <summary>
		/// DbType DateTime is the SQL Server datetime type, whose range starts in 1753. A .NET
		/// DateTime earlier than that, such as DateTime.MinValue, can be held by this property but
		/// not stored in the column.
		/// </summary>
		[Column(Storage = "_RecordDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<System.DateTime> RecordDate
		{
			get
			{
				return this._RecordDate;
			}
			set
			{
				if ((this._RecordDate != value))
				{
					this._RecordDate = value;
				}
			}
		}

		/// <summary>
		/// HasExtensions is the last mapped column. It follows the same pattern as the other Bit
		/// columns: a nullable bool where null stands for a database NULL, not false.
		/// </summary>
		[Column(Storage = "_HasExtensions", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<bool> HasExtensions
		{
			get
			{
				return this._HasExtensions;
			}
			set
			{
				if ((this._HasExtensions != value))
				{
					this._HasExtensions = value;
				}
			}
		}
		#endregion
	}
}
