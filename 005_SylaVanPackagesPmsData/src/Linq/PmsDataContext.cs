/*
 * Exposes the tables and views mapped for the PMS database as typed LINQ to SQL tables, one
 * property per entity class. Every constructor passes a mapping source to the base DataContext and
 * then calls OnCreated. Callers query through these properties; tracked inserts, updates and
 * deletes across all of them are written together when SubmitChanges is called on the same context
 * instance. A context instance tracks the entities it has loaded, so rows read from one context
 * are separate objects from rows read from another.
 */
namespace SylaVan.Packages.Pms.Data.Linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SylaVan_Pms_3_0_25")]
	public partial class PmsDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One AttributeMappingSource shared by every context built without an explicit source, so
		/// the mapping model read from the Table, Column and Association attributes on the entity
		/// classes is built once and reused rather than rebuilt for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Has no body here; if no other part of the class supplies one, each call to it in the
		/// constructors has no effect.
		/// </summary>
		partial void OnCreated();
		#endregion

        /// <summary>
        /// Reads the connection string from the project's application settings, so that settings
        /// entry must exist or construction fails.
        /// </summary>
        public PmsDataContext()
            : base(global::SylaVan.Packages.Pms.Data.Properties.Settings.Default.SylaVan_Pms_3_0_25ConnectionString, mappingSource)
        {
            OnCreated();
        }

		/// <summary>
		/// Accepts whatever DataContext accepts as a string, a connection string or a database file
		/// name, and uses the shared attribute mapping.
		/// </summary>
		public PmsDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Works over a connection the caller already owns; if that connection is already open, the
		/// context does not close it.
		/// </summary>
		public PmsDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The parameter shadows the static field, so the caller's mapping source, not the shared
		/// attribute one, goes to the base class.
		/// </summary>
		public PmsDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Combines a caller-owned connection with a caller-chosen mapping source.
		/// </summary>
		public PmsDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Like every table property below, returns GetTable for the entity type; nothing is
		/// queried until the result is enumerated or executed.
		/// </summary>
		public global::System.Data.Linq.Table<tPms_Agent> tPms_Agents
		{
			get
			{
				return this.GetTable<tPms_Agent>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_PropertyDescription> tPms_PropertyDescriptions
		{
			get
			{
				return this.GetTable<tPms_PropertyDescription>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Amenity> tPms_Amenities
		{
			get
			{
				return this.GetTable<tPms_Amenity>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_RoomAmenity> tPms_RoomAmenities
		{
			get
			{
				return this.GetTable<tPms_RoomAmenity>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_AmenityDescription> tPms_AmenityDescriptions
		{
			get
			{
				return this.GetTable<tPms_AmenityDescription>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Floor> tPms_Floors
		{
			get
			{
				return this.GetTable<tPms_Floor>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_FloorDescription> tPms_FloorDescriptions
		{
			get
			{
				return this.GetTable<tPms_FloorDescription>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Building> tPms_Buildings
		{
			get
			{
				return this.GetTable<tPms_Building>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_BuildingDescription> tPms_BuildingDescriptions
		{
			get
			{
				return this.GetTable<tPms_BuildingDescription>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_PricingPlan> tPms_PricingPlans
		{
			get
			{
				return this.GetTable<tPms_PricingPlan>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Room> tPms_Rooms
		{
			get
			{
				return this.GetTable<tPms_Room>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_RoomDescription> tPms_RoomDescriptions
		{
			get
			{
				return this.GetTable<tPms_RoomDescription>();
			}
		}
		
		/// <summary>
		/// The entity type here is a read model; the same GetTable call serves it as for the tPms_
		/// types.
		/// </summary>
		public global::System.Data.Linq.Table<vwPms_RoomRateDetail> vwPms_RoomRateDetails
		{
			get
			{
				return this.GetTable<vwPms_RoomRateDetail>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Discount> tPms_Discounts
		{
			get
			{
				return this.GetTable<tPms_Discount>();
			}
		}
		
		/// <summary>
		/// Reservation rows; detail lines are reached through tPms_ReservationDetails on the same
		/// context so both are saved in one SubmitChanges.
		/// </summary>
		public global::System.Data.Linq.Table<tPms_Reservation> tPms_Reservations
		{
			get
			{
				return this.GetTable<tPms_Reservation>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_ReservationDetail> tPms_ReservationDetails
		{
			get
			{
				return this.GetTable<tPms_ReservationDetail>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Entity> tPms_Entities
		{
			get
			{
				return this.GetTable<tPms_Entity>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_EntityContact> tPms_EntityContacts
		{
			get
			{
				return this.GetTable<tPms_EntityContact>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_EntityAddress> tPms_EntityAddresses
		{
			get
			{
				return this.GetTable<tPms_EntityAddress>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Voucher> tPms_Vouchers
		{
			get
			{
				return this.GetTable<tPms_Voucher>();
			}
		}
		
		/// <summary>
		/// Returns the typed table for vwPms_RoomRatesActive; filtering is applied by the queries
		/// written against it.
		/// </summary>
		public global::System.Data.Linq.Table<vwPms_RoomRatesActive> vwPms_RoomRatesActives
		{
			get
			{
				return this.GetTable<vwPms_RoomRatesActive>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_PropertyMedia> tPms_PropertyMedias
		{
			get
			{
				return this.GetTable<tPms_PropertyMedia>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Sys_Context> tPms_Sys_Contexts
		{
			get
			{
				return this.GetTable<tPms_Sys_Context>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_RoomType> tPms_RoomTypes
		{
			get
			{
				return this.GetTable<tPms_RoomType>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_RoomStay> tPms_RoomStays
		{
			get
			{
				return this.GetTable<tPms_RoomStay>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_ProductService> tPms_ProductServices
		{
			get
			{
				return this.GetTable<tPms_ProductService>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_DocumentType> tPms_DocumentTypes
		{
			get
			{
				return this.GetTable<tPms_DocumentType>();
			}
		}
		
		public global::System.Data.Linq.Table<vwPms_RoomStayDetail> vwPms_RoomStayDetails
		{
			get
			{
				return this.GetTable<vwPms_RoomStayDetail>();
			}
		}
		
		public global::System.Data.Linq.Table<vwPms_Reservation> vwPms_Reservations
		{
			get
			{
				return this.GetTable<vwPms_Reservation>();
			}
		}
		
		public global::System.Data.Linq.Table<vwPms_AccountsDetail> vwPms_AccountsDetails
		{
			get
			{
				return this.GetTable<vwPms_AccountsDetail>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_RoomStayDetail> tPms_RoomStayDetails
		{
			get
			{
				return this.GetTable<tPms_RoomStayDetail>();
			}
		}
		
		public global::System.Data.Linq.Table<vwPms_RoomStay> vwPms_RoomStays
		{
			get
			{
				return this.GetTable<vwPms_RoomStay>();
			}
		}
		
		public global::System.Data.Linq.Table<vwPms_RoomStaysInfo> vwPms_RoomStaysInfos
		{
			get
			{
				return this.GetTable<vwPms_RoomStaysInfo>();
			}
		}
		
		public global::System.Data.Linq.Table<vwPms_Transaction> vwPms_Transactions
		{
			get
			{
				return this.GetTable<vwPms_Transaction>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Sys_Country> tPms_Sys_Countries
		{
			get
			{
				return this.GetTable<tPms_Sys_Country>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_Document> tPms_Documents
		{
			get
			{
				return this.GetTable<tPms_Document>();
			}
		}
		
		public global::System.Data.Linq.Table<vwPms_Document> vwPms_Documents
		{
			get
			{
				return this.GetTable<vwPms_Document>();
			}
		}
		
		public global::System.Data.Linq.Table<tPms_RoomRate> tPms_RoomRates
		{
			get
			{
				return this.GetTable<tPms_RoomRate>();
			}
		}
		
		/// <summary>
		/// Property rows, reachable from the same context as the buildings, floors and rooms above.
		/// </summary>
		public global::System.Data.Linq.Table<tPms_Property> tPms_Properties
		{
			get
			{
				return this.GetTable<tPms_Property>();
			}
		}
		
		/// <summary>
		/// E-mail and AdWords campaigns of a hotel. The e-mail campaign tasks in the services
		/// package read, add and delete them here.
		/// </summary>
		public global::System.Data.Linq.Table<tPms_Campaign> tPms_Campaigns
		{
			get
			{
				return this.GetTable<tPms_Campaign>();
			}
		}
		
		/// <summary>
		/// Detail rows for campaigns, saved in the same SubmitChanges as the tPms_Campaigns rows
		/// they go with.
		/// </summary>
		public global::System.Data.Linq.Table<tPms_CampaignDetail> tPms_CampaignDetails
		{
			get
			{
				return this.GetTable<tPms_CampaignDetail>();
			}
		}
		
		/// <summary>
		/// Last table on the context; it follows the same GetTable pattern as all the others.
		/// </summary>
		public global::System.Data.Linq.Table<tPms_EntityEvent> tPms_EntityEvents
		{
			get
			{
				return this.GetTable<tPms_EntityEvent>();
			}
		}
	}
}
#pragma warning restore 1591
