#pragma warning disable 1591

namespace SylaVan.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	/// <summary>
	/// The Name here is the database LINQ to SQL targets when the connection string names no
	/// database, and the one CreateDatabase would create. A connection string that does name a
	/// database takes precedence, so changing this value alone does not redirect a context whose
	/// configured connection string already specifies its catalog.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SylaVan_Sys_3_0_25")]
	public class SysDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One AttributeMappingSource is shared by every instance built through the first three
		/// constructors. The mapping source builds the model from the [Table], [Column] and
		/// [Association] attributes on the entity classes once and caches it per context type, so
		/// new contexts do not re-read the attributes. The field is only read, never reassigned,
		/// which is what lets concurrent contexts share it even though a single DataContext is not
		/// thread-safe.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads its connection string from the project's generated Settings class, so which
		/// database is reached is decided by the application's configuration file rather than by
		/// this code. If that setting is missing or empty, the base constructor fails, and nothing
		/// here falls back to another source.
		/// </summary>
		public SysDataContext() : 
				base(global::SylaVan.Data.Properties.Settings.Default.SylaVan_Sys_3_0_25ConnectionString2, mappingSource)
		{
		}
		
		/// <summary>
		/// The string is passed straight to DataContext, which accepts either a full connection
		/// string or a database file path. No validation happens here, so a malformed string
		/// surfaces as an error from the base class or on first use.
		/// </summary>
		public SysDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// When the caller supplies an IDbConnection, the context uses it as given. If it was
		/// already open, LINQ to SQL leaves it open after each operation; if it was closed, the
		/// context opens and closes it around each command. Disposing the context does not dispose
		/// a connection the caller owns.
		/// </summary>
		public SysDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The parameter mappingSource hides the static field of the same name, so the caller's
		/// source (for example an XmlMappingSource) is used instead of the shared attribute-based
		/// one. Passing a source whose model omits an entity type makes the matching table property
		/// below throw when first read.
		/// </summary>
		public SysDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Same hiding as the overload above: the supplied mapping source replaces the shared
		/// static one, and the caller's IDbConnection keeps its open or closed handling as
		/// described for the single-argument connection overload.
		/// </summary>
		public SysDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Every property from here on repeats one pattern: it asks the context for the
		/// Table&lt;T&gt; of one entity type. DataContext keeps one table object per type, so
		/// reading a property twice on the same context yields the same table, and queries from
		/// several properties can be joined in one LINQ expression that becomes a single SQL
		/// statement.
		/// </summary>
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationClient> tSys_ApplicationClients
		{
			get
			{
				// GetTable<T> throws InvalidOperationException if the mapping source has no table
				// mapping for T, so an entity class that lost its [Table] attribute fails here at
				// first access rather than at compile time.
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationClient>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkAreaViewSetting> tSys_WorkAreaViewSettings
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkAreaViewSetting>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationDomain> tSys_ApplicationDomains
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationDomain>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationExclusion> tSys_ApplicationExclusions
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationExclusion>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationModule> tSys_ApplicationModules
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationModule>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationRedirect> tSys_ApplicationRedirects
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationRedirect>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationState> tSys_ApplicationStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationType> tSys_ApplicationTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationUsage> tSys_ApplicationUsages
		{
			get
			{
				// Rows fetched through a table are tracked by this context. For entity types with
				// a mapped primary key, fetching the same row twice returns the same object, and
				// later edits to that object are detected and written by SubmitChanges.
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationUsage>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationUsageDetail> tSys_ApplicationUsageDetails
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationUsageDetail>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Account> tSys_ASP_Accounts
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Account>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_AccountState> tSys_ASP_AccountStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_AccountState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_AccountType> tSys_ASP_AccountTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_AccountType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Address> tSys_ASP_Addresses
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Address>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_AddressState> tSys_ASP_AddressStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_AddressState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_AddressType> tSys_ASP_AddressTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_AddressType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Billing_Account> tSys_ASP_Billing_Accounts
		{
			get
			{
				// SubmitChanges wraps all pending inserts, updates and deletes, across every table
				// of this context, in one transaction when none is active. If any statement fails,
				// the whole batch is rolled back, and the context's change set is left pending for
				// the caller to correct or discard.
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Billing_Account>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Billing_Bill> tSys_ASP_Billing_Bills
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Billing_Bill>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Billing_BillState> tSys_ASP_Billing_BillStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Billing_BillState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Billing_BillType> tSys_ASP_Billing_BillTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Billing_BillType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Billing_Item> tSys_ASP_Billing_Items
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Billing_Item>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Billing_Payment> tSys_ASP_Billing_Payments
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Billing_Payment>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Billing_PaymentType> tSys_ASP_Billing_PaymentTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Billing_PaymentType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Billing_Periodicity> tSys_ASP_Billing_Periodicities
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Billing_Periodicity>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Catalog_ComponentDetail> tSys_ASP_Catalog_ComponentDetails
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Catalog_ComponentDetail>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Catalog_Component> tSys_ASP_Catalog_Components
		{
			get
			{
				// A query over this table is only translated to SQL when it is enumerated, for
				// example by ToList, foreach, First or Count. A query kept in a variable and
				// enumerated twice hits the database twice, so materialise results once when they
				// are reused.
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Catalog_Component>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Catalog_Package> tSys_ASP_Catalog_Packages
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Catalog_Package>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Catalog_PackageService> tSys_ASP_Catalog_PackageServices
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Catalog_PackageService>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Catalog_Parameter> tSys_ASP_Catalog_Parameters
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Catalog_Parameter>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Catalog_Service> tSys_ASP_Catalog_Services
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Catalog_Service>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Catalog_State> tSys_ASP_Catalog_States
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Catalog_State>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Contact> tSys_ASP_Contacts
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Contact>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_ContactState> tSys_ASP_ContactStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_ContactState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_ContactType> tSys_ASP_ContactTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_ContactType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_CustomerAddress> tSys_ASP_CustomerAddresses
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_CustomerAddress>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_CustomerContact> tSys_ASP_CustomerContacts
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_CustomerContact>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Customer> tSys_ASP_Customers
		{
			get
			{
				// DeleteOnSubmit on this table needs an entity that this context is tracking. An
				// object loaded by a different context must first be attached, or the call throws.
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Customer>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_CustomerService> tSys_ASP_CustomerServices
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_CustomerService>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_CustomerState> tSys_ASP_CustomerStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_CustomerState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_CustomerType> tSys_ASP_CustomerTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_CustomerType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_OM_OrderDetail> tSys_ASP_OM_OrderDetails
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_OM_OrderDetail>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_OM_Order> tSys_ASP_OM_Orders
		{
			get
			{
				// When SubmitChanges updates or deletes a row whose column values no longer match
				// those originally read, LINQ to SQL raises ChangeConflictException, subject to
				// each column's UpdateCheck setting in the entity mapping. ChangeConflicts on the
				// context lists the affected objects so they can be resolved before submitting
				// again.
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_OM_Order>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_OM_OrderState> tSys_ASP_OM_OrderStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_OM_OrderState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_OM_OrderType> tSys_ASP_OM_OrderTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_OM_OrderType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Pricing_Item> tSys_ASP_Pricing_Items
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Pricing_Item>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Pricing_Plan> tSys_ASP_Pricing_Plans
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Pricing_Plan>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_ProviderAddress> tSys_ASP_ProviderAddresses
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_ProviderAddress>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_ProviderContact> tSys_ASP_ProviderContacts
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_ProviderContact>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Provider> tSys_ASP_Providers
		{
			get
			{
				// Related rows reached through association properties are loaded lazily by
				// default, one query per navigation. DataLoadOptions.LoadWith can fetch them with
				// the parent instead, but LoadOptions must be set on the context before its first
				// query, or assignment throws.
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Provider>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Provisioning_Application> tSys_ASP_Provisioning_Applications
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Provisioning_Application>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Provisioning_Context> tSys_ASP_Provisioning_Contexts
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Provisioning_Context>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Provisioning_State> tSys_ASP_Provisioning_States
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Provisioning_State>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Provisioning_User> tSys_ASP_Provisioning_Users
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Provisioning_User>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_SponsorAddress> tSys_ASP_SponsorAddresses
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_SponsorAddress>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_SponsorContact> tSys_ASP_SponsorContacts
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_SponsorContact>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ASP_Sponsor> tSys_ASP_Sponsors
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ASP_Sponsor>();
			}
		}
		
		/// <summary>
		/// Values captured from variables in a LINQ where clause against this table are sent to SQL
		/// Server as command parameters, not spliced into the SQL text.
		/// </summary>
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Authorization> tSys_Authorizations
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Authorization>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_AuthorizationType> tSys_AuthorizationTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_AuthorizationType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Batch> tSys_Batches
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Batch>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Connection> tSys_Connections
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Connection>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ConnectionState> tSys_ConnectionStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ConnectionState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ConnectionType> tSys_ConnectionTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ConnectionType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ContextData> tSys_ContextDatas
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ContextData>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ContextMetaData> tSys_ContextMetaDatas
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ContextMetaData>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Context> tSys_Contexts
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Context>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ContextState> tSys_ContextStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ContextState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ContextType> tSys_ContextTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ContextType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Country> tSys_Countries
		{
			get
			{
				// A context's identity cache keeps the values it first read for a row. Re-querying
				// returns the cached object, so changes made by other processes stay invisible
				// until Refresh is called or a new context is created. Short-lived contexts avoid
				// stale reference data.
				return this.GetTable<SylaVan.Data.Linq.tSys_Country>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Currency> tSys_Currencies
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Currency>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Error> tSys_Errors
		{
			get
			{
				// For code that only reads through this context, setting ObjectTrackingEnabled to
				// false before any query skips change tracking and the identity cache. That
				// setting also makes SubmitChanges throw, so it does not suit contexts that write
				// rows to this table.
				return this.GetTable<SylaVan.Data.Linq.tSys_Error>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ExtensionMetaData> tSys_ExtensionMetaDatas
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ExtensionMetaData>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ExtensionValue> tSys_ExtensionValues
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ExtensionValue>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Localization_Translation> tSys_Localization_Translations
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Localization_Translation>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Localization_WorkArea> tSys_Localization_WorkAreas
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Localization_WorkArea>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Localization> tSys_Localizations
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Localization>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Log> tSys_Logs
		{
			get
			{
				// Assigning a TextWriter to the context's Log property prints each SQL command
				// generated from queries on this or any other table, which helps to check what a
				// LINQ expression became.
				return this.GetTable<SylaVan.Data.Linq.tSys_Log>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_MailTemplate> tSys_MailTemplates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_MailTemplate>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Master> tSys_Masters
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Master>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_MessageTemplate> tSys_MessageTemplates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_MessageTemplate>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Module> tSys_Modules
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Module>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_PackageDependency> tSys_PackageDependencies
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_PackageDependency>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Package> tSys_Packages
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Package>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_PackageVersion> tSys_PackageVersions
		{
			get
			{
				// InsertOnSubmit on this table only queues the object. No row exists in the
				// database, and database-generated keys stay unset on the object, until
				// SubmitChanges succeeds.
				return this.GetTable<SylaVan.Data.Linq.tSys_PackageVersion>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Role> tSys_Roles
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Role>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_RssChannel> tSys_RssChannels
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_RssChannel>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_RssItem> tSys_RssItems
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_RssItem>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ServiceGroupItem> tSys_ServiceGroupItems
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ServiceGroupItem>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ServiceGroup> tSys_ServiceGroups
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ServiceGroup>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Service> tSys_Services
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_Service>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ServiceState> tSys_ServiceStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ServiceState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ServiceType> tSys_ServiceTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ServiceType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_SettingsGroup> tSys_SettingsGroups
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_SettingsGroup>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_SettingsTemplateDetail> tSys_SettingsTemplateDetails
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_SettingsTemplateDetail>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_SettingsTemplate> tSys_SettingsTemplates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_SettingsTemplate>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_SettingType> tSys_SettingTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_SettingType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_UserFavorite> tSys_UserFavorites
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_UserFavorite>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_UserGroupItem> tSys_UserGroupItems
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_UserGroupItem>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_UserGroup> tSys_UserGroups
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_UserGroup>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_UserMessage> tSys_UserMessages
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_UserMessage>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_User> tSys_Users
		{
			get
			{
				// Queries through this table run on the context's connection at enumeration time,
				// so a query enumerated after the context is disposed throws
				// ObjectDisposedException. Materialise results before the context is disposed when
				// they outlive it.
				return this.GetTable<SylaVan.Data.Linq.tSys_User>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_UserState> tSys_UserStates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_UserState>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_UserType> tSys_UserTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_UserType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ViewData> tSys_ViewDatas
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ViewData>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_View> tSys_Views
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_View>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ViewTemplate> tSys_ViewTemplates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_ViewTemplate>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkAreaAuth> tSys_WorkAreaAuths
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkAreaAuth>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkArea> tSys_WorkAreas
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkArea>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkAreasCache> tSys_WorkAreasCaches
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkAreasCache>();
			}
		}
		
		/// <summary>
		/// The declaration order of these properties has no effect on the mapping or on the order
		/// of SQL statements. SubmitChanges orders inserts and deletes by the associations defined
		/// in the entity mapping, not by property position.
		/// </summary>
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkAreasCacheDetail> tSys_WorkAreasCacheDetails
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkAreasCacheDetail>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkAreaSection> tSys_WorkAreaSections
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkAreaSection>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkAreaTemplate> tSys_WorkAreaTemplates
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkAreaTemplate>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkAreaType> tSys_WorkAreaTypes
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkAreaType>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkAreaViewAuth> tSys_WorkAreaViewAuths
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkAreaViewAuth>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_WorkAreaView> tSys_WorkAreaViews
		{
			get
			{
				return this.GetTable<SylaVan.Data.Linq.tSys_WorkAreaView>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_Application> tSys_Applications
		{
			get
			{
				// The property name is the pluralised entity name, but the SQL table it reads is
				// whichever name the entity's [Table] attribute gives, which may differ from both
				// the class name and this property name.
				return this.GetTable<SylaVan.Data.Linq.tSys_Application>();
			}
		}
		
		public System.Data.Linq.Table<SylaVan.Data.Linq.tSys_ApplicationExtension> tSys_ApplicationExtensions
		{
			get
			{
				// A DataContext instance is not thread-safe, so code sharing this context across
				// threads must not read these tables or submit changes concurrently. Disposing the
				// context releases its connection, unless that connection was supplied by the
				// caller through a constructor.
				return this.GetTable<SylaVan.Data.Linq.tSys_ApplicationExtension>();
			}
		}
	}
}
#pragma warning restore 1591
